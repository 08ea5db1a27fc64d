/*
 * Ties a scene object to a WinScreenViewModel. Fifteen serialized fields seed the view model in
 * InitializeViewModel. Bind subscribes up to seven hooks, four for property changes and three for
 * command executions, each chosen by a toggle field. The Execute methods publish commands into the
 * view model's streams, and InitializeViewModel and Bind both call their base first. Three
 * commands are used in both directions: ExecuteGetBoxCmd, for example, publishes into GetBoxCmd,
 * and the same stream is the one Bind hooks to GetBoxCmdExecuted when _BindGetBoxCmd is on.
 */
using System;
using UnityEngine;
using uFrame.Attributes;
using uFrame.MVVM;
using uFrame.MVVM.Bindings;
using uFrame.MVVM.Services;
using uFrame.Kernel;
using RenleDor.BRIREREN;
using UnityEngine.Serialization;

namespace RenleDor.BRIREREN {
    public class WinScreenViewBase : LeaderboardRightScreenView {
        
        /// <summary>
        /// Seed value: every field in this "View Model Properties" group is copied into the view
        /// model property of the same name in InitializeViewModel.
        /// </summary>
        [UFGroup("View Model Properties")]
        [SerializeField()]
        [HideInInspector()]
        public int _GameScore;
        
        [UFGroup("View Model Properties")]
        [SerializeField()]
        [HideInInspector()]
        public int _GameStar;
        
        [UFGroup("View Model Properties")]
        [SerializeField()]
        [HideInInspector()]
        public int _GameCoin;
        
        [UFGroup("View Model Properties")]
        [SerializeField()]
        [HideInInspector()]
        public int _GameStep;
        
        [UFGroup("View Model Properties")]
        [SerializeField()]
        [HideInInspector()]
        public int _GameTime;
        
        [UFGroup("View Model Properties")]
        [SerializeField()]
        [HideInInspector()]
        public string _GameLevelName;

        [UFGroup("View Model Properties")]
        [SerializeField()]
        [HideInInspector()]
        public int _OrderSelf;

        [UFGroup("View Model Properties")]
        [SerializeField()]
        [HideInInspector()]
        public int _BestScore;

        /// <summary>
        /// Copied into the view model like the other seed fields; Bind registers no change hook for
        /// it.
        /// </summary>
        [UFGroup("View Model Properties")]
        [SerializeField()]
        [HideInInspector()]
        public int _GameA;

        [UFGroup("View Model Properties")]
        [SerializeField()]
        [HideInInspector()]
        public int _GameB;

        [UFGroup("View Model Properties")]
        [SerializeField()]
        [HideInInspector()]
        public int _GameC;

        /// <summary>
        /// One of the four seed fields that also has a property binding in Bind, together with
        /// IsHaveNextLevel, GameStarScore and HaveBoxShouldShow.
        /// </summary>
        [UFGroup("View Model Properties")]
        [SerializeField()]
        [HideInInspector()]
        public bool _IsCompleteUploadRecord;

        [UFGroup("View Model Properties")]
        [SerializeField()]
        [HideInInspector()]
        public bool _IsHaveNextLevel;

        [UFGroup("View Model Properties")]
        [SerializeField()]
        [HideInInspector()]
        public int _GameStarScore;

        [UFGroup("View Model Properties")]
        [SerializeField()]
        [HideInInspector()]
        public bool _HaveBoxShouldShow;
 
        
        /// <summary>
        /// Controls whether Bind registers InitWinScreenDataExecuted on the InitWinScreenData
        /// command. Command toggles have no OnlyWhenChanged companion field, unlike property
        /// toggles.
        /// </summary>
        [UFToggleGroup("InitWinScreenData")]
        [HideInInspector()]
        public bool _BindInitWinScreenData = true;
        
        /// <summary>
        /// Forwarded as the last argument of BindProperty for IsCompleteUploadRecord.
        /// FormerlySerializedAs keeps values saved under the older lower-case name.
        /// </summary>
        [UFGroup("IsCompleteUploadRecord")]
        [FormerlySerializedAs("_IsCompleteUploadRecordonlyWhenChanged")]
        [SerializeField()]
        [HideInInspector()]
        protected bool _IsCompleteUploadRecordOnlyWhenChanged;
        
