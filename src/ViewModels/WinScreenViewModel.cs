/*
 * Win screen view model layered on the leaderboard right screen view model. It adds fifteen
 * values: three flags, one level name string and eleven integers for score, star score, stars,
 * coins, steps, time, own order, best score and GameA to GameC. It also adds nine signals: one to
 * initialise the screen data, two for box and record reward, and six named Win…Cmd for main menu,
 * watching and publishing the record, replay, next and magic. Each value has a virtual holder
 * property and a plain accessor through the holder's Value. Bind builds all of them after the base
 * class's Bind.
 */
using uFrame.Kernel;
using uFrame.MVVM;

namespace RenleDor.BRIREREN
{
    public class WinScreenViewModel : LeaderboardRightScreenViewModel
    {
        /// <summary>
        /// The three bool values are IsCompleteUploadRecord, IsHaveNextLevel and HaveBoxShouldShow;
        /// nothing in this class sets them, so their values come only from whoever writes the
        /// accessors.
        /// </summary>
        private P<bool> _IsCompleteUploadRecordProperty;

        private P<bool> _IsHaveNextLevelProperty;

        /// <summary>
        /// GameStarScore and GameStar are separate integers, as are GameScore and BestScore; this
        /// class derives none of them from another.
        /// </summary>
        private P<int> _GameStarScoreProperty;

        private P<bool> _HaveBoxShouldShowProperty;

        private P<int> _GameScoreProperty;

        private P<int> _GameStarProperty;

        private P<int> _GameCoinProperty;

        private P<int> _GameStepProperty;

        private P<int> _GameTimeProperty;

        private P<string> _GameLevelNameProperty;

        private P<int> _OrderSelfProperty;

        /// <summary>
        /// OrderSelf and BestScore sit beside the inherited leaderboard members, but no link
        /// between them is made in this class.
        /// </summary>
        private P<int> _BestScoreProperty;

        /// <summary>
        /// GameA, GameB and GameC are plain integers; nothing in this class ties them to each other
        /// or to the score values.
        /// </summary>
        private P<int> _GameAProperty;

        private P<int> _GameBProperty;

        private P<int> _GameCProperty;

        /// <summary>
        /// InitWinScreenData is the only signal here without the Cmd suffix; the other eight have
        /// command types ending in CmdCommand.
        /// </summary>
        private Signal<InitWinScreenDataCommand> _InitWinScreenData;

        private Signal<GetBoxCmdCommand> _GetBoxCmd;

        private Signal<GetRecordRewardCmdCommand> _GetRecordRewardCmd;

        /// <summary>
        /// The six Win…Cmd signals each have a distinct command type, declared in the order main
        /// menu, watch record, publish record, replay, next and magic.
        /// </summary>
        private Signal<WinMainMenuCmdCommand> _WinMainMenuCmd;

        private Signal<WinWatchRecordCmdCommand> _WinWatchRecordCmd;

        private Signal<WinPublishRecordCmdCommand> _WinPublishRecordCmd;

        private Signal<WinReplayCmdCommand> _WinReplayCmd;

        private Signal<WinNextCmdCommand> _WinNextCmd;

        private Signal<WinMagicCmdCommand> _WinMagicCmd;

        public WinScreenViewModel(IEventAggregator aggregator) : base(aggregator)
        {
        }

        public virtual P<bool> IsCompleteUploadRecordProperty
        {
            get { return this._IsCompleteUploadRecordProperty; }
            set { this._IsCompleteUploadRecordProperty = value; }
        }

        /// <summary>
        /// Reading this before Bind dereferences a null holder; after Bind, writing it changes only
        /// the Value inside IsCompleteUploadRecordProperty, not the holder itself.
        /// </summary>
        public virtual bool IsCompleteUploadRecord
        {
            get { return IsCompleteUploadRecordProperty.Value; }
            set { IsCompleteUploadRecordProperty.Value = value; }
        }

        public virtual P<bool> IsHaveNextLevelProperty
        {
            get { return this._IsHaveNextLevelProperty; }
            set { this._IsHaveNextLevelProperty = value; }
        }

