/*
 * Connects a game HUD screen view to its GameHudScreenViewModel in three ways. Hidden serialized
 * fields hold inspector values, and InitializeViewModel copies them onto a new view model. Bind
 * then subscribes empty virtual handlers to thirteen model properties and six model commands, each
 * one gated by a _Bind toggle, with property bindings also taking an only-when-changed flag. The
 * Execute methods go the other way: they build or reuse a command object, stamp the view model as
 * its Sender and push it into the matching command stream on the view model. Subclasses put the
 * real HUD behaviour in overrides of the handlers.
 */
namespace RenleDor.BRIREREN {
using System;
using UnityEngine;
using UnityEngine.Serialization;
using uFrame.Attributes;
using uFrame.Kernel;
using uFrame.MVVM;
using uFrame.MVVM.Bindings;
using uFrame.MVVM.Services;
using uFrame.IOC;
    /// <summary>
    /// Base class meant to be subclassed. Every change and execute handler here is empty, so
    /// nothing visible happens until a derived view overrides them.
    /// </summary>
    public class GameHudScreenViewBase : MenuCommonScreenView {
        
        /// <summary>
        /// Inspector reference to another view, not to a view model. InitializeViewModel resolves
        /// it to that view's model through the view service.
        /// </summary>
        [SerializeField]
        [UFGroup("View Model Properties")]
        [HideInInspector()]
        public uFrame.MVVM.ViewBase _StepScreen;
        
        /// <summary>
        /// This field and the other View Model Properties fields below are seed values only.
        /// InitializeViewModel copies each one onto the view model, so later changes to these
        /// fields do not reach the model.
        /// </summary>
        [SerializeField]
        [UFGroup("View Model Properties")]
        [HideInInspector()]
        public int _StarCount;
        
        /// <summary>
        /// The three target positions are seeded but never bound in Bind and have no changed
        /// handler, so the view model owns them after initialization.
        /// </summary>
        [SerializeField]
        [UFGroup("View Model Properties")]
        [HideInInspector()]
        public UnityEngine.Vector3 _TargetPosition1;
        
        [SerializeField]
        [UFGroup("View Model Properties")]
        [HideInInspector()]
        public UnityEngine.Vector3 _TargetPosition2;
        
        [SerializeField]
        [UFGroup("View Model Properties")]
        [HideInInspector()]
        public UnityEngine.Vector3 _TargetPosition3;
        
        /// <summary>
        /// System.Int32 is the same type as int. That is why the GAType, GBType and GCType fields
        /// can feed the BindProperty&lt;int&gt; calls in Bind.
        /// </summary>
        [SerializeField]
        [UFGroup("View Model Properties")]
        [HideInInspector()]
        public System.Int32 _GAType;
        
        [SerializeField]
        [UFGroup("View Model Properties")]
        [HideInInspector()]
        public System.Int32 _GBType;
        
        [SerializeField]
        [UFGroup("View Model Properties")]
        [HideInInspector()]
        public System.Int32 _GCType;
        
        [SerializeField]
        [UFGroup("View Model Properties")]
        [HideInInspector()]
        public int _RemainPhysicalCount;
        
        [SerializeField]
        [UFGroup("View Model Properties")]
        [HideInInspector()]
        public int _HeartCount;
        
        /// <summary>
        /// Typed as the MainObjectSkillType enum. It is bound through
        /// BindProperty&lt;MainObjectSkillType&gt;, so SkillTypeChanged receives the enum value
        /// directly.
        /// </summary>
        [SerializeField]
        [UFGroup("View Model Properties")]
        [HideInInspector()]
        public MainObjectSkillType _SkillType;
        
        [SerializeField]
        [UFGroup("View Model Properties")]
        [HideInInspector()]
        public int _GBRemainTime;
        
        [SerializeField]
        [UFGroup("View Model Properties")]
        [HideInInspector()]
        public bool _IsTutorialLevel;
        
        [SerializeField]
        [UFGroup("View Model Properties")]
        [HideInInspector()]
        public int _LevelProgress;
        
        [SerializeField]
        [UFGroup("View Model Properties")]
        [HideInInspector()]
        public bool _ShowLevelProgress;
        
        [SerializeField]
        [UFGroup("View Model Properties")]
        [HideInInspector()]
        public bool _HaveTutorialBox;
        
