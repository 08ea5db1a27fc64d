/*
 * Collects the state and commands of the record HUD screen on top of the shared menu-screen view
 * model: twenty-four observable P values and twelve command signals, all created in Bind. Each
 * plain accessor reads or writes the Value of its P wrapper, so none of them works before Bind has
 * run. Two of the values hold System.Type objects, BackMenuScreenType and BackMapScreenType, which
 * is why System is imported.
 */
using System;
using uFrame.Kernel;
using uFrame.MVVM;

namespace RenleDor.BRIREREN
{
    public class RecordHudScreenViewModel : MenuCommonScreenViewModel
    {
        /// <summary>
        /// Of the twenty-four wrappers, six are bool, twelve int, two float, two string and two
        /// System.Type. The type chosen for each field fixes what its plain accessor accepts.
        /// </summary>
        private P<bool> _PlayCompleteProperty;

        private P<string> _PlayerNameProperty;

        private P<bool> _CompletePayProperty;

        private P<bool> _IsHaveLikeProperty;

        private P<int> _LikeCountProperty;

        /// <summary>
        /// NeedDiamond, NeedGold and NeedTicket are three separate int wrappers. This class neither
        /// sums them nor compares them with any balance.
        /// </summary>
        private P<int> _NeedDiamondProperty;

        private P<int> _NeedGoldProperty;

        /// <summary>
        /// Typed as int, unlike the bool flags around it, so the IsPlaying accessor takes and
        /// returns whole numbers rather than true or false.
        /// </summary>
        private P<int> _IsPlayingProperty;

        private P<bool> _IsLoadingProperty;

        private P<bool> _IsDirectRecordProperty;

        /// <summary>
        /// RecortTime is an int, while CureentTime and RecordSpeed are float, so only the latter
        /// two can carry fractions such as 1.5.
        /// </summary>
        private P<int> _RecortTimeProperty;

        private P<float> _CureentTimeProperty;

        /// <summary>
        /// Kept as a string, so any formatting of the value happens before it is set. This class
        /// does no time formatting.
        /// </summary>
        private P<string> _RecordReleaseTimeProperty;

        private P<float> _RecordSpeedProperty;

        private P<bool> _IsTutorialProperty;

        private P<int> _NeedTicketProperty;

        private P<int> _SkinIdProperty;

        private P<int> _ScoreProperty;

        private P<int> _StarsCountProperty;

        private P<int> _WatchedCoundProperty;

        private P<int> _PlayerLineLevelProperty;

        private P<int> _LevelNumProperty;

        /// <summary>
        /// These two hold System.Type objects rather than view model instances, so they carry a
        /// type without creating anything.
        /// </summary>
        private P<Type> _BackMenuScreenTypeProperty;

        private P<Type> _BackMapScreenTypeProperty;

        /// <summary>
        /// Twelve command signals follow, each created in Bind with this view model as its owner.
        /// Close is the only one whose name has no Cmd suffix.
        /// </summary>
        private Signal<ChangeIconCmdCommand> _ChangeIconCmd;

        private Signal<CloseCommand> _Close;

        private Signal<RecordHudPlayCmdCommand> _RecordHudPlayCmd;

        private Signal<RecordHudPauseCmdCommand> _RecordHudPauseCmd;

        private Signal<RecordHudStopCmdCommand> _RecordHudStopCmd;

        private Signal<RecordHudPayAndPlayCmdCommand> _RecordHudPayAndPlayCmd;

        private Signal<RecordHudPrainseCmdCommand> _RecordHudPrainseCmd;

        private Signal<RefreshRecordCmdCommand> _RefreshRecordCmd;

        private Signal<ChangeSpeedCmdCommand> _ChangeSpeedCmd;

        private Signal<AdsPayCmdCommand> _AdsPayCmd;

        private Signal<UnlockCurrentLevelAdsCmdCommand> _UnlockCurrentLevelAdsCmd;

        private Signal<ShareRecordCmdCommand> _ShareRecordCmd;

        public RecordHudScreenViewModel(IEventAggregator aggregator) : base(aggregator)
        {
        }

        /// <summary>
        /// The setter swaps the wrapper object, while PlayComplete below writes into the current
        /// wrapper. Code still holding the old wrapper does not see later writes made through
        /// PlayComplete.
        /// </summary>
        public virtual P<bool> PlayCompleteProperty
        {
            get { return this._PlayCompleteProperty; }
            set { this._PlayCompleteProperty = value; }
        }

        /// <summary>
        /// Throws a NullReferenceException before Bind, as does every plain accessor in this class,
        /// because each one goes straight to its wrapper's Value.
        /// </summary>
        public virtual bool PlayComplete
        {
            get { return PlayCompleteProperty.Value; }
            set { PlayCompleteProperty.Value = value; }
        }

