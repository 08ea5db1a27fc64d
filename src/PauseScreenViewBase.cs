namespace RenleDor.BRIREREN {
using System;
using UnityEngine;
using uFrame.Attributes;
using uFrame.Kernel;
using uFrame.MVVM;
using uFrame.MVVM.Bindings;
using uFrame.MVVM.Services;
using uFrame.IOC;
    /// <summary>
    /// Pause menu view base bound to PauseScreenViewModel. Only the main-menu and replay commands
    /// are observed by this view. The resume, sound and effect commands are only sent from here, so
    /// their effect depends on other subscribers.
    /// </summary>
    public class PauseScreenViewBase : MenuCommonScreenView {
        
        /// <summary>
        /// Defaults to true. Turning it off in a scene skips the subscription, so
        /// PauseMainMenuCmdExecuted never runs for this view.
        /// </summary>
        [UFToggleGroup("PauseMainMenuCmd")]
        [HideInInspector()]
        public bool _BindPauseMainMenuCmd = true;
        
        [UFToggleGroup("PauseReplayCmd")]
        [HideInInspector()]
        public bool _BindPauseReplayCmd = true;
        
        /// <summary>
        /// The default identifier for this view
        /// </summary>
        public override string DefaultIdentifier {
            get {
                return base.DefaultIdentifier;
            }
        }
        
        public override System.Type ViewModelType {
            get {
                return typeof(PauseScreenViewModel);
            }
        }
        
        public PauseScreenViewModel PauseScreen {
            get {
                // Throws if the bound model is another type, and is null before a view model is
                // bound.
                return ((PauseScreenViewModel)(this.ViewModelObject));
            }
        }
        
        /// <summary>
        /// This is for initializing from code
        /// </summary>
        /// <param name="model"></summary>
        protected override void InitializeViewModel(uFrame.MVVM.ViewModel model) {
            // The pause view has no inspector fields to copy, so its view model keeps whatever
            // values it already holds.
            base.InitializeViewModel(model);
        }
        
        /// <summary>
        /// This is used for binding the ViewModel to the View when the data context is changed.
        /// </summary>
        public override void Bind() {
            // Base bindings come first. Each enabled binding below dereferences PauseScreen, so a
            // view model must already be bound here.
            base.Bind();
            if (this._BindPauseMainMenuCmd) {
                ViewBindings.BindCommandExecuted<PauseMainMenuCmdCommand>(this, this.PauseScreen.PauseMainMenuCmd, this.PauseMainMenuCmdExecuted);
            }
            if (this._BindPauseReplayCmd) {
                ViewBindings.BindCommandExecuted<PauseReplayCmdCommand>(this, this.PauseScreen.PauseReplayCmd, this.PauseReplayCmdExecuted);
            }
        }
        
        /// <summary>
        /// Runs each time PauseMainMenuCmd is sent, whatever its Sender, including through
        /// ExecutePauseMainMenuCmd on this same view.
        /// </summary>
        public virtual void PauseMainMenuCmdExecuted(PauseMainMenuCmdCommand command) {
        }
        
        public virtual void PauseReplayCmdExecuted(PauseReplayCmdCommand command) {
        }
        
        /// <summary>
        /// Executes the PauseResumeCmd command
        /// </summary>
        public virtual void ExecutePauseResumeCmd() {
            // A new command is built on each call, with the pause view model as Sender.
            var cmd = new PauseResumeCmdCommand();
            cmd.Sender = this.PauseScreen;
            this.PauseScreen.PauseResumeCmd.OnNext(cmd);
        }
        
        /// <summary>
        /// Executes the PauseReplayCmd command
        /// </summary>
        public virtual void ExecutePauseReplayCmd() {
            var cmd = new PauseReplayCmdCommand();
            cmd.Sender = this.PauseScreen;
            this.PauseScreen.PauseReplayCmd.OnNext(cmd);
        }
        
        /// <summary>
        /// Executes the PauseMainMenuCmd command
        /// </summary>
        public virtual void ExecutePauseMainMenuCmd() {
            var cmd = new PauseMainMenuCmdCommand();
            cmd.Sender = this.PauseScreen;
            this.PauseScreen.PauseMainMenuCmd.OnNext(cmd);
        }
        
        /// <summary>
        /// Executes the PauseResumeCmd command
        /// </summary>
        /// <param name="command">The command that will be executed</summary>
        public virtual void ExecutePauseResumeCmd(PauseResumeCmdCommand command) {
            // Overwrites any Sender on the passed command with the pause view model; a null
            // command throws here.
            command.Sender = this.PauseScreen;
            this.PauseScreen.PauseResumeCmd.OnNext(command);
        }
        
        /// <summary>
        /// Executes the PauseReplayCmd command
        /// </summary>
        /// <param name="command">The command that will be executed</summary>
        public virtual void ExecutePauseReplayCmd(PauseReplayCmdCommand command) {
            command.Sender = this.PauseScreen;
            this.PauseScreen.PauseReplayCmd.OnNext(command);
        }
        
        /// <summary>
        /// Executes the PauseMainMenuCmd command
        /// </summary>
        /// <param name="command">The command that will be executed</summary>
        public virtual void ExecutePauseMainMenuCmd(PauseMainMenuCmdCommand command) {
            command.Sender = this.PauseScreen;
            this.PauseScreen.PauseMainMenuCmd.OnNext(command);
        }
        
        /// <summary>
        /// Executes the PauseSwitchSoundCmd command
        /// </summary>
        /// <param name="command">The command that will be executed</summary>
        public virtual void ExecutePauseSwitchSoundCmd(PauseSwitchSoundCmdCommand command) {
            command.Sender = this.PauseScreen;
            this.PauseScreen.PauseSwitchSoundCmd.OnNext(command);
        }
        
        /// <summary>
        /// Executes the PauseSwitchEffectCmd command
        /// </summary>
        /// <param name="command">The command that will be executed</summary>
        public virtual void ExecutePauseSwitchEffectCmd(PauseSwitchEffectCmdCommand command) {
            command.Sender = this.PauseScreen;
            this.PauseScreen.PauseSwitchEffectCmd.OnNext(command);
        }
        
        /// <summary>
        /// Executes the PauseSwitchSoundCmd command
        /// </summary>
        /// <param name="arg">The command that will be executed</summary>
        public virtual void ExecutePauseSwitchSoundCmd(bool arg) {
            var cmd = new PauseSwitchSoundCmdCommand();
            cmd.Sender = this.PauseScreen;
            // The new on or off state travels as the argument, unchanged; this view binds no
            // handler for it.
            cmd.Argument = arg;
            this.PauseScreen.PauseSwitchSoundCmd.OnNext(cmd);
        }
        
        /// <summary>
        /// Executes the PauseSwitchEffectCmd command
        /// </summary>
        /// <param name="arg">The command that will be executed</summary>
        public virtual void ExecutePauseSwitchEffectCmd(bool arg) {
            var cmd = new PauseSwitchEffectCmdCommand();
            cmd.Sender = this.PauseScreen;
            cmd.Argument = arg;
            this.PauseScreen.PauseSwitchEffectCmd.OnNext(cmd);
        }
    }
}