        [SerializeField]
        [UFGroup("View Model Properties")]
        [HideInInspector()]
        public bool _ShowPauseButton;
        
        /// <summary>
        /// Passed as the last argument of this property's BindProperty call in Bind. It defaults to
        /// false when nothing is serialized, and FormerlySerializedAs lets Unity load data saved
        /// under the old lowercase "onlyWhenChanged" field name.
        /// </summary>
        [SerializeField]
        [UFGroup("StarCount")]
        [HideInInspector()]
        [FormerlySerializedAs("_StarCountonlyWhenChanged")]
        protected bool _StarCountOnlyWhenChanged;
        
        /// <summary>
        /// Same role as the StarCount flag, for the GAType binding; the renamed-field mapping keeps
        /// older serialized values.
        /// </summary>
        [SerializeField]
        [UFGroup("GAType")]
        [HideInInspector()]
        [FormerlySerializedAs("_GATypeonlyWhenChanged")]
        protected bool _GATypeOnlyWhenChanged;
        
        [SerializeField]
        [UFGroup("GBType")]
        [HideInInspector()]
        [FormerlySerializedAs("_GBTypeonlyWhenChanged")]
        protected bool _GBTypeOnlyWhenChanged;
        
        [SerializeField]
        [UFGroup("GCType")]
        [HideInInspector()]
        [FormerlySerializedAs("_GCTypeonlyWhenChanged")]
        protected bool _GCTypeOnlyWhenChanged;
        
        /// <summary>
        /// Only-when-changed flag for the RemainPhysicalCount binding, with the same rename mapping
        /// as the others.
        /// </summary>
        [SerializeField]
        [UFGroup("RemainPhysicalCount")]
        [HideInInspector()]
        [FormerlySerializedAs("_RemainPhysicalCountonlyWhenChanged")]
        protected bool _RemainPhysicalCountOnlyWhenChanged;
        
        [SerializeField]
        [UFGroup("HeartCount")]
        [HideInInspector()]
        [FormerlySerializedAs("_HeartCountonlyWhenChanged")]
        protected bool _HeartCountOnlyWhenChanged;
        
        /// <summary>
        /// Only-when-changed flag for the enum-typed SkillType binding.
        /// </summary>
        [SerializeField]
        [UFGroup("SkillType")]
        [HideInInspector()]
        [FormerlySerializedAs("_SkillTypeonlyWhenChanged")]
        protected bool _SkillTypeOnlyWhenChanged;
        
        [SerializeField]
        [UFGroup("GBRemainTime")]
        [HideInInspector()]
        [FormerlySerializedAs("_GBRemainTimeonlyWhenChanged")]
        protected bool _GBRemainTimeOnlyWhenChanged;
        
        [SerializeField]
        [UFGroup("IsTutorialLevel")]
        [HideInInspector()]
        [FormerlySerializedAs("_IsTutorialLevelonlyWhenChanged")]
        protected bool _IsTutorialLevelOnlyWhenChanged;
        
        [SerializeField]
        [UFGroup("LevelProgress")]
        [HideInInspector()]
        [FormerlySerializedAs("_LevelProgressonlyWhenChanged")]
        protected bool _LevelProgressOnlyWhenChanged;
        
        [SerializeField]
        [UFGroup("ShowLevelProgress")]
        [HideInInspector()]
        [FormerlySerializedAs("_ShowLevelProgressonlyWhenChanged")]
        protected bool _ShowLevelProgressOnlyWhenChanged;
        
        [SerializeField]
        [UFGroup("HaveTutorialBox")]
        [HideInInspector()]
        [FormerlySerializedAs("_HaveTutorialBoxonlyWhenChanged")]
        protected bool _HaveTutorialBoxOnlyWhenChanged;
        
        /// <summary>
        /// Last of the thirteen only-when-changed flags. There is one per bound property and none
        /// for commands, because BindCommandExecuted takes no such flag.
        /// </summary>
        [SerializeField]
        [UFGroup("ShowPauseButton")]
        [HideInInspector()]
        [FormerlySerializedAs("_ShowPauseButtononlyWhenChanged")]
        protected bool _ShowPauseButtonOnlyWhenChanged;
        