        /// <summary>
        /// When false, IsCompleteUploadRecordChanged is not registered, and the paired
        /// OnlyWhenChanged flag has no effect.
        /// </summary>
        [UFToggleGroup("IsCompleteUploadRecord")]
        [HideInInspector()]
        public bool _BindIsCompleteUploadRecord = true;
        
        [UFGroup("IsHaveNextLevel")]
        [FormerlySerializedAs("_IsHaveNextLevelonlyWhenChanged")]
        [SerializeField()]
        [HideInInspector()]
        protected bool _IsHaveNextLevelOnlyWhenChanged;
        
        [UFToggleGroup("IsHaveNextLevel")]
        [HideInInspector()]
        public bool _BindIsHaveNextLevel = true;
        
        [UFGroup("GameStarScore")]
        [FormerlySerializedAs("_GameStarScoreonlyWhenChanged")]
        [SerializeField()]
        [HideInInspector()]
        protected bool _GameStarScoreOnlyWhenChanged;
        
        [UFToggleGroup("GameStarScore")]
        [HideInInspector()]
        public bool _BindGameStarScore = true;
        
        /// <summary>
        /// Command toggle for GetBoxCmd. Turning it off leaves GetBoxCmdExecuted unregistered by
        /// this class, while ExecuteGetBoxCmd can still publish on the stream.
        /// </summary>
        [UFToggleGroup("GetBoxCmd")]
        [HideInInspector()]
        public bool _BindGetBoxCmd = true;
        
        [UFGroup("HaveBoxShouldShow")]
        [FormerlySerializedAs("_HaveBoxShouldShowonlyWhenChanged")]
        [SerializeField()]
        [HideInInspector()]
        protected bool _HaveBoxShouldShowOnlyWhenChanged;
        
        [UFToggleGroup("HaveBoxShouldShow")]
        [HideInInspector()]
        public bool _BindHaveBoxShouldShow = true;
        
        /// <summary>
        /// Command toggle for GetRecordRewardCmd; it works the same way as the GetBoxCmd toggle.
        /// </summary>
        [UFToggleGroup("GetRecordRewardCmd")]
        [HideInInspector()]
        public bool _BindGetRecordRewardCmd = true;
        
        public override string DefaultIdentifier {
            get {
                return base.DefaultIdentifier;
            }
        }
        
        public override System.Type ViewModelType {
            get {
                return typeof(WinScreenViewModel);
            }
        }
        
        /// <summary>
        /// Typed view of ViewModelObject. The cast throws InvalidCastException for a view model of
        /// another type and yields null when none is attached.
        /// </summary>
        public WinScreenViewModel WinScreen {
            get {
                return ((WinScreenViewModel)(this.ViewModelObject));
            }
        }
        
        /// <summary>
        /// The base initialization runs first. After it, all fifteen serialized values are written
        /// to the view model in field order without validation, so unset Inspector values reach the
        /// view model as they are.
        /// </summary>
        protected override void InitializeViewModel(uFrame.MVVM.ViewModel model) {
            base.InitializeViewModel(model);
            WinScreenViewModel vm = ((WinScreenViewModel)(model));
            vm.GameScore = this._GameScore;
            vm.GameStar = this._GameStar;
            vm.GameCoin = this._GameCoin;
            vm.GameStep = this._GameStep;
            vm.GameTime = this._GameTime;
            vm.GameLevelName = this._GameLevelName;
            vm.OrderSelf = this._OrderSelf;
            vm.BestScore = this._BestScore;
            vm.GameA = this._GameA;
            vm.GameB = this._GameB;
            vm.GameC = this._GameC;
            vm.IsCompleteUploadRecord = this._IsCompleteUploadRecord;
            vm.IsHaveNextLevel = this._IsHaveNextLevel;
            vm.GameStarScore = this._GameStarScore;
            vm.HaveBoxShouldShow = this._HaveBoxShouldShow;
        }
        
