using System;
using uFrame.MVVM;
using uFrame.MVVM.Bindings;
using UnityEngine;
using UnityEngine.Serialization;
using Random = UnityEngine.Random;

namespace RenleDor.BRIREREN
{
    /// <summary>
    /// This view is intended to the be base class for <see cref="EnsureScreenView"/>. It contains all the control and binding logic.
    /// </summary>
    public class EnsureScreenViewBase : MenuCommonScreenView
    {
        /// <summary>
        /// _Title is only copied into the model; Bind attaches no handler to it, only to Discribe.
        /// </summary>
        [SerializeField,HideInInspector, UFGroup("View Model Properties")]
        public string _Title;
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
                return typeof(EnsureScreenViewModel);
            }
        }

        /// <summary>
        /// Strongly typed reference to the view models object.
        /// </summary>
        public EnsureScreenViewModel EnsureScreen
        {
            // Throws InvalidCastException for another model type. Yields null when ViewModelObject
            // is null.
            get { return (EnsureScreenViewModel) ViewModelObject; }
        }
        
        /// <summary>
        /// (Internal method) Initializes the view model with the specified model
        /// </summary>
        protected override void InitializeViewModel(ViewModel model)
        {
            //Initializes the subscribers
            base.InitializeViewModel(model);
            // Runs after base initialization, so Title and Discribe replace any value the base
            // set. The cast throws for another model type.
            var concreteModel = (EnsureScreenViewModel)model;
            concreteModel.Title = _Title;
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
                this.BindProperty(EnsureScreen.DiscribeProperty, DiscribeChanged, _DiscribeOnlyWhenChanged);
        }

        // Property change handlers
        
        /// <summary>
        /// Called when the <see cref="EnsureScreenViewModel.Discribe"/> property changes and only if value changed is enabled.
        /// </summary>
        public virtual void DiscribeChanged(string arg1)
        {
            
        }

    }
}
