/*
 * Holds the level-up screen's state on top of MenuCommonScreenViewModel: an int level, a float
 * line length and two command signals, all created in Bind. ExecuteUpdateLevelUpScreenCmd is the
 * only helper; it sends a new update command through the update signal, so Bind must have run
 * first.
 */
using uFrame.Kernel;
using uFrame.MVVM;

namespace RenleDor.BRIREREN
{
    public class LevelUpScreenViewModel : MenuCommonScreenViewModel
    {
        private P<int> _CurrentLevelProperty;

        private P<float> _LineLengthProperty;

        private Signal<GetRewardCmdCommand> _GetRewardCmd;

        private Signal<UpdateLevelUpScreenCmdCommand> _UpdateLevelUpScreenCmd;

        public LevelUpScreenViewModel(IEventAggregator aggregator) : base(aggregator)
        {
        }

        public virtual P<int> CurrentLevelProperty
        {
            get { return this._CurrentLevelProperty; }
            set { this._CurrentLevelProperty = value; }
        }

        public virtual int CurrentLevel
        {
            get { return CurrentLevelProperty.Value; }
            set { CurrentLevelProperty.Value = value; }
        }

        public virtual P<float> LineLengthProperty
        {
            get { return this._LineLengthProperty; }
            set { this._LineLengthProperty = value; }
        }

        public virtual float LineLength
        {
            get { return LineLengthProperty.Value; }
            set { LineLengthProperty.Value = value; }
        }

        public virtual Signal<GetRewardCmdCommand> GetRewardCmd
        {
            get { return this._GetRewardCmd; }
            set { this._GetRewardCmd = value; }
        }

        public virtual Signal<UpdateLevelUpScreenCmdCommand> UpdateLevelUpScreenCmd
        {
            get { return this._UpdateLevelUpScreenCmd; }
            set { this._UpdateLevelUpScreenCmd = value; }
        }

        public override void Bind()
        {
            base.Bind();
            this._GetRewardCmd = new Signal<GetRewardCmdCommand>(this);
            this._UpdateLevelUpScreenCmd = new Signal<UpdateLevelUpScreenCmdCommand>(this);
            this._CurrentLevelProperty = new P<int>(this, "CurrentLevel");
            this._LineLengthProperty = new P<float>(this, "LineLength");
        }

        /// <summary>
        /// Goes through the virtual UpdateLevelUpScreenCmd getter, so a subclass override is used.
        /// Before Bind, that getter returns null and this call throws NullReferenceException. Each
        /// call allocates a fresh command object.
        /// </summary>
        public virtual void ExecuteUpdateLevelUpScreenCmd()
        {
            this.UpdateLevelUpScreenCmd.OnNext(new UpdateLevelUpScreenCmdCommand());
        }
    }
}
