/*
 * Connects a game-play screen view to its GamePlayScreenViewModel. InitializeViewModel copies the
 * serialized _StageId into the model. Bind then uses the _Bind flags to choose which subscriptions
 * to create: one to the StageId property and one each to three commands, all routed to empty
 * virtual hooks that a subclass overrides. The Execute methods work in the other direction and
 * push commands into the model's streams. The GamePlayScreen accessor must resolve to a model of
 * the right type before Bind or any Execute call runs.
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
    public class GamePlayScreenViewBase : MapCommonScreenView {
        
        /// <summary>
        /// Starting StageId that InitializeViewModel copies into the view model. The field is
        /// hidden in the inspector but still serialized.
        /// </summary>
        [UnityEngine.SerializeField()]
        [UFGroup("View Model Properties")]
        [UnityEngine.HideInInspector()]
        public string _StageId;
        
        /// <summary>
        /// Passed as the last argument of the StageId BindProperty call. FormerlySerializedAs lets
        /// Unity still read values saved under the older lowercase field name.
        /// </summary>
        [UnityEngine.SerializeField()]
        [UFGroup("StageId")]
        [UnityEngine.HideInInspector()]
        [FormerlySerializedAs("_StageIdonlyWhenChanged")]
        protected bool _StageIdOnlyWhenChanged;
        
        /// <summary>
        /// When false, Bind skips the StageId subscription, so StageIdChanged is never called for
        /// model changes.
        /// </summary>
        [UnityEngine.HideInInspector()]
        [UFToggleGroup("StageId")]
        public bool _BindStageId = true;
        
        [UnityEngine.HideInInspector()]
        [UFToggleGroup("GamePlayScreen_Shock")]
        public bool _BindGamePlayScreen_Shock = true;
        
        [UnityEngine.HideInInspector()]
        [UFToggleGroup("GamePlayScreen_DrawTip")]
        public bool _BindGamePlayScreen_DrawTip = true;
        
        [UFToggleGroup("BG_BlackHoleStyle")]
        [UnityEngine.HideInInspector()]
        public bool _BindBG_BlackHoleStyle = true;
        
        public override string DefaultIdentifier {
            get {
                return base.DefaultIdentifier;
            }
        }
        
        public override System.Type ViewModelType {
            get {
                return typeof(GamePlayScreenViewModel);
            }
        }
        
        /// <summary>
        /// Casts the bound model on every access. A model of another type throws
        /// InvalidCastException, and with no model the result is null, so Bind and the Execute
        /// methods would fail when they dereference it.
        /// </summary>
        public GamePlayScreenViewModel GamePlayScreen {
            get {
                return ((GamePlayScreenViewModel)(this.ViewModelObject));
            }
        }
        
        /// <summary>
        /// The base runs first, then StageId is overwritten with the serialized value, so the
        /// inspector value replaces whatever the base left in the model.
        /// </summary>
        protected override void InitializeViewModel(uFrame.MVVM.ViewModel model) {
            base.InitializeViewModel(model);
            GamePlayScreenViewModel castedModel = ((GamePlayScreenViewModel)(model));
            castedModel.StageId = this._StageId;
        }
        
        /// <summary>
        /// Each subscription is optional. A disabled flag means its hook is never wired, and the
        /// model keeps changing without this view reacting.
        /// </summary>
        public override void Bind() {
            base.Bind();
            if (this._BindStageId) {
                ViewBindings.BindProperty<System.String>(this, this.GamePlayScreen.StageIdProperty, this.StageIdChanged, this._StageIdOnlyWhenChanged);
            }
            if (this._BindGamePlayScreen_Shock) {
                ViewBindings.BindCommandExecuted<GamePlayScreen_ShockCommand>(this, this.GamePlayScreen.GamePlayScreen_Shock, this.GamePlayScreen_ShockExecuted);
            }
            if (this._BindGamePlayScreen_DrawTip) {
                ViewBindings.BindCommandExecuted<GamePlayScreen_DrawTipCommand>(this, this.GamePlayScreen.GamePlayScreen_DrawTip, this.GamePlayScreen_DrawTipExecuted);
            }
            if (this._BindBG_BlackHoleStyle) {
                ViewBindings.BindCommandExecuted<BG_BlackHoleStyleCommand>(this, this.GamePlayScreen.BG_BlackHoleStyle, this.BG_BlackHoleStyleExecuted);
            }
        }
        
        public virtual void StageIdChanged(string arg1) {
        }
        
        public virtual void GamePlayScreen_ShockExecuted(GamePlayScreen_ShockCommand command) {
        }
        
        public virtual void GamePlayScreen_DrawTipExecuted(GamePlayScreen_DrawTipCommand command) {
        }
        
        public virtual void BG_BlackHoleStyleExecuted(BG_BlackHoleStyleCommand command) {
        }
        
        /// <summary>
        /// Sets the model as Sender before OnNext so that subscribers of the GamePlayScreen_Shock
        /// stream see which model raised the command. The DrawTip and BG_BlackHoleStyle methods
        /// below follow the same pattern with their own streams.
        /// </summary>
        public virtual void ExecuteGamePlayScreen_Shock(GamePlayScreen_ShockCommand command) {
            command.Sender = this.GamePlayScreen;
            this.GamePlayScreen.GamePlayScreen_Shock.OnNext(command);
        }
        
        public virtual void ExecuteGamePlayScreen_DrawTip(GamePlayScreen_DrawTipCommand command) {
            command.Sender = this.GamePlayScreen;
            this.GamePlayScreen.GamePlayScreen_DrawTip.OnNext(command);
        }
        
        public virtual void ExecuteBG_BlackHoleStyle(BG_BlackHoleStyleCommand command) {
            command.Sender = this.GamePlayScreen;
            this.GamePlayScreen.BG_BlackHoleStyle.OnNext(command);
        }
    }
}
