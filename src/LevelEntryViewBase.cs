/*
 * Connects a level-select entry view to its LevelEntryViewModel, which holds a stage description,
 * star count, playability, status, level number, click permission and two box-related values.
 * InitializeViewModel seeds all eight model properties from serialized fields. Bind then
 * subscribes a changed hook for seven of those properties and executed hooks for the
 * IniitLevelEntry and PlayEffect commands, each guarded by its _Bind flag. StageInfo is seeded but
 * not bound. The Execute methods send commands back into the model, including UpdateLevelEntry and
 * SelectLevel, which this class sends but does not observe.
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
    public class LevelEntryViewBase : uFrame.MVVM.ViewBase {
        
        /// <summary>
        /// Seed value only. No BindProperty call covers StageInfo, so later changes to it raise no
        /// hook in this view.
        /// </summary>
        [UnityEngine.SerializeField()]
        [UnityEngine.HideInInspector()]
        [UFGroup("View Model Properties")]
        public StageInfo _StageInfo;
        
        [UFGroup("View Model Properties")]
        [UnityEngine.SerializeField()]
        [UnityEngine.HideInInspector()]
        public int _StarCount;
        
        [UnityEngine.SerializeField()]
        [UnityEngine.HideInInspector()]
        [UFGroup("View Model Properties")]
        public bool _IsCanPlay;
        
        /// <summary>
        /// Stored as an int and passed unchanged to the model and to LevelStatusChanged; this class
        /// gives the individual values no meaning.
        /// </summary>
        [UFGroup("View Model Properties")]
        [UnityEngine.SerializeField()]
        [UnityEngine.HideInInspector()]
        public int _LevelStatus;
        
        [UFGroup("View Model Properties")]
        [UnityEngine.SerializeField()]
        [UnityEngine.HideInInspector()]
        public int _LevelID;
        
        [UnityEngine.SerializeField()]
        [UnityEngine.HideInInspector()]
        [UFGroup("View Model Properties")]
        public bool _CanReceiveClick;
        
        /// <summary>
        /// LevelEntryBoxState is serialized directly, so the inspector value survives only if Unity
        /// can serialize that type.
        /// </summary>
        [UnityEngine.SerializeField()]
        [UnityEngine.HideInInspector()]
        [UFGroup("View Model Properties")]
        public LevelEntryBoxState _BoxState;
        
        [UnityEngine.SerializeField()]
        [UnityEngine.HideInInspector()]
        [UFGroup("View Model Properties")]
        public bool _IsBoxLevel;
        
        /// <summary>
        /// Each OnlyWhenChanged flag is handed to the matching BindProperty call as its last
        /// argument. FormerlySerializedAs keeps values saved under the older lowercase spelling
        /// readable.
        /// </summary>
        [UnityEngine.SerializeField()]
        [UFGroup("IsCanPlay")]
        [UnityEngine.HideInInspector()]
        [FormerlySerializedAs("_IsCanPlayonlyWhenChanged")]
        protected bool _IsCanPlayOnlyWhenChanged;
        
        [UnityEngine.SerializeField()]
        [UnityEngine.HideInInspector()]
        [FormerlySerializedAs("_LevelStatusonlyWhenChanged")]
        [UFGroup("LevelStatus")]
        protected bool _LevelStatusOnlyWhenChanged;
        
        [UnityEngine.SerializeField()]
        [UnityEngine.HideInInspector()]
        [FormerlySerializedAs("_StarCountonlyWhenChanged")]
        [UFGroup("StarCount")]
        protected bool _StarCountOnlyWhenChanged;
        
        [UnityEngine.SerializeField()]
        [UFGroup("LevelID")]
        [UnityEngine.HideInInspector()]
        [FormerlySerializedAs("_LevelIDonlyWhenChanged")]
        protected bool _LevelIDOnlyWhenChanged;
        
        [UnityEngine.SerializeField()]
        [UnityEngine.HideInInspector()]
        [FormerlySerializedAs("_CanReceiveClickonlyWhenChanged")]
        [UFGroup("CanReceiveClick")]
        protected bool _CanReceiveClickOnlyWhenChanged;
        
        [UnityEngine.SerializeField()]
        [UnityEngine.HideInInspector()]
        [FormerlySerializedAs("_BoxStateonlyWhenChanged")]
        [UFGroup("BoxState")]
        protected bool _BoxStateOnlyWhenChanged;
        
        [FormerlySerializedAs("_IsBoxLevelonlyWhenChanged")]
        [UFGroup("IsBoxLevel")]
        [UnityEngine.SerializeField()]
        [UnityEngine.HideInInspector()]
        protected bool _IsBoxLevelOnlyWhenChanged;
        
        /// <summary>
        /// Toggles the IniitLevelEntry executed hook. The name is used exactly as it is spelled in
        /// the view model's command.
        /// </summary>
        [UFToggleGroup("IniitLevelEntry")]
        [UnityEngine.HideInInspector()]
        public bool _BindIniitLevelEntry = true;
        
        [UFToggleGroup("IsCanPlay")]
        [UnityEngine.HideInInspector()]
        public bool _BindIsCanPlay = true;
        
        [UFToggleGroup("LevelStatus")]
        [UnityEngine.HideInInspector()]
        public bool _BindLevelStatus = true;
        
        [UnityEngine.HideInInspector()]
        [UFToggleGroup("StarCount")]
        public bool _BindStarCount = true;
        
        [UFToggleGroup("LevelID")]
        [UnityEngine.HideInInspector()]
        public bool _BindLevelID = true;
        
        [UFToggleGroup("PlayEffect")]
        [UnityEngine.HideInInspector()]
        public bool _BindPlayEffect = true;
        
        [UnityEngine.HideInInspector()]
        [UFToggleGroup("CanReceiveClick")]
        public bool _BindCanReceiveClick = true;
        
        [UnityEngine.HideInInspector()]
        [UFToggleGroup("BoxState")]
        public bool _BindBoxState = true;
        
        [UFToggleGroup("IsBoxLevel")]
        [UnityEngine.HideInInspector()]
        public bool _BindIsBoxLevel = true;
        
        public override string DefaultIdentifier {
            get {
                return base.DefaultIdentifier;
            }
        }
        
        public override System.Type ViewModelType {
            get {
                return typeof(LevelEntryViewModel);
            }
        }
        
        /// <summary>
        /// Casts the bound model on every access. A wrong model type throws, and a missing model
        /// yields null, which Bind and the Execute methods dereference.
        /// </summary>
        public LevelEntryViewModel LevelEntry {
            get {
                return ((LevelEntryViewModel)(this.ViewModelObject));
            }
        }
        
        /// <summary>
        /// The base runs first, then each serialized value overwrites the model property of the
        /// same name, so inspector values replace whatever the base left there.
        /// </summary>
        protected override void InitializeViewModel(uFrame.MVVM.ViewModel model) {
            base.InitializeViewModel(model);
            LevelEntryViewModel castedModel = ((LevelEntryViewModel)(model));
            castedModel.StageInfo = this._StageInfo;
            castedModel.StarCount = this._StarCount;
            castedModel.IsCanPlay = this._IsCanPlay;
            castedModel.LevelStatus = this._LevelStatus;
            castedModel.LevelID = this._LevelID;
            castedModel.CanReceiveClick = this._CanReceiveClick;
            castedModel.BoxState = this._BoxState;
            castedModel.IsBoxLevel = this._IsBoxLevel;
        }
        
        /// <summary>
        /// Each binding is optional. A disabled flag means its hook is never wired, and the model
        /// still changes without this view reacting.
        /// </summary>
        public override void Bind() {
            base.Bind();
            if (this._BindIniitLevelEntry) {
                ViewBindings.BindCommandExecuted<IniitLevelEntryCommand>(this, this.LevelEntry.IniitLevelEntry, this.IniitLevelEntryExecuted);
            }
            if (this._BindIsCanPlay) {
                ViewBindings.BindProperty<System.Boolean>(this, this.LevelEntry.IsCanPlayProperty, this.IsCanPlayChanged, this._IsCanPlayOnlyWhenChanged);
            }
            if (this._BindLevelStatus) {
                ViewBindings.BindProperty<System.Int32>(this, this.LevelEntry.LevelStatusProperty, this.LevelStatusChanged, this._LevelStatusOnlyWhenChanged);
            }
            if (this._BindStarCount) {
                ViewBindings.BindProperty<System.Int32>(this, this.LevelEntry.StarCountProperty, this.StarCountChanged, this._StarCountOnlyWhenChanged);
            }
            if (this._BindLevelID) {
                ViewBindings.BindProperty<System.Int32>(this, this.LevelEntry.LevelIDProperty, this.LevelIDChanged, this._LevelIDOnlyWhenChanged);
            }
            if (this._BindPlayEffect) {
                ViewBindings.BindCommandExecuted<PlayEffectCommand>(this, this.LevelEntry.PlayEffect, this.PlayEffectExecuted);
            }
            if (this._BindCanReceiveClick) {
                ViewBindings.BindProperty<System.Boolean>(this, this.LevelEntry.CanReceiveClickProperty, this.CanReceiveClickChanged, this._CanReceiveClickOnlyWhenChanged);
            }
            if (this._BindBoxState) {
                ViewBindings.BindProperty<LevelEntryBoxState>(this, this.LevelEntry.BoxStateProperty, this.BoxStateChanged, this._BoxStateOnlyWhenChanged);
            }
            if (this._BindIsBoxLevel) {
                ViewBindings.BindProperty<System.Boolean>(this, this.LevelEntry.IsBoxLevelProperty, this.IsBoxLevelChanged, this._IsBoxLevelOnlyWhenChanged);
            }
        }
        
        /// <summary>
        /// Empty hooks from here down to IsBoxLevelChanged are the override points; Bind wires each
        /// one only when its flag is set.
        /// </summary>
        public virtual void IniitLevelEntryExecuted(IniitLevelEntryCommand command) {
        }
        
        public virtual void IsCanPlayChanged(bool arg1) {
        }
        
        public virtual void LevelStatusChanged(int arg1) {
        }
        
        public virtual void StarCountChanged(int arg1) {
        }
        
        public virtual void LevelIDChanged(int arg1) {
        }
        
        public virtual void PlayEffectExecuted(PlayEffectCommand command) {
        }
        
        public virtual void CanReceiveClickChanged(bool arg1) {
        }
        
        public virtual void BoxStateChanged(LevelEntryBoxState arg1) {
        }
        
        public virtual void IsBoxLevelChanged(bool arg1) {
        }
        
        /// <summary>
        /// Builds a fresh command on each call and sets the model as Sender before OnNext.
        /// </summary>
        public virtual void ExecuteIniitLevelEntry() {
            var cmd = new IniitLevelEntryCommand();
            cmd.Sender = this.LevelEntry;
            this.LevelEntry.IniitLevelEntry.OnNext(cmd);
        }
        
        /// <summary>
        /// UpdateLevelEntry has no executed hook in Bind, so calling this produces no callback in
        /// this view.
        /// </summary>
        public virtual void ExecuteUpdateLevelEntry() {
            var cmd = new UpdateLevelEntryCommand();
            cmd.Sender = this.LevelEntry;
            this.LevelEntry.UpdateLevelEntry.OnNext(cmd);
        }
        
        public virtual void ExecutePlayEffect() {
            var cmd = new PlayEffectCommand();
            cmd.Sender = this.LevelEntry;
            this.LevelEntry.PlayEffect.OnNext(cmd);
        }
        
        /// <summary>
        /// This overload reuses a caller-built SelectLevel command, overwriting its Sender; any
        /// Argument it already carries is kept.
        /// </summary>
        public virtual void ExecuteSelectLevel(SelectLevelCommand command) {
            command.Sender = this.LevelEntry;
            this.LevelEntry.SelectLevel.OnNext(command);
        }
        
        /// <summary>
        /// Command-taking overloads like this one overwrite the caller's Sender with this view's
        /// model before pushing the command on.
        /// </summary>
        public virtual void ExecuteIniitLevelEntry(IniitLevelEntryCommand command) {
            command.Sender = this.LevelEntry;
            this.LevelEntry.IniitLevelEntry.OnNext(command);
        }
        
        public virtual void ExecuteUpdateLevelEntry(UpdateLevelEntryCommand command) {
            command.Sender = this.LevelEntry;
            this.LevelEntry.UpdateLevelEntry.OnNext(command);
        }
        
        public virtual void ExecutePlayEffect(PlayEffectCommand command) {
            command.Sender = this.LevelEntry;
            this.LevelEntry.PlayEffect.OnNext(command);
        }
        
        /// <summary>
        /// Builds a SelectLevel command around the given StageInfo. A null argument is passed along
        /// as is, because this method does not check it.
        /// </summary>
        public virtual void ExecuteSelectLevel(StageInfo arg) {
            var cmd = new SelectLevelCommand();
            cmd.Sender = this.LevelEntry;
            cmd.Argument = arg;
            this.LevelEntry.SelectLevel.OnNext(cmd);
        }
    }
}
