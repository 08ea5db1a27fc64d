/*
 * Connects a clickable hot-area view to its HotAreaViewModel, which carries a cooldown time, an
 * active-skill flag and a cooldown state machine. InitializeViewModel seeds the two plain
 * properties from serialized fields. Bind subscribes empty virtual hooks to five commands and to
 * the CoolDownStatus state, and CoolDownStatusChanged fans each state change out to one hook per
 * recognised state. The Execute overloads work the other way: each sets Sender to the model and
 * pushes a command into its stream. That command is either newly built, supplied by the caller, or
 * newly built around a callback.
 */
using UnityEngine;
using uFrame.MVVM.Bindings;
using uFrame.MVVM;
using System;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Random = UnityEngine.Random;
using uFrame;
using uFrame.Kernel;
using uFrame.Attributes;
using UnityEngine.Serialization;
using Invert;
using Invert.StateMachine;
namespace RenleDor.BRIREREN{
    public class HotAreaViewBase : uFrame.MVVM.ViewBase {
        
        /// <summary>
        /// Seed value for CoolDownRemainSeconds, copied into the model once. Nothing in this class
        /// writes later model changes back here.
        /// </summary>
        [UFGroup("View Model Properties")]
        [UnityEngine.SerializeField()]
        [UnityEngine.HideInInspector()]
        public float _CoolDownRemainSeconds;
        
        [UnityEngine.SerializeField()]
        [UnityEngine.HideInInspector()]
        [UFGroup("View Model Properties")]
        public bool _IsActiveSkill;
        
        /// <summary>
        /// Passed as the last argument of BindStateProperty for the CoolDownStatus binding.
        /// FormerlySerializedAs keeps values saved under the lowercase field name readable.
        /// </summary>
        [UnityEngine.SerializeField()]
        [UnityEngine.HideInInspector()]
        [FormerlySerializedAs("_CoolDownStatusonlyWhenChanged")]
        [UFGroup("CoolDownStatus")]
        protected bool _CoolDownStatusOnlyWhenChanged;
        
        [UFToggleGroup("LeftAreaBeClicked")]
        [UnityEngine.HideInInspector()]
        public bool _BindLeftAreaBeClicked = true;
        
        [UnityEngine.HideInInspector()]
        [UFToggleGroup("RightAreaBeClicked")]
        public bool _BindRightAreaBeClicked = true;
        
        /// <summary>
        /// Unlike the other toggles, this one guards a state-machine binding rather than a command,
        /// so turning it off silences all three OnHotArea_CD_ hooks at once.
        /// </summary>
        [UnityEngine.HideInInspector()]
        [UFToggleGroup("CoolDownStatus")]
        public bool _BindCoolDownStatus = true;
        
        [UnityEngine.HideInInspector()]
        [UFToggleGroup("HotArea_StartGame")]
        public bool _BindHotArea_StartGame = true;
        
        [UnityEngine.HideInInspector()]
        [UFToggleGroup("TryLeftAreaBeClicked")]
        public bool _BindTryLeftAreaBeClicked = true;
        
        [UFToggleGroup("TryRightAreaBeClicked")]
        [UnityEngine.HideInInspector()]
        public bool _BindTryRightAreaBeClicked = true;
        
        public override string DefaultIdentifier {
            get {
                return base.DefaultIdentifier;
            }
        }
        
        public override System.Type ViewModelType {
            get {
                return typeof(HotAreaViewModel);
            }
        }
        
        /// <summary>
        /// Casts the bound model on every access. A wrong model type throws, and a missing model
        /// yields null, which Bind and the Execute methods then dereference.
        /// </summary>
        public HotAreaViewModel HotArea {
            get {
                return ((HotAreaViewModel)(this.ViewModelObject));
            }
        }
        
        /// <summary>
        /// The base runs first, then both serialized values overwrite the model's properties.
        /// </summary>
        protected override void InitializeViewModel(uFrame.MVVM.ViewModel model) {
            base.InitializeViewModel(model);
            HotAreaViewModel castedModel = ((HotAreaViewModel)(model));
            castedModel.CoolDownRemainSeconds = this._CoolDownRemainSeconds;
            castedModel.IsActiveSkill = this._IsActiveSkill;
        }
        
        public override void Bind() {
            base.Bind();
            if (this._BindLeftAreaBeClicked) {
                ViewBindings.BindCommandExecuted<LeftAreaBeClickedCommand>(this, this.HotArea.LeftAreaBeClicked, this.LeftAreaBeClickedExecuted);
            }
            if (this._BindRightAreaBeClicked) {
                ViewBindings.BindCommandExecuted<RightAreaBeClickedCommand>(this, this.HotArea.RightAreaBeClicked, this.RightAreaBeClickedExecuted);
            }
            // BindStateProperty delivers State objects rather than a typed value;
            // CoolDownStatusChanged below maps them onto the per-state hooks.
            if (this._BindCoolDownStatus) {
                ViewBindings.BindStateProperty(this, this.HotArea.CoolDownStatusProperty, this.CoolDownStatusChanged, this._CoolDownStatusOnlyWhenChanged);
            }
            if (this._BindHotArea_StartGame) {
                ViewBindings.BindCommandExecuted<HotArea_StartGameCommand>(this, this.HotArea.HotArea_StartGame, this.HotArea_StartGameExecuted);
            }
            if (this._BindTryLeftAreaBeClicked) {
                ViewBindings.BindCommandExecuted<TryLeftAreaBeClickedCommand>(this, this.HotArea.TryLeftAreaBeClicked, this.TryLeftAreaBeClickedExecuted);
            }
            if (this._BindTryRightAreaBeClicked) {
                ViewBindings.BindCommandExecuted<TryRightAreaBeClickedCommand>(this, this.HotArea.TryRightAreaBeClicked, this.TryRightAreaBeClickedExecuted);
            }
        }
        
