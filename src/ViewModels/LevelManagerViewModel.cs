/*
 * Holds the level-management state for uFrame's MVVM layer: a load-status string, the current
 * LevelInfo, the current GameViewModel, and six command signals, one for each level command type.
 * Every backing field starts null and is created only in Bind. Until Bind runs, the plain value
 * accessors such as CurrentLevel dereference a null wrapper and throw NullReferenceException. No
 * command handling happens in this class; the signals are only created and exposed to other code.
 */
using uFrame.Kernel;
using uFrame.MVVM;

namespace RenleDor.BRIREREN
{
    public class LevelManagerViewModel : ViewModel
    {
        private P<string> _ServerLevelLoadStatusProperty;

        private P<LevelInfo> _CurrentLevelProperty;

        private P<GameViewModel> _CurrentGameProperty;

        private Signal<FinishCurrentLevelCommand> _FinishCurrentLevel;

        private Signal<LoadCurrentLevelCommand> _LoadCurrentLevel;

        private Signal<LoadNextLevelCommand> _LoadNextLevel;

        private Signal<LoadCurrentLevelForReplayCommand> _LoadCurrentLevelForReplay;

        private Signal<ClearLevelContainerCommand> _ClearLevelContainer;

        private Signal<GenBlackHoleLevelCommand> _GenBlackHoleLevel;

        /// <summary>
        /// The aggregator goes straight to the base constructor and nothing is allocated here, so
        /// Bind must run before any member is used.
        /// </summary>
        public LevelManagerViewModel(IEventAggregator aggregator) : base(aggregator)
        {
        }

        public virtual P<string> ServerLevelLoadStatusProperty
        {
            get { return this._ServerLevelLoadStatusProperty; }
            set { this._ServerLevelLoadStatusProperty = value; }
        }

        /// <summary>
        /// Reads and writes go through the current wrapper's Value rather than a stored string. If
        /// ServerLevelLoadStatusProperty is replaced through its setter, this accessor follows the
        /// new wrapper, while code still holding the old wrapper keeps seeing the old one.
        /// </summary>
        public virtual string ServerLevelLoadStatus
        {
            get { return ServerLevelLoadStatusProperty.Value; }
            set { ServerLevelLoadStatusProperty.Value = value; }
        }

        public virtual P<LevelInfo> CurrentLevelProperty
        {
            get { return this._CurrentLevelProperty; }
            set { this._CurrentLevelProperty = value; }
        }

        public virtual LevelInfo CurrentLevel
        {
            get { return CurrentLevelProperty.Value; }
            set { CurrentLevelProperty.Value = value; }
        }

        public virtual P<GameViewModel> CurrentGameProperty
        {
            get { return this._CurrentGameProperty; }
            set { this._CurrentGameProperty = value; }
        }

        public virtual GameViewModel CurrentGame
        {
            get { return CurrentGameProperty.Value; }
            set { CurrentGameProperty.Value = value; }
        }

        public virtual Signal<FinishCurrentLevelCommand> FinishCurrentLevel
        {
            get { return this._FinishCurrentLevel; }
            set { this._FinishCurrentLevel = value; }
        }

        public virtual Signal<LoadCurrentLevelCommand> LoadCurrentLevel
        {
            get { return this._LoadCurrentLevel; }
            set { this._LoadCurrentLevel = value; }
        }

        public virtual Signal<LoadNextLevelCommand> LoadNextLevel
        {
            get { return this._LoadNextLevel; }
            set { this._LoadNextLevel = value; }
        }

        public virtual Signal<LoadCurrentLevelForReplayCommand> LoadCurrentLevelForReplay
        {
            get { return this._LoadCurrentLevelForReplay; }
            set { this._LoadCurrentLevelForReplay = value; }
        }

        public virtual Signal<ClearLevelContainerCommand> ClearLevelContainer
        {
            get { return this._ClearLevelContainer; }
            set { this._ClearLevelContainer = value; }
        }

        public virtual Signal<GenBlackHoleLevelCommand> GenBlackHoleLevel
        {
            get { return this._GenBlackHoleLevel; }
            set { this._GenBlackHoleLevel = value; }
        }

        /// <summary>
        /// The base Bind runs first, then each signal and wrapper is built with this view model as
        /// its owner. Calling Bind a second time replaces every field with a fresh instance and
        /// drops whatever the old wrappers and signals held.
        /// </summary>
        public override void Bind()
        {
            base.Bind();
            this._FinishCurrentLevel = new Signal<FinishCurrentLevelCommand>(this);
            this._LoadCurrentLevel = new Signal<LoadCurrentLevelCommand>(this);
            this._LoadNextLevel = new Signal<LoadNextLevelCommand>(this);
            this._LoadCurrentLevelForReplay = new Signal<LoadCurrentLevelForReplayCommand>(this);
            this._ClearLevelContainer = new Signal<ClearLevelContainerCommand>(this);
            this._GenBlackHoleLevel = new Signal<GenBlackHoleLevelCommand>(this);
            // The name string matches the plain accessor, ServerLevelLoadStatus, and the other two
            // wrappers follow the same pattern, so rename the accessor and the string together.
            this._ServerLevelLoadStatusProperty = new P<string>(this, "ServerLevelLoadStatus");
            this._CurrentLevelProperty = new P<LevelInfo>(this, "CurrentLevel");
            this._CurrentGameProperty = new P<GameViewModel>(this, "CurrentGame");
        }
    }
}
