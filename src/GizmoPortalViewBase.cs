/*
 * Configures a GizmoPortalViewModel from inspector data and exposes its portal events.
 * InitializeViewModel copies two portal references, the exit and enable flags and a target portal
 * model onto the model. On the way, it resolves the collider reference from a view to that view's
 * model. Bind subscribes hooks to the MainObjectPassed and GizmoPortalInit commands and to the
 * DynamicEnable property, each behind its own flag. The Execute methods publish the two commands
 * with the model as Sender.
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
    public class GizmoPortalViewBase : GizmoView {

        [UnityEngine.SerializeField()]
        [UFGroup("View Model Properties")]
        [UnityEngine.HideInInspector()]
        public sylalia.GizmoPortal _MyGizmoPortal;
        
        [UnityEngine.SerializeField()]
        [UFGroup("View Model Properties")]
        [UnityEngine.HideInInspector()]
        public sylalia.GizmoPortal _TargetGizmoPortal;
        
        /// <summary>
        /// Stored as a view; InitializeViewModel converts it to the collider's view model.
        /// _TargetGizmoPortalVM differs because it already holds a model.
        /// </summary>
        [UFGroup("View Model Properties")]
        [UnityEngine.SerializeField()]
        [UnityEngine.HideInInspector()]
        public ViewBase _ColliderVM;
        
        [UnityEngine.HideInInspector()]
        [UFGroup("View Model Properties")]
        [UnityEngine.SerializeField()]
        public bool _NeedAnExit;
        
        [UnityEngine.HideInInspector()]
        [UFGroup("View Model Properties")]
        [UnityEngine.SerializeField()]
        public GizmoPortalViewModel _TargetGizmoPortalVM;
        
        [UnityEngine.SerializeField()]
        [UFGroup("View Model Properties")]
        [UnityEngine.HideInInspector()]
        public bool _DynamicEnable;

        [UnityEngine.HideInInspector()]
        [UFToggleGroup("MainObjectPassed")]
        public bool _BindMainObjectPassed = true;

        [UFToggleGroup("DynamicEnable")]
        [UnityEngine.HideInInspector()]
        public bool _BindDynamicEnable = true;
        
        /// <summary>
        /// Third argument of BindProperty for DynamicEnable. FormerlySerializedAs lets data saved
        /// under the older lowercase field name load into this field.
        /// </summary>
        [UnityEngine.HideInInspector()]
        [UFGroup("DynamicEnable")]
        [UnityEngine.SerializeField()]
        [UnityEngine.Serialization.FormerlySerializedAs("_DynamicEnableonlyWhenChanged")]
        protected bool _DynamicEnableOnlyWhenChanged;

        [UnityEngine.HideInInspector()]
        [UFToggleGroup("GizmoPortalInit")]
        public bool _BindGizmoPortalInit = true;

        public override string DefaultIdentifier {
            get {
                return base.DefaultIdentifier;
            }
        }
        
        public override System.Type ViewModelType {
            get {
                return typeof(GizmoPortalViewModel);
            }
        }
        
        public GizmoPortalViewModel GizmoPortal {
            get {
                return ((GizmoPortalViewModel)(this.ViewModelObject));
            }
        }

        protected override void InitializeViewModel(uFrame.MVVM.ViewModel model) {
            base.InitializeViewModel(model);
            GizmoPortalViewModel vm = ((GizmoPortalViewModel)(model));
            vm.MyGizmoPortal = this._MyGizmoPortal;
            vm.TargetGizmoPortal = this._TargetGizmoPortal;
            // A null view gives a null ColliderVM without calling ViewService. Otherwise
            // FetchViewModel is asked for the view's model, and the as-cast yields null if that
            // model is not a GizmoPortalColliderViewModel, so a view of another kind leaves
            // ColliderVM null instead of throwing.
            vm.ColliderVM = ((this._ColliderVM == null) ? null : (ViewService.FetchViewModel(this._ColliderVM) as GizmoPortalColliderViewModel));
            vm.NeedAnExit = this._NeedAnExit;
            vm.TargetGizmoPortalVM = this._TargetGizmoPortalVM;
            vm.DynamicEnable = this._DynamicEnable;
        }
        
        /// <summary>
        /// base.Bind runs first. DynamicEnableChanged receives bool values, and the two command
        /// hooks receive the published command objects.
        /// </summary>
        public override void Bind() {
            base.Bind();
            if (this._BindMainObjectPassed) {
                this.BindCommandExecuted<MainObjectPassedCommand>(this.GizmoPortal.MainObjectPassed, this.MainObjectPassedExecuted);
            }
            if (this._BindDynamicEnable) {
                this.BindProperty<bool>(GizmoPortal.DynamicEnableProperty, this.DynamicEnableChanged, this._DynamicEnableOnlyWhenChanged);
            }
            if (this._BindGizmoPortalInit) {
                this.BindCommandExecuted<GizmoPortalInitCommand>(this.GizmoPortal.GizmoPortalInit, this.GizmoPortalInitExecuted);
            }
        }
        
        public virtual void MainObjectPassedExecuted(MainObjectPassedCommand command) {
        }
        
        public virtual void DynamicEnableChanged(bool arg1) {
        }
        
        public virtual void GizmoPortalInitExecuted(GizmoPortalInitCommand command) {
        }
        
        /// <summary>
        /// Publishes a new command with the current model as Sender. It reaches
        /// MainObjectPassedExecuted only if _BindMainObjectPassed was true when Bind ran.
        /// </summary>
        public virtual void ExecuteMainObjectPassed() {
            this.GizmoPortal.MainObjectPassed.OnNext(new MainObjectPassedCommand() {
                    Sender = this.GizmoPortal});
        }
        
        public virtual void ExecuteGizmoPortalInit() {
            this.GizmoPortal.GizmoPortalInit.OnNext(new GizmoPortalInitCommand() {
                    Sender = this.GizmoPortal});
        }
        
        public virtual void ExecuteMainObjectPassed(MainObjectPassedCommand command) {
            command.Sender = this.GizmoPortal;
            this.GizmoPortal.MainObjectPassed.OnNext(command);
        }
        
        /// <summary>
        /// Overwrites Sender with this view's model before publishing the caller's command.
        /// </summary>
        public virtual void ExecuteGizmoPortalInit(GizmoPortalInitCommand command) {
            command.Sender = this.GizmoPortal;
            this.GizmoPortal.GizmoPortalInit.OnNext(command);
        }
    }
}