        public virtual void LeftAreaBeClickedExecuted(LeftAreaBeClickedCommand command) {
        }
        
        public virtual void RightAreaBeClickedExecuted(RightAreaBeClickedCommand command) {
        }
        
        /// <summary>
        /// Uses separate if checks rather than else-if, so a state object matching more than one of
        /// these types through inheritance triggers every matching hook in this order. A null or
        /// unrecognised state matches none of them and triggers nothing.
        /// </summary>
        public virtual void CoolDownStatusChanged(State arg1) {
            if (arg1 is HotArea_CD_Waiting) {
                this.OnHotArea_CD_Waiting();
            }
            if (arg1 is HotArea_CD_Ready) {
                this.OnHotArea_CD_Ready();
            }
            if (arg1 is HotArea_CD_Init) {
                this.OnHotArea_CD_Init();
            }
        }
        
        public virtual void OnHotArea_CD_Waiting() {
        }
        
        public virtual void OnHotArea_CD_Ready() {
        }
        
        public virtual void OnHotArea_CD_Init() {
        }
        
        public virtual void HotArea_StartGameExecuted(HotArea_StartGameCommand command) {
        }
        
        public virtual void TryLeftAreaBeClickedExecuted(TryLeftAreaBeClickedCommand command) {
        }
        
        public virtual void TryRightAreaBeClickedExecuted(TryRightAreaBeClickedCommand command) {
        }
        
        /// <summary>
        /// The parameterless overloads build a fresh command on each call, so every call emits a
        /// distinct instance. Only LeftAreaBeClicked, RightAreaBeClicked and HotArea_StartGame have
        /// this form.
        /// </summary>
        public virtual void ExecuteLeftAreaBeClicked() {
            var cmd = new LeftAreaBeClickedCommand();
            cmd.Sender = this.HotArea;
            this.HotArea.LeftAreaBeClicked.OnNext(cmd);
        }
        
        public virtual void ExecuteRightAreaBeClicked() {
            var cmd = new RightAreaBeClickedCommand();
            cmd.Sender = this.HotArea;
            this.HotArea.RightAreaBeClicked.OnNext(cmd);
        }
        
        public virtual void ExecuteHotArea_StartGame() {
            var cmd = new HotArea_StartGameCommand();
            cmd.Sender = this.HotArea;
            this.HotArea.HotArea_StartGame.OnNext(cmd);
        }
        
        /// <summary>
        /// Overloads that take a command reuse the caller's instance and overwrite any Sender it
        /// already held with this view's model.
        /// </summary>
        public virtual void ExecuteLeftAreaBeClicked(LeftAreaBeClickedCommand command) {
            command.Sender = this.HotArea;
            this.HotArea.LeftAreaBeClicked.OnNext(command);
        }
        
        public virtual void ExecuteRightAreaBeClicked(RightAreaBeClickedCommand command) {
            command.Sender = this.HotArea;
            this.HotArea.RightAreaBeClicked.OnNext(command);
        }
        
        public virtual void ExecuteHotArea_StartGame(HotArea_StartGameCommand command) {
            command.Sender = this.HotArea;
            this.HotArea.HotArea_StartGame.OnNext(command);
        }
        
        public virtual void ExecuteTryLeftAreaBeClicked(TryLeftAreaBeClickedCommand command) {
            command.Sender = this.HotArea;
            this.HotArea.TryLeftAreaBeClicked.OnNext(command);
        }
        
        public virtual void ExecuteTryRightAreaBeClicked(TryRightAreaBeClickedCommand command) {
            command.Sender = this.HotArea;
            this.HotArea.TryRightAreaBeClicked.OnNext(command);
        }
        
        /// <summary>
        /// Wraps the callback as the command's Argument so that a handler of TryLeftAreaBeClicked
        /// can report a CoolDownStatus through it. This view never invokes the callback itself.
        /// </summary>
        public virtual void ExecuteTryLeftAreaBeClicked(Action<CoolDownStatus> arg) {
            var cmd = new TryLeftAreaBeClickedCommand();
            cmd.Sender = this.HotArea;
            cmd.Argument = arg;
            this.HotArea.TryLeftAreaBeClicked.OnNext(cmd);
        }
        
        /// <summary>
        /// Right-hand counterpart of the method above; it differs only in the command type and the
        /// stream it pushes to.
        /// </summary>
        public virtual void ExecuteTryRightAreaBeClicked(Action<CoolDownStatus> arg) {
            var cmd = new TryRightAreaBeClickedCommand();
            cmd.Sender = this.HotArea;
            cmd.Argument = arg;
            this.HotArea.TryRightAreaBeClicked.OnNext(cmd);
        }
    }
}
