/*
 * Seeds a GameLimitViewModel with seven serialized CanNot flags, each copied to the model property
 * of the same name, and lets callers publish the model's LoadFromTiiSetting command. Bind adds no
 * subscriptions of its own, so nothing in this view reacts to the flags or the command; handling
 * lies with whatever else observes the model.
 */
using System;
using UnityEngine;
using uFrame.Attributes;
using uFrame.MVVM;
using uFrame.MVVM.Bindings;

namespace RenleDor.BRIREREN {
    public class GameLimitViewBase : ViewBase {
        [UnityEngine.SerializeField()]
        [UFGroup("View Model Properties")]
        [UnityEngine.HideInInspector()]
        public bool _CanNotDrawLine;
        
        [UnityEngine.HideInInspector()]
        [UFGroup("View Model Properties")]
        [UnityEngine.SerializeField()]
        public bool _CanNotCreateObject;
        
        [UnityEngine.SerializeField()]
        [UFGroup("View Model Properties")]
        [UnityEngine.HideInInspector()]
        public bool _CanNotCreateCircleObject;
        
        [UnityEngine.HideInInspector()]
        [UnityEngine.SerializeField()]
        [UFGroup("View Model Properties")]
        public bool _CanNotCreateRectObject;
        
        [UFGroup("View Model Properties")]
        [UnityEngine.SerializeField()]
        [UnityEngine.HideInInspector()]
        public bool _CanNotCutLine;
        
        [UnityEngine.HideInInspector()]
        [UnityEngine.SerializeField()]
        [UFGroup("View Model Properties")]
        public bool _CanNotCutObject;
        
        [UFGroup("View Model Properties")]
        [UnityEngine.HideInInspector()]
        [UnityEngine.SerializeField()]
        public bool _CanNotRemove;

        public override string DefaultIdentifier {
            get {
                return base.DefaultIdentifier;
            }
        }
        
        public override System.Type ViewModelType {
            get {
                return typeof(GameLimitViewModel);
            }
        }
        
        public GameLimitViewModel GameLimit {
            get {
                return ((GameLimitViewModel)(this.ViewModelObject));
            }
        }

        /// <summary>
        /// Works on the model handed in by the base view. Every flag overwrites the model's current
        /// value, including flags left false.
        /// </summary>
        protected override void InitializeViewModel(uFrame.MVVM.ViewModel model) {
            base.InitializeViewModel(model);
            GameLimitViewModel vm = ((GameLimitViewModel)(model));
            vm.CanNotDrawLine = this._CanNotDrawLine;
            vm.CanNotCreateObject = this._CanNotCreateObject;
            vm.CanNotCreateCircleObject = this._CanNotCreateCircleObject;
            vm.CanNotCreateRectObject = this._CanNotCreateRectObject;
            vm.CanNotCutLine = this._CanNotCutLine;
            vm.CanNotCutObject = this._CanNotCutObject;
            vm.CanNotRemove = this._CanNotRemove;
        }
        
        /// <summary>
        /// Only forwards to the base, so no limit property or command is observed here.
        /// </summary>
        public override void Bind() {
            base.Bind();
        }
        
        /// <summary>
        /// Publishes a new LoadFromTiiSettingCommand whose Sender is the current model; nothing
        /// here waits for or reads a result.
        /// </summary>
        public virtual void ExecuteLoadFromTiiSetting() {
            this.GameLimit.LoadFromTiiSetting.OnNext(new LoadFromTiiSettingCommand() {
                    Sender = this.GameLimit});
        }
        
        /// <summary>
        /// Sender on the given command is replaced with this view's model before publishing.
        /// </summary>
        public virtual void ExecuteLoadFromTiiSetting(LoadFromTiiSettingCommand command) {
            command.Sender = this.GameLimit;
            this.GameLimit.LoadFromTiiSetting.OnNext(command);
        }
    }
}