        /// <summary>
        /// Each _Bind toggle defaults to true. Setting one to false makes Bind skip that
        /// subscription entirely, so the matching handler is never called, even if a subclass
        /// overrides it.
        /// </summary>
        [UFToggleGroup("StarCount")]
        [HideInInspector()]
        public bool _BindStarCount = true;
        
        [UFToggleGroup("GAType")]
        [HideInInspector()]
        public bool _BindGAType = true;
        
        [UFToggleGroup("GBType")]
        [HideInInspector()]
        public bool _BindGBType = true;
        
        [UFToggleGroup("GCType")]
        [HideInInspector()]
        public bool _BindGCType = true;
        
        /// <summary>
        /// This toggle gates a command binding rather than a property binding. FlyStarCmdExecuted
        /// then receives the command objects that are pushed into FlyStarCmd, including those sent
        /// by ExecuteFlyStarCmd below.
        /// </summary>
        [UFToggleGroup("FlyStarCmd")]
        [HideInInspector()]
        public bool _BindFlyStarCmd = true;
        
        [UFToggleGroup("RemainPhysicalCount")]
        [HideInInspector()]
        public bool _BindRemainPhysicalCount = true;
        
        [UFToggleGroup("HeartCount")]
        [HideInInspector()]
        public bool _BindHeartCount = true;
        
        [UFToggleGroup("SkillType")]
        [HideInInspector()]
        public bool _BindSkillType = true;
        
        /// <summary>
        /// Gates the ShowReplayButton command binding. ShowReplayButtonExecuted sees commands whose
        /// bool Argument is set by the ExecuteShowReplayButton(bool) overload.
        /// </summary>
        [UFToggleGroup("ShowReplayButton")]
        [HideInInspector()]
        public bool _BindShowReplayButton = true;
        
        [UFToggleGroup("ShowTiiText")]
        [HideInInspector()]
        public bool _BindShowTiiText = true;
        
        [UFToggleGroup("GBRemainTime")]
        [HideInInspector()]
        public bool _BindGBRemainTime = true;
        
        /// <summary>
        /// Gates the ShowGameTipCmd command binding, whose commands carry a GameTipInfo argument.
        /// </summary>
        [UFToggleGroup("ShowGameTipCmd")]
        [HideInInspector()]
        public bool _BindShowGameTipCmd = true;
        
        [UFToggleGroup("HaveTutorialBox")]
        [HideInInspector()]
        public bool _BindHaveTutorialBox = true;
        
        [UFToggleGroup("IsTutorialLevel")]
        [HideInInspector()]
        public bool _BindIsTutorialLevel = true;
        
        [UFToggleGroup("LevelProgress")]
        [HideInInspector()]
        public bool _BindLevelProgress = true;
        
        [UFToggleGroup("ShowLevelProgress")]
        [HideInInspector()]
        public bool _BindShowLevelProgress = true;
        
        [UFToggleGroup("ShowPauseButton")]
        [HideInInspector()]
        public bool _BindShowPauseButton = true;
        
        /// <summary>
        /// The last two toggles gate command bindings for the tutorial box and clone-box commands.
        /// Both commands can also be sent from this view.
        /// </summary>
        [UFToggleGroup("FlyBoxAtTutorialCmd")]
        [HideInInspector()]
        public bool _BindFlyBoxAtTutorialCmd = true;
        
        [UFToggleGroup("DeleteCloneBoxCmd")]
        [HideInInspector()]
        public bool _BindDeleteCloneBoxCmd = true;
        
        /// <summary>
        /// The default identifier for this view
        /// </summary>
        public override string DefaultIdentifier {
            get {
                // Returns the base identifier unchanged, so this view adds no naming of its own.
                return base.DefaultIdentifier;
            }
        }
        
        public override System.Type ViewModelType {
            get {
                // Tells the framework which view model type this view expects. The casts in
                // GameHudScreen and InitializeViewModel rely on that type.
                return typeof(GameHudScreenViewModel);
            }
        }
        
        public GameHudScreenViewModel GameHudScreen {
            get {
                // A direct cast, so a ViewModelObject of any other type throws
                // InvalidCastException, while a null one yields null. Every Bind and Execute call
                // below goes through this property.
                return ((GameHudScreenViewModel)(this.ViewModelObject));
            }
        }
        
