/*
 * Connects an OpenBoxScreenViewModel to a Unity view by sending and observing commands; the screen
 * has no view-model properties of its own. Bind runs the base bindings first. It then subscribes
 * empty, overridable handlers to five of the model's command streams, each guarded by an inspector
 * toggle. The Execute methods go the other way: each builds or receives a command, stamps it with
 * the view model as Sender, and pushes it into the matching command stream. WatchAdsCmd and
 * ShowGiftOnStepCmd can be sent from here, but Bind gives them no handler.
 */
using System;
using uFrame.MVVM;
using uFrame.MVVM.Bindings;
using UnityEngine;
using UnityEngine.Serialization;
using Random = UnityEngine.Random;

namespace RenleDor.BRIREREN
{
    /// <summary>
    /// This view is intended to the be base class for <see cref="OpenBoxScreenView"/>. It contains all the control and binding logic.
    /// </summary>
    public class OpenBoxScreenViewBase : MenuCommonScreenView
    {

        // Binding Properties
        [HideInInspector, UFToggleGroup("ShowGiftCmd")]
        public bool _BindShowGiftCmd = true;
        /// <summary>
        /// Each toggle is read only inside Bind. Setting one to false before binding skips that
        /// subscription, but changing it after Bind has run does not remove a subscription already
        /// made.
        /// </summary>
        [HideInInspector, UFToggleGroup("GetDoubleAwardCmd")]
        public bool _BindGetDoubleAwardCmd = true;
        [HideInInspector, UFToggleGroup("ShowSnailCmd")]
        public bool _BindShowSnailCmd = true;
        [HideInInspector, UFToggleGroup("ShowButtons")]
        public bool _BindShowButtons = true;
        [HideInInspector, UFToggleGroup("FlyIndexGiftCmd")]
        public bool _BindFlyIndexGiftCmd = true;
        
        /// <summary>
        /// Specifies the default DefaultIdentifier used to resolve this type.
        /// </summary>
        public override string DefaultIdentifier
        {
          // Returns the base identifier unchanged, so this view resolves the same way its base
          // type does.
          get  { return base.DefaultIdentifier; }
        }
        
        /// <summary>
        /// Specifies the view model type to resolve for this view
        /// </summary>
        public override Type ViewModelType
        {
            get
            {
                // The OpenBoxScreen cast below relies on the attached model being of this type.
                return typeof(OpenBoxScreenViewModel);
            }
        }

        /// <summary>
        /// Strongly typed reference to the view models object.
        /// </summary>
        public OpenBoxScreenViewModel OpenBoxScreen
        {
            // Returns null before a view model is attached. Throws InvalidCastException if the
            // model is of another type. Every Execute method dereferences it, so they all need a
            // bound model of this type.
            get { return (OpenBoxScreenViewModel) ViewModelObject; }
        }
        
        /// <summary>
        /// (Internal method) Initializes the view model with the specified model
        /// </summary>
        protected override void InitializeViewModel(ViewModel model)
        {
            //Initializes the subscribers
            base.InitializeViewModel(model);
        }

        /// <summary>
        /// Called by the engine to enable view/viewmodel binding.
        /// </summary>
        public override void Bind()
        {
            //Bindings from view model to view (two way binding)
            base.Bind();
            // These subscriptions come after base.Bind, so the base class's bindings are already
            // in place when they are added.
            if (_BindShowGiftCmd)
                this.BindCommandExecuted(OpenBoxScreen.ShowGiftCmd, ShowGiftCmdExecuted);
            if (_BindGetDoubleAwardCmd)
                this.BindCommandExecuted(OpenBoxScreen.GetDoubleAwardCmd, GetDoubleAwardCmdExecuted);
            if (_BindShowSnailCmd)
                this.BindCommandExecuted(OpenBoxScreen.ShowSnailCmd, ShowSnailCmdExecuted);
            // ShowButtons is a command stream like the others despite lacking the Cmd suffix, so
            // it is bound with BindCommandExecuted.
            if (_BindShowButtons)
                this.BindCommandExecuted(OpenBoxScreen.ShowButtons, ShowButtonsExecuted);
            if (_BindFlyIndexGiftCmd)
                this.BindCommandExecuted(OpenBoxScreen.FlyIndexGiftCmd, FlyIndexGiftCmdExecuted);
        }

