using System;
using uFrame.MVVM;
using uFrame.MVVM.Bindings;
using UnityEngine;
using UnityEngine.Serialization;
using Random = UnityEngine.Random;

namespace RenleDor.BRIREREN
{
    /// <summary>
    /// This view is intended to the be base class for <see cref="VideoSubScreenView"/>. It contains all the control and binding logic.
    /// </summary>
    public class VideoSubScreenViewBase : CenterCommonScreenView
    {
        /// <summary>
        /// These values are serialized with the scene or prefab and copied into the view model once
        /// by InitializeViewModel. Editing them later does not reach a view model that is already
        /// initialized.
        /// </summary>
        [SerializeField,HideInInspector, UFGroup("View Model Properties")]
        public int _CureentStageNumber;
        [SerializeField,HideInInspector, UFGroup("View Model Properties")]
        public string _StageName;
        [SerializeField,HideInInspector, UFGroup("View Model Properties")]
        public int _RecordCount;
        
        // Binding Properties
        [HideInInspector, UFToggleGroup("RecordCollectionItem")]
        public bool _BindRecordCollectionItem = true;
        /// <summary>
        /// Unity serializes public fields even without SerializeField, and HideInInspector only
        /// keeps them out of the default inspector. When a toggle is cleared, Bind skips that
        /// binding and its handler is never called from it.
        /// </summary>
        [HideInInspector, UFToggleGroup("StageName")]
        public bool _BindStageName = true;
        /// <summary>
        /// FormerlySerializedAs lets values saved under the old lower-case name load into this
        /// field. Removing it drops those saved values from existing scenes and prefabs.
        /// </summary>
        [FormerlySerializedAs("_RecordCollectionItemparent")]
        [HideInInspector, SerializeField, UFGroup("RecordCollectionItem")]
        protected Transform _RecordCollectionItemParent;
        [FormerlySerializedAs("_RecordCollectionItemviewFirst")]
        [HideInInspector, SerializeField, UFGroup("RecordCollectionItem")]
        protected bool _RecordCollectionItemViewFirst;
        [FormerlySerializedAs("_StageNameonlyWhenChanged")]
        [HideInInspector, SerializeField, UFGroup("StageName")]
        protected bool _StageNameOnlyWhenChanged = false;
        [HideInInspector, UFToggleGroup("ActiveMinMapCmd")]
        public bool _BindActiveMinMapCmd = true;
        [HideInInspector, UFToggleGroup("RecordCount")]
        public bool _BindRecordCount = true;
        [FormerlySerializedAs("_RecordCountonlyWhenChanged")]
        [HideInInspector, SerializeField, UFGroup("RecordCount")]
        protected bool _RecordCountOnlyWhenChanged = false;
        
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
                return typeof(VideoSubScreenViewModel);
            }
        }

        /// <summary>
        /// Strongly typed reference to the view models object.
        /// </summary>
        public VideoSubScreenViewModel VideoSubScreen
        {
            // The cast throws InvalidCastException when the bound model is not a
            // VideoSubScreenViewModel. When ViewModelObject is null it yields null, so member
            // access through it then throws NullReferenceException.
            get { return (VideoSubScreenViewModel) ViewModelObject; }
        }
        
        /// <summary>
        /// (Internal method) Initializes the view model with the specified model
        /// </summary>
        protected override void InitializeViewModel(ViewModel model)
        {
            //Initializes the subscribers
            base.InitializeViewModel(model);
            // This runs after the base initialization, so these inspector values replace anything
            // the base put in the same properties. The cast throws if the model is not the type
            // ViewModelType names.
            var concreteModel = (VideoSubScreenViewModel)model;
            // CureentStageNumber is only copied here, and Bind attaches no handler to it.
            concreteModel.CureentStageNumber = _CureentStageNumber;
            concreteModel.StageName = _StageName;
            concreteModel.RecordCount = _RecordCount;
        }

        /// <summary>
        /// Called by the engine to enable view/viewmodel binding.
        /// </summary>
        public override void Bind()
        {
            //Bindings from view model to view (two way binding)
            base.Bind();
            // The base bindings are made first. Each binding below is attached only when its
            // toggle is set.
            if (_BindRecordCollectionItem)
                this.BindToViewCollection(VideoSubScreen.RecordCollectionItem,  RecordCollectionItemCreateView, RecordCollectionItemAdded, RecordCollectionItemRemoved, this._RecordCollectionItemParent, this._RecordCollectionItemViewFirst);
            if (_BindStageName)
                this.BindProperty(VideoSubScreen.StageNameProperty, StageNameChanged, _StageNameOnlyWhenChanged);
            if (_BindActiveMinMapCmd)
                this.BindCommandExecuted(VideoSubScreen.ActiveMinMapCmd, ActiveMinMapCmdExecuted);
            if (_BindRecordCount)
                this.BindProperty(VideoSubScreen.RecordCountProperty, RecordCountChanged, _RecordCountOnlyWhenChanged);
        }

        // Collection event handlers
        
        /// <summary>
        /// Called whenever <see cref="VideoSubScreenViewModel.RecordCollectionItem"/> collection is initialized with new items binding is enabled.
        /// </summary>
        public virtual ViewBase RecordCollectionItemCreateView (ViewModel viewModel)
        {
            // Override this to build record views another way. By default a view is instantiated
            // from the record's view model.
            return InstantiateView(viewModel);
        }
        
        /// <summary>
        /// Called when a new item is added to the <see cref="VideoSubScreenViewModel.RecordCollectionItem"/> collection.
        /// </summary>
        public virtual void RecordCollectionItemAdded (ViewBase view)
        {
            
        }
        
        /// <summary>
        /// Called when a item is removed from the <see cref="VideoSubScreenViewModel.RecordCollectionItem"/> collection.
        /// </summary>
        public virtual void RecordCollectionItemRemoved (ViewBase view)
        {
            
        }
        
        // Property change handlers
        
        /// <summary>
        /// Called when the <see cref="VideoSubScreenViewModel.StageName"/> property changes and only if value changed is enabled.
        /// </summary>
        public virtual void StageNameChanged(string arg1)
        {
            
        }
        
        /// <summary>
        /// Receives each ActiveMinMapCmd command after it is executed, but only when
        /// _BindActiveMinMapCmd is set.
        /// </summary>
        public virtual void ActiveMinMapCmdExecuted(ActiveMinMapCmdCommand command)
        {
            
        }

        /// <summary>
        /// Receives RecordCount values. Whether repeated equal values reach it follows
        /// _RecordCountOnlyWhenChanged, which is passed to BindProperty.
        /// </summary>
        public virtual void RecordCountChanged(int arg1)
        {
            
        }

        // Command execution methods


        public virtual void ExecuteBackVideoScreenCmd() {
          // Each call builds a fresh command with Sender set to this view's model.
          VideoSubScreen.BackVideoScreenCmd.OnNext(new BackVideoScreenCmdCommand() { Sender = VideoSubScreen});
        }

        /// <summary>
        /// The caller's command is changed in place. Any Sender it carried is overwritten with this
        /// view's model before it is published.
        /// </summary>
        public virtual void ExecuteBackVideoScreenCmd(BackVideoScreenCmdCommand command) {
          command.Sender = VideoSubScreen;
          VideoSubScreen.BackVideoScreenCmd.OnNext(command);
        }

        public virtual void ExecuteActiveMinMapCmd(ActiveMinMapCmdCommand command) {
          command.Sender = VideoSubScreen;
          VideoSubScreen.ActiveMinMapCmd.OnNext(command);
        }

        /// <summary>
        /// arg is sent as the command's Argument.
        /// </summary>
        public virtual void ExecuteActiveMinMapCmd(bool arg) {
            VideoSubScreen.ActiveMinMapCmd.OnNext(new ActiveMinMapCmdCommand() { Sender = VideoSubScreen, Argument = arg});
        }


    }
}
