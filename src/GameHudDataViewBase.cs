/*
 * Holds a HUD view's serialized starting values for a GameViewModel and relays gameplay commands
 * to it. InitializeViewModel copies each serialized field onto the matching model property,
 * turning referenced child views into their view models through ViewService. Bind subscribes four
 * integer properties to overridable change hooks, each gated by an inspector toggle. The Execute
 * methods give callers a way to fire each model signal: they build or take a command, stamp it
 * with the model as Sender, and push it through the model's Signal. Game casts whatever view model
 * is attached, so every member that reads it needs a GameViewModel to be attached.
 */
using System;
using UnityEngine;
using MsgPack.Serialization;
using uFrame.Kernel;
using UniRx;
using uFrame.Attributes;
using uFrame.MVVM;
using uFrame.MVVM.Services;
using uFrame.Attributes;
using RenleDor.BRIREREN;

namespace RenleDor.BRIREREN
{
    /// <summary>
    /// Subclasses override the empty ...Changed hooks and the virtual Execute methods to add
    /// behavior; this base wires serialized data into the model and commands into its signals.
    /// </summary>
    public class GameHudDataViewBase : uFrame.MVVM.ViewBase {
        /// <summary>
        /// View references such as this one are stored as views, not view models;
        /// InitializeViewModel resolves each to its view model, and a null reference leaves the
        /// model property null. HideInInspector with SerializeField means Unity saves the value
        /// with the object but does not show it in the default inspector.
        /// </summary>
        [UnityEngine.HideInInspector()]
        [UnityEngine.SerializeField()]
        [UFGroup("View Model Properties")]
        public uFrame.MVVM.ViewBase _MainObject;
        [UnityEngine.HideInInspector()]
        [UnityEngine.SerializeField()]
        [UFGroup("View Model Properties")]
        public uFrame.MVVM.ViewBase _WorldEdge;
        [UFGroup("View Model Properties")]
        [UnityEngine.HideInInspector()]
        [UnityEngine.SerializeField()]
        public uFrame.MVVM.ViewBase _Mechanism;
        /// <summary>
        /// Plain value fields like this int are copied as-is onto the model, so whatever is
        /// serialized here becomes the model's starting value; a field never set in the editor
        /// starts at 0.
        /// </summary>
        [UFGroup("View Model Properties")]
        [UnityEngine.HideInInspector()]
        [UnityEngine.SerializeField()]
        public int _CurrentStep;
        [UFGroup("View Model Properties")]
        [UnityEngine.HideInInspector()]
        [UnityEngine.SerializeField()]
        public int _CurrentStar;
        [UFGroup("View Model Properties")]
        [UnityEngine.HideInInspector()]
        [UnityEngine.SerializeField()]
        public int _CurrentTime;
        [UnityEngine.HideInInspector()]
        [UnityEngine.SerializeField()]
        [UFGroup("View Model Properties")]
        public int _CurrentScore;
        [UnityEngine.HideInInspector()]
        [UnityEngine.SerializeField()]
        [UFGroup("View Model Properties")]
        public int _CurrentExp;
        [UnityEngine.HideInInspector()]
        [UnityEngine.SerializeField()]
        [UFGroup("View Model Properties")]
        public uFrame.MVVM.ViewBase _CurrentPathObject;
        [UnityEngine.HideInInspector()]
        [UnityEngine.SerializeField()]
        [UFGroup("View Model Properties")]
        public uFrame.MVVM.ViewBase _TrailObject;
        [UnityEngine.HideInInspector()]
        [UnityEngine.SerializeField()]
        [UFGroup("View Model Properties")]
        public bool _TrailEnabled;
        [UFGroup("View Model Properties")]
        [UnityEngine.HideInInspector()]
        [UnityEngine.SerializeField()]
        public bool _SolidBreakEnabled;
        [UFGroup("View Model Properties")]
        [UnityEngine.HideInInspector()]
        [UnityEngine.SerializeField()]
        public int _RemainExtraStep;
        /// <summary>
        /// RemainFeverTime is the only float among the copied values; the other counters are ints.
        /// </summary>
        [UnityEngine.HideInInspector()]
        [UnityEngine.SerializeField()]
        [UFGroup("View Model Properties")]
        public float _RemainFeverTime;
        [UFGroup("View Model Properties")]
        [UnityEngine.HideInInspector()]
        [UnityEngine.SerializeField()]
        public int _FeverLevel;
        [UFGroup("View Model Properties")]
        [UnityEngine.HideInInspector()]
        [UnityEngine.SerializeField()]
        public uFrame.MVVM.ViewBase _Gains;
        [UnityEngine.HideInInspector()]
        [UnityEngine.SerializeField()]
        [UFGroup("View Model Properties")]
        public int _StarScore;
        [UFGroup("View Model Properties")]
        [UnityEngine.HideInInspector()]
        [UnityEngine.SerializeField()]
        public uFrame.MVVM.ViewBase _LastPathObjectNeedPay;
        [UnityEngine.HideInInspector()]
        [UnityEngine.SerializeField()]
        [UFGroup("View Model Properties")]
        public uFrame.MVVM.ViewBase _GameLimit;
        [UFGroup("View Model Properties")]
        [UnityEngine.HideInInspector()]
        [UnityEngine.SerializeField()]
        public bool _StopChangeStepText;
        /// <summary>
        /// The string is handed to TutorialStageId unchanged; a null or empty value is passed
        /// through without any check in this class.
        /// </summary>
        [UFGroup("View Model Properties")]
        [UnityEngine.HideInInspector()]
        [UnityEngine.SerializeField()]
        public string _TutorialStageId;
        [UFGroup("View Model Properties")]
        [UnityEngine.HideInInspector()]
        [UnityEngine.SerializeField()]
        public int _CurrentTimeMilli;
        [UnityEngine.HideInInspector()]
        [UnityEngine.SerializeField()]
        [UFGroup("View Model Properties")]
        public bool _CreateRectMode;
        [UnityEngine.HideInInspector()]
        [UnityEngine.SerializeField()]
        [UFGroup("View Model Properties")]
        public int _CurrentFreeTime;
        [UFGroup("View Model Properties")]
        [UnityEngine.HideInInspector()]
        [UnityEngine.SerializeField()]
        public int _BHRemainTime;
        /// <summary>
        /// The four OnlyWhenChanged flags are passed to ViewBindings.BindProperty as its last
        /// argument in Bind, one per bound property. FormerlySerializedAs lets Unity load a value
        /// stored under the lower-case "onlyWhenChanged" name into this field.
        /// </summary>
        [UFGroup("RemainStep")]
        [UnityEngine.Serialization.FormerlySerializedAsAttribute("_RemainSteponlyWhenChanged")]
        [UnityEngine.HideInInspector()]
        [UnityEngine.SerializeField()]
        protected bool _RemainStepOnlyWhenChanged;
        [UFGroup("CurrentTime")]
        [UnityEngine.SerializeField()]
        [UnityEngine.Serialization.FormerlySerializedAsAttribute("_CurrentTimeonlyWhenChanged")]
        [UnityEngine.HideInInspector()]
        protected bool _CurrentTimeOnlyWhenChanged;
        [UFGroup("RemainExtraStep")]
        [UnityEngine.Serialization.FormerlySerializedAsAttribute("_RemainExtraSteponlyWhenChanged")]
        [UnityEngine.HideInInspector()]
        [UnityEngine.SerializeField()]
        protected bool _RemainExtraStepOnlyWhenChanged;
        [UFGroup("FeverLevel")]
        [UnityEngine.Serialization.FormerlySerializedAsAttribute("_FeverLevelonlyWhenChanged")]
        [UnityEngine.HideInInspector()]
        [UnityEngine.SerializeField()]
        protected bool _FeverLevelOnlyWhenChanged;
        /// <summary>
        /// These toggles decide in Bind whether each property is subscribed at all; they default to
        /// true, so all four are bound unless switched off. They have no SerializeField attribute,
        /// but as public fields Unity still serializes them.
        /// </summary>
        [UFToggleGroup("RemainStep")]
        [UnityEngine.HideInInspector()]
        public bool _BindRemainStep = true;
        [UFToggleGroup("CurrentTime")]
        [UnityEngine.HideInInspector()]
        public bool _BindCurrentTime = true;
        [UnityEngine.HideInInspector()]
        [UFToggleGroup("RemainExtraStep")]
        public bool _BindRemainExtraStep = true;
        [UnityEngine.HideInInspector()]
        [UFToggleGroup("FeverLevel")]
        public bool _BindFeverLevel = true;
        
