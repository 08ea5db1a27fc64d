using System;
using uFrame.MVVM;
using uFrame.MVVM.Bindings;
using UnityEngine;
using UnityEngine.Serialization;
using Random = UnityEngine.Random;

namespace RenleDor.BRIREREN
{
    /// <summary>
    /// This view is intended to the be base class for <see cref="GiftBoxScreenView"/>. It contains all the control and binding logic.
    /// </summary>
    public class GiftBoxScreenViewBase : ShopSubScreenView
    {

        /// <summary>
        /// Specifies the default DefaultIdentifier used to resolve this type.
        /// </summary>
        public override string DefaultIdentifier
        {
          // This type adds no properties, bindings or commands of its own. Everything else comes
          // from ShopSubScreenView.
          get  { return base.DefaultIdentifier; }
        }
        
        /// <summary>
        /// Specifies the view model type to resolve for this view
        /// </summary>
        public override Type ViewModelType
        {
            get
            {
                // Resolving GiftBoxScreenViewModel is the only type-specific part of this view.
                return typeof(GiftBoxScreenViewModel);
            }
        }

        /// <summary>
        /// Strongly typed reference to the view models object.
        /// </summary>
        public GiftBoxScreenViewModel GiftBoxScreen
        {
            // Throws InvalidCastException for another model type. Yields null when ViewModelObject
            // is null.
            get { return (GiftBoxScreenViewModel) ViewModelObject; }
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

    }
}
