/*
 * Ties a GizmoView-based object to a GizmoBlobViewModel. Its only addition is the typed GizmoBlob
 * accessor; initialization and binding are left entirely to GizmoView.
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
    public class GizmoBlobViewBase : GizmoView {
        public override string DefaultIdentifier {
            get {
                return base.DefaultIdentifier;
            }
        }
        
        public override System.Type ViewModelType {
            get {
                return typeof(GizmoBlobViewModel);
            }
        }
        
        /// <summary>
        /// Casts ViewModelObject on each read, so a model of any other type throws.
        /// </summary>
        public GizmoBlobViewModel GizmoBlob {
            get {
                return ((GizmoBlobViewModel)(this.ViewModelObject));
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
