using System;
using uFrame.MVVM;
using uFrame.MVVM.Bindings;
using UnityEngine;
using UnityEngine.Serialization;
using Random = UnityEngine.Random;

namespace RenleDor.BRIREREN
{
    /// <summary>
    /// This view is intended to the be base class for <see cref="TipScreenView"/>. It contains all the control and binding logic.
    /// </summary>
    public class TipScreenViewBase : MenuCommonScreenView
    {
        /// <summary>
        /// Copied into the view model once in InitializeViewModel; later edits do not reach an
        /// initialized model.
        /// </summary>
        [SerializeField,HideInInspector, UFGroup("View Model Properties")]
        public string _Discribe;
        
        // Binding Properties
        [HideInInspector, UFToggleGroup("Discribe")]
        public bool _BindDiscribe = true;
        /// <summary>
        /// FormerlySerializedAs keeps values saved under the old name. Removing it loses them in
        /// existing scenes and prefabs.
        /// </summary>
        [FormerlySerializedAs("_DiscribeonlyWhenChanged")]
        [HideInInspector, SerializeField, UFGroup("Discribe")]
        protected bool _DiscribeOnlyWhenChanged = false;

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
                return typeof(TipScreenViewModel);
            }
        }

        /// <summary>
        /// Strongly typed reference to the view models object.
        /// </summary>
        public TipScreenViewModel TipScreen
        {
            // Throws InvalidCastException for another model type. Yields null when ViewModelObject
            // is null.
            get { return (TipScreenViewModel) ViewModelObject; }
        }
        
        /// <summary>
        /// (Internal method) Initializes the view model with the specified model
        /// </summary>
        protected override void InitializeViewModel(ViewModel model)
        {
            //Initializes the subscribers
            base.InitializeViewModel(model);
            // Runs after base initialization so _Discribe replaces any value the base set. The
            // cast throws for another model type.
            var concreteModel = (TipScreenViewModel)model;
            concreteModel.Discribe = _Discribe;
        }

        /// <summary>
        /// Called by the engine to enable view/viewmodel binding.
        /// </summary>
        public override void Bind()
        {
            //Bindings from view model to view (two way binding)
            base.Bind();
            // The base bindings come first. DiscribeChanged is attached only while _BindDiscribe
            // is set.
            if (_BindDiscribe)
                this.BindProperty(TipScreen.DiscribeProperty, DiscribeChanged, _DiscribeOnlyWhenChanged);
        }

        // Property change handlers
        
        /// <summary>
        /// Called when the <see cref="TipScreenViewModel.Discribe"/> property changes and only if value changed is enabled.
        /// </summary>
        public virtual void DiscribeChanged(string arg1)
        {
            
        }

    }
}
