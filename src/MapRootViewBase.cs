using System;
using System.ComponentModel;
using System.Linq.Expressions;
using UnityEngine;
using UnityEngine.Serialization;
using UnityEngine.UI;
using uFrame.ECS;
using uFrame.Attributes;
using uFrame.Kernel;
using uFrame.MVVM;
using uFrame.Kernel.Serialization;
using uFrame.MVVM.Bindings;
using uFrame.MVVM.Services;
using uFrame.MVVM.Commands;
using uFrame.MVVM.ViewModels;
using uFrame.MVVM.Views;
using Component = UnityEngine.Component;
namespace RenleDor.BRIREREN {
    /// <summary>
    /// This is a default mapping between the model and a game object class.
    /// It generates a couple of methods:
    ///  - Bind - This method is where we create the databinding between our view model events and the code
    ///    that handles it.
    ///  - InitializeModel - this method is where we set the default values for a view model properties.
    /// </summary>
    public class MapRootViewBase : ViewBase {
        [HideInInspector()]
        [UFGroup("View Model Properties")]
        [SerializeField()]
        public Type _CurrentScreenType;
        
        /// <summary>
        /// A null field, or a view whose model is not a HotAreaViewModel, gives a null HotArea.
        /// </summary>
        [HideInInspector()]
        [UFGroup("View Model Properties")]
        [SerializeField()]
        public ViewBase _HotArea;
        
        [HideInInspector()]
        [UFGroup("Screens")]
        [SerializeField()]
        [FormerlySerializedAs("_Screensparent")]
        protected Transform _ScreensParent;
        
        [HideInInspector()]
        [UFGroup("Screens")]
        [SerializeField()]
        [FormerlySerializedAs("_ScreensviewFirst")]
        protected bool _ScreensViewFirst;
        
        [HideInInspector()]
        [UFToggleGroup("Screens")]
        public bool _BindScreens = true;
        
        /// <summary>
        /// This identifier is fixed, whereas the screen views defer to the base. Views of this
        /// class share it unless a subclass overrides it.
        /// </summary>
        public override string DefaultIdentifier {
            get {
                return "MapRoot"; // Or set to a value
            }
        }
        
        public override System.Type ViewModelType {
            get {
                return typeof(MapRootViewModel);
            }
        }
        
        public MapRootViewModel MapRoot {
            get {
                return (MapRootViewModel)(this.ViewModelObject);
            }
        }
        
        protected override void InitializeViewModel(ViewModel model) {
            base.InitializeViewModel(model);
            MapRootViewModel casted = ((MapRootViewModel)(model));
            casted.CurrentScreenType = this._CurrentScreenType;
            // Like the stage references on the level select screen, a failed `as` cast gives null
            // instead of throwing.
            casted.HotArea = ((_HotArea != null) ? (uFrame.MVVM.Services.ViewService.FetchViewModel(this._HotArea) as HotAreaViewModel) : null);
        }
        
        /// <summary>
        /// This method is where we create the databinding between our view model events and the code
        /// that handles it.
        /// </summary>
        public override void Bind() {
            base.Bind();
            if (_BindScreens)
            {
                // The collection is typed to the common screen model, so screens of any derived
                // model type can appear here. ScreensCreateView decides which view each one gets.
                ViewBindings.BindToViewCollection<MapCommonScreenViewModel>(this, this.MapRoot.Screens,ScreensCreateView, ScreensAdded, ScreensRemoved, _ScreensParent, _ScreensViewFirst);
            }
        }
        
        /// <summary>
        /// By default the view is built from the model through InstantiateView.
        /// </summary>
        public virtual ViewBase ScreensCreateView(ViewModel viewModel) {
            return InstantiateView(viewModel);
        }
        
        public virtual void ScreensAdded(ViewBase view) {
        }
        
        public virtual void ScreensRemoved(ViewBase view) {
        }
    }
}
