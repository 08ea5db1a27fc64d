/*
 * Menu screen views whose game object follows the view model's IsActive flag. When the view model
 * is initialized, the serialized _IsActive seeds IsActive. Bind then subscribes IsActiveChanged to
 * that property if _BindIsActive is set, and only on real changes if _IsActiveOnlyWhenChanged is
 * set. The base IsActiveChanged does nothing, and MenuCommonScreenView overrides it to activate or
 * deactivate the game object, so screens derived from it inherit the show-and-hide behaviour.
 */
using System;
using UnityEngine;
using UnityEngine.Serialization;
using uFrame.MVVM;
using uFrame.MVVM.Bindings;

namespace RenleDor.BRIREREN {
    /// <summary>
    /// The base of every menu screen: seeds and binds the screen's IsActive.
    /// </summary>
    public class MenuCommonScreenViewBase : ViewBase {
        [HideInInspector()]
        [UFGroup("View Model Properties")]
        [SerializeField()]
        public bool _IsActive;
        
        /// <summary>
        /// FormerlySerializedAs keeps values that were saved under the old lowercase "only" field
        /// name.
        /// </summary>
        [HideInInspector()]
        [UFGroup("IsActive")]
        [SerializeField()]
        [FormerlySerializedAs("_IsActiveonlyWhenChanged")]
        protected bool _IsActiveOnlyWhenChanged;
        
        [HideInInspector()]
        [UFToggleGroup("IsActive")]
        public bool _BindIsActive = true;
        
        public override System.Type ViewModelType {
            get {
                return typeof(MenuCommonScreenViewModel);
            }
        }
        
        public MenuCommonScreenViewModel MenuCommonScreen {
            get {
                return (MenuCommonScreenViewModel)(this.ViewModelObject);
            }
        }
        
        protected override void InitializeViewModel(ViewModel model) {
            base.InitializeViewModel(model);
            MenuCommonScreenViewModel casted = ((MenuCommonScreenViewModel)(model));
            casted.IsActive = this._IsActive;
        }
        
        public override void Bind() {
            base.Bind();
            // With this cleared in the inspector, IsActive changes never reach IsActiveChanged,
            // and the game object keeps whatever activity it already has.
            if (_BindIsActive)
            {
                ViewBindings.BindProperty<System.Boolean>(this, this.MenuCommonScreen.IsActiveProperty, IsActiveChanged, _IsActiveOnlyWhenChanged);
            }
        }
        
        public virtual void IsActiveChanged(System.Boolean arg1) {
        }
    }

    public class MenuCommonScreenView : MenuCommonScreenViewBase {
        /// <summary>
        /// An active screen shows its game object, an inactive one hides it.
        /// </summary>
        public override void IsActiveChanged(System.Boolean arg1) {
            this.gameObject.SetActive(arg1);
        }
    }
}
