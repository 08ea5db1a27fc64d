/*
 * Connects a stage-skin list item view to its StageSkinItemViewModel, which holds a skin
 * identifier and an ownership flag. InitializeViewModel seeds both from serialized fields. Bind
 * wires SkinIDChanged, IsOwnChanged and the ShowGetStageSkinEffect executed hook behind their
 * _Bind toggles. The Execute methods send UpdateStageSkinItem and ShowGetStageSkinEffect commands
 * into the model, and UpdateStageSkinItem is sent from here without any hook in this class.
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
    public class StageSkinItemBase : uFrame.MVVM.ViewBase {
        
        /// <summary>
        /// Seed value for SkinID, copied into the model without any check.
        /// </summary>
        [UnityEngine.SerializeField()]
        [UnityEngine.HideInInspector()]
        [UFGroup("View Model Properties")]
        public string _SkinID;
        
        [UnityEngine.SerializeField()]
        [UnityEngine.HideInInspector()]
        [UFGroup("View Model Properties")]
        public bool _IsOwn;
        
        /// <summary>
        /// Last argument of the SkinID BindProperty call. FormerlySerializedAs keeps values saved
        /// under the lowercase name readable.
        /// </summary>
        [UFGroup("SkinID")]
        [UnityEngine.SerializeField()]
        [UnityEngine.HideInInspector()]
        [FormerlySerializedAs("_SkinIDonlyWhenChanged")]
        protected bool _SkinIDOnlyWhenChanged;
        
        /// <summary>
        /// Same role as the flag above, applied to the IsOwn binding.
        /// </summary>
        [UnityEngine.SerializeField()]
        [UnityEngine.HideInInspector()]
        [FormerlySerializedAs("_IsOwnonlyWhenChanged")]
        [UFGroup("IsOwn")]
        protected bool _IsOwnOnlyWhenChanged;
        
        [UnityEngine.HideInInspector()]
        [UFToggleGroup("SkinID")]
        public bool _BindSkinID = true;
        
        [UnityEngine.HideInInspector()]
        [UFToggleGroup("IsOwn")]
        public bool _BindIsOwn = true;
        
        /// <summary>
        /// Guards the executed hook for the effect command. With it off,
        /// ExecuteShowGetStageSkinEffect still reaches the model, but this view gets no callback.
        /// </summary>
        [UFToggleGroup("ShowGetStageSkinEffect")]
        [UnityEngine.HideInInspector()]
        public bool _BindShowGetStageSkinEffect = true;
        
        public override string DefaultIdentifier {
            get {
                return base.DefaultIdentifier;
            }
        }
        
        public override System.Type ViewModelType {
            get {
                return typeof(StageSkinItemViewModel);
            }
        }
        
        /// <summary>
        /// Casts the bound model on every access. A wrong model type throws, and a missing model
        /// yields null, which Bind and the Execute methods dereference.
        /// </summary>
        public StageSkinItemViewModel StageSkinItem {
            get {
                return ((StageSkinItemViewModel)(this.ViewModelObject));
            }
        }
        
        /// <summary>
        /// The base runs first, then SkinID and IsOwn are overwritten with the serialized values.
        /// </summary>
        protected override void InitializeViewModel(uFrame.MVVM.ViewModel model) {
            base.InitializeViewModel(model);
            StageSkinItemViewModel castedModel = ((StageSkinItemViewModel)(model));
            castedModel.SkinID = this._SkinID;
            castedModel.IsOwn = this._IsOwn;
        }
        
        public override void Bind() {
            base.Bind();
            if (this._BindSkinID) {
                ViewBindings.BindProperty<System.String>(this, this.StageSkinItem.SkinIDProperty, this.SkinIDChanged, this._SkinIDOnlyWhenChanged);
            }
            if (this._BindIsOwn) {
                ViewBindings.BindProperty<System.Boolean>(this, this.StageSkinItem.IsOwnProperty, this.IsOwnChanged, this._IsOwnOnlyWhenChanged);
            }
            if (this._BindShowGetStageSkinEffect) {
                ViewBindings.BindCommandExecuted<ShowGetStageSkinEffectCommand>(this, this.StageSkinItem.ShowGetStageSkinEffect, this.ShowGetStageSkinEffectExecuted);
            }
        }
        
        public virtual void SkinIDChanged(string arg1) {
        }
        
        public virtual void IsOwnChanged(bool arg1) {
        }
        
        public virtual void ShowGetStageSkinEffectExecuted(ShowGetStageSkinEffectCommand command) {
        }
        
        /// <summary>
        /// Creates a fresh command on each call and sets the model as Sender before OnNext.
        /// UpdateStageSkinItem has no executed hook in Bind.
        /// </summary>
        public virtual void ExecuteUpdateStageSkinItem() {
            var cmd = new UpdateStageSkinItemCommand();
            cmd.Sender = this.StageSkinItem;
            this.StageSkinItem.UpdateStageSkinItem.OnNext(cmd);
        }
        
        public virtual void ExecuteShowGetStageSkinEffect() {
            var cmd = new ShowGetStageSkinEffectCommand();
            cmd.Sender = this.StageSkinItem;
            this.StageSkinItem.ShowGetStageSkinEffect.OnNext(cmd);
        }
        
        /// <summary>
        /// Reuses the caller's command, overwriting its Sender with this view's model before
        /// OnNext.
        /// </summary>
        public virtual void ExecuteUpdateStageSkinItem(UpdateStageSkinItemCommand command) {
            command.Sender = this.StageSkinItem;
            this.StageSkinItem.UpdateStageSkinItem.OnNext(command);
        }
        
        public virtual void ExecuteShowGetStageSkinEffect(ShowGetStageSkinEffectCommand command) {
            command.Sender = this.StageSkinItem;
            this.StageSkinItem.ShowGetStageSkinEffect.OnNext(command);
        }
    }
}
