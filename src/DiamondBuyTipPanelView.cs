using System;
using uFrame.MVVM;
using uFrame.MVVM.Bindings;
using UnityEngine;
using UnityEngine.Serialization;
using Random = UnityEngine.Random;

namespace RenleDor.BRIREREN
{
    /// <summary>
    /// This view is intended to the be base class for <see cref="DiamondBuyTipPanelView"/>. It contains all the control and binding logic.
    /// </summary>
    public class DiamondBuyTipPanelViewBase : MenuCommonScreenView
    {
        /// <summary>
        /// Copied into the view model once by InitializeViewModel; both values also have change
        /// handlers in Bind.
        /// </summary>
        [SerializeField,HideInInspector, UFGroup("View Model Properties")]
        public string _Describe;
        [SerializeField,HideInInspector, UFGroup("View Model Properties")]
        public int _NeedDiamondCount;
        
        // Binding Properties
        [HideInInspector, UFToggleGroup("Describe")]
        public bool _BindDescribe = true;
        /// <summary>
        /// When a toggle is cleared, Bind skips that property, and its Changed handler is never
        /// called through it.
        /// </summary>
        [HideInInspector, UFToggleGroup("NeedDiamondCount")]
        public bool _BindNeedDiamondCount = true;
        /// <summary>
        /// FormerlySerializedAs keeps values saved under the old lower-case names. Removing it
        /// loses them in existing scenes and prefabs.
        /// </summary>
        [FormerlySerializedAs("_DescribeonlyWhenChanged")]
        [HideInInspector, SerializeField, UFGroup("Describe")]
        protected bool _DescribeOnlyWhenChanged = false;
        [FormerlySerializedAs("_NeedDiamondCountonlyWhenChanged")]
        [HideInInspector, SerializeField, UFGroup("NeedDiamondCount")]
        protected bool _NeedDiamondCountOnlyWhenChanged = false;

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
                return typeof(DiamondBuyTipPanelViewModel);
            }
        }

        /// <summary>
        /// Strongly typed reference to the view models object.
        /// </summary>
        public DiamondBuyTipPanelViewModel DiamondBuyTipPanel
        {
            // Throws InvalidCastException for another model type. Yields null when ViewModelObject
            // is null.
            get { return (DiamondBuyTipPanelViewModel) ViewModelObject; }
        }
        
        /// <summary>
        /// (Internal method) Initializes the view model with the specified model
        /// </summary>
        protected override void InitializeViewModel(ViewModel model)
        {
            //Initializes the subscribers
            base.InitializeViewModel(model);
            // Runs after base initialization so these values replace any the base set. The cast
            // throws if the model is not a DiamondBuyTipPanelViewModel.
            var concreteModel = (DiamondBuyTipPanelViewModel)model;
            concreteModel.Describe = _Describe;
            concreteModel.NeedDiamondCount = _NeedDiamondCount;
        }

        /// <summary>
        /// Called by the engine to enable view/viewmodel binding.
        /// </summary>
        public override void Bind()
        {
            //Bindings from view model to view (two way binding)
            base.Bind();
            // The base bindings come first, then each property is bound only while its toggle is
            // set.
            if (_BindDescribe)
                this.BindProperty(DiamondBuyTipPanel.DescribeProperty, DescribeChanged, _DescribeOnlyWhenChanged);
            if (_BindNeedDiamondCount)
                this.BindProperty(DiamondBuyTipPanel.NeedDiamondCountProperty, NeedDiamondCountChanged, _NeedDiamondCountOnlyWhenChanged);
        }

        // Property change handlers
        
        /// <summary>
        /// Called when the <see cref="DiamondBuyTipPanelViewModel.Describe"/> property changes and only if value changed is enabled.
        /// </summary>
        public virtual void DescribeChanged(string arg1)
        {
            
        }
        
        /// <summary>
        /// Called when the <see cref="DiamondBuyTipPanelViewModel.NeedDiamondCount"/> property changes and only if value changed is enabled.
        /// </summary>
        public virtual void NeedDiamondCountChanged(int arg1)
        {
            
        }

        // Command execution methods


        public virtual void ExecuteDiamondBuyCmd() {
          // A new command per call, with Sender set to DiamondBuyTipPanel.
          DiamondBuyTipPanel.DiamondBuyCmd.OnNext(new DiamondBuyCmdCommand() { Sender = DiamondBuyTipPanel});
        }

        /// <summary>
        /// Overwrites Sender on the passed command before publishing, so a caller-set Sender is
        /// lost.
        /// </summary>
        public virtual void ExecuteDiamondBuyCmd(DiamondBuyCmdCommand command) {
          command.Sender = DiamondBuyTipPanel;
          DiamondBuyTipPanel.DiamondBuyCmd.OnNext(command);
        }


    }
}
