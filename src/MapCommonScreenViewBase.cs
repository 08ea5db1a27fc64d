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
    public class MapCommonScreenViewBase : ViewBase {
        /// <summary>
        /// This is copied to IsActive when the model is initialized. Subclasses set their own
        /// fields after this.
        /// </summary>
        [HideInInspector()]
        [UFGroup("View Model Properties")]
        [SerializeField()]
        public bool _IsActive;
        
        /// <summary>
        /// This is forwarded as the last argument of the IsActive BindProperty call.
        /// </summary>
        [HideInInspector()]
        [UFGroup("IsActive")]
        [SerializeField()]
        [FormerlySerializedAs("_IsActiveonlyWhenChanged")]
        protected bool _IsActiveOnlyWhenChanged;
        
        [HideInInspector()]
        [UFToggleGroup("IsActive")]
        public bool _BindIsActive = true;
        
        public override string DefaultIdentifier {
            get {
                return base.DefaultIdentifier; // Or set to a value
            }
        }
        
        public override System.Type ViewModelType {
            get {
                return typeof(MapCommonScreenViewModel);
            }
        }
        
        public MapCommonScreenViewModel MapCommonScreen {
            get {
                return (MapCommonScreenViewModel)(this.ViewModelObject);
            }
        }
        
        /// <summary>
        /// Subclass InitializeViewModel calls base first, so IsActive is set before their fields.
        /// The cast throws InvalidCastException for a model not derived from
        /// MapCommonScreenViewModel.
        /// </summary>
        protected override void InitializeViewModel(ViewModel model) {
            base.InitializeViewModel(model);
            MapCommonScreenViewModel casted = ((MapCommonScreenViewModel)(model));
            casted.IsActive = this._IsActive;
        }
        
        /// <summary>
        /// This method is where we create the databinding between our view model events and the code
        /// that handles it.
        /// </summary>
        public override void Bind() {
            base.Bind();
            if (_BindIsActive)
            {
                // Subclasses call base.Bind first, so IsActive is bound before their own bindings.
                ViewBindings.BindProperty<System.Boolean>(this, this.MapCommonScreen.IsActiveProperty,IsActiveChanged, _IsActiveOnlyWhenChanged);
            }
        }
        
        public virtual void IsActiveChanged(System.Boolean arg1) {
        }
        
        /// <summary>
        /// Sender is the screen's model, the same object a subclass's typed property returns, since
        /// both cast ViewModelObject. This throws NullReferenceException when no model is attached.
        /// </summary>
        public virtual void ExecuteCloseMapScreen() {
            // Invoke CloseMapScreen's event
            CloseMapScreenCommand _c = new CloseMapScreenCommand();
            _c.Sender = this.MapCommonScreen;
            this.MapCommonScreen.CloseMapScreen.OnNext( _c);
        }
        
        /// <summary>
        /// Any Sender set by the caller is overwritten with this screen's model.
        /// </summary>
        public virtual void ExecuteCloseMapScreen(CloseMapScreenCommand command) {
            command.Sender = this.MapCommonScreen;
            MapCommonScreen.CloseMapScreen.OnNext(command);
        }
    }
}
