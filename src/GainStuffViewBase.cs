/*
 * Holds four serialized integers, a coin amount and three prop power values, and copies them onto
 * a GainStuffViewModel when the model is initialized. Beyond what the base view binds, it
 * subscribes to nothing and publishes no commands, so after this first copy the model's values
 * change only through other code.
 */
using System;
using UnityEngine;
using uFrame.Attributes;
using uFrame.MVVM;
using uFrame.MVVM.Bindings;

namespace RenleDor.BRIREREN {
    public class GainStuffViewBase : ViewBase {
        [UnityEngine.HideInInspector()]
        [UnityEngine.SerializeField()]
        [UFGroup("View Model Properties")]
        public int _GainCoins;

        [UnityEngine.SerializeField()]
        [UFGroup("View Model Properties")]
        [UnityEngine.HideInInspector()]
        public int _GainPropAPower;

        [UFGroup("View Model Properties")]
        [UnityEngine.SerializeField()]
        [UnityEngine.HideInInspector()]
        public int _GainPropBPower;

        [UnityEngine.SerializeField()]
        [UFGroup("View Model Properties")]
        [UnityEngine.HideInInspector()]
        public int _GainPropCPower;

        public override string DefaultIdentifier {
            get {
                return base.DefaultIdentifier;
            }
        }
        
        public override System.Type ViewModelType {
            get {
                return typeof(GainStuffViewModel);
            }
        }
        
        public GainStuffViewModel GainStuff {
            get {
                return ((GainStuffViewModel)(this.ViewModelObject));
            }
        }


        /// <summary>
        /// The cast assumes the model matches ViewModelType. Each field is copied once, so later
        /// edits to these fields do not reach a model that is already initialized.
        /// </summary>
        protected override void InitializeViewModel(uFrame.MVVM.ViewModel model) {
            base.InitializeViewModel(model);
            GainStuffViewModel vm = ((GainStuffViewModel)(model));
            vm.GainCoins = this._GainCoins;
            vm.GainPropAPower = this._GainPropAPower;
            vm.GainPropBPower = this._GainPropBPower;
            vm.GainPropCPower = this._GainPropCPower;
        }
        
        public override void Bind() {
            base.Bind();
        }
    }
}
