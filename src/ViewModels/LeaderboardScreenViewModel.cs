/*
 * Holds leaderboard screen state. This includes three loading flags, a Facebook link success flag,
 * a GUIAnimationFlag string, friend and service ranks, and a level name, star count and score. It
 * also holds references to the win, lose and start screen view models, a CurrentScreenType, and
 * eighteen signals. Bind creates all of it after base.Bind, signals first and then the fourteen
 * properties, so every member is null until Bind runs. No method here reads or combines these
 * values; the class only stores them and exposes the signals.
 */
using System;
using uFrame.Kernel;
using uFrame.MVVM;

namespace RenleDor.BRIREREN
{
    public class LeaderboardScreenViewModel : MenuCommonScreenViewModel
    {
        /// <summary>
        /// IsLoading, IsLoadingDown and IsLoadingUp are three independent P&lt;bool&gt; values.
        /// Nothing in this class derives IsLoading from the other two or resets one when another
        /// changes, so each has to be set on its own.
        /// </summary>
        private P<bool> _IsLoadingProperty;

        private P<bool> _IsLoadingDownProperty;

        private P<bool> _IsLoadingUpProperty;

        /// <summary>
        /// Only stores a flag. Setting it does not fire LinkFacebookCmd or any other signal in this
        /// class.
        /// </summary>
        private P<bool> _SuccessLinkFacebookProperty;

        /// <summary>
        /// A free-form string. No allowed values are defined here, so any string, including null,
        /// is stored as given.
        /// </summary>
        private P<string> _GUIAnimationFlagProperty;

        /// <summary>
        /// FriendRank and ServiceRank are separate ints with no range check here. Zero or negative
        /// values are stored as they are, and neither rank bounds the other.
        /// </summary>
        private P<int> _FriendRankProperty;

        private P<int> _ServiceRankProperty;

        /// <summary>
        /// LevelName, LevelStarCount and LevelScore are unrelated as far as this class goes.
        /// Nothing checks that the star count or score belongs to the named level.
        /// </summary>
        private P<string> _LevelNameProperty;

        private P<int> _LevelStarCountProperty;

        private P<int> _LevelScoreProperty;

        /// <summary>
        /// WinScreen, LoseScreen and StartScreen hold references to other screen view models. This
        /// class neither creates nor binds them, so they hold only what callers assign.
        /// </summary>
        private P<WinScreenViewModel> _WinScreenProperty;

        private P<LoseScreenViewModel> _LoseScreenProperty;

        private P<StartScreenViewModel> _StartScreenProperty;

        /// <summary>
        /// Holds a System.Type rather than an instance. Nothing here ties it to which of WinScreen,
        /// LoseScreen or StartScreen has been assigned.
        /// </summary>
        private P<System.Type> _CurrentScreenTypeProperty;

        private Signal<LeaderBoardLockSelfCommand> _LeaderBoardLockSelf;

        private Signal<LeaderBoardRightSwitchCmdCommand> _LeaderBoardRightSwitchCmd;

        private Signal<UpdateLeaderboardDataCommand> _UpdateLeaderboardData;

        private Signal<CreateLeaderboardAroundListCmdCommand> _CreateLeaderboardAroundListCmd;

        private Signal<CreateLeaderboardFriendListCmdCommand> _CreateLeaderboardFriendListCmd;

        private Signal<RefreshScreenCmdCommand> _RefreshScreenCmd;

        private Signal<ClearLeaderboardDataCmdCommand> _ClearLeaderboardDataCmd;

        private Signal<RefreshLeaderboardHaveShowedCmdCommand> _RefreshLeaderboardHaveShowedCmd;

        private Signal<QuickFoldLeaderboardCmdCommand> _QuickFoldLeaderboardCmd;

        private Signal<UnfoldLeaderboardWithAnimCmdCommand> _UnfoldLeaderboardWithAnimCmd;

        private Signal<GetOneOtherPlayerRecordButtonPosCmdCommand> _GetOneOtherPlayerRecordButtonPosCmd;

        private Signal<ClickPlayButtonCmdCommand> _ClickPlayButtonCmd;

        private Signal<LearderBoard_PlayRecordCommand> _LearderBoard_PlayRecord;

        /// <summary>
        /// UpdateLeaderBoardUpData and UpdateLeaderBoardDownData are separate signals from
        /// UpdateLeaderboardData. None of them sets IsLoadingUp or IsLoadingDown in this class.
        /// </summary>
        private Signal<UpdateLeaderBoardUpDataCommand> _UpdateLeaderBoardUpData;

        private Signal<UpdateLeaderBoardDownDataCommand> _UpdateLeaderBoardDownData;

        private Signal<LinkFacebookCmdCommand> _LinkFacebookCmd;