        /// <summary>
        /// This is for initializing from code
        /// </summary>
        /// <param name="model"></summary>
        protected override void InitializeViewModel(uFrame.MVVM.ViewModel model) {
            // Base initialization runs first, then this class writes its own fields. The base
            // cannot overwrite these values afterwards within this call.
            base.InitializeViewModel(model);
            // The direct cast throws if the framework passes a model of another type.
            GameHudScreenViewModel viewModel = ((GameHudScreenViewModel)(model));
            // An unset reference leaves StepScreen null. Using "as" also yields null when the
            // fetched model is not a StepScreenViewModel, rather than throwing.
            viewModel.StepScreen = _StepScreen == null ? null : uFrame.MVVM.Services.ViewService.FetchViewModel(_StepScreen) as StepScreenViewModel;
            viewModel.StarCount = _StarCount;
            // The three vectors are copied by value, since Vector3 is a struct.
            viewModel.TargetPosition1 = _TargetPosition1;
            viewModel.TargetPosition2 = _TargetPosition2;
            viewModel.TargetPosition3 = _TargetPosition3;
            // The three type ids are copied as plain ints. Nothing here checks their range.
            viewModel.GAType = _GAType;
            viewModel.GBType = _GBType;
            viewModel.GCType = _GCType;
            viewModel.RemainPhysicalCount = _RemainPhysicalCount;
            viewModel.HeartCount = _HeartCount;
            viewModel.SkillType = _SkillType;
            viewModel.GBRemainTime = _GBRemainTime;
            viewModel.IsTutorialLevel = _IsTutorialLevel;
            viewModel.LevelProgress = _LevelProgress;
            viewModel.ShowLevelProgress = _ShowLevelProgress;
            viewModel.HaveTutorialBox = _HaveTutorialBox;
            viewModel.ShowPauseButton = _ShowPauseButton;
        }
        
