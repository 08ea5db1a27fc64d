/*
 * Extends MainObjectView for a MainObject_SkillResurrectViewModel. A serialized extra-life count
 * seeds the model's ExtraLifes. Bind subscribes empty overridable hooks to the SpecialInit and
 * PreformResurrect commands, and two Execute overloads publish PreformResurrect. SpecialInit has a
 * hook but no Execute method here, so this view only listens for it.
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
    public class MainObject_SkillResurrectViewBase : MainObjectView {
        
        /// <summary>
        /// Seed for ExtraLifes, copied once in InitializeViewModel after the base initialization;
        /// the value is not range-checked here.
        /// </summary>
        [UnityEngine.SerializeField()]
        [UFGroup("View Model Properties")]
        [UnityEngine.HideInInspector()]
        public int _ExtraLifes;

        [UnityEngine.HideInInspector()]
        [UFToggleGroup("SpecialInit")]
        public bool _BindSpecialInit = true;

        [UnityEngine.HideInInspector()]
        [UFToggleGroup("PreformResurrect")]
        public bool _BindPreformResurrect = true;

        public override string DefaultIdentifier {
            get {
                return base.DefaultIdentifier;
            }
        }
        
        public override System.Type ViewModelType {
            get {
                return typeof(MainObject_SkillResurrectViewModel);
            }
        }
        
        public MainObject_SkillResurrectViewModel MainObject_SkillResurrect {
            get {
                return ((MainObject_SkillResurrectViewModel)(this.ViewModelObject));
            }
        }

        protected override void InitializeViewModel(uFrame.MVVM.ViewModel model) {
            base.InitializeViewModel(model);
            MainObject_SkillResurrectViewModel vm = ((MainObject_SkillResurrectViewModel)(model));
            vm.ExtraLifes = this._ExtraLifes;
        }
        
        /// <summary>
        /// Each subscription sits behind its own flag, which is read only here, after base.Bind has
        /// set up the MainObjectView bindings.
        /// </summary>
        public override void Bind() {
            base.Bind();
            if (this._BindSpecialInit) {
                this.BindCommandExecuted<SpecialInitCommand>(this.MainObject_SkillResurrect.SpecialInit, this.SpecialInitExecuted);
            }
            if (this._BindPreformResurrect) {
                this.BindCommandExecuted<PreformResurrectCommand>(this.MainObject_SkillResurrect.PreformResurrect, this.PreformResurrectExecuted);
            }
        }
        
        public virtual void SpecialInitExecuted(SpecialInitCommand command) {
        }
        
        public virtual void PreformResurrectExecuted(PreformResurrectCommand command) {
        }
        
        /// <summary>
        /// Publishes a new command with the current model as Sender. It reaches
        /// PreformResurrectExecuted when _BindPreformResurrect was true at bind time.
        /// </summary>
        public virtual void ExecutePreformResurrect() {
            this.MainObject_SkillResurrect.PreformResurrect.OnNext(new PreformResurrectCommand() {
                    Sender = this.MainObject_SkillResurrect});
        }
        
        /// <summary>
        /// Replaces the caller's Sender with this view's model before publishing.
        /// </summary>
        public virtual void ExecutePreformResurrect(PreformResurrectCommand command) {
            command.Sender = this.MainObject_SkillResurrect;
            this.MainObject_SkillResurrect.PreformResurrect.OnNext(command);
        }
    }
}
