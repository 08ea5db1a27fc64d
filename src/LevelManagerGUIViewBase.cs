/*
 * Lets a level-manager view seed a LevelManagerViewModel from serialized fields and send level
 * commands to it. InitializeViewModel copies the current level, the game model and the load status
 * onto the model; Bind can mirror ServerLevelLoadStatus into a UI Text; the Execute methods stamp
 * each command with the model as Sender and publish it on the matching Signal.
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
    public class LevelManagerGUIViewBase : uFrame.MVVM.ViewBase {
        [UnityEngine.HideInInspector()]
        [UnityEngine.SerializeField()]
        [UFGroup("View Model Properties")]
        public LevelInfo _CurrentLevel;
        /// <summary>
        /// Unlike the view references in GameHudDataViewBase, this field holds a GameViewModel
        /// itself, so InitializeViewModel assigns it without going through ViewService.
        /// </summary>
        [UFGroup("View Model Properties")]
        [UnityEngine.HideInInspector()]
        [UnityEngine.SerializeField()]
        public GameViewModel _CurrentGame;
        [UnityEngine.HideInInspector()]
        [UnityEngine.SerializeField()]
        [UFGroup("View Model Properties")]
        public string _ServerLevelLoadStatus;
        /// <summary>
        /// The UI Text that Bind ties to ServerLevelLoadStatus. FormerlySerializedAs lets a value
        /// saved under the lower-case "input" name load into this field.
        /// </summary>
        [UnityEngine.HideInInspector()]
        [UFGroup("ServerLevelLoadStatus")]
        [UnityEngine.SerializeField()]
        [UnityEngine.Serialization.FormerlySerializedAsAttribute("_ServerLevelLoadStatusinput")]
        protected UnityEngine.UI.Text _ServerLevelLoadStatusInput;
        [UnityEngine.HideInInspector()]
        [UFToggleGroup("ServerLevelLoadStatus")]
        public bool _BindServerLevelLoadStatus = true;
        
        /// <summary>
        /// Returns the fixed identifier "LevelManagerRoot", while the HUD view keeps the base
        /// value.
        /// </summary>
        public override string DefaultIdentifier {
            get {
                return "LevelManagerRoot";
            }
        }
                
        public override System.Type ViewModelType {
            get {
                return typeof(LevelManagerViewModel);
            }
        }
        
        /// <summary>
        /// The direct cast throws InvalidCastException for a view model of another type; Bind and
        /// every Execute method read the model through it.
        /// </summary>
        public LevelManagerViewModel LevelManager {
            get {
                return ((LevelManagerViewModel)(this.ViewModelObject));
            }
        }
        
        protected override void InitializeViewModel(uFrame.MVVM.ViewModel model) {
            base.InitializeViewModel(model);
            LevelManagerViewModel castedModel = ((LevelManagerViewModel)(model));
            castedModel.CurrentLevel = this._CurrentLevel;
            castedModel.CurrentGame = this._CurrentGame;
            castedModel.ServerLevelLoadStatus = this._ServerLevelLoadStatus;
        }
        
        /// <summary>
        /// With the toggle on, BindTextToProperty links the Text component to
        /// ServerLevelLoadStatusProperty; with it off, no text binding is made and the Text is left
        /// untouched by this class.
        /// </summary>
        public override void Bind() {
            base.Bind();
            if (this._BindServerLevelLoadStatus) {
                uFrame.MVVM.Bindings.UGUIExtensions.BindTextToProperty(this, this._ServerLevelLoadStatusInput, LevelManager.ServerLevelLoadStatusProperty);
            }
        }
        
        /// <summary>
        /// Builds a new command with only Sender set and publishes it; the other parameterless
        /// methods below follow the same steps for their own signals.
        /// </summary>
        public virtual void ExecuteFinishCurrentLevel() {
            uFrame.MVVM.Signal<FinishCurrentLevelCommand> signal = LevelManager.FinishCurrentLevel;
            FinishCurrentLevelCommand command = new FinishCurrentLevelCommand();
            command.Sender = LevelManager;
            signal.OnNext(command);
        }
        
        public virtual void ExecuteLoadCurrentLevel() {
            uFrame.MVVM.Signal<LoadCurrentLevelCommand> signal = LevelManager.LoadCurrentLevel;
            LoadCurrentLevelCommand command = new LoadCurrentLevelCommand();
            command.Sender = LevelManager;
            signal.OnNext(command);
        }
        
        public virtual void ExecuteLoadNextLevel() {
            uFrame.MVVM.Signal<LoadNextLevelCommand> signal = LevelManager.LoadNextLevel;
            LoadNextLevelCommand command = new LoadNextLevelCommand();
            command.Sender = LevelManager;
            signal.OnNext(command);
        }
        
        public virtual void ExecuteClearLevelContainer() {
            uFrame.MVVM.Signal<ClearLevelContainerCommand> signal = LevelManager.ClearLevelContainer;
            ClearLevelContainerCommand command = new ClearLevelContainerCommand();
            command.Sender = LevelManager;
            signal.OnNext(command);
        }
        
        /// <summary>
        /// Replaces any Sender the caller set and publishes the caller's own command object.
        /// LoadCurrentLevelForReplay and GenBlackHoleLevel exist only in this command-taking form.
        /// </summary>
        public virtual void ExecuteFinishCurrentLevel(FinishCurrentLevelCommand command) {
            command.Sender = LevelManager;
            LevelManager.FinishCurrentLevel.OnNext(command);
        }
        
        public virtual void ExecuteLoadCurrentLevel(LoadCurrentLevelCommand command) {
            command.Sender = LevelManager;
            LevelManager.LoadCurrentLevel.OnNext(command);
        }
        
        public virtual void ExecuteLoadNextLevel(LoadNextLevelCommand command) {
            command.Sender = LevelManager;
            LevelManager.LoadNextLevel.OnNext(command);
        }
        
        public virtual void ExecuteLoadCurrentLevelForReplay(LoadCurrentLevelForReplayCommand command) {
            command.Sender = LevelManager;
            LevelManager.LoadCurrentLevelForReplay.OnNext(command);
        }
        
        public virtual void ExecuteClearLevelContainer(ClearLevelContainerCommand command) {
            command.Sender = LevelManager;
            LevelManager.ClearLevelContainer.OnNext(command);
        }
        
        public virtual void ExecuteGenBlackHoleLevel(GenBlackHoleLevelCommand command) {
            command.Sender = LevelManager;
            LevelManager.GenBlackHoleLevel.OnNext(command);
        }
    }
}
