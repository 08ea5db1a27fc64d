/*
 * Extends MainObjectView for a MainObject_SkillHalfGravityViewModel. It adds a typed accessor and
 * subscribes the overridable PerformSkillExecuted hook to the model's PerformSkill command. No
 * method here publishes that command, so it has to be sent through the model by other code.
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
    public class MainObject_SkillHalfGravityViewBase : MainObjectView {
        
        [UFToggleGroup("PerformSkill")]
        [UnityEngine.HideInInspector()]
        public bool _BindPerformSkill = true;

        public override string DefaultIdentifier {
            get {
                return base.DefaultIdentifier;
            }
        }
        
        public override System.Type ViewModelType {
            get {
                return typeof(MainObject_SkillHalfGravityViewModel);
            }
        }
        
        public MainObject_SkillHalfGravityViewModel MainObject_SkillHalfGravity {
            get {
                return ((MainObject_SkillHalfGravityViewModel)(this.ViewModelObject));
            }
        }

        protected override void InitializeViewModel(uFrame.MVVM.ViewModel model) {
            base.InitializeViewModel(model);
        }
        
        /// <summary>
        /// base.Bind runs first so the bindings inherited from MainObjectView are in place before
        /// PerformSkill is subscribed. Clearing _BindPerformSkill before Bind skips only this
        /// subscription.
        /// </summary>
        public override void Bind() {
            base.Bind();
            if (this._BindPerformSkill) {
                this.BindCommandExecuted<PerformSkillCommand>(this.MainObject_SkillHalfGravity.PerformSkill, this.PerformSkillExecuted);
            }
        }
        
        public virtual void PerformSkillExecuted(PerformSkillCommand command) {
        }
    }
}
