/*
 * Connects a Unity object to a ComboViewModel. InitializeViewModel uses serialized inspector
 * values to seed the model's Level and LastSecond. Bind subscribes overridable hooks to the Level
 * property and to the three combo commands, and the Execute methods publish those commands through
 * the same model. The hooks are empty, so subclasses supply the behaviour. Each subscription can
 * be switched off through its _Bind flag before Bind runs.
 */
using System;
using UnityEngine;
using uFrame.Attributes;
using uFrame.MVVM;
using uFrame.MVVM.Bindings;

namespace RenleDor.BRIREREN {
    public class ComboViewBase : ViewBase {
        
        /// <summary>
        /// Seed for ComboViewModel.Level, read only in InitializeViewModel, so editing this field
        /// later does not reach a model that is already initialized.
        /// </summary>
        [UnityEngine.SerializeField()]
        [UFGroup("View Model Properties")]
        [UnityEngine.HideInInspector()]
        public int _Level;

        [UnityEngine.SerializeField()]
        [UFGroup("View Model Properties")]
        [UnityEngine.HideInInspector()]
        public float _LastSecond;

        [UFToggleGroup("Level")]
        [UnityEngine.HideInInspector()]
        public bool _BindLevel = true;
        
        /// <summary>
        /// Passed as the last argument of BindProperty for Level. FormerlySerializedAs lets scene
        /// data saved under the older lowercase field name load into this field.
        /// </summary>
        [UnityEngine.SerializeField()]
        [UFGroup("Level")]
        [UnityEngine.HideInInspector()]
        [UnityEngine.Serialization.FormerlySerializedAs("_LevelonlyWhenChanged")]
        protected bool _LevelOnlyWhenChanged;

        [UnityEngine.HideInInspector()]
        [UFToggleGroup("ComboIn")]
        public bool _BindComboIn = true;

        [UFToggleGroup("ComboOut")]
        [UnityEngine.HideInInspector()]
        public bool _BindComboOut = true;
        
        [UFToggleGroup("ComboOutQuick")]
        [UnityEngine.HideInInspector()]
        public bool _BindComboOutQuick = true;

        public override string DefaultIdentifier {
            get {
                return base.DefaultIdentifier;
            }
        }
        
        public override System.Type ViewModelType {
            get {
                return typeof(ComboViewModel);
            }
        }
        
        /// <summary>
        /// Casts ViewModelObject on every read. A model of another type throws InvalidCastException
        /// and a missing model gives null, so Bind and the Execute methods need a model of the type
        /// that ViewModelType names.
        /// </summary>
        public ComboViewModel Combo {
            get {
                return ((ComboViewModel)(this.ViewModelObject));
            }
        }

        protected override void InitializeViewModel(uFrame.MVVM.ViewModel model) {
            base.InitializeViewModel(model);
            ComboViewModel vm = ((ComboViewModel)(model));
            vm.Level = this._Level;
            vm.LastSecond = this._LastSecond;
        }
        
        /// <summary>
        /// base.Bind runs first so inherited bindings exist before these. Each flag is read only
        /// here, so changing it after binding neither adds nor removes a subscription.
        /// </summary>
        public override void Bind() {
            base.Bind();
            if (this._BindLevel) {
                this.BindProperty<int>(this.Combo.LevelProperty, this.LevelChanged, this._LevelOnlyWhenChanged);
            }
            if (this._BindComboIn) {
                this.BindCommandExecuted<ComboInCommand>(this.Combo.ComboIn, this.ComboInExecuted);
            }
            if (this._BindComboOut) {
                this.BindCommandExecuted<ComboOutCommand>(this.Combo.ComboOut, this.ComboOutExecuted);
            }
            if (this._BindComboOutQuick) {
                this.BindCommandExecuted<ComboOutQuickCommand>(this.Combo.ComboOutQuick, this.ComboOutQuickExecuted);
            }
        }
        
        public virtual void LevelChanged(int arg1) {
        }
        
        public virtual void ComboInExecuted(ComboInCommand command) {
        }
        
        public virtual void ComboOutExecuted(ComboOutCommand command) {
        }
        
        public virtual void ComboOutQuickExecuted(ComboOutQuickCommand command) {
        }
        
        /// <summary>
        /// Publishes a new command whose Sender is the current model. It reaches ComboInExecuted
        /// only if _BindComboIn was true when Bind ran.
        /// </summary>
        public virtual void ExecuteComboIn() {
            this.Combo.ComboIn.OnNext(new ComboInCommand() {
                    Sender = this.Combo});
        }
        
        public virtual void ExecuteComboOut() {
            this.Combo.ComboOut.OnNext(new ComboOutCommand() {
                    Sender = this.Combo});
        }
        
        public virtual void ExecuteComboOutQuick() {
            this.Combo.ComboOutQuick.OnNext(new ComboOutQuickCommand() {
                    Sender = this.Combo});
        }
        
        /// <summary>
        /// Overload for a command the caller built: Sender is overwritten with this view's model
        /// before publishing, whatever the caller had set.
        /// </summary>
        public virtual void ExecuteComboIn(ComboInCommand command) {
            command.Sender = this.Combo;
            this.Combo.ComboIn.OnNext(command);
        }
        
        public virtual void ExecuteComboOut(ComboOutCommand command) {
            command.Sender = this.Combo;
            this.Combo.ComboOut.OnNext(command);
        }
        
        public virtual void ExecuteComboOutQuick(ComboOutQuickCommand command) {
            command.Sender = this.Combo;
            this.Combo.ComboOutQuick.OnNext(command);
        }
    }
}