        public virtual P<string> PlayerNameProperty
        {
            get { return this._PlayerNameProperty; }
            set { this._PlayerNameProperty = value; }
        }

        public virtual string PlayerName
        {
            get { return PlayerNameProperty.Value; }
            set { PlayerNameProperty.Value = value; }
        }

        public virtual P<bool> CompletePayProperty
        {
            get { return this._CompletePayProperty; }
            set { this._CompletePayProperty = value; }
        }

        /// <summary>
        /// PlayComplete and CompletePay are separate flags. Setting one leaves the other unchanged.
        /// </summary>
        public virtual bool CompletePay
        {
            get { return CompletePayProperty.Value; }
            set { CompletePayProperty.Value = value; }
        }

        public virtual P<bool> IsHaveLikeProperty
        {
            get { return this._IsHaveLikeProperty; }
            set { this._IsHaveLikeProperty = value; }
        }

        public virtual bool IsHaveLike
        {
            get { return IsHaveLikeProperty.Value; }
            set { IsHaveLikeProperty.Value = value; }
        }

        public virtual P<int> LikeCountProperty
        {
            get { return this._LikeCountProperty; }
            set { this._LikeCountProperty = value; }
        }

        /// <summary>
        /// Not tied to IsHaveLike. Setting IsHaveLike to true does not add one to LikeCount here.
        /// </summary>
        public virtual int LikeCount
        {
            get { return LikeCountProperty.Value; }
            set { LikeCountProperty.Value = value; }
        }

        public virtual P<int> NeedDiamondProperty
        {
            get { return this._NeedDiamondProperty; }
            set { this._NeedDiamondProperty = value; }
        }

        public virtual int NeedDiamond
        {
            get { return NeedDiamondProperty.Value; }
            set { NeedDiamondProperty.Value = value; }
        }

        public virtual P<int> NeedGoldProperty
        {
            get { return this._NeedGoldProperty; }
            set { this._NeedGoldProperty = value; }
        }

        public virtual int NeedGold
        {
            get { return NeedGoldProperty.Value; }
            set { NeedGoldProperty.Value = value; }
        }

        public virtual P<int> IsPlayingProperty
        {
            get { return this._IsPlayingProperty; }
            set { this._IsPlayingProperty = value; }
        }

        public virtual int IsPlaying
        {
            get { return IsPlayingProperty.Value; }
            set { IsPlayingProperty.Value = value; }
        }

        public virtual P<bool> IsLoadingProperty
        {
            get { return this._IsLoadingProperty; }
            set { this._IsLoadingProperty = value; }
        }

        public virtual bool IsLoading
        {
            get { return IsLoadingProperty.Value; }
            set { IsLoadingProperty.Value = value; }
        }

        public virtual P<bool> IsDirectRecordProperty
        {
            get { return this._IsDirectRecordProperty; }
            set { this._IsDirectRecordProperty = value; }
        }

        public virtual bool IsDirectRecord
        {
            get { return IsDirectRecordProperty.Value; }
            set { IsDirectRecordProperty.Value = value; }
        }

        public virtual P<int> RecortTimeProperty
        {
            get { return this._RecortTimeProperty; }
            set { this._RecortTimeProperty = value; }
        }

        public virtual int RecortTime
        {
            get { return RecortTimeProperty.Value; }
            set { RecortTimeProperty.Value = value; }
        }

        public virtual P<float> CureentTimeProperty
        {
            get { return this._CureentTimeProperty; }
            set { this._CureentTimeProperty = value; }
        }

        /// <summary>
        /// A float stored as given. Nothing here keeps it between zero and RecortTime.
        /// </summary>
        public virtual float CureentTime
        {
            get { return CureentTimeProperty.Value; }
            set { CureentTimeProperty.Value = value; }
        }

        public virtual P<string> RecordReleaseTimeProperty
        {
            get { return this._RecordReleaseTimeProperty; }
            set { this._RecordReleaseTimeProperty = value; }
        }

        public virtual string RecordReleaseTime
        {
            get { return RecordReleaseTimeProperty.Value; }
            set { RecordReleaseTimeProperty.Value = value; }
        }

        public virtual P<float> RecordSpeedProperty
        {
            get { return this._RecordSpeedProperty; }
            set { this._RecordSpeedProperty = value; }
        }

        /// <summary>
        /// Any float is stored, including zero or negative values. Nothing in this class limits the
        /// range.
        /// </summary>
        public virtual float RecordSpeed
        {
            get { return RecordSpeedProperty.Value; }
            set { RecordSpeedProperty.Value = value; }
        }

        public virtual P<bool> IsTutorialProperty
        {
            get { return this._IsTutorialProperty; }
            set { this._IsTutorialProperty = value; }
        }