        /// <summary>
        /// This is used for binding the ViewModel to the View when the data context is changed.
        /// </summary>
        public override void Bind() {
            // Base bindings are registered before this class's own bindings.
            base.Bind();
            if (this._BindStarCount) {
                // Registers StarCountChanged as the callback for the model's StarCount property.
                // The inspector flag is passed as the only-when-changed option of this binding.
                ViewBindings.BindProperty<int>(this, this.GameHudScreen.StarCountProperty, this.StarCountChanged, this._StarCountOnlyWhenChanged);
            }
            if (this._BindGAType) {
                ViewBindings.BindProperty<int>(this, this.GameHudScreen.GATypeProperty, this.GATypeChanged, this._GATypeOnlyWhenChanged);
            }
            if (this._BindGBType) {
                ViewBindings.BindProperty<int>(this, this.GameHudScreen.GBTypeProperty, this.GBTypeChanged, this._GBTypeOnlyWhenChanged);
            }
            if (this._BindGCType) {
                ViewBindings.BindProperty<int>(this, this.GameHudScreen.GCTypeProperty, this.GCTypeChanged, this._GCTypeOnlyWhenChanged);
            }
            if (this._BindFlyStarCmd) {
                // First command binding. Unlike property bindings it has no only-when-changed
                // flag.
                ViewBindings.BindCommandExecuted<FlyStarCmdCommand>(this, this.GameHudScreen.FlyStarCmd, this.FlyStarCmdExecuted);
            }
            if (this._BindRemainPhysicalCount) {
                ViewBindings.BindProperty<int>(this, this.GameHudScreen.RemainPhysicalCountProperty, this.RemainPhysicalCountChanged, this._RemainPhysicalCountOnlyWhenChanged);
            }
            if (this._BindHeartCount) {
                ViewBindings.BindProperty<int>(this, this.GameHudScreen.HeartCountProperty, this.HeartCountChanged, this._HeartCountOnlyWhenChanged);
            }
            if (this._BindSkillType) {
                // The generic argument must match the property's type, which is the
                // MainObjectSkillType enum here rather than int.
                ViewBindings.BindProperty<MainObjectSkillType>(this, this.GameHudScreen.SkillTypeProperty, this.SkillTypeChanged, this._SkillTypeOnlyWhenChanged);
            }
            if (this._BindShowReplayButton) {
                // Subscribes to the ShowReplayButton command stream, so commands sent by either
                // ExecuteShowReplayButton overload reach ShowReplayButtonExecuted.
                ViewBindings.BindCommandExecuted<ShowReplayButtonCommand>(this, this.GameHudScreen.ShowReplayButton, this.ShowReplayButtonExecuted);
            }
            if (this._BindShowTiiText) {
                ViewBindings.BindCommandExecuted<ShowTiiTextCommand>(this, this.GameHudScreen.ShowTiiText, this.ShowTiiTextExecuted);
            }
            if (this._BindGBRemainTime) {
                ViewBindings.BindProperty<int>(this, this.GameHudScreen.GBRemainTimeProperty, this.GBRemainTimeChanged, this._GBRemainTimeOnlyWhenChanged);
            }
            if (this._BindShowGameTipCmd) {
                ViewBindings.BindCommandExecuted<ShowGameTipCmdCommand>(this, this.GameHudScreen.ShowGameTipCmd, this.ShowGameTipCmdExecuted);
            }
            if (this._BindHaveTutorialBox) {
                // Four bool properties are bound from here on: HaveTutorialBox, IsTutorialLevel,
                // ShowLevelProgress and ShowPauseButton.
                ViewBindings.BindProperty<bool>(this, this.GameHudScreen.HaveTutorialBoxProperty, this.HaveTutorialBoxChanged, this._HaveTutorialBoxOnlyWhenChanged);
            }
            if (this._BindIsTutorialLevel) {
                ViewBindings.BindProperty<bool>(this, this.GameHudScreen.IsTutorialLevelProperty, this.IsTutorialLevelChanged, this._IsTutorialLevelOnlyWhenChanged);
            }
            if (this._BindLevelProgress) {
                ViewBindings.BindProperty<int>(this, this.GameHudScreen.LevelProgressProperty, this.LevelProgressChanged, this._LevelProgressOnlyWhenChanged);
            }
            if (this._BindShowLevelProgress) {
                ViewBindings.BindProperty<bool>(this, this.GameHudScreen.ShowLevelProgressProperty, this.ShowLevelProgressChanged, this._ShowLevelProgressOnlyWhenChanged);
            }
            if (this._BindShowPauseButton) {
                ViewBindings.BindProperty<bool>(this, this.GameHudScreen.ShowPauseButtonProperty, this.ShowPauseButtonChanged, this._ShowPauseButtonOnlyWhenChanged);
            }
            if (this._BindFlyBoxAtTutorialCmd) {
                // The last two bindings observe commands that this view can also send itself
                // through ExecuteFlyBoxAtTutorialCmd and ExecuteDeleteCloneBoxCmd.
                ViewBindings.BindCommandExecuted<FlyBoxAtTutorialCmdCommand>(this, this.GameHudScreen.FlyBoxAtTutorialCmd, this.FlyBoxAtTutorialCmdExecuted);
            }
            if (this._BindDeleteCloneBoxCmd) {
                ViewBindings.BindCommandExecuted<DeleteCloneBoxCmdCommand>(this, this.GameHudScreen.DeleteCloneBoxCmd, this.DeleteCloneBoxCmdExecuted);
            }
        }
        
        /// <summary>
        /// Intentionally empty property handler. Overrides receive the new StarCount value through
        /// arg1.
        /// </summary>
        public virtual void StarCountChanged(int arg1) {
        }
        
        public virtual void GATypeChanged(int arg1) {
        }
        
        public virtual void GBTypeChanged(int arg1) {
        }
        
        public virtual void GCTypeChanged(int arg1) {
        }
        
        /// <summary>
        /// Empty command handler. An override receives the command object, including the Sender set
        /// by whoever sent it.
        /// </summary>
        public virtual void FlyStarCmdExecuted(FlyStarCmdCommand command) {
        }
        
        public virtual void RemainPhysicalCountChanged(int arg1) {
        }
        
        public virtual void HeartCountChanged(int arg1) {
        }
        
        public virtual void SkillTypeChanged(MainObjectSkillType arg1) {
        }
        
        /// <summary>
        /// The bool shown-state travels in the command's Argument, as set by
        /// ExecuteShowReplayButton(bool).
        /// </summary>
        public virtual void ShowReplayButtonExecuted(ShowReplayButtonCommand command) {
        }
        
        public virtual void ShowTiiTextExecuted(ShowTiiTextCommand command) {
        }
        