        /// <summary>
        /// LeaderboardToPlayRecord, LearderBoard_PlayRecord and ClickPlayButtonCmd are three
        /// distinct Signal instances. Firing one does not fire the others here.
        /// </summary>
        private Signal<LeaderboardToPlayRecordCommand> _LeaderboardToPlayRecord;

        private Signal<ClearStageDataCmdCommand> _ClearStageDataCmd;

        public LeaderboardScreenViewModel(IEventAggregator aggregator) : base(aggregator)
        {
        }

        /// <summary>
        /// Virtual accessor for the P&lt;bool&gt; itself. IsLoading reads through this getter,
        /// while Bind writes the private field, so an override returning another instance makes the
        /// two disagree. Assigning here replaces the whole P&lt;bool&gt;, not its value. The other
        /// ...Property accessors work the same way.
        /// </summary>
        public virtual P<bool> IsLoadingProperty
        {
            get { return this._IsLoadingProperty; }
            set { this._IsLoadingProperty = value; }
        }

        /// <summary>
        /// Dereferences IsLoadingProperty, so reading or writing before Bind throws a
        /// NullReferenceException. The same holds for every plain property in this class.
        /// </summary>
        public virtual bool IsLoading
        {
            get { return IsLoadingProperty.Value; }
            set { IsLoadingProperty.Value = value; }
        }

        public virtual P<bool> IsLoadingDownProperty
        {
            get { return this._IsLoadingDownProperty; }
            set { this._IsLoadingDownProperty = value; }
        }

        public virtual bool IsLoadingDown
        {
            get { return IsLoadingDownProperty.Value; }
            set { IsLoadingDownProperty.Value = value; }
        }

        public virtual P<bool> IsLoadingUpProperty
        {
            get { return this._IsLoadingUpProperty; }
            set { this._IsLoadingUpProperty = value; }
        }

        public virtual bool IsLoadingUp
        {
            get { return IsLoadingUpProperty.Value; }
            set { IsLoadingUpProperty.Value = value; }
        }

        public virtual P<bool> SuccessLinkFacebookProperty
        {
            get { return this._SuccessLinkFacebookProperty; }
            set { this._SuccessLinkFacebookProperty = value; }
        }

        public virtual bool SuccessLinkFacebook
        {
            get { return SuccessLinkFacebookProperty.Value; }
            set { SuccessLinkFacebookProperty.Value = value; }
        }

        public virtual P<string> GUIAnimationFlagProperty
        {
            get { return this._GUIAnimationFlagProperty; }
            set { this._GUIAnimationFlagProperty = value; }
        }

        public virtual string GUIAnimationFlag
        {
            get { return GUIAnimationFlagProperty.Value; }
            set { GUIAnimationFlagProperty.Value = value; }
        }

        public virtual P<int> FriendRankProperty
        {
            get { return this._FriendRankProperty; }
            set { this._FriendRankProperty = value; }
        }

        public virtual int FriendRank
        {
            get { return FriendRankProperty.Value; }
            set { FriendRankProperty.Value = value; }
        }

        public virtual P<int> ServiceRankProperty
        {
            get { return this._ServiceRankProperty; }
            set { this._ServiceRankProperty = value; }
        }

        public virtual int ServiceRank
        {
            get { return ServiceRankProperty.Value; }
            set { ServiceRankProperty.Value = value; }
        }

        public virtual P<string> LevelNameProperty
        {
            get { return this._LevelNameProperty; }
            set { this._LevelNameProperty = value; }
        }

        public virtual string LevelName
        {
            get { return LevelNameProperty.Value; }
            set { LevelNameProperty.Value = value; }
        }

        public virtual P<int> LevelStarCountProperty
        {
            get { return this._LevelStarCountProperty; }
            set { this._LevelStarCountProperty = value; }
        }

        public virtual int LevelStarCount
        {
            get { return LevelStarCountProperty.Value; }
            set { LevelStarCountProperty.Value = value; }
        }

        public virtual P<int> LevelScoreProperty
        {
            get { return this._LevelScoreProperty; }
            set { this._LevelScoreProperty = value; }
        }

        public virtual int LevelScore
        {
            get { return LevelScoreProperty.Value; }
            set { LevelScoreProperty.Value = value; }
        }

        public virtual P<WinScreenViewModel> WinScreenProperty
        {
            get { return this._WinScreenProperty; }
            set { this._WinScreenProperty = value; }
        }

        public virtual WinScreenViewModel WinScreen
        {
            get { return WinScreenProperty.Value; }
            set { WinScreenProperty.Value = value; }
        }

        public virtual P<LoseScreenViewModel> LoseScreenProperty
        {
            get { return this._LoseScreenProperty; }
            set { this._LoseScreenProperty = value; }
        }