        /// <summary>
        /// Returns the base identifier unchanged, leaving the override point to subclasses;
        /// LevelManagerGUIViewBase instead returns a fixed string.
        /// </summary>
        public override string DefaultIdentifier {
            get {
                return base.DefaultIdentifier;
            }
        }
                
        /// <summary>
        /// Names the view model type this view expects; Game depends on the attached model really
        /// being this type, since it casts ViewModelObject to GameViewModel.
        /// </summary>
        public override System.Type ViewModelType {
            get {
                return typeof(GameViewModel);
            }
        }
        
        /// <summary>
        /// The direct cast throws InvalidCastException if a view model of another type is attached
        /// and yields null when none is, so Bind and every Execute method fail with an exception in
        /// those cases when they dereference it.
        /// </summary>
        public GameViewModel Game {
            get {
                return ((GameViewModel)(this.ViewModelObject));
            }
        }
        
        /// <summary>
        /// base.InitializeViewModel runs first, so each assignment below comes after whatever the
        /// base does and is the last write to that property in this method.
        /// </summary>
        protected override void InitializeViewModel(uFrame.MVVM.ViewModel model) {
            base.InitializeViewModel(model);
            GameViewModel castedModel = ((GameViewModel)(model));
            // For each view reference, null stays null without calling ViewService; otherwise
            // FetchViewModel returns the view's model and the as cast turns a model of the wrong
            // type into null instead of throwing. For example, a view whose model is a
            // WorldEdgeViewModel placed in the _MainObject slot leaves MainObject null.
            castedModel.MainObject = ((this._MainObject == null) ? null : (uFrame.MVVM.Services.ViewService.FetchViewModel(this._MainObject) as MainObjectViewModel));
            castedModel.WorldEdge = ((this._WorldEdge == null) ? null : (uFrame.MVVM.Services.ViewService.FetchViewModel(this._WorldEdge) as WorldEdgeViewModel));
            castedModel.Mechanism = ((this._Mechanism == null) ? null : (uFrame.MVVM.Services.ViewService.FetchViewModel(this._Mechanism) as GameMechanismViewModel));
            // Value fields need no lookup: CurrentStep, CurrentStar and the other counters take
            // the serialized numbers directly.
            castedModel.CurrentStep = this._CurrentStep;
            castedModel.CurrentStar = this._CurrentStar;
            castedModel.CurrentTime = this._CurrentTime;
            castedModel.CurrentScore = this._CurrentScore;
            castedModel.CurrentExp = this._CurrentExp;
            // CurrentPathObject and LastPathObjectNeedPay both expect a PathObjectViewModel; a
            // referenced view carrying any other model type yields null for that property.
            castedModel.CurrentPathObject = ((this._CurrentPathObject == null) ? null : (uFrame.MVVM.Services.ViewService.FetchViewModel(this._CurrentPathObject) as PathObjectViewModel));
            castedModel.TrailObject = ((this._TrailObject == null) ? null : (uFrame.MVVM.Services.ViewService.FetchViewModel(this._TrailObject) as TrailObjectViewModel));
            castedModel.TrailEnabled = this._TrailEnabled;
            castedModel.SolidBreakEnabled = this._SolidBreakEnabled;
            castedModel.RemainExtraStep = this._RemainExtraStep;
            castedModel.RemainFeverTime = this._RemainFeverTime;
            castedModel.FeverLevel = this._FeverLevel;
            castedModel.Gains = ((this._Gains == null) ? null : (uFrame.MVVM.Services.ViewService.FetchViewModel(this._Gains) as GainStuffViewModel));
            castedModel.StarScore = this._StarScore;
            castedModel.LastPathObjectNeedPay = ((this._LastPathObjectNeedPay == null) ? null : (uFrame.MVVM.Services.ViewService.FetchViewModel(this._LastPathObjectNeedPay) as PathObjectViewModel));
            castedModel.GameLimit = ((this._GameLimit == null) ? null : (uFrame.MVVM.Services.ViewService.FetchViewModel(this._GameLimit) as GameLimitViewModel));
            castedModel.StopChangeStepText = this._StopChangeStepText;
            // Not every model property has a field here: RemainStep, which Bind subscribes to, is
            // not copied, so its starting value is whatever the model already holds.
            castedModel.TutorialStageId = this._TutorialStageId;
            castedModel.CurrentTimeMilli = this._CurrentTimeMilli;
            castedModel.CreateRectMode = this._CreateRectMode;
            castedModel.CurrentFreeTime = this._CurrentFreeTime;
            castedModel.BHRemainTime = this._BHRemainTime;
        }
        