        public virtual bool IsHaveNextLevel
        {
            get { return IsHaveNextLevelProperty.Value; }
            set { IsHaveNextLevelProperty.Value = value; }
        }

        public virtual P<int> GameStarScoreProperty
        {
            get { return this._GameStarScoreProperty; }
            set { this._GameStarScoreProperty = value; }
        }

        public virtual int GameStarScore
        {
            get { return GameStarScoreProperty.Value; }
            set { GameStarScoreProperty.Value = value; }
        }

        public virtual P<bool> HaveBoxShouldShowProperty
        {
            get { return this._HaveBoxShouldShowProperty; }
            set { this._HaveBoxShouldShowProperty = value; }
        }

        public virtual bool HaveBoxShouldShow
        {
            get { return HaveBoxShouldShowProperty.Value; }
            set { HaveBoxShouldShowProperty.Value = value; }
        }

        public virtual P<int> GameScoreProperty
        {
            get { return this._GameScoreProperty; }
            set { this._GameScoreProperty = value; }
        }

        public virtual int GameScore
        {
            get { return GameScoreProperty.Value; }
            set { GameScoreProperty.Value = value; }
        }

        public virtual P<int> GameStarProperty
        {
            get { return this._GameStarProperty; }
            set { this._GameStarProperty = value; }
        }

        public virtual int GameStar
        {
            get { return GameStarProperty.Value; }
            set { GameStarProperty.Value = value; }
        }

        public virtual P<int> GameCoinProperty
        {
            get { return this._GameCoinProperty; }
            set { this._GameCoinProperty = value; }
        }

        public virtual int GameCoin
        {
            get { return GameCoinProperty.Value; }
            set { GameCoinProperty.Value = value; }
        }

        public virtual P<int> GameStepProperty
        {
            get { return this._GameStepProperty; }
            set { this._GameStepProperty = value; }
        }

        public virtual int GameStep
        {
            get { return GameStepProperty.Value; }
            set { GameStepProperty.Value = value; }
        }

        public virtual P<int> GameTimeProperty
        {
            get { return this._GameTimeProperty; }
            set { this._GameTimeProperty = value; }
        }

        public virtual int GameTime
        {
            get { return GameTimeProperty.Value; }
            set { GameTimeProperty.Value = value; }
        }

        public virtual P<string> GameLevelNameProperty
        {
            get { return this._GameLevelNameProperty; }
            set { this._GameLevelNameProperty = value; }
        }

        /// <summary>
        /// GameLevelName is the only string among the fifteen values; it is set independently of
        /// the inherited leaderboard data.
        /// </summary>
        public virtual string GameLevelName
        {
            get { return GameLevelNameProperty.Value; }
            set { GameLevelNameProperty.Value = value; }
        }

        public virtual P<int> OrderSelfProperty
        {
            get { return this._OrderSelfProperty; }
            set { this._OrderSelfProperty = value; }
        }

        public virtual int OrderSelf
        {
            get { return OrderSelfProperty.Value; }
            set { OrderSelfProperty.Value = value; }
        }

        public virtual P<int> BestScoreProperty
        {
            get { return this._BestScoreProperty; }
            set { this._BestScoreProperty = value; }
        }

        public virtual int BestScore
        {
            get { return BestScoreProperty.Value; }
            set { BestScoreProperty.Value = value; }
        }

        public virtual P<int> GameAProperty
        {
            get { return this._GameAProperty; }
            set { this._GameAProperty = value; }
        }

        public virtual int GameA
        {
            get { return GameAProperty.Value; }
            set { GameAProperty.Value = value; }
        }

        public virtual P<int> GameBProperty
        {
            get { return this._GameBProperty; }
            set { this._GameBProperty = value; }
        }

        public virtual int GameB
        {
            get { return GameBProperty.Value; }
            set { GameBProperty.Value = value; }
        }

        public virtual P<int> GameCProperty
        {
            get { return this._GameCProperty; }
            set { this._GameCProperty = value; }
        }

        public virtual int GameC
        {
            get { return GameCProperty.Value; }
            set { GameCProperty.Value = value; }
        }