        public virtual bool IsTutorial
        {
            get { return IsTutorialProperty.Value; }
            set { IsTutorialProperty.Value = value; }
        }

        public virtual P<int> NeedTicketProperty
        {
            get { return this._NeedTicketProperty; }
            set { this._NeedTicketProperty = value; }
        }

        public virtual int NeedTicket
        {
            get { return NeedTicketProperty.Value; }
            set { NeedTicketProperty.Value = value; }
        }

        public virtual P<int> SkinIdProperty
        {
            get { return this._SkinIdProperty; }
            set { this._SkinIdProperty = value; }
        }

        public virtual int SkinId
        {
            get { return SkinIdProperty.Value; }
            set { SkinIdProperty.Value = value; }
        }

        public virtual P<int> ScoreProperty
        {
            get { return this._ScoreProperty; }
            set { this._ScoreProperty = value; }
        }

        public virtual int Score
        {
            get { return ScoreProperty.Value; }
            set { ScoreProperty.Value = value; }
        }

        public virtual P<int> StarsCountProperty
        {
            get { return this._StarsCountProperty; }
            set { this._StarsCountProperty = value; }
        }

        /// <summary>
        /// Stored independently of Score. Setting Score does not change StarsCount in this class.
        /// </summary>
        public virtual int StarsCount
        {
            get { return StarsCountProperty.Value; }
            set { StarsCountProperty.Value = value; }
        }

        public virtual P<int> WatchedCoundProperty
        {
            get { return this._WatchedCoundProperty; }
            set { this._WatchedCoundProperty = value; }
        }

        /// <summary>
        /// Stored as given. Nothing in this class increments it.
        /// </summary>
        public virtual int WatchedCound
        {
            get { return WatchedCoundProperty.Value; }
            set { WatchedCoundProperty.Value = value; }
        }

        public virtual P<int> PlayerLineLevelProperty
        {
            get { return this._PlayerLineLevelProperty; }
            set { this._PlayerLineLevelProperty = value; }
        }

        public virtual int PlayerLineLevel
        {
            get { return PlayerLineLevelProperty.Value; }
            set { PlayerLineLevelProperty.Value = value; }
        }

        public virtual P<int> LevelNumProperty
        {
            get { return this._LevelNumProperty; }
            set { this._LevelNumProperty = value; }
        }

        /// <summary>
        /// LevelNum and PlayerLineLevel are separate ints, and this class does not compare them.
        /// </summary>
        public virtual int LevelNum
        {
            get { return LevelNumProperty.Value; }
            set { LevelNumProperty.Value = value; }
        }

        public virtual P<Type> BackMenuScreenTypeProperty
        {
            get { return this._BackMenuScreenTypeProperty; }
            set { this._BackMenuScreenTypeProperty = value; }
        }

        public virtual Type BackMenuScreenType
        {
            get { return BackMenuScreenTypeProperty.Value; }
            set { BackMenuScreenTypeProperty.Value = value; }
        }

        public virtual P<Type> BackMapScreenTypeProperty
        {
            get { return this._BackMapScreenTypeProperty; }
            set { this._BackMapScreenTypeProperty = value; }
        }

        public virtual Type BackMapScreenType
        {
            get { return BackMapScreenTypeProperty.Value; }
            set { BackMapScreenTypeProperty.Value = value; }
        }

        /// <summary>
        /// Signal getters return null until Bind assigns them, so subscribing to any of these
        /// commands must wait until after Bind.
        /// </summary>
        public virtual Signal<ChangeIconCmdCommand> ChangeIconCmd
        {
            get { return this._ChangeIconCmd; }
            set { this._ChangeIconCmd = value; }
        }

        public virtual Signal<CloseCommand> Close
        {
            get { return this._Close; }
            set { this._Close = value; }
        }

        public virtual Signal<RecordHudPlayCmdCommand> RecordHudPlayCmd
        {
            get { return this._RecordHudPlayCmd; }
            set { this._RecordHudPlayCmd = value; }
        }

        public virtual Signal<RecordHudPauseCmdCommand> RecordHudPauseCmd
        {
            get { return this._RecordHudPauseCmd; }
            set { this._RecordHudPauseCmd = value; }
        }

        public virtual Signal<RecordHudStopCmdCommand> RecordHudStopCmd
        {
            get { return this._RecordHudStopCmd; }
            set { this._RecordHudStopCmd = value; }
        }

        public virtual Signal<RecordHudPayAndPlayCmdCommand> RecordHudPayAndPlayCmd
        {
            get { return this._RecordHudPayAndPlayCmd; }
            set { this._RecordHudPayAndPlayCmd = value; }
        }

        public virtual Signal<RecordHudPrainseCmdCommand> RecordHudPrainseCmd
        {
            get { return this._RecordHudPrainseCmd; }
            set { this._RecordHudPrainseCmd = value; }
        }