        /// <summary>
        /// Runs after base.Bind(). Each enabled binding calls the matching ...Changed hook with the
        /// int value, passing that property's OnlyWhenChanged flag as the fourth argument. Game
        /// must be attached at this point, because each line reads a property object from it.
        /// </summary>
        public override void Bind() {
            base.Bind();
            // Turning a toggle off skips the subscription entirely, so this class never calls that
            // hook for the property, even when a subclass overrides it.
            if (this._BindRemainStep) {
                uFrame.MVVM.Bindings.ViewBindings.BindProperty<int>(this, Game.RemainStepProperty, RemainStepChanged, this._RemainStepOnlyWhenChanged);
            }
            if (this._BindCurrentTime) {
                uFrame.MVVM.Bindings.ViewBindings.BindProperty<int>(this, Game.CurrentTimeProperty, CurrentTimeChanged, this._CurrentTimeOnlyWhenChanged);
            }
            if (this._BindRemainExtraStep) {
                uFrame.MVVM.Bindings.ViewBindings.BindProperty<int>(this, Game.RemainExtraStepProperty, RemainExtraStepChanged, this._RemainExtraStepOnlyWhenChanged);
            }
            if (this._BindFeverLevel) {
                uFrame.MVVM.Bindings.ViewBindings.BindProperty<int>(this, Game.FeverLevelProperty, FeverLevelChanged, this._FeverLevelOnlyWhenChanged);
            }
        }

