using System;
using uFrame.MVVM;
using uFrame.MVVM.Bindings;
using UnityEngine;
using UnityEngine.Serialization;
using Random = UnityEngine.Random;

namespace RenleDor.BRIREREN
{
    /// <summary>
    /// This view is intended to the be base class for <see cref="RestartScreenView"/>. It contains all the control and binding logic.
    /// </summary>
    public class RestartScreenViewBase : MenuCommonScreenView
    {

        /// <summary>
        /// Specifies the view model type to resolve for this view
        /// </summary>
        public override Type ViewModelType
        {
            get
            {
                // RestartScreen's cast expects this type and throws for any other model.
                return typeof(RestartScreenViewModel);
            }
        }

        /// <summary>
        /// Specifies the default DefaultIdentifier used to resolve this type.
        /// </summary>
        public override string DefaultIdentifier
        {
          get  { return base.DefaultIdentifier; }
        }
        
        /// <summary>
        /// Strongly typed reference to the view models object.
        /// </summary>
        public RestartScreenViewModel RestartScreen
        {
            // Throws InvalidCastException for another model type. Yields null when ViewModelObject
            // is null.
            get { return (RestartScreenViewModel) ViewModelObject; }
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
        }

        // Command execution methods


        public virtual void ExecuteRestartCmd() {
          // A new command per call, with Sender set to RestartScreen.
          RestartScreen.RestartCmd.OnNext(new RestartCmdCommand() { Sender = RestartScreen});
        }

        public virtual void ExecutePlayTutorialCmd() {
          RestartScreen.PlayTutorialCmd.OnNext(new PlayTutorialCmdCommand() { Sender = RestartScreen});
        }

        /// <summary>
        /// The passed command's Sender is overwritten in place before publishing.
        /// </summary>
        public virtual void ExecuteRestartCmd(RestartCmdCommand command) {
          command.Sender = RestartScreen;
          RestartScreen.RestartCmd.OnNext(command);
        }

        public virtual void ExecutePlayTutorialCmd(PlayTutorialCmdCommand command) {
          command.Sender = RestartScreen;
          RestartScreen.PlayTutorialCmd.OnNext(command);
        }


    }
}