        /// <summary>
        /// Registers the seven optional hooks in a fixed order, with command and property bindings
        /// interleaved and each gated by its own toggle. Property bindings go through BindProperty
        /// with the matching OnlyWhenChanged flag. Command bindings go through BindCommandExecuted,
        /// which takes no such flag.
        /// </summary>
        public override void Bind() {
            base.Bind();
            if ((this._BindInitWinScreenData == true)) {
                this.BindCommandExecuted<InitWinScreenDataCommand>(this.WinScreen.InitWinScreenData, new Action<InitWinScreenDataCommand>(this.InitWinScreenDataExecuted));
            }
            if ((this._BindIsCompleteUploadRecord == true)) {
                this.BindProperty<bool>(this.WinScreen.IsCompleteUploadRecordProperty, new System.Action<bool>(this.IsCompleteUploadRecordChanged), this._IsCompleteUploadRecordOnlyWhenChanged);
            }
            if ((this._BindIsHaveNextLevel == true)) {
                this.BindProperty<bool>(this.WinScreen.IsHaveNextLevelProperty, new System.Action<bool>(this.IsHaveNextLevelChanged), this._IsHaveNextLevelOnlyWhenChanged);
            }
            if ((this._BindGameStarScore == true)) {
                this.BindProperty<int>(this.WinScreen.GameStarScoreProperty, new System.Action<int>(this.GameStarScoreChanged), this._GameStarScoreOnlyWhenChanged);
            }
            if ((this._BindGetBoxCmd == true)) {
                this.BindCommandExecuted<GetBoxCmdCommand>(this.WinScreen.GetBoxCmd, new Action<GetBoxCmdCommand>(this.GetBoxCmdExecuted));
            }
            if ((this._BindHaveBoxShouldShow == true)) {
                this.BindProperty<bool>(this.WinScreen.HaveBoxShouldShowProperty, new System.Action<bool>(this.HaveBoxShouldShowChanged), this._HaveBoxShouldShowOnlyWhenChanged);
            }
            if ((this._BindGetRecordRewardCmd == true)) {
                this.BindCommandExecuted<GetRecordRewardCmdCommand>(this.WinScreen.GetRecordRewardCmd, new Action<GetRecordRewardCmdCommand>(this.GetRecordRewardCmdExecuted));
            }
        }
        
        /// <summary>
        /// Empty hooks for the bindings above, meant to be overridden by subclasses. Bind does not
        /// register a hook whose toggle is off.
        /// </summary>
        public virtual void InitWinScreenDataExecuted(InitWinScreenDataCommand command) {
            
        }
        
        public virtual void IsCompleteUploadRecordChanged(bool arg1) {
            
        }
        
        public virtual void IsHaveNextLevelChanged(bool arg1) {
            
        }
        
        public virtual void GameStarScoreChanged(int arg1) {
            
        }
        
        public virtual void GetBoxCmdExecuted(GetBoxCmdCommand command) {
            
        }
        
        public virtual void HaveBoxShouldShowChanged(bool arg1) {
            
        }
        
        public virtual void GetRecordRewardCmdExecuted(GetRecordRewardCmdCommand command) {
            
        }
        
        /// <summary>
        /// Parameterless Execute methods create a new command, set Sender to the current WinScreen
        /// view model and publish it on the matching stream. WinScreen must be non-null, or the
        /// call throws NullReferenceException.
        /// </summary>
        public virtual void ExecuteWinMainMenuCmd() {
            this.WinScreen.WinMainMenuCmd.OnNext(new WinMainMenuCmdCommand() {
                    Sender = this.WinScreen,
            });
        }
        
        public virtual void ExecuteWinWatchRecordCmd() {
            this.WinScreen.WinWatchRecordCmd.OnNext(new WinWatchRecordCmdCommand() {
                    Sender = this.WinScreen,
            });
        }
        
        public virtual void ExecuteWinPublishRecordCmd() {
            this.WinScreen.WinPublishRecordCmd.OnNext(new WinPublishRecordCmdCommand() {
                    Sender = this.WinScreen,
            });
        }
        