        /// <summary>
        /// Empty here; subclasses override these four hooks to react to the bound values, and
        /// without an override a bound change has no effect.
        /// </summary>
        public virtual void RemainStepChanged(int arg1) {
        }
        
        public virtual void CurrentTimeChanged(int arg1) {
        }
        
        public virtual void RemainExtraStepChanged(int arg1) {
        }
        
        public virtual void FeverLevelChanged(int arg1) {
        }
        
        /// <summary>
        /// Each parameterless Execute method builds a fresh command of the signal's type, sets
        /// Sender to the attached model, and publishes it on that model's Signal with OnNext.
        /// Calling ExecuteStartGame() twice publishes two distinct StartGameCommand objects.
        /// </summary>
        public virtual void ExecuteStartGame() {
            uFrame.MVVM.Signal<StartGameCommand> signal = Game.StartGame;
            StartGameCommand command = new StartGameCommand();
            command.Sender = Game;
            signal.OnNext(command);
        }
        
        public virtual void ExecuteWinGame() {
            uFrame.MVVM.Signal<WinGameCommand> signal = Game.WinGame;
            WinGameCommand command = new WinGameCommand();
            command.Sender = Game;
            signal.OnNext(command);
        }
        
        public virtual void ExecuteLoseGame() {
            uFrame.MVVM.Signal<LoseGameCommand> signal = Game.LoseGame;
            LoseGameCommand command = new LoseGameCommand();
            command.Sender = Game;
            signal.OnNext(command);
        }
        
        public virtual void ExecutePauseGame() {
            uFrame.MVVM.Signal<PauseGameCommand> signal = Game.PauseGame;
            PauseGameCommand command = new PauseGameCommand();
            command.Sender = Game;
            signal.OnNext(command);
        }
        
        public virtual void ExecuteResumeGame() {
            uFrame.MVVM.Signal<ResumeGameCommand> signal = Game.ResumeGame;
            ResumeGameCommand command = new ResumeGameCommand();
            command.Sender = Game;
            signal.OnNext(command);
        }
        
        public virtual void ExecuteEndGame() {
            uFrame.MVVM.Signal<EndGameCommand> signal = Game.EndGame;
            EndGameCommand command = new EndGameCommand();
            command.Sender = Game;
            signal.OnNext(command);
        }
        
        public virtual void ExecuteCollectOver() {
            uFrame.MVVM.Signal<CollectOverCommand> signal = Game.CollectOver;
            CollectOverCommand command = new CollectOverCommand();
            command.Sender = Game;
            signal.OnNext(command);
        }
        
