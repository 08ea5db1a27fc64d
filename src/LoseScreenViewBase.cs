/*
 * Ties a Unity scene object to a LoseScreenViewModel. The serialized fields seed the view model
 * when it is initialized, and Bind subscribes whichever of the two property-change hooks are
 * switched on. The Execute methods push command objects into the view model's command streams.
 * InitializeViewModel and Bind both call their base first, so this class's setup comes after the
 * inherited view's. Subclasses override the empty virtual hooks to react to changes.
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
    public class LoseScreenViewBase : LeaderboardRightScreenView {
        
        /// <summary>
        /// Seed value copied into the view model's BestScore in InitializeViewModel; it is hidden
        /// in the Inspector and grouped with the other view model properties.
        /// </summary>
        [UFGroup("View Model Properties")]
        [SerializeField()]
        [HideInInspector()]
        public int _BestScore;

        [UFGroup("View Model Properties")]
        [SerializeField()]
        [HideInInspector()]
        public string _LevelName;
        
        /// <summary>
        /// Passed as the last argument of BindProperty for BestScore. FormerlySerializedAs lets
        /// Unity load values saved under the older lower-case field name.
        /// </summary>
        [UFGroup("BestScore")]
        [FormerlySerializedAs("_BestScoreonlyWhenChanged")]
        [SerializeField()]
        [HideInInspector()]
        protected bool _BestScoreOnlyWhenChanged;
        
        /// <summary>
        /// When false, Bind skips the BestScore binding entirely, so this class never wires up
        /// BestScoreChanged.
        /// </summary>
        [UFToggleGroup("BestScore")]
        [HideInInspector()]
        public bool _BindBestScore = true;
        
        [UFGroup("LevelName")]
        [FormerlySerializedAs("_LevelNameonlyWhenChanged")]
        [SerializeField()]
        [HideInInspector()]
        protected bool _LevelNameOnlyWhenChanged;
        
        [UFToggleGroup("LevelName")]
        [HideInInspector()]
        public bool _BindLevelName = true;
        
        public override string DefaultIdentifier {
            get {
                return base.DefaultIdentifier;
            }
        }
        
        public override System.Type ViewModelType {
            get {
                return typeof(LoseScreenViewModel);
            }
        }
        
        /// <summary>
        /// Typed view of ViewModelObject. The cast throws InvalidCastException if a view model of
        /// another type is attached, and yields null when none is.
        /// </summary>
        public LoseScreenViewModel LoseScreen {
            get {
                return ((LoseScreenViewModel)(this.ViewModelObject));
            }
        }
        
        /// <summary>
        /// The base step runs first, then BestScore and LevelName are overwritten with the
        /// serialized values, so these assignments land after whatever the base initialization
        /// writes.
        /// </summary>
        protected override void InitializeViewModel(uFrame.MVVM.ViewModel model) {
            base.InitializeViewModel(model);
            LoseScreenViewModel vm = ((LoseScreenViewModel)(model));
            vm.BestScore = this._BestScore;
            vm.LevelName = this._LevelName;
        }
        
        /// <summary>
        /// Each binding is added only if its toggle is on. The matching OnlyWhenChanged flag is
        /// forwarded unchanged to BindProperty.
        /// </summary>
        public override void Bind() {
            base.Bind();
            if ((this._BindBestScore == true)) {
                this.BindProperty<int>(this.LoseScreen.BestScoreProperty, new System.Action<int>(this.BestScoreChanged), this._BestScoreOnlyWhenChanged);
            }
            if ((this._BindLevelName == true)) {
                this.BindProperty<string>(this.LoseScreen.LevelNameProperty, new System.Action<string>(this.LevelNameChanged), this._LevelNameOnlyWhenChanged);
            }
        }
        
        /// <summary>
        /// Empty hook that Bind registers on BestScoreProperty; override it to react to score
        /// changes.
        /// </summary>
        public virtual void BestScoreChanged(int arg1) {
            
        }
        
        public virtual void LevelNameChanged(string arg1) {
            
        }
        
        /// <summary>
        /// Parameterless Execute methods build a fresh command, set Sender to the current view
        /// model and publish it with OnNext. They need LoseScreen to be non-null, or the call
        /// throws NullReferenceException.
        /// </summary>
        public virtual void ExecuteLoseMainMenuCmd() {
            this.LoseScreen.LoseMainMenuCmd.OnNext(new LoseMainMenuCmdCommand() {
                    Sender = this.LoseScreen,
            });
        }
        
        public virtual void ExecuteLoseWatchRecordCmd() {
            this.LoseScreen.LoseWatchRecordCmd.OnNext(new LoseWatchRecordCmdCommand() {
                    Sender = this.LoseScreen,
            });
        }
        
        public virtual void ExecuteLoseHelpCmd() {
            this.LoseScreen.LoseHelpCmd.OnNext(new LoseHelpCmdCommand() {
                    Sender = this.LoseScreen,
            });
        }
        
        public virtual void ExecuteLoseReplayCmd() {
            this.LoseScreen.LoseReplayCmd.OnNext(new LoseReplayCmdCommand() {
                    Sender = this.LoseScreen,
            });
        }
        
        public virtual void ExecuteLoseMagicCmd() {
            this.LoseScreen.LoseMagicCmd.OnNext(new LoseMagicCmdCommand() {
                    Sender = this.LoseScreen,
            });
        }
        
        /// <summary>
        /// Overloads that take a caller-built command overwrite its Sender with this view's view
        /// model before publishing. Any Sender the caller set is replaced, and the same object is
        /// passed on.
        /// </summary>
        public virtual void ExecuteLoseMainMenuCmd(LoseMainMenuCmdCommand command) {
            command.Sender = this.LoseScreen;
            this.LoseScreen.LoseMainMenuCmd.OnNext(command);
        }
        
        public virtual void ExecuteLoseWatchRecordCmd(LoseWatchRecordCmdCommand command) {
            command.Sender = this.LoseScreen;
            this.LoseScreen.LoseWatchRecordCmd.OnNext(command);
        }
        
        public virtual void ExecuteLoseHelpCmd(LoseHelpCmdCommand command) {
            command.Sender = this.LoseScreen;
            this.LoseScreen.LoseHelpCmd.OnNext(command);
        }
        
        public virtual void ExecuteLoseReplayCmd(LoseReplayCmdCommand command) {
            command.Sender = this.LoseScreen;
            this.LoseScreen.LoseReplayCmd.OnNext(command);
        }
        
        public virtual void ExecuteLoseMagicCmd(LoseMagicCmdCommand command) {
            command.Sender = this.LoseScreen;
            this.LoseScreen.LoseMagicCmd.OnNext(command);
        }
    }
}