        /// <summary>
        /// Receives the GBRemainTime value as a plain int; no unit or range is enforced here.
        /// </summary>
        public virtual void GBRemainTimeChanged(int arg1) {
        }
        
        /// <summary>
        /// The GameTipInfo payload is in command.Argument when the command was sent through
        /// ExecuteShowGameTipCmd(GameTipInfo).
        /// </summary>
        public virtual void ShowGameTipCmdExecuted(ShowGameTipCmdCommand command) {
        }
        
        public virtual void HaveTutorialBoxChanged(bool arg1) {
        }
        
        public virtual void IsTutorialLevelChanged(bool arg1) {
        }
        
        public virtual void LevelProgressChanged(int arg1) {
        }
        
        public virtual void ShowLevelProgressChanged(bool arg1) {
        }
        
        public virtual void ShowPauseButtonChanged(bool arg1) {
        }
        
        public virtual void FlyBoxAtTutorialCmdExecuted(FlyBoxAtTutorialCmdCommand command) {
        }
        
        /// <summary>
        /// Last handler. There are six command handlers and thirteen property handlers, matching
        /// the nineteen _Bind toggles.
        /// </summary>
        public virtual void DeleteCloneBoxCmdExecuted(DeleteCloneBoxCmdCommand command) {
        }
        
        /// <summary>
        /// Executes the GameHudPauseCmd command
        /// </summary>
        public virtual void ExecuteGameHudPauseCmd() {
            // The parameterless form builds a fresh command each call, so no state carries over
            // between sends.
            var cmd = new GameHudPauseCmdCommand();
            // Sender is set to the view model, not to this view, so handlers downstream see the
            // model as the origin.
            cmd.Sender = this.GameHudScreen;
            // Publishing into the model's command stream is the only step that triggers anything.
            // GameHudPauseCmd is not bound in this class, so only handlers registered elsewhere
            // react to it.
            this.GameHudScreen.GameHudPauseCmd.OnNext(cmd);
        }
        
        /// <summary>
        /// Executes the GameHudRefreshCmd command
        /// </summary>
        public virtual void ExecuteGameHudRefreshCmd() {
            var cmd = new GameHudRefreshCmdCommand();
            cmd.Sender = this.GameHudScreen;
            this.GameHudScreen.GameHudRefreshCmd.OnNext(cmd);
        }
        
        /// <summary>
        /// Executes the GameHudClickStepCmd command
        /// </summary>
        public virtual void ExecuteGameHudClickStepCmd() {
            // GameHudClickStepCmd, like the pause and refresh commands, is sent from this view but
            // never subscribed in Bind.
            var cmd = new GameHudClickStepCmdCommand();
            cmd.Sender = this.GameHudScreen;
            this.GameHudScreen.GameHudClickStepCmd.OnNext(cmd);
        }
        
        /// <summary>
        /// Executes the FlyStarCmd command
        /// </summary>
        public virtual void ExecuteFlyStarCmd() {
            var cmd = new FlyStarCmdCommand();
            cmd.Sender = this.GameHudScreen;
            this.GameHudScreen.FlyStarCmd.OnNext(cmd);
        }
        
        /// <summary>
        /// Executes the InitFromGameControllerCmd command
        /// </summary>
        public virtual void ExecuteInitFromGameControllerCmd() {
            // InitFromGameControllerCmd is another command sent from here but not bound in this
            // class.
            var cmd = new InitFromGameControllerCmdCommand();
            cmd.Sender = this.GameHudScreen;
            this.GameHudScreen.InitFromGameControllerCmd.OnNext(cmd);
        }
        
        /// <summary>
        /// Executes the FlyBoxAtTutorialCmd command
        /// </summary>
        public virtual void ExecuteFlyBoxAtTutorialCmd() {
            var cmd = new FlyBoxAtTutorialCmdCommand();
            cmd.Sender = this.GameHudScreen;
            this.GameHudScreen.FlyBoxAtTutorialCmd.OnNext(cmd);
        }
        
        /// <summary>
        /// Executes the DeleteCloneBoxCmd command
        /// </summary>
        public virtual void ExecuteDeleteCloneBoxCmd() {
            var cmd = new DeleteCloneBoxCmdCommand();
            cmd.Sender = this.GameHudScreen;
            this.GameHudScreen.DeleteCloneBoxCmd.OnNext(cmd);
        }
        
