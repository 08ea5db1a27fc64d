/*
 * Exposes five command signals for the pause screen on top of the shared menu-screen view model.
 * Each signal object is created in Bind rather than in the constructor, so every signal property
 * returns null until Bind has run.
 */
using uFrame.Kernel;
using uFrame.MVVM;

namespace RenleDor.BRIREREN
{
    public class PauseScreenViewModel : MenuCommonScreenViewModel
    {
        /// <summary>
        /// Backing field for PauseMainMenuCmd. It stays null until Bind assigns it, and the public
        /// setter can replace it with a different Signal instance at any time.
        /// </summary>
        private Signal<PauseMainMenuCmdCommand> _PauseMainMenuCmd;

        private Signal<PauseReplayCmdCommand> _PauseReplayCmd;

        private Signal<PauseResumeCmdCommand> _PauseResumeCmd;

        private Signal<PauseSwitchSoundCmdCommand> _PauseSwitchSoundCmd;

        private Signal<PauseSwitchEffectCmdCommand> _PauseSwitchEffectCmd;

        public PauseScreenViewModel(IEventAggregator aggregator) : base(aggregator)
        {
        }

        public virtual Signal<PauseMainMenuCmdCommand> PauseMainMenuCmd
        {
            get { return this._PauseMainMenuCmd; }
            set { this._PauseMainMenuCmd = value; }
        }

        public virtual Signal<PauseReplayCmdCommand> PauseReplayCmd
        {
            get { return this._PauseReplayCmd; }
            set { this._PauseReplayCmd = value; }
        }

        public virtual Signal<PauseResumeCmdCommand> PauseResumeCmd
        {
            get { return this._PauseResumeCmd; }
            set { this._PauseResumeCmd = value; }
        }

        public virtual Signal<PauseSwitchSoundCmdCommand> PauseSwitchSoundCmd
        {
            get { return this._PauseSwitchSoundCmd; }
            set { this._PauseSwitchSoundCmd = value; }
        }

        public virtual Signal<PauseSwitchEffectCmdCommand> PauseSwitchEffectCmd
        {
            get { return this._PauseSwitchEffectCmd; }
            set { this._PauseSwitchEffectCmd = value; }
        }

        /// <summary>
        /// Each call creates new Signal objects owned by this view model, so anything still holding
        /// a signal from an earlier Bind keeps the old instance, not the new one.
        /// </summary>
        public override void Bind()
        {
            base.Bind();
            this._PauseMainMenuCmd = new Signal<PauseMainMenuCmdCommand>(this);
            this._PauseReplayCmd = new Signal<PauseReplayCmdCommand>(this);
            this._PauseResumeCmd = new Signal<PauseResumeCmdCommand>(this);
            this._PauseSwitchSoundCmd = new Signal<PauseSwitchSoundCmdCommand>(this);
            this._PauseSwitchEffectCmd = new Signal<PauseSwitchEffectCmdCommand>(this);
        }
    }
}
