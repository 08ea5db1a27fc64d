/*
 * Pairs a view with a GizmoPortalColliderViewModel. On initialization it copies a serialized
 * GizmoPortalViewModel reference into the model's ParentVM, and it binds nothing beyond the base
 * view.
 */
using System;
using UnityEngine;
using uFrame.MVVM;
using uFrame.Attributes;
using sm = Invert.StateMachine;
using uFrame.MVVM.Bindings;
using uFrame.MVVM.Services;
using uFrame.Kernel;

namespace RenleDor.BRIREREN {
    public class GizmoPortalColliderViewBase : ViewBase {
        
        /// <summary>
        /// Holds a view model, not a view, so it is copied as is without any lookup; a null
        /// reference leaves ParentVM null.
        /// </summary>
        [UnityEngine.SerializeField()]
        [UFGroup("View Model Properties")]
        [UnityEngine.HideInInspector()]
        public GizmoPortalViewModel _ParentVM;

        public override string DefaultIdentifier {
            get {
                return base.DefaultIdentifier;
            }
        }
        
        public override System.Type ViewModelType {
            get {
                return typeof(GizmoPortalColliderViewModel);
            }
        }
        
        public GizmoPortalColliderViewModel GizmoPortalCollider {
            get {
                return ((GizmoPortalColliderViewModel)(this.ViewModelObject));
            }
        }

        protected override void InitializeViewModel(uFrame.MVVM.ViewModel model) {
            base.InitializeViewModel(model);
            GizmoPortalColliderViewModel vm = ((GizmoPortalColliderViewModel)(model));
            vm.ParentVM = this._ParentVM;
        }
        
        public override void Bind() {
            base.Bind();
        }
    }
}