        /// <summary>
        /// Executes the GameHudReplayCmd command
        /// </summary>
        /// <param name="command">The command that will be executed</summary>
        public virtual void ExecuteGameHudReplayCmd(GameHudReplayCmdCommand command) {
            // Overloads that take a command reuse the caller's object and overwrite any Sender it
            // already had. A null command throws NullReferenceException at this assignment.
            command.Sender = this.GameHudScreen;
            this.GameHudScreen.GameHudReplayCmd.OnNext(command);
        }
        
        /// <summary>
        /// Executes the GameHudPauseCmd command
        /// </summary>
        /// <param name="command">The command that will be executed</summary>
        public virtual void ExecuteGameHudPauseCmd(GameHudPauseCmdCommand command) {
            command.Sender = this.GameHudScreen;
            this.GameHudScreen.GameHudPauseCmd.OnNext(command);
        }
        
        /// <summary>
        /// Executes the GameHudRefreshCmd command
        /// </summary>
        /// <param name="command">The command that will be executed</summary>
        public virtual void ExecuteGameHudRefreshCmd(GameHudRefreshCmdCommand command) {
            command.Sender = this.GameHudScreen;
            this.GameHudScreen.GameHudRefreshCmd.OnNext(command);
        }
        
        /// <summary>
        /// Executes the GameHudClickStepCmd command
        /// </summary>
        /// <param name="command">The command that will be executed</summary>
        public virtual void ExecuteGameHudClickStepCmd(GameHudClickStepCmdCommand command) {
            command.Sender = this.GameHudScreen;
            this.GameHudScreen.GameHudClickStepCmd.OnNext(command);
        }
        
        /// <summary>
        /// Executes the FlyStarCmd command
        /// </summary>
        /// <param name="command">The command that will be executed</summary>
        public virtual void ExecuteFlyStarCmd(FlyStarCmdCommand command) {
            // Pushing into FlyStarCmd also reaches FlyStarCmdExecuted when _BindFlyStarCmd was
            // true during Bind.
            command.Sender = this.GameHudScreen;
            this.GameHudScreen.FlyStarCmd.OnNext(command);
        }
        
        /// <summary>
        /// Executes the ShowTiiText command
        /// </summary>
        /// <param name="command">The command that will be executed</summary>
        public virtual void ExecuteShowTiiText(ShowTiiTextCommand command) {
            command.Sender = this.GameHudScreen;
            this.GameHudScreen.ShowTiiText.OnNext(command);
        }
        
        /// <summary>
        /// Executes the ShowReplayButton command
        /// </summary>
        /// <param name="command">The command that will be executed</summary>
        public virtual void ExecuteShowReplayButton(ShowReplayButtonCommand command) {
            command.Sender = this.GameHudScreen;
            this.GameHudScreen.ShowReplayButton.OnNext(command);
        }
        
        /// <summary>
        /// Executes the SetTiiText command
        /// </summary>
        /// <param name="command">The command that will be executed</summary>
        public virtual void ExecuteSetTiiText(SetTiiTextCommand command) {
            // SetTiiText has no binding in this class, so the string it carries is handled only
            // outside this view.
            command.Sender = this.GameHudScreen;
            this.GameHudScreen.SetTiiText.OnNext(command);
        }
        
        /// <summary>
        /// Executes the ShowGameTipCmd command
        /// </summary>
        /// <param name="command">The command that will be executed</summary>
        public virtual void ExecuteShowGameTipCmd(ShowGameTipCmdCommand command) {
            command.Sender = this.GameHudScreen;
            this.GameHudScreen.ShowGameTipCmd.OnNext(command);
        }
        
        /// <summary>
        /// Executes the InitFromGameControllerCmd command
        /// </summary>
        /// <param name="command">The command that will be executed</summary>
        public virtual void ExecuteInitFromGameControllerCmd(InitFromGameControllerCmdCommand command) {
            command.Sender = this.GameHudScreen;
            this.GameHudScreen.InitFromGameControllerCmd.OnNext(command);
        }
        