        public virtual Signal<RefreshRecordCmdCommand> RefreshRecordCmd
        {
            get { return this._RefreshRecordCmd; }
            set { this._RefreshRecordCmd = value; }
        }

        public virtual Signal<ChangeSpeedCmdCommand> ChangeSpeedCmd
        {
            get { return this._ChangeSpeedCmd; }
            set { this._ChangeSpeedCmd = value; }
        }

        public virtual Signal<AdsPayCmdCommand> AdsPayCmd
        {
            get { return this._AdsPayCmd; }
            set { this._AdsPayCmd = value; }
        }

        public virtual Signal<UnlockCurrentLevelAdsCmdCommand> UnlockCurrentLevelAdsCmd
        {
            get { return this._UnlockCurrentLevelAdsCmd; }
            set { this._UnlockCurrentLevelAdsCmd = value; }
        }

        public virtual Signal<ShareRecordCmdCommand> ShareRecordCmd
        {
            get { return this._ShareRecordCmd; }
            set { this._ShareRecordCmd = value; }
        }

        /// <summary>
        /// Calling Bind again builds fresh signals and wrappers. This loses every stored value and
        /// leaves earlier references pointing at the discarded objects.
        /// </summary>
        public override void Bind()
        {
            base.Bind();
            // The twelve signals are created before the twenty-four P wrappers. Each signal takes
            // only this view model, while each P also takes a name.
            this._ChangeIconCmd = new Signal<ChangeIconCmdCommand>(this);
            this._Close = new Signal<CloseCommand>(this);
            this._RecordHudPlayCmd = new Signal<RecordHudPlayCmdCommand>(this);
            this._RecordHudPauseCmd = new Signal<RecordHudPauseCmdCommand>(this);
            this._RecordHudStopCmd = new Signal<RecordHudStopCmdCommand>(this);
            this._RecordHudPayAndPlayCmd = new Signal<RecordHudPayAndPlayCmdCommand>(this);
            this._RecordHudPrainseCmd = new Signal<RecordHudPrainseCmdCommand>(this);
            this._RefreshRecordCmd = new Signal<RefreshRecordCmdCommand>(this);
            this._ChangeSpeedCmd = new Signal<ChangeSpeedCmdCommand>(this);
            this._AdsPayCmd = new Signal<AdsPayCmdCommand>(this);
            this._UnlockCurrentLevelAdsCmd = new Signal<UnlockCurrentLevelAdsCmdCommand>(this);
            this._ShareRecordCmd = new Signal<ShareRecordCmdCommand>(this);
            // Each name string is spelled exactly like its plain accessor, for example
            // "RecortTime" and "WatchedCound", so renaming a property means changing its string
            // here too.
            this._PlayCompleteProperty = new P<bool>(this, "PlayComplete");
            this._PlayerNameProperty = new P<string>(this, "PlayerName");
            this._CompletePayProperty = new P<bool>(this, "CompletePay");
            this._IsHaveLikeProperty = new P<bool>(this, "IsHaveLike");
            this._LikeCountProperty = new P<int>(this, "LikeCount");
            this._NeedDiamondProperty = new P<int>(this, "NeedDiamond");
            this._NeedGoldProperty = new P<int>(this, "NeedGold");
            this._IsPlayingProperty = new P<int>(this, "IsPlaying");
            this._IsLoadingProperty = new P<bool>(this, "IsLoading");
            this._IsDirectRecordProperty = new P<bool>(this, "IsDirectRecord");
            this._RecortTimeProperty = new P<int>(this, "RecortTime");
            this._CureentTimeProperty = new P<float>(this, "CureentTime");
            this._RecordReleaseTimeProperty = new P<string>(this, "RecordReleaseTime");
            this._RecordSpeedProperty = new P<float>(this, "RecordSpeed");
            this._IsTutorialProperty = new P<bool>(this, "IsTutorial");
            this._NeedTicketProperty = new P<int>(this, "NeedTicket");
            this._SkinIdProperty = new P<int>(this, "SkinId");
            this._ScoreProperty = new P<int>(this, "Score");
            this._StarsCountProperty = new P<int>(this, "StarsCount");
            this._WatchedCoundProperty = new P<int>(this, "WatchedCound");
            this._PlayerLineLevelProperty = new P<int>(this, "PlayerLineLevel");
            this._LevelNumProperty = new P<int>(this, "LevelNum");
            // The last two wrappers store System.Type values, the only ones in this class that are
            // neither value types nor strings.
            this._BackMenuScreenTypeProperty = new P<Type>(this, "BackMenuScreenType");
            this._BackMapScreenTypeProperty = new P<Type>(this, "BackMapScreenType");
        }
    }
}