        public virtual LoseScreenViewModel LoseScreen
        {
            get { return LoseScreenProperty.Value; }
            set { LoseScreenProperty.Value = value; }
        }

        public virtual P<StartScreenViewModel> StartScreenProperty
        {
            get { return this._StartScreenProperty; }
            set { this._StartScreenProperty = value; }
        }

        public virtual StartScreenViewModel StartScreen
        {
            get { return StartScreenProperty.Value; }
            set { StartScreenProperty.Value = value; }
        }

        public virtual P<System.Type> CurrentScreenTypeProperty
        {
            get { return this._CurrentScreenTypeProperty; }
            set { this._CurrentScreenTypeProperty = value; }
        }

        public virtual System.Type CurrentScreenType
        {
            get { return CurrentScreenTypeProperty.Value; }
            set { CurrentScreenTypeProperty.Value = value; }
        }

        /// <summary>
        /// Signal accessors also have setters. Assigning one replaces the Signal created in Bind,
        /// and a later Bind replaces it again.
        /// </summary>
        public virtual Signal<LeaderBoardLockSelfCommand> LeaderBoardLockSelf
        {
            get { return this._LeaderBoardLockSelf; }
            set { this._LeaderBoardLockSelf = value; }
        }

        public virtual Signal<LeaderBoardRightSwitchCmdCommand> LeaderBoardRightSwitchCmd
        {
            get { return this._LeaderBoardRightSwitchCmd; }
            set { this._LeaderBoardRightSwitchCmd = value; }
        }

        public virtual Signal<UpdateLeaderboardDataCommand> UpdateLeaderboardData
        {
            get { return this._UpdateLeaderboardData; }
            set { this._UpdateLeaderboardData = value; }
        }

        public virtual Signal<CreateLeaderboardAroundListCmdCommand> CreateLeaderboardAroundListCmd
        {
            get { return this._CreateLeaderboardAroundListCmd; }
            set { this._CreateLeaderboardAroundListCmd = value; }
        }

        public virtual Signal<CreateLeaderboardFriendListCmdCommand> CreateLeaderboardFriendListCmd
        {
            get { return this._CreateLeaderboardFriendListCmd; }
            set { this._CreateLeaderboardFriendListCmd = value; }
        }

        public virtual Signal<RefreshScreenCmdCommand> RefreshScreenCmd
        {
            get { return this._RefreshScreenCmd; }
            set { this._RefreshScreenCmd = value; }
        }

        public virtual Signal<ClearLeaderboardDataCmdCommand> ClearLeaderboardDataCmd
        {
            get { return this._ClearLeaderboardDataCmd; }
            set { this._ClearLeaderboardDataCmd = value; }
        }

        public virtual Signal<RefreshLeaderboardHaveShowedCmdCommand> RefreshLeaderboardHaveShowedCmd
        {
            get { return this._RefreshLeaderboardHaveShowedCmd; }
            set { this._RefreshLeaderboardHaveShowedCmd = value; }
        }

        public virtual Signal<QuickFoldLeaderboardCmdCommand> QuickFoldLeaderboardCmd
        {
            get { return this._QuickFoldLeaderboardCmd; }
            set { this._QuickFoldLeaderboardCmd = value; }
        }

        public virtual Signal<UnfoldLeaderboardWithAnimCmdCommand> UnfoldLeaderboardWithAnimCmd
        {
            get { return this._UnfoldLeaderboardWithAnimCmd; }
            set { this._UnfoldLeaderboardWithAnimCmd = value; }
        }

        public virtual Signal<GetOneOtherPlayerRecordButtonPosCmdCommand> GetOneOtherPlayerRecordButtonPosCmd
        {
            get { return this._GetOneOtherPlayerRecordButtonPosCmd; }
            set { this._GetOneOtherPlayerRecordButtonPosCmd = value; }
        }

        public virtual Signal<ClickPlayButtonCmdCommand> ClickPlayButtonCmd
        {
            get { return this._ClickPlayButtonCmd; }
            set { this._ClickPlayButtonCmd = value; }
        }

        public virtual Signal<LearderBoard_PlayRecordCommand> LearderBoard_PlayRecord
        {
            get { return this._LearderBoard_PlayRecord; }
            set { this._LearderBoard_PlayRecord = value; }
        }

        public virtual Signal<UpdateLeaderBoardUpDataCommand> UpdateLeaderBoardUpData
        {
            get { return this._UpdateLeaderBoardUpData; }
            set { this._UpdateLeaderBoardUpData = value; }
        }

        public virtual Signal<UpdateLeaderBoardDownDataCommand> UpdateLeaderBoardDownData
        {
            get { return this._UpdateLeaderBoardDownData; }
            set { this._UpdateLeaderBoardDownData = value; }
        }

