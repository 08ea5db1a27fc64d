/*
 * Ties a GizmoView-based object to a GizmoWoodViewModel and adds just a typed accessor.
 * InitializeViewModel and Bind forward to GizmoView without further work.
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
    public class GizmoWoodViewBase : GizmoView {
        
        public override string DefaultIdentifier {
            get {
                return base.DefaultIdentifier;
            }
        }
        
        public override System.Type ViewModelType {
            get {
                return typeof(GizmoWoodViewModel);
            }
        }
        
        /// <summary>
        /// Casts ViewModelObject on every read, so it throws when the bound model is not a
        /// GizmoWoodViewModel.
        /// </summary>
        public GizmoWoodViewModel GizmoWood {
            get {
                return ((GizmoWoodViewModel)(this.ViewModelObject));
            }
        }

        protected override void InitializeViewModel(uFrame.MVVM.ViewModel model) {
            base.InitializeViewModel(model);
        }
        
        public override void Bind() {
            base.Bind();
        }
    }
}