        /// <summary>
        /// Executes the TutorialSwitchLevelCmd command
        /// </summary>
        /// <param name="command">The command that will be executed</summary>
        public virtual void ExecuteTutorialSwitchLevelCmd(TutorialSwitchLevelCmdCommand command) {
            // TutorialSwitchLevelCmd has no parameterless overload. Callers either pass a prepared
            // command or use the int overload below.
            command.Sender = this.GameHudScreen;
            this.GameHudScreen.TutorialSwitchLevelCmd.OnNext(command);
        }
        
        /// <summary>
        /// Executes the FlyBoxAtTutorialCmd command
        /// </summary>
        /// <param name="command">The command that will be executed</summary>
        public virtual void ExecuteFlyBoxAtTutorialCmd(FlyBoxAtTutorialCmdCommand command) {
            command.Sender = this.GameHudScreen;
            this.GameHudScreen.FlyBoxAtTutorialCmd.OnNext(command);
        }
        
        /// <summary>
        /// Executes the DeleteCloneBoxCmd command
        /// </summary>
        /// <param name="command">The command that will be executed</summary>
        public virtual void ExecuteDeleteCloneBoxCmd(DeleteCloneBoxCmdCommand command) {
            command.Sender = this.GameHudScreen;
            this.GameHudScreen.DeleteCloneBoxCmd.OnNext(command);
        }
        
        /// <summary>
        /// Executes the GameHudReplayCmd command
        /// </summary>
        /// <param name="arg">The command that will be executed</summary>
        public virtual void ExecuteGameHudReplayCmd(System.Action arg) {
            // Argument-taking overloads build a new command and store the value in Argument.
            var cmd = new GameHudReplayCmdCommand();
            cmd.Sender = this.GameHudScreen;
            // The Action is stored as given, without being invoked or checked for null; whoever
            // handles GameHudReplayCmd decides when to call it.
            cmd.Argument = arg;
            this.GameHudScreen.GameHudReplayCmd.OnNext(cmd);
        }
        
        /// <summary>
        /// Executes the ShowTiiText command
        /// </summary>
        /// <param name="arg">The command that will be executed</summary>
        public virtual void ExecuteShowTiiText(bool arg) {
            // The bool sets Argument, and ShowTiiTextExecuted receives it in the command.
            var cmd = new ShowTiiTextCommand();
            cmd.Sender = this.GameHudScreen;
            cmd.Argument = arg;
            this.GameHudScreen.ShowTiiText.OnNext(cmd);
        }
        
        /// <summary>
        /// Executes the ShowReplayButton command
        /// </summary>
        /// <param name="arg">The command that will be executed</summary>
        public virtual void ExecuteShowReplayButton(bool arg) {
            var cmd = new ShowReplayButtonCommand();
            cmd.Sender = this.GameHudScreen;
            cmd.Argument = arg;
            this.GameHudScreen.ShowReplayButton.OnNext(cmd);
        }
        
        /// <summary>
        /// Executes the SetTiiText command
        /// </summary>
        /// <param name="arg">The command that will be executed</summary>
        public virtual void ExecuteSetTiiText(string arg) {
            // The string is stored as given in Argument; nothing here trims or validates it.
            var cmd = new SetTiiTextCommand();
            cmd.Sender = this.GameHudScreen;
            cmd.Argument = arg;
            this.GameHudScreen.SetTiiText.OnNext(cmd);
        }
        
        /// <summary>
        /// Executes the ShowGameTipCmd command
        /// </summary>
        /// <param name="arg">The command that will be executed</summary>
        public virtual void ExecuteShowGameTipCmd(GameTipInfo arg) {
            // The GameTipInfo object is passed through as the command's Argument.
            var cmd = new ShowGameTipCmdCommand();
            cmd.Sender = this.GameHudScreen;
            cmd.Argument = arg;
            this.GameHudScreen.ShowGameTipCmd.OnNext(cmd);
        }
        
        /// <summary>
        /// Executes the TutorialSwitchLevelCmd command
        /// </summary>
        /// <param name="arg">The command that will be executed</summary>
        public virtual void ExecuteTutorialSwitchLevelCmd(int arg) {
            // The int is stored unchecked in Argument and sent on TutorialSwitchLevelCmd. Any
            // range check is left to that command's handlers.
            var cmd = new TutorialSwitchLevelCmdCommand();
            cmd.Sender = this.GameHudScreen;
            cmd.Argument = arg;
            this.GameHudScreen.TutorialSwitchLevelCmd.OnNext(cmd);
        }
    }
}