        /// <summary>
        /// The signal is named BuyStepPauseCommand, so its command type carries a doubled suffix,
        /// BuyStepPauseCommandCommand, following the pattern signal name plus "Command".
        /// </summary>
        public virtual void ExecuteBuyStepPauseCommand() {
            uFrame.MVVM.Signal<BuyStepPauseCommandCommand> signal = Game.BuyStepPauseCommand;
            BuyStepPauseCommandCommand command = new BuyStepPauseCommandCommand();
            command.Sender = Game;
            signal.OnNext(command);
        }
        
        public virtual void ExecuteCreatePathObject() {
            uFrame.MVVM.Signal<CreatePathObjectCommand> signal = Game.CreatePathObject;
            CreatePathObjectCommand command = new CreatePathObjectCommand();
            command.Sender = Game;
            signal.OnNext(command);
        }
        
        public virtual void ExecuteRemoveNullObject() {
            uFrame.MVVM.Signal<RemoveNullObjectCommand> signal = Game.RemoveNullObject;
            RemoveNullObjectCommand command = new RemoveNullObjectCommand();
            command.Sender = Game;
            signal.OnNext(command);
        }
        
        public virtual void ExecutePlaybackStart() {
            uFrame.MVVM.Signal<PlaybackStartCommand> signal = Game.PlaybackStart;
            PlaybackStartCommand command = new PlaybackStartCommand();
            command.Sender = Game;
            signal.OnNext(command);
        }
        
        public virtual void ExecutePlaybackPause() {
            uFrame.MVVM.Signal<PlaybackPauseCommand> signal = Game.PlaybackPause;
            PlaybackPauseCommand command = new PlaybackPauseCommand();
            command.Sender = Game;
            signal.OnNext(command);
        }
        
        public virtual void ExecutePlaybackResume() {
            uFrame.MVVM.Signal<PlaybackResumeCommand> signal = Game.PlaybackResume;
            PlaybackResumeCommand command = new PlaybackResumeCommand();
            command.Sender = Game;
            signal.OnNext(command);
        }
        
        public virtual void ExecutePlaybackStop() {
            uFrame.MVVM.Signal<PlaybackStopCommand> signal = Game.PlaybackStop;
            PlaybackStopCommand command = new PlaybackStopCommand();
            command.Sender = Game;
            signal.OnNext(command);
        }
        
        /// <summary>
        /// Like the other parameterless forms, this publishes the command with only Sender set;
        /// every other field of the command keeps its default.
        /// </summary>
        public virtual void ExecutePlayBackSpeedSet() {
            uFrame.MVVM.Signal<PlayBackSpeedSetCommand> signal = Game.PlayBackSpeedSet;
            PlayBackSpeedSetCommand command = new PlayBackSpeedSetCommand();
            command.Sender = Game;
            signal.OnNext(command);
        }
        
        public virtual void ExecuteInitGamePara() {
            uFrame.MVVM.Signal<InitGameParaCommand> signal = Game.InitGamePara;
            InitGameParaCommand command = new InitGameParaCommand();
            command.Sender = Game;
            signal.OnNext(command);
        }
        
        public virtual void ExecuteGameEndLongTap() {
            uFrame.MVVM.Signal<GameEndLongTapCommand> signal = Game.GameEndLongTap;
            GameEndLongTapCommand command = new GameEndLongTapCommand();
            command.Sender = Game;
            signal.OnNext(command);
        }
        
        public virtual void ExecuteGetLootKeyList() {
            uFrame.MVVM.Signal<GetLootKeyListCommand> signal = Game.GetLootKeyList;
            GetLootKeyListCommand command = new GetLootKeyListCommand();
            command.Sender = Game;
            signal.OnNext(command);
        }
        
        public virtual void ExecuteAddCombo() {
            uFrame.MVVM.Signal<AddComboCommand> signal = Game.AddCombo;
            AddComboCommand command = new AddComboCommand();
            command.Sender = Game;
            signal.OnNext(command);
        }
        
        public virtual void ExecuteStageToNormal() {
            uFrame.MVVM.Signal<StageToNormalCommand> signal = Game.StageToNormal;
            StageToNormalCommand command = new StageToNormalCommand();
            command.Sender = Game;
            signal.OnNext(command);
        }
        
