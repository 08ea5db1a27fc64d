using System;
using uFrame.MVVM;
using uFrame.MVVM.Bindings;
using UnityEngine;
using UnityEngine.Serialization;
using Random = UnityEngine.Random;

namespace RenleDor.BRIREREN
{
    /// <summary>
    /// This view is intended to the be base class for <see cref="LevelUpScreenView"/>. It contains all the control and binding logic.
    /// </summary>
    public class LevelUpScreenViewBase : MenuCommonScreenView
    {
        /// <summary>
        /// Copied into the view model once in InitializeViewModel; after that the view model holds
        /// its own value.
        /// </summary>
        [SerializeField,HideInInspector, UFGroup("View Model Properties")]
        public int _CurrentLevel;
        [SerializeField,HideInInspector, UFGroup("View Model Properties")]
        public float _LineLength;
        
        // Binding Properties
        [HideInInspector, UFToggleGroup("CurrentLevel")]
        public bool _BindCurrentLevel = true;
        /// <summary>
        /// When a toggle is cleared, Bind skips that binding, so the named handler never receives
        /// anything through it.
        /// </summary>
        [HideInInspector, UFToggleGroup("LineLength")]
        public bool _BindLineLength = true;
        /// <summary>
        /// FormerlySerializedAs keeps values saved under the old lower-case name. Removing it loses
        /// them in existing scenes and prefabs.
        /// </summary>
        [FormerlySerializedAs("_CurrentLevelonlyWhenChanged")]
        [HideInInspector, SerializeField, UFGroup("CurrentLevel")]
        protected bool _CurrentLevelOnlyWhenChanged = false;
        [FormerlySerializedAs("_LineLengthonlyWhenChanged")]
        [HideInInspector, SerializeField, UFGroup("LineLength")]
        protected bool _LineLengthOnlyWhenChanged = false;
        [HideInInspector, UFToggleGroup("GetRewardCmd")]
        public bool _BindGetRewardCmd = true;
        [HideInInspector, UFToggleGroup("UpdateLevelUpScreenCmd")]
        public bool _BindUpdateLevelUpScreenCmd = true;
        
        /// <summary>
        /// Specifies the default DefaultIdentifier used to resolve this type.
        /// </summary>
        public override string DefaultIdentifier
        {
          get  { return base.DefaultIdentifier; }
        }
        
        /// <summary>
        /// Specifies the view model type to resolve for this view
        /// </summary>
        public override Type ViewModelType
        {
            get
            {
                return typeof(LevelUpScreenViewModel);
            }
        }

        /// <summary>
        /// Strongly typed reference to the view models object.
        /// </summary>
        public LevelUpScreenViewModel LevelUpScreen
        {
            // Throws InvalidCastException for a model of any other type. Yields null when
            // ViewModelObject is null.
            get { return (LevelUpScreenViewModel) ViewModelObject; }
        }
        
        /// <summary>
        /// (Internal method) Initializes the view model with the specified model
        /// </summary>
        protected override void InitializeViewModel(ViewModel model)
        {
            //Initializes the subscribers
            base.InitializeViewModel(model);
            // Runs after base initialization so these values win. The cast throws if the model is
            // not a LevelUpScreenViewModel.
            var concreteModel = (LevelUpScreenViewModel)model;
            concreteModel.CurrentLevel = _CurrentLevel;
            concreteModel.LineLength = _LineLength;
        }

        /// <summary>
        /// Called by the engine to enable view/viewmodel binding.
        /// </summary>
        public override void Bind()
        {
            //Bindings from view model to view (two way binding)
            base.Bind();
            // The base bindings come first. Each binding here is gated by its toggle.
            if (_BindCurrentLevel)
                this.BindProperty(LevelUpScreen.CurrentLevelProperty, CurrentLevelChanged, _CurrentLevelOnlyWhenChanged);
            if (_BindLineLength)
                this.BindProperty(LevelUpScreen.LineLengthProperty, LineLengthChanged, _LineLengthOnlyWhenChanged);
            if (_BindGetRewardCmd)
                this.BindCommandExecuted(LevelUpScreen.GetRewardCmd, GetRewardCmdExecuted);
            if (_BindUpdateLevelUpScreenCmd)
                this.BindCommandExecuted(LevelUpScreen.UpdateLevelUpScreenCmd, UpdateLevelUpScreenCmdExecuted);
        }

        // Property change handlers
        
        /// <summary>
        /// Called when the <see cref="LevelUpScreenViewModel.CurrentLevel"/> property changes and only if value changed is enabled.
        /// </summary>
        public virtual void CurrentLevelChanged(int arg1)
        {
            
        }
        
        /// <summary>
        /// Called when the <see cref="LevelUpScreenViewModel.LineLength"/> property changes and only if value changed is enabled.
        /// </summary>
        public virtual void LineLengthChanged(float arg1)
        {
            
        }
        
        /// <summary>
        /// Called after each GetRewardCmd command is executed, when _BindGetRewardCmd is set. The
        /// default does nothing.
        /// </summary>
        public virtual void GetRewardCmdExecuted(GetRewardCmdCommand command)
        {
            
        }
        
        public virtual void UpdateLevelUpScreenCmdExecuted(UpdateLevelUpScreenCmdCommand command)
        {
            
        }

        // Command execution methods


        public virtual void ExecuteGetRewardCmd() {
          // A new command per call, with Sender set to LevelUpScreen.
          LevelUpScreen.GetRewardCmd.OnNext(new GetRewardCmdCommand() { Sender = LevelUpScreen});
        }

        public virtual void ExecuteUpdateLevelUpScreenCmd() {
          LevelUpScreen.UpdateLevelUpScreenCmd.OnNext(new UpdateLevelUpScreenCmdCommand() { Sender = LevelUpScreen});
        }

        /// <summary>
        /// Overwrites Sender on the passed command before publishing it, so a Sender set by the
        /// caller is lost.
        /// </summary>
        public virtual void ExecuteGetRewardCmd(GetRewardCmdCommand command) {
          command.Sender = LevelUpScreen;
          LevelUpScreen.GetRewardCmd.OnNext(command);
        }

        public virtual void ExecuteUpdateLevelUpScreenCmd(UpdateLevelUpScreenCmdCommand command) {
          command.Sender = LevelUpScreen;
          LevelUpScreen.UpdateLevelUpScreenCmd.OnNext(command);
        }


    }
}
