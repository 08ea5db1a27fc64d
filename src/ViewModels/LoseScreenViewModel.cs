/*
 * Holds the lose screen's state on top of LeaderboardRightScreenViewModel: a best score, a level
 * name and five command signals, one for each lose-screen command type. Bind creates them all
 * after the base Bind. Before that, the backing fields are null, and reading BestScore or
 * LevelName throws. The class only stores and exposes these members; it handles no commands.
 */
using uFrame.Kernel;
using uFrame.MVVM;

namespace RenleDor.BRIREREN
{
    public class LoseScreenViewModel : LeaderboardRightScreenViewModel
    {
        private P<int> _BestScoreProperty;

        private P<string> _LevelNameProperty;

        private Signal<LoseMainMenuCmdCommand> _LoseMainMenuCmd;

        private Signal<LoseWatchRecordCmdCommand> _LoseWatchRecordCmd;

        private Signal<LoseHelpCmdCommand> _LoseHelpCmd;

        private Signal<LoseReplayCmdCommand> _LoseReplayCmd;

        private Signal<LoseMagicCmdCommand> _LoseMagicCmd;

        public LoseScreenViewModel(IEventAggregator aggregator) : base(aggregator)
        {
        }

        public virtual P<int> BestScoreProperty
        {
            get { return this._BestScoreProperty; }
            set { this._BestScoreProperty = value; }
        }

        /// <summary>
        /// BestScore and LevelName are plain passthroughs to whichever wrapper is currently
        /// installed, so replacing a wrapper through its Property setter redirects them.
        /// </summary>
        public virtual int BestScore
        {
            get { return BestScoreProperty.Value; }
            set { BestScoreProperty.Value = value; }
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

        public virtual Signal<LoseMainMenuCmdCommand> LoseMainMenuCmd
        {
            get { return this._LoseMainMenuCmd; }
            set { this._LoseMainMenuCmd = value; }
        }

        public virtual Signal<LoseWatchRecordCmdCommand> LoseWatchRecordCmd
        {
            get { return this._LoseWatchRecordCmd; }
            set { this._LoseWatchRecordCmd = value; }
        }

        public virtual Signal<LoseHelpCmdCommand> LoseHelpCmd
        {
            get { return this._LoseHelpCmd; }
            set { this._LoseHelpCmd = value; }
        }

        public virtual Signal<LoseReplayCmdCommand> LoseReplayCmd
        {
            get { return this._LoseReplayCmd; }
            set { this._LoseReplayCmd = value; }
        }

        public virtual Signal<LoseMagicCmdCommand> LoseMagicCmd
        {
            get { return this._LoseMagicCmd; }
            set { this._LoseMagicCmd = value; }
        }

        /// <summary>
        /// Rebinding creates new signals and wrappers. Anything that kept a reference to an earlier
        /// one keeps pointing at the old object rather than the ones this view model now exposes.
        /// </summary>
        public override void Bind()
        {
            base.Bind();
            this._LoseMainMenuCmd = new Signal<LoseMainMenuCmdCommand>(this);
            this._LoseWatchRecordCmd = new Signal<LoseWatchRecordCmdCommand>(this);
            this._LoseHelpCmd = new Signal<LoseHelpCmdCommand>(this);
            this._LoseReplayCmd = new Signal<LoseReplayCmdCommand>(this);
            this._LoseMagicCmd = new Signal<LoseMagicCmdCommand>(this);
            // The strings "BestScore" and "LevelName" match the plain accessors, so rename each
            // accessor and its string together.
            this._BestScoreProperty = new P<int>(this, "BestScore");
            this._LevelNameProperty = new P<string>(this, "LevelName");
        }
    }
}