        // Command executed handlers
        
        public virtual void ShowGiftCmdExecuted(ShowGiftCmdCommand command)
        {
            
        }
        
        /// <summary>
        /// These handlers do nothing here. A derived view overrides them to react each time the
        /// command runs on the view model.
        /// </summary>
        public virtual void GetDoubleAwardCmdExecuted(GetDoubleAwardCmdCommand command)
        {
            
        }
        
        public virtual void ShowSnailCmdExecuted(ShowSnailCmdCommand command)
        {
            
        }
        
        public virtual void ShowButtonsExecuted(ShowButtonsCommand command)
        {
            
        }
        
        public virtual void FlyIndexGiftCmdExecuted(FlyIndexGiftCmdCommand command)
        {
            
        }

        // Command execution methods


        public virtual void ExecuteShowGiftCmd() {
          OpenBoxScreen.ShowGiftCmd.OnNext(new ShowGiftCmdCommand() { Sender = OpenBoxScreen});
        }

        /// <summary>
        /// Bind subscribes no handler for this command, so this view does not react to it after
        /// sending.
        /// </summary>
        public virtual void ExecuteWatchAdsCmd() {
          OpenBoxScreen.WatchAdsCmd.OnNext(new WatchAdsCmdCommand() { Sender = OpenBoxScreen});
        }

        public virtual void ExecuteGetDoubleAwardCmd() {
          OpenBoxScreen.GetDoubleAwardCmd.OnNext(new GetDoubleAwardCmdCommand() { Sender = OpenBoxScreen});
        }

        public virtual void ExecuteShowGiftOnStepCmd() {
          OpenBoxScreen.ShowGiftOnStepCmd.OnNext(new ShowGiftOnStepCmdCommand() { Sender = OpenBoxScreen});
        }

        public virtual void ExecuteFlyIndexGiftCmd() {
          OpenBoxScreen.FlyIndexGiftCmd.OnNext(new FlyIndexGiftCmdCommand() { Sender = OpenBoxScreen});
        }

        public virtual void ExecuteShowButtons() {
          OpenBoxScreen.ShowButtons.OnNext(new ShowButtonsCommand() { Sender = OpenBoxScreen});
        }

        public virtual void ExecuteShowSnailCmd() {
          OpenBoxScreen.ShowSnailCmd.OnNext(new ShowSnailCmdCommand() { Sender = OpenBoxScreen});
        }

        /// <summary>
        /// The command overloads overwrite any Sender the caller set, so the sender is always this
        /// view model. All other fields of the command pass through as the caller filled them.
        /// </summary>
        public virtual void ExecuteShowGiftCmd(ShowGiftCmdCommand command) {
          command.Sender = OpenBoxScreen;
          OpenBoxScreen.ShowGiftCmd.OnNext(command);
        }

        public virtual void ExecuteWatchAdsCmd(WatchAdsCmdCommand command) {
          command.Sender = OpenBoxScreen;
          OpenBoxScreen.WatchAdsCmd.OnNext(command);
        }

        public virtual void ExecuteGetDoubleAwardCmd(GetDoubleAwardCmdCommand command) {
          command.Sender = OpenBoxScreen;
          OpenBoxScreen.GetDoubleAwardCmd.OnNext(command);
        }

        public virtual void ExecuteShowGiftOnStepCmd(ShowGiftOnStepCmdCommand command) {
          command.Sender = OpenBoxScreen;
          OpenBoxScreen.ShowGiftOnStepCmd.OnNext(command);
        }

        public virtual void ExecuteFlyIndexGiftCmd(FlyIndexGiftCmdCommand command) {
          command.Sender = OpenBoxScreen;
          OpenBoxScreen.FlyIndexGiftCmd.OnNext(command);
        }

        public virtual void ExecuteShowButtons(ShowButtonsCommand command) {
          command.Sender = OpenBoxScreen;
          OpenBoxScreen.ShowButtons.OnNext(command);
        }

        /// <summary>
        /// As with the other overloads, a null command throws NullReferenceException when Sender is
        /// assigned, before anything is pushed.
        /// </summary>
        public virtual void ExecuteShowSnailCmd(ShowSnailCmdCommand command) {
          command.Sender = OpenBoxScreen;
          OpenBoxScreen.ShowSnailCmd.OnNext(command);
        }


    }
}