        /// <summary>
        /// Independent of SuccessLinkFacebook. Firing this signal does not change that flag in this
        /// class.
        /// </summary>
        public virtual Signal<LinkFacebookCmdCommand> LinkFacebookCmd
        {
            get { return this._LinkFacebookCmd; }
            set { this._LinkFacebookCmd = value; }
        }

        public virtual Signal<LeaderboardToPlayRecordCommand> LeaderboardToPlayRecord
        {
            get { return this._LeaderboardToPlayRecord; }
            set { this._LeaderboardToPlayRecord = value; }
        }

        public virtual Signal<ClearStageDataCmdCommand> ClearStageDataCmd
        {
            get { return this._ClearStageDataCmd; }
            set { this._ClearStageDataCmd = value; }
        }

        /// <summary>
        /// base.Bind runs first so that the MenuCommonScreenViewModel members exist before these
        /// are created. Calling Bind again makes fresh Signal and P&lt;T&gt; instances, and values
        /// set on the old ones are no longer reachable from this object.
        /// </summary>
        public override void Bind()
        {
            base.Bind();
            // Each Signal gets this view model as its owner. The eighteen assignments match the
            // eighteen signal fields one to one.
            this._LeaderBoardLockSelf = new Signal<LeaderBoardLockSelfCommand>(this);
            this._LeaderBoardRightSwitchCmd = new Signal<LeaderBoardRightSwitchCmdCommand>(this);
            this._UpdateLeaderboardData = new Signal<UpdateLeaderboardDataCommand>(this);
            this._CreateLeaderboardAroundListCmd = new Signal<CreateLeaderboardAroundListCmdCommand>(this);
            this._CreateLeaderboardFriendListCmd = new Signal<CreateLeaderboardFriendListCmdCommand>(this);
            this._RefreshScreenCmd = new Signal<RefreshScreenCmdCommand>(this);
            this._ClearLeaderboardDataCmd = new Signal<ClearLeaderboardDataCmdCommand>(this);
            this._RefreshLeaderboardHaveShowedCmd = new Signal<RefreshLeaderboardHaveShowedCmdCommand>(this);
            this._QuickFoldLeaderboardCmd = new Signal<QuickFoldLeaderboardCmdCommand>(this);
            this._UnfoldLeaderboardWithAnimCmd = new Signal<UnfoldLeaderboardWithAnimCmdCommand>(this);
            this._GetOneOtherPlayerRecordButtonPosCmd = new Signal<GetOneOtherPlayerRecordButtonPosCmdCommand>(this);
            this._ClickPlayButtonCmd = new Signal<ClickPlayButtonCmdCommand>(this);
            this._LearderBoard_PlayRecord = new Signal<LearderBoard_PlayRecordCommand>(this);
            this._UpdateLeaderBoardUpData = new Signal<UpdateLeaderBoardUpDataCommand>(this);
            this._UpdateLeaderBoardDownData = new Signal<UpdateLeaderBoardDownDataCommand>(this);
            this._LinkFacebookCmd = new Signal<LinkFacebookCmdCommand>(this);
            this._LeaderboardToPlayRecord = new Signal<LeaderboardToPlayRecordCommand>(this);
            this._ClearStageDataCmd = new Signal<ClearStageDataCmdCommand>(this);
            // Each P<T> receives a name string equal to its plain property's name. If a property
            // is renamed, its string here has to change with it.
            this._IsLoadingProperty = new P<bool>(this, "IsLoading");
            this._IsLoadingDownProperty = new P<bool>(this, "IsLoadingDown");
            this._IsLoadingUpProperty = new P<bool>(this, "IsLoadingUp");
            this._SuccessLinkFacebookProperty = new P<bool>(this, "SuccessLinkFacebook");
            this._GUIAnimationFlagProperty = new P<string>(this, "GUIAnimationFlag");
            this._FriendRankProperty = new P<int>(this, "FriendRank");
            this._ServiceRankProperty = new P<int>(this, "ServiceRank");
            this._LevelNameProperty = new P<string>(this, "LevelName");
            this._LevelStarCountProperty = new P<int>(this, "LevelStarCount");
            this._LevelScoreProperty = new P<int>(this, "LevelScore");
            this._WinScreenProperty = new P<WinScreenViewModel>(this, "WinScreen");
            this._LoseScreenProperty = new P<LoseScreenViewModel>(this, "LoseScreen");
            this._StartScreenProperty = new P<StartScreenViewModel>(this, "StartScreen");
            // CurrentScreenType is the last member created. After this line every field declared
            // in this class holds an instance.
            this._CurrentScreenTypeProperty = new P<System.Type>(this, "CurrentScreenType");
        }
    }
}
