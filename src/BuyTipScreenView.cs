using System;
using uFrame.MVVM;
using uFrame.MVVM.Bindings;
using UnityEngine;
using UnityEngine.Serialization;
using Random = UnityEngine.Random;

namespace RenleDor.BRIREREN
{
    /// <summary>
    /// This view is intended to the be base class for <see cref="BuyTipScreenView"/>. It contains all the control and binding logic.
    /// </summary>
    public class BuyTipScreenViewBase : MenuCommonScreenView
    {
        /// <summary>
        /// Copied into the view model by InitializeViewModel. Of these values, only State gets a
        /// change handler in Bind.
        /// </summary>
        [SerializeField,HideInInspector, UFGroup("View Model Properties")]
        public string _IsBuyDiamond;
        [SerializeField,HideInInspector, UFGroup("View Model Properties")]
        public BuyTipState _State;
        [SerializeField,HideInInspector, UFGroup("View Model Properties")]
        public int _NeedDiamondCount;
        [SerializeField,HideInInspector, UFGroup("View Model Properties")]
        public int _NeedBuyDiamondCount;
        
        // Binding Properties
        [HideInInspector, UFToggleGroup("State")]
        public bool _BindState = true;
        /// <summary>
        /// FormerlySerializedAs keeps values saved under the old name. Removing it loses them in
        /// existing scenes and prefabs.
        /// </summary>
        [FormerlySerializedAs("_StateonlyWhenChanged")]
        [HideInInspector, SerializeField, UFGroup("State")]
        protected bool _StateOnlyWhenChanged = false;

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
                return typeof(BuyTipScreenViewModel);
            }
        }

        /// <summary>
        /// Strongly typed reference to the view models object.
        /// </summary>
        public BuyTipScreenViewModel BuyTipScreen
        {
            // Throws InvalidCastException for any other model type. Yields null when
            // ViewModelObject is null.
            get { return (BuyTipScreenViewModel) ViewModelObject; }
        }
        
        /// <summary>
        /// (Internal method) Initializes the view model with the specified model
        /// </summary>
        protected override void InitializeViewModel(ViewModel model)
        {
            //Initializes the subscribers
            base.InitializeViewModel(model);
            // Runs after base initialization so these values replace anything the base set. The
            // cast throws for another model type.
            var concreteModel = (BuyTipScreenViewModel)model;
            concreteModel.IsBuyDiamond = _IsBuyDiamond;
            concreteModel.State = _State;
            concreteModel.NeedDiamondCount = _NeedDiamondCount;
            concreteModel.NeedBuyDiamondCount = _NeedBuyDiamondCount;
        }

        /// <summary>
        /// Called by the engine to enable view/viewmodel binding.
        /// </summary>
        public override void Bind()
        {
            //Bindings from view model to view (two way binding)
            base.Bind();
            // Only State is bound here, and the base bindings are already in place.
            if (_BindState)
                this.BindProperty(BuyTipScreen.StateProperty, StateChanged, _StateOnlyWhenChanged);
        }

        // Property change handlers
        
        /// <summary>
        /// Called when the <see cref="BuyTipScreenViewModel.State"/> property changes and only if value changed is enabled.
        /// </summary>
        public virtual void StateChanged(BuyTipState arg1)
        {
            
        }

        // Command execution methods


        public virtual void ExecuteBuyGoldCmd() {
          // Each parameterless Execute method builds a new command with Sender set to
          // BuyTipScreen.
          BuyTipScreen.BuyGoldCmd.OnNext(new BuyGoldCmdCommand() { Sender = BuyTipScreen});
        }

        public virtual void ExecuteBuyDiamondCmd() {
          BuyTipScreen.BuyDiamondCmd.OnNext(new BuyDiamondCmdCommand() { Sender = BuyTipScreen});
        }

        public virtual void ExecuteGetTicketCmd() {
          BuyTipScreen.GetTicketCmd.OnNext(new GetTicketCmdCommand() { Sender = BuyTipScreen});
        }

        /// <summary>
        /// The command overloads overwrite Sender on the caller's object before publishing.
        /// </summary>
        public virtual void ExecuteBuyGoldCmd(BuyGoldCmdCommand command) {
          command.Sender = BuyTipScreen;
          BuyTipScreen.BuyGoldCmd.OnNext(command);
        }

        public virtual void ExecuteBuyDiamondCmd(BuyDiamondCmdCommand command) {
          command.Sender = BuyTipScreen;
          BuyTipScreen.BuyDiamondCmd.OnNext(command);
        }

        public virtual void ExecuteGetTicketCmd(GetTicketCmdCommand command) {
          command.Sender = BuyTipScreen;
          BuyTipScreen.GetTicketCmd.OnNext(command);
        }


    }
}