        public virtual void ExecuteRestartGame() {
            uFrame.MVVM.Signal<RestartGameCommand> signal = Game.RestartGame;
            RestartGameCommand command = new RestartGameCommand();
            command.Sender = Game;
            signal.OnNext(command);
        }
        
        public virtual void ExecuteCollectOverToTip() {
            uFrame.MVVM.Signal<CollectOverToTipCommand> signal = Game.CollectOverToTip;
            CollectOverToTipCommand command = new CollectOverToTipCommand();
            command.Sender = Game;
            signal.OnNext(command);
        }
        
        public virtual void ExecuteGotoBlackHole() {
            uFrame.MVVM.Signal<GotoBlackHoleCommand> signal = Game.GotoBlackHole;
            GotoBlackHoleCommand command = new GotoBlackHoleCommand();
            command.Sender = Game;
            signal.OnNext(command);
        }
        
        /// <summary>
        /// Command-taking overloads let a caller fill in command fields before sending. Sender is
        /// overwritten with the attached model, so any Sender the caller set is replaced. The
        /// caller's own object is published, not a new one, and passing null throws
        /// NullReferenceException at the Sender assignment before anything is published.
        /// </summary>
        public virtual void ExecuteStartGame(StartGameCommand command) {
            command.Sender = Game;
            Game.StartGame.OnNext(command);
        }
        
        public virtual void ExecuteWinGame(WinGameCommand command) {
            command.Sender = Game;
            Game.WinGame.OnNext(command);
        }
        
        public virtual void ExecuteLoseGame(LoseGameCommand command) {
            command.Sender = Game;
            Game.LoseGame.OnNext(command);
        }
        
        public virtual void ExecutePauseGame(PauseGameCommand command) {
            command.Sender = Game;
            Game.PauseGame.OnNext(command);
        }
        
        public virtual void ExecuteResumeGame(ResumeGameCommand command) {
            command.Sender = Game;
            Game.ResumeGame.OnNext(command);
        }
        
        public virtual void ExecuteEndGame(EndGameCommand command) {
            command.Sender = Game;
            Game.EndGame.OnNext(command);
        }
        
        public virtual void ExecuteCollectOver(CollectOverCommand command) {
            command.Sender = Game;
            Game.CollectOver.OnNext(command);
        }
        
        public virtual void ExecuteBuyStepPauseCommand(BuyStepPauseCommandCommand command) {
            command.Sender = Game;
            Game.BuyStepPauseCommand.OnNext(command);
        }
        
        public virtual void ExecuteCreatePathObject(CreatePathObjectCommand command) {
            command.Sender = Game;
            Game.CreatePathObject.OnNext(command);
        }
        
        public virtual void ExecuteRemoveNullObject(RemoveNullObjectCommand command) {
            command.Sender = Game;
            Game.RemoveNullObject.OnNext(command);
        }
        
        public virtual void ExecutePlaybackStart(PlaybackStartCommand command) {
            command.Sender = Game;
            Game.PlaybackStart.OnNext(command);
        }
        
        public virtual void ExecutePlaybackPause(PlaybackPauseCommand command) {
            command.Sender = Game;
            Game.PlaybackPause.OnNext(command);
        }
        
        public virtual void ExecutePlaybackResume(PlaybackResumeCommand command) {
            command.Sender = Game;
            Game.PlaybackResume.OnNext(command);
        }
        
        public virtual void ExecutePlaybackStop(PlaybackStopCommand command) {
            command.Sender = Game;
            Game.PlaybackStop.OnNext(command);
        }
        
        public virtual void ExecutePlayBackSpeedSet(PlayBackSpeedSetCommand command) {
            command.Sender = Game;
            Game.PlayBackSpeedSet.OnNext(command);
        }
        
        /// <summary>
        /// BreakPathObject, SwitchMainObjectSkill, BreakSolidPathObject and GameSprayGains have
        /// only this command-taking form here, so a caller must create the command itself to send
        /// them.
        /// </summary>
        public virtual void ExecuteBreakPathObject(BreakPathObjectCommand command) {
            command.Sender = Game;
            Game.BreakPathObject.OnNext(command);
        }
        
