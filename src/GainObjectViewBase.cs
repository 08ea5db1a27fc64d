/*
 * Binds a Unity object to a GainObjectViewModel. Six serialized fields seed position, timing, type
 * and multiplier values on the model. Bind subscribes hooks to the BeGained and Shine commands and
 * to the Status state-machine property, and matching Execute methods publish those commands.
 * StatusChanged passes each new state to one empty OnGainObject_ method per known state type, so
 * subclasses react by overriding the per-state method instead of testing the state themselves.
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
    public class GainObjectViewBase : ViewBase {
        [UnityEngine.HideInInspector()]
        [UnityEngine.SerializeField()]
        [UFGroup("View Model Properties")]
        public UnityEngine.Vector3 _Position;
        
        [UnityEngine.SerializeField()]
        [UFGroup("View Model Properties")]
        [UnityEngine.HideInInspector()]
        public float _DelayTime;
        
        [UFGroup("View Model Properties")]
        [UnityEngine.SerializeField()]
        [UnityEngine.HideInInspector()]
        public string _GainsType;
        
        [UnityEngine.SerializeField()]
        [UFGroup("View Model Properties")]
        [UnityEngine.HideInInspector()]
        public float _FlyDuration;
        
        [UnityEngine.SerializeField()]
        [UFGroup("View Model Properties")]
        [UnityEngine.HideInInspector()]
        public UnityEngine.Vector3 _TargetPosition;
        
        [UnityEngine.SerializeField()]
        [UFGroup("View Model Properties")]
        [UnityEngine.HideInInspector()]
        public float _Multiple;

        [UFToggleGroup("BeGained")]
        [UnityEngine.HideInInspector()]
        public bool _BindBeGained = true;
        
        /// <summary>
        /// Third argument of BindStateProperty for Status. FormerlySerializedAs lets data saved
        /// under the older lowercase field name load into this field.
        /// </summary>
        [UnityEngine.SerializeField()]
        [UFGroup("Status")]
        [UnityEngine.HideInInspector()]
        [UnityEngine.Serialization.FormerlySerializedAs("_StatusonlyWhenChanged")]
        protected bool _StatusOnlyWhenChanged;

        [UnityEngine.HideInInspector()]
        [UFToggleGroup("Status")]
        public bool _BindStatus = true;

        [UFToggleGroup("Shine")]
        [UnityEngine.HideInInspector()]
        public bool _BindShine = true;

        public override string DefaultIdentifier {
            get {
                return base.DefaultIdentifier;
            }
        }
        
        public override System.Type ViewModelType {
            get {
                return typeof(GainObjectViewModel);
            }
        }
        
        public GainObjectViewModel GainObject {
            get {
                return ((GainObjectViewModel)(this.ViewModelObject));
            }
        }

        /// <summary>
        /// Copies each seed field onto the model in turn. The cast assumes the model passed in is a
        /// GainObjectViewModel, matching ViewModelType.
        /// </summary>
        protected override void InitializeViewModel(uFrame.MVVM.ViewModel model) {
            base.InitializeViewModel(model);
            GainObjectViewModel vm = ((GainObjectViewModel)(model));
            vm.Position = this._Position;
            vm.DelayTime = this._DelayTime;
            vm.GainsType = this._GainsType;
            vm.FlyDuration = this._FlyDuration;
            vm.TargetPosition = this._TargetPosition;
            vm.Multiple = this._Multiple;
        }

        public override void Bind() {
            base.Bind();
            if (this._BindBeGained) {
                this.BindCommandExecuted<BeGainedCommand>(this.GainObject.BeGained, this.BeGainedExecuted);
            }
            if (this._BindStatus) {
                // Delivers sm::State objects to StatusChanged, with the serialized
                // _StatusOnlyWhenChanged setting as the third argument.
                this.BindStateProperty<sm::State>(GainObject.StatusProperty, this.StatusChanged, this._StatusOnlyWhenChanged);
            }
            if (this._BindShine) {
                this.BindCommandExecuted<ShineCommand>(this.GainObject.Shine, this.ShineExecuted);
            }
        }
        
        public virtual void BeGainedExecuted(BeGainedCommand command) {
        }
        
        /// <summary>
        /// Tests the new state against each state type with separate if statements rather than
        /// else-if, so hooks run in the listed order. A state matching none of the six types calls
        /// no hook. For example, a GainObject_FlyToTarget state calls only OnGainObject_FlyToTarget
        /// unless it is also an instance of one of the other types.
        /// </summary>
        public virtual void StatusChanged(sm::State arg1) {
            if ((arg1 is GainObject_Invisibly)) {
                this.OnGainObject_Invisibly();
            }
            if ((arg1 is GainObject_WaitForClick)) {
                this.OnGainObject_WaitForClick();
            }
            if ((arg1 is GainObject_BeClicking)) {
                this.OnGainObject_BeClicking();
            }
            if ((arg1 is GainObject_FlyToTarget)) {
                this.OnGainObject_FlyToTarget();
            }
            if ((arg1 is GainObject_ArrivedTarget)) {
                this.OnGainObject_ArrivedTarget();
            }
            if ((arg1 is GainObject_Over)) {
                this.OnGainObject_Over();
            }
        }
        
        /// <summary>
        /// Empty per-state hooks called from StatusChanged; overriding one is enough to react to
        /// that state.
        /// </summary>
        public virtual void OnGainObject_Invisibly() {
        }
        
        public virtual void OnGainObject_WaitForClick() {
        }
        
        public virtual void OnGainObject_BeClicking() {
        }
        
        public virtual void OnGainObject_FlyToTarget() {
        }
        
        public virtual void OnGainObject_ArrivedTarget() {
        }
        
        public virtual void OnGainObject_Over() {
        }
        
        public virtual void ShineExecuted(ShineCommand command) {
        }
        
        /// <summary>
        /// Publishes a fresh BeGainedCommand with the model as Sender. It reaches BeGainedExecuted
        /// only when _BindBeGained was true when Bind ran.
        /// </summary>
        public virtual void ExecuteBeGained() {
            this.GainObject.BeGained.OnNext(new BeGainedCommand() {
                    Sender = this.GainObject});
        }
        
        public virtual void ExecuteShine() {
            this.GainObject.Shine.OnNext(new ShineCommand() {
                    Sender = this.GainObject});
        }
        
        /// <summary>
        /// Sender is reset to this view's model before publishing, replacing any value the caller
        /// set.
        /// </summary>
        public virtual void ExecuteBeGained(BeGainedCommand command) {
            command.Sender = this.GainObject;
            this.GainObject.BeGained.OnNext(command);
        }
        
        public virtual void ExecuteShine(ShineCommand command) {
            command.Sender = this.GainObject;
            this.GainObject.Shine.OnNext(command);
        }
    }
}