        public virtual Signal<InitWinScreenDataCommand> InitWinScreenData
        {
            get { return this._InitWinScreenData; }
            set { this._InitWinScreenData = value; }
        }

        public virtual Signal<GetBoxCmdCommand> GetBoxCmd
        {
            get { return this._GetBoxCmd; }
            set { this._GetBoxCmd = value; }
        }

        public virtual Signal<GetRecordRewardCmdCommand> GetRecordRewardCmd
        {
            get { return this._GetRecordRewardCmd; }
            set { this._GetRecordRewardCmd = value; }
        }

        public virtual Signal<WinMainMenuCmdCommand> WinMainMenuCmd
        {
            get { return this._WinMainMenuCmd; }
            set { this._WinMainMenuCmd = value; }
        }

        public virtual Signal<WinWatchRecordCmdCommand> WinWatchRecordCmd
        {
            get { return this._WinWatchRecordCmd; }
            set { this._WinWatchRecordCmd = value; }
        }

        public virtual Signal<WinPublishRecordCmdCommand> WinPublishRecordCmd
        {
            get { return this._WinPublishRecordCmd; }
            set { this._WinPublishRecordCmd = value; }
        }

        public virtual Signal<WinReplayCmdCommand> WinReplayCmd
        {
            get { return this._WinReplayCmd; }
            set { this._WinReplayCmd = value; }
        }

        public virtual Signal<WinNextCmdCommand> WinNextCmd
        {
            get { return this._WinNextCmd; }
            set { this._WinNextCmd = value; }
        }

        public virtual Signal<WinMagicCmdCommand> WinMagicCmd
        {
            get { return this._WinMagicCmd; }
            set { this._WinMagicCmd = value; }
        }

        /// <summary>
        /// Runs the base Bind first so the base class does its own setup, then creates the nine
        /// signals and the fifteen holders, each owned by this view model. A second call swaps in
        /// new objects and leaves earlier references on the old ones.
        /// </summary>
        public override void Bind()
        {
            base.Bind();
            // Signals are created in declaration order, from InitWinScreenData to WinMagicCmd.
            this._InitWinScreenData = new Signal<InitWinScreenDataCommand>(this);
            this._GetBoxCmd = new Signal<GetBoxCmdCommand>(this);
            this._GetRecordRewardCmd = new Signal<GetRecordRewardCmdCommand>(this);
            this._WinMainMenuCmd = new Signal<WinMainMenuCmdCommand>(this);
            this._WinWatchRecordCmd = new Signal<WinWatchRecordCmdCommand>(this);
            this._WinPublishRecordCmd = new Signal<WinPublishRecordCmdCommand>(this);
            this._WinReplayCmd = new Signal<WinReplayCmdCommand>(this);
            this._WinNextCmd = new Signal<WinNextCmdCommand>(this);
            this._WinMagicCmd = new Signal<WinMagicCmdCommand>(this);
            // Holder names match the accessor names exactly, GameA through GameC included.
            this._IsCompleteUploadRecordProperty = new P<bool>(this, "IsCompleteUploadRecord");
            this._IsHaveNextLevelProperty = new P<bool>(this, "IsHaveNextLevel");
            this._GameStarScoreProperty = new P<int>(this, "GameStarScore");
            this._HaveBoxShouldShowProperty = new P<bool>(this, "HaveBoxShouldShow");
            this._GameScoreProperty = new P<int>(this, "GameScore");
            this._GameStarProperty = new P<int>(this, "GameStar");
            this._GameCoinProperty = new P<int>(this, "GameCoin");
            this._GameStepProperty = new P<int>(this, "GameStep");
            this._GameTimeProperty = new P<int>(this, "GameTime");
            this._GameLevelNameProperty = new P<string>(this, "GameLevelName");
            this._OrderSelfProperty = new P<int>(this, "OrderSelf");
            this._BestScoreProperty = new P<int>(this, "BestScore");
            this._GameAProperty = new P<int>(this, "GameA");
            this._GameBProperty = new P<int>(this, "GameB");
            this._GameCProperty = new P<int>(this, "GameC");
        }
    }
}