        public virtual void ExecuteWinReplayCmd() {
            this.WinScreen.WinReplayCmd.OnNext(new WinReplayCmdCommand() {
                    Sender = this.WinScreen,
            });
        }
        
        public virtual void ExecuteWinNextCmd() {
            this.WinScreen.WinNextCmd.OnNext(new WinNextCmdCommand() {
                    Sender = this.WinScreen,
            });
        }
        
        public virtual void ExecuteWinMagicCmd() {
            this.WinScreen.WinMagicCmd.OnNext(new WinMagicCmdCommand() {
                    Sender = this.WinScreen,
            });
        }
        
        /// <summary>
        /// InitWinScreenData is the same stream Bind passes to BindCommandExecuted when
        /// _BindInitWinScreenData is on. A view can therefore publish into the command whose
        /// execution it also hooks.
        /// </summary>
        public virtual void ExecuteInitWinScreenData() {
            this.WinScreen.InitWinScreenData.OnNext(new InitWinScreenDataCommand() {
                    Sender = this.WinScreen,
            });
        }
        
        /// <summary>
        /// Publishes on GetBoxCmd, the stream Bind hooks to GetBoxCmdExecuted when its toggle is
        /// on.
        /// </summary>
        public virtual void ExecuteGetBoxCmd() {
            this.WinScreen.GetBoxCmd.OnNext(new GetBoxCmdCommand() {
                    Sender = this.WinScreen,
            });
        }
        
        public virtual void ExecuteGetRecordRewardCmd() {
            this.WinScreen.GetRecordRewardCmd.OnNext(new GetRecordRewardCmdCommand() {
                    Sender = this.WinScreen,
            });
        }
        
        /// <summary>
        /// Command-taking overloads overwrite the caller's Sender with this view's view model
        /// before calling OnNext. The same command object is published, not a new one.
        /// </summary>
        public virtual void ExecuteWinMainMenuCmd(WinMainMenuCmdCommand command) {
            command.Sender = this.WinScreen;
            this.WinScreen.WinMainMenuCmd.OnNext(command);
        }
        
        public virtual void ExecuteWinWatchRecordCmd(WinWatchRecordCmdCommand command) {
            command.Sender = this.WinScreen;
            this.WinScreen.WinWatchRecordCmd.OnNext(command);
        }
        
        public virtual void ExecuteWinPublishRecordCmd(WinPublishRecordCmdCommand command) {
            command.Sender = this.WinScreen;
            this.WinScreen.WinPublishRecordCmd.OnNext(command);
        }
        
        public virtual void ExecuteWinReplayCmd(WinReplayCmdCommand command) {
            command.Sender = this.WinScreen;
            this.WinScreen.WinReplayCmd.OnNext(command);
        }
        
        public virtual void ExecuteWinNextCmd(WinNextCmdCommand command) {
            command.Sender = this.WinScreen;
            this.WinScreen.WinNextCmd.OnNext(command);
        }
        
        public virtual void ExecuteWinMagicCmd(WinMagicCmdCommand command) {
            command.Sender = this.WinScreen;
            this.WinScreen.WinMagicCmd.OnNext(command);
        }
        
        /// <summary>
        /// Same pattern for the three bound commands. The given instance is published on the stream
        /// that Bind hooks when the matching toggle is on.
        /// </summary>
        public virtual void ExecuteInitWinScreenData(InitWinScreenDataCommand command) {
            command.Sender = this.WinScreen;
            this.WinScreen.InitWinScreenData.OnNext(command);
        }
        
        public virtual void ExecuteGetBoxCmd(GetBoxCmdCommand command) {
            command.Sender = this.WinScreen;
            this.WinScreen.GetBoxCmd.OnNext(command);
        }
        
        /// <summary>
        /// As with the others, a null command throws NullReferenceException when Sender is
        /// assigned, before anything is published.
        /// </summary>
        public virtual void ExecuteGetRecordRewardCmd(GetRecordRewardCmdCommand command) {
            command.Sender = this.WinScreen;
            this.WinScreen.GetRecordRewardCmd.OnNext(command);
        }
    }
}