        public virtual void ExecuteSwitchMainObjectSkill(SwitchMainObjectSkillCommand command) {
            command.Sender = Game;
            Game.SwitchMainObjectSkill.OnNext(command);
        }
        
        public virtual void ExecuteInitGamePara(InitGameParaCommand command) {
            command.Sender = Game;
            Game.InitGamePara.OnNext(command);
        }
        
        public virtual void ExecuteBreakSolidPathObject(BreakSolidPathObjectCommand command) {
            command.Sender = Game;
            Game.BreakSolidPathObject.OnNext(command);
        }
        
        public virtual void ExecuteGameEndLongTap(GameEndLongTapCommand command) {
            command.Sender = Game;
            Game.GameEndLongTap.OnNext(command);
        }
        
        public virtual void ExecuteGameSprayGains(GameSprayGainsCommand command) {
            command.Sender = Game;
            Game.GameSprayGains.OnNext(command);
        }
        
        public virtual void ExecuteFullLimit(FullLimitCommand command) {
            command.Sender = Game;
            Game.FullLimit.OnNext(command);
        }
        
        public virtual void ExecuteGetLootKeyList(GetLootKeyListCommand command) {
            command.Sender = Game;
            Game.GetLootKeyList.OnNext(command);
        }
        
        public virtual void ExecuteAddCombo(AddComboCommand command) {
            command.Sender = Game;
            Game.AddCombo.OnNext(command);
        }
        
        public virtual void ExecuteStageToNormal(StageToNormalCommand command) {
            command.Sender = Game;
            Game.StageToNormal.OnNext(command);
        }
        
        public virtual void ExecuteReplayMode(ReplayModeCommand command) {
            command.Sender = Game;
            Game.ReplayMode.OnNext(command);
        }
        
        public virtual void ExecuteRestartGame(RestartGameCommand command) {
            command.Sender = Game;
            Game.RestartGame.OnNext(command);
        }
        
        public virtual void ExecuteKineticGains(KineticGainsCommand command) {
            command.Sender = Game;
            Game.KineticGains.OnNext(command);
        }
        
        public virtual void ExecuteCollectOverToTip(CollectOverToTipCommand command) {
            command.Sender = Game;
            Game.CollectOverToTip.OnNext(command);
        }
        
        public virtual void ExecuteGotoBlackHole(GotoBlackHoleCommand command) {
            command.Sender = Game;
            Game.GotoBlackHole.OnNext(command);
        }
        
        public virtual void ExecuteGameMiscCMD(GameMiscCMDCommand command) {
            command.Sender = Game;
            Game.GameMiscCMD.OnNext(command);
        }
        
        /// <summary>
        /// The bool and string overloads build the command and also set its Argument, so
        /// ExecuteFullLimit(true) publishes a FullLimitCommand with Argument true and Sender set to
        /// the model. FullLimit, ReplayMode and KineticGains take a bool this way; GameMiscCMD
        /// takes a string.
        /// </summary>
        public virtual void ExecuteFullLimit(bool arg) {
            uFrame.MVVM.Signal<FullLimitCommand> signal = Game.FullLimit;
            FullLimitCommand command = new FullLimitCommand();
            command.Sender = Game;
            command.Argument = arg;
            signal.OnNext(command);
        }
        
        public virtual void ExecuteReplayMode(bool arg) {
            uFrame.MVVM.Signal<ReplayModeCommand> signal = Game.ReplayMode;
            ReplayModeCommand command = new ReplayModeCommand();
            command.Sender = Game;
            command.Argument = arg;
            signal.OnNext(command);
        }
        
        public virtual void ExecuteKineticGains(bool arg) {
            uFrame.MVVM.Signal<KineticGainsCommand> signal = Game.KineticGains;
            KineticGainsCommand command = new KineticGainsCommand();
            command.Sender = Game;
            command.Argument = arg;
            signal.OnNext(command);
        }
        
        /// <summary>
        /// The string goes into Argument unchanged; null or empty is published as given.
        /// </summary>
        public virtual void ExecuteGameMiscCMD(string arg) {
            uFrame.MVVM.Signal<GameMiscCMDCommand> signal = Game.GameMiscCMD;
            GameMiscCMDCommand command = new GameMiscCMDCommand();
            command.Sender = Game;
            command.Argument = arg;
            signal.OnNext(command);
        }
    }
}
