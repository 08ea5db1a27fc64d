/*
 * Extends MainObjectView for a MainObject_SkillStarMagnetViewModel. It binds an overridable hook
 * to the model's SpecialInit command and exposes a StarMagnetVC reference that is obtained lazily
 * for this GameObject.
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
    public class MainObject_SkillStarMagnetViewBase : MainObjectView {

        /// <summary>
        /// Backing field for StarMagnetVC; a value assigned in the inspector is returned directly.
        /// </summary>
        [SerializeField()]
        private StarMagnetVC _StarMagnetVC;

        [UnityEngine.HideInInspector()]
        [UFToggleGroup("SpecialInit")]
        public bool _BindSpecialInit = true;

        public override string DefaultIdentifier {
            get {
                return base.DefaultIdentifier;
            }
        }
        
        public override System.Type ViewModelType {
            get {
                return typeof(MainObject_SkillStarMagnetViewModel);
            }
        }
        
        public MainObject_SkillStarMagnetViewModel MainObject_SkillStarMagnet {
            get {
                return ((MainObject_SkillStarMagnetViewModel)(this.ViewModelObject));
            }
        }

        /// <summary>
        /// On the first read with an empty field, ViewBindings.EnsureComponent is called for this
        /// GameObject. Its result is cached in _StarMagnetVC, so later reads skip the call.
        /// </summary>
        public virtual StarMagnetVC StarMagnetVC {
            get {
                return (_StarMagnetVC ?? (_StarMagnetVC = ViewBindings.EnsureComponent<StarMagnetVC>(this.gameObject)));
            }
        }

        protected override void InitializeViewModel(uFrame.MVVM.ViewModel model) {
            base.InitializeViewModel(model);
        }
        
        /// <summary>
        /// base.Bind runs first, then SpecialInit is subscribed only when _BindSpecialInit is set.
        /// </summary>
        public override void Bind() {
            base.Bind();
            if (this._BindSpecialInit) {
                this.BindCommandExecuted<SpecialInitCommand>(this.MainObject_SkillStarMagnet.SpecialInit, this.SpecialInitExecuted);
            }
        }
        
        public virtual void SpecialInitExecuted(SpecialInitCommand command) {
        }
    }
}
