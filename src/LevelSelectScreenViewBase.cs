/*
 * Connects a level-select screen view model to a Unity game object, in both directions. Hidden
 * inspector fields hold starting values that InitializeViewModel copies into the view model. Bind
 * then subscribes, for each toggle flag left true, to property changes, command executions and
 * three child collections, and routes each to an empty virtual handler that a subclass overrides.
 * The Execute methods carry input back the other way: each stamps the command's Sender with the
 * bound view model and pushes the command into the matching command stream with OnNext. Bind and
 * every Execute method reach the model through LevelSelectScreen, so they need a bound
 * LevelSelectScreenViewModel.
 */
using System;
using System.ComponentModel;
using System.Linq.Expressions;
using UnityEngine;
using UnityEngine.Serialization;
using UnityEngine.UI;
using uFrame.ECS;
using uFrame.Attributes;
using uFrame.Kernel;
using uFrame.MVVM;
using uFrame.Kernel.Serialization;
using uFrame.MVVM.Bindings;
using uFrame.MVVM.Services;
using uFrame.MVVM.Commands;
using uFrame.MVVM.ViewModels;
using uFrame.MVVM.Views;
using Component = UnityEngine.Component;
namespace RenleDor.BRIREREN {
    /// <summary>
    /// This is a default mapping between the model and a game object class.
    /// It generates a couple of methods:
    ///  - Bind - This method is where we create the databinding between our view model events and the code
    ///    that handles it.
    ///  - InitializeModel - this method is where we set the default values for a view model properties.
    /// </summary>
    public class LevelSelectScreenViewBase : MapCommonScreenView {
        /// <summary>
        /// Starting value for the view model's CurrentStage. InitializeViewModel copies it once, so
        /// changing it later in the inspector has no effect on a view model that is already set up.
        /// </summary>
        [HideInInspector()]
        [UFGroup("View Model Properties")]
        [SerializeField()]
        public int _CurrentStage;
        
        /// <summary>
        /// Any view whose view model should become NextStageViewModel. InitializeViewModel fetches
        /// that view model through ViewService and casts it with "as", so both an empty field and a
        /// view model that is not a StageContentViewModel leave the property null.
        /// </summary>
        [HideInInspector()]
        [UFGroup("View Model Properties")]
        [SerializeField()]
        public ViewBase _NextStageViewModel;
        
        /// <summary>
        /// Resolved into PrevStageViewModel the same way as the next-stage field: an empty field or
        /// a view model of the wrong type gives null.
        /// </summary>
        [HideInInspector()]
        [UFGroup("View Model Properties")]
        [SerializeField()]
        public ViewBase _PrevStageViewModel;
        
        /// <summary>
        /// Resolved into CurrentStageViewModel the same way: an empty field or a view model of the
        /// wrong type gives null.
        /// </summary>
        [HideInInspector()]
        [UFGroup("View Model Properties")]
        [SerializeField()]
        public ViewBase _CurrentStageViewModel;
        
        /// <summary>
        /// Starting value for IsCharacterAnimPlay, copied once by InitializeViewModel.
        /// </summary>
        [HideInInspector()]
        [UFGroup("View Model Properties")]
        [SerializeField()]
        public bool _IsCharacterAnimPlay;
        
        /// <summary>
        /// Starting world position for CharacterPosition, copied once by InitializeViewModel.
        /// </summary>
        [HideInInspector()]
        [UFGroup("View Model Properties")]
        [SerializeField()]
        public Vector3 _CharacterPosition;
        
        /// <summary>
        /// Starting value for CharacterSkinId, copied once by InitializeViewModel.
        /// </summary>
        [HideInInspector()]
        [UFGroup("View Model Properties")]
        [SerializeField()]
        public int _CharacterSkinId;
        
        /// <summary>
        /// Parent transform handed to the StageContents collection binding for the views it
        /// creates. FormerlySerializedAs lets Unity load values that were saved under the
        /// lowercase-suffixed field name.
        /// </summary>
        [HideInInspector()]
        [UFGroup("StageContents")]
        [SerializeField()]
        [FormerlySerializedAs("_StageContentsparent")]
        protected Transform _StageContentsParent;
        
        /// <summary>
        /// Passed through as the view-first argument of the StageContents collection binding.
        /// </summary>
        [HideInInspector()]
        [UFGroup("StageContents")]
        [SerializeField()]
        [FormerlySerializedAs("_StageContentsviewFirst")]
        protected bool _StageContentsViewFirst;
        
        /// <summary>
        /// Passed as the last argument of the IsCharacterAnimPlay property binding, which decides
        /// how it reports changes.
        /// </summary>
        [HideInInspector()]
        [UFGroup("IsCharacterAnimPlay")]
        [SerializeField()]
        [FormerlySerializedAs("_IsCharacterAnimPlayonlyWhenChanged")]
        protected bool _IsCharacterAnimPlayOnlyWhenChanged;
        
        /// <summary>
        /// Passed as the last argument of the CharacterPosition property binding.
        /// </summary>
        [HideInInspector()]
        [UFGroup("CharacterPosition")]
        [SerializeField()]
        [FormerlySerializedAs("_CharacterPositiononlyWhenChanged")]
        protected bool _CharacterPositionOnlyWhenChanged;
        
        /// <summary>
        /// Passed as the last argument of the CharacterSkinId property binding.
        /// </summary>
        [HideInInspector()]
        [UFGroup("CharacterSkinId")]
        [SerializeField()]
        [FormerlySerializedAs("_CharacterSkinIdonlyWhenChanged")]
        protected bool _CharacterSkinIdOnlyWhenChanged;
        
        /// <summary>
        /// Parent transform for the views created for CurrentUseLevelEntryArray items.
        /// </summary>
        [HideInInspector()]
        [UFGroup("CurrentUseLevelEntryArray")]
        [SerializeField()]
        [FormerlySerializedAs("_CurrentUseLevelEntryArrayparent")]
        protected Transform _CurrentUseLevelEntryArrayParent;
        
        /// <summary>
        /// Passed through as the view-first argument of the CurrentUseLevelEntryArray collection
        /// binding.
        /// </summary>
        [HideInInspector()]
        [UFGroup("CurrentUseLevelEntryArray")]
        [SerializeField()]
        [FormerlySerializedAs("_CurrentUseLevelEntryArrayviewFirst")]
        protected bool _CurrentUseLevelEntryArrayViewFirst;
        
        /// <summary>
        /// Parent transform for the views created for StageSkinItemCollection items.
        /// </summary>
        [HideInInspector()]
        [UFGroup("StageSkinItemCollection")]
        [SerializeField()]
        [FormerlySerializedAs("_StageSkinItemCollectionparent")]
        protected Transform _StageSkinItemCollectionParent;
        
        /// <summary>
        /// Passed through as the view-first argument of the StageSkinItemCollection collection
        /// binding.
        /// </summary>
        [HideInInspector()]
        [UFGroup("StageSkinItemCollection")]
        [SerializeField()]
        [FormerlySerializedAs("_StageSkinItemCollectionviewFirst")]
        protected bool _StageSkinItemCollectionViewFirst;
        
        /// <summary>
        /// Passed as the last argument of the CurrentStage property binding.
        /// </summary>
        [HideInInspector()]
        [UFGroup("CurrentStage")]
        [SerializeField()]
        [FormerlySerializedAs("_CurrentStageonlyWhenChanged")]
        protected bool _CurrentStageOnlyWhenChanged;
        
        /// <summary>
        /// Setting this false makes Bind skip the AddCurrentStage subscription, so
        /// AddCurrentStageExecuted never runs. Setting it false does not stop
        /// ExecuteAddCurrentStage from pushing commands.
        /// </summary>
        [HideInInspector()]
        [UFToggleGroup("AddCurrentStage")]
        public bool _BindAddCurrentStage = true;
        
        /// <summary>
        /// Setting this false leaves StageContents unbound. No child views are created for its
        /// items, and the CreateView, Added and Removed handlers are never called.
        /// </summary>
        [HideInInspector()]
        [UFToggleGroup("StageContents")]
        public bool _BindStageContents = true;
        
        /// <summary>
        /// Setting this false means IsCharacterAnimPlayChanged is never subscribed.
        /// </summary>
        [HideInInspector()]
        [UFToggleGroup("IsCharacterAnimPlay")]
        public bool _BindIsCharacterAnimPlay = true;
        
        /// <summary>
        /// Setting this false means CharacterPositionChanged is never subscribed.
        /// </summary>
        [HideInInspector()]
        [UFToggleGroup("CharacterPosition")]
        public bool _BindCharacterPosition = true;
        
        /// <summary>
        /// Setting this false means UpdateCharacterPositionExecuted is never subscribed.
        /// </summary>
        [HideInInspector()]
        [UFToggleGroup("UpdateCharacterPosition")]
        public bool _BindUpdateCharacterPosition = true;
        
        /// <summary>
        /// Setting this false means CharacterSkinIdChanged is never subscribed.
        /// </summary>
        [HideInInspector()]
        [UFToggleGroup("CharacterSkinId")]
        public bool _BindCharacterSkinId = true;
        
        /// <summary>
        /// Setting this false means ResetLevelSelectScreenCmdExecuted is never subscribed.
        /// </summary>
        [HideInInspector()]
        [UFToggleGroup("ResetLevelSelectScreenCmd")]
        public bool _BindResetLevelSelectScreenCmd = true;
        
        /// <summary>
        /// Setting this false means UpdateAllStageExecuted is never subscribed.
        /// </summary>
        [HideInInspector()]
        [UFToggleGroup("UpdateAllStage")]
        public bool _BindUpdateAllStage = true;
        
        /// <summary>
        /// Setting this false means ShowExploreEffectCmdExecuted is never subscribed.
        /// </summary>
        [HideInInspector()]
        [UFToggleGroup("ShowExploreEffectCmd")]
        public bool _BindShowExploreEffectCmd = true;
        
        /// <summary>
        /// Setting this false leaves CurrentUseLevelEntryArray without child views or handler
        /// calls.
        /// </summary>
        [HideInInspector()]
        [UFToggleGroup("CurrentUseLevelEntryArray")]
        public bool _BindCurrentUseLevelEntryArray = true;
        
        /// <summary>
        /// Setting this false leaves StageSkinItemCollection without child views or handler calls.
        /// </summary>
        [HideInInspector()]
        [UFToggleGroup("StageSkinItemCollection")]
        public bool _BindStageSkinItemCollection = true;
        
        /// <summary>
        /// Setting this false means ShowOpenNewStageEffectCmdExecuted is never subscribed.
        /// </summary>
        [HideInInspector()]
        [UFToggleGroup("ShowOpenNewStageEffectCmd")]
        public bool _BindShowOpenNewStageEffectCmd = true;
        
        /// <summary>
        /// Setting this false means CurrentStageChanged is never subscribed.
        /// </summary>
        [HideInInspector()]
        [UFToggleGroup("CurrentStage")]
        public bool _BindCurrentStage = true;
        
        /// <summary>
        /// Returns the inherited identifier unchanged, so this screen adds no fixed identifier of
        /// its own.
        /// </summary>
        public override string DefaultIdentifier {
            get {
                return base.DefaultIdentifier; // Or set to a value
            }
        }
        
        /// <summary>
        /// Tells the view which model type it expects. Subclasses of this view still report
        /// LevelSelectScreenViewModel unless they override it.
        /// </summary>
        public override System.Type ViewModelType {
            get {
                return typeof(LevelSelectScreenViewModel);
            }
        }
        
        /// <summary>
        /// A typed shortcut that casts ViewModelObject on every read. A null object gives null, and
        /// an object of another type throws InvalidCastException.
        /// </summary>
        public LevelSelectScreenViewModel LevelSelectScreen {
            get {
                return (LevelSelectScreenViewModel)(this.ViewModelObject);
            }
        }
        
        /// <summary>
        /// Copies the inspector starting values into a newly supplied view model.
        /// </summary>
        protected override void InitializeViewModel(ViewModel model) {
            // The base call runs first so that the inherited IsActive value is seeded before this
            // screen's own properties.
            base.InitializeViewModel(model);
            // This cast throws if the model is not a LevelSelectScreenViewModel, so none of the
            // properties below get assigned in that case.
            LevelSelectScreenViewModel casted = ((LevelSelectScreenViewModel)(model));
            casted.CurrentStage = this._CurrentStage;
            // With the field empty, NextStageViewModel becomes null and FetchViewModel is not
            // called. With it set, the fetched model is kept only if it is a
            // StageContentViewModel.
            casted.NextStageViewModel = ((_NextStageViewModel != null) ? (uFrame.MVVM.Services.ViewService.FetchViewModel(this._NextStageViewModel) as StageContentViewModel) : null);
            casted.PrevStageViewModel = ((_PrevStageViewModel != null) ? (uFrame.MVVM.Services.ViewService.FetchViewModel(this._PrevStageViewModel) as StageContentViewModel) : null);
            casted.CurrentStageViewModel = ((_CurrentStageViewModel != null) ? (uFrame.MVVM.Services.ViewService.FetchViewModel(this._CurrentStageViewModel) as StageContentViewModel) : null);
            casted.IsCharacterAnimPlay = this._IsCharacterAnimPlay;
            casted.CharacterPosition = this._CharacterPosition;
            casted.CharacterSkinId = this._CharacterSkinId;
        }
        
        /// <summary>
        /// This method is where we create the databinding between our view model events and the code
        /// that handles it.
        /// </summary>
        public override void Bind() {
            // The base call binds IsActive before this screen adds its own bindings. Each binding
            // below is independent and guarded only by its own flag.
            base.Bind();
            if (_BindAddCurrentStage)
            {
                // AddCurrentStageExecuted is invoked after the AddCurrentStage command has been
                // executed, not when it is pushed.
                ViewBindings.BindCommandExecuted<AddCurrentStageCommand>(this, this.LevelSelectScreen.AddCurrentStage, AddCurrentStageExecuted);
            }
            if (_BindStageContents)
            {
                // The binding keeps child views under _StageContentsParent in step with
                // StageContents. It calls StageContentsCreateView to build a view for each item,
                // then StageContentsAdded or StageContentsRemoved as items come and go.
                ViewBindings.BindToViewCollection<StageContentViewModel>(this, this.LevelSelectScreen.StageContents,StageContentsCreateView, StageContentsAdded, StageContentsRemoved, _StageContentsParent, _StageContentsViewFirst);
            }
            if (_BindIsCharacterAnimPlay)
            {
                // Delivers IsCharacterAnimPlay values to IsCharacterAnimPlayChanged, which does
                // nothing here until overridden.
                ViewBindings.BindProperty<System.Boolean>(this, this.LevelSelectScreen.IsCharacterAnimPlayProperty,IsCharacterAnimPlayChanged, _IsCharacterAnimPlayOnlyWhenChanged);
            }
            if (_BindCharacterPosition)
            {
                // Delivers CharacterPosition values to CharacterPositionChanged.
                ViewBindings.BindProperty<UnityEngine.Vector3>(this, this.LevelSelectScreen.CharacterPositionProperty,CharacterPositionChanged, _CharacterPositionOnlyWhenChanged);
            }
            if (_BindUpdateCharacterPosition)
            {
                // Runs UpdateCharacterPositionExecuted once the UpdateCharacterPosition command
                // has executed.
                ViewBindings.BindCommandExecuted<UpdateCharacterPositionCommand>(this, this.LevelSelectScreen.UpdateCharacterPosition, UpdateCharacterPositionExecuted);
            }
            if (_BindCharacterSkinId)
            {
                // Delivers CharacterSkinId values to CharacterSkinIdChanged.
                ViewBindings.BindProperty<System.Int32>(this, this.LevelSelectScreen.CharacterSkinIdProperty,CharacterSkinIdChanged, _CharacterSkinIdOnlyWhenChanged);
            }
            if (_BindResetLevelSelectScreenCmd)
            {
                // Runs ResetLevelSelectScreenCmdExecuted once the reset command has executed.
                ViewBindings.BindCommandExecuted<ResetLevelSelectScreenCmdCommand>(this, this.LevelSelectScreen.ResetLevelSelectScreenCmd, ResetLevelSelectScreenCmdExecuted);
            }
            if (_BindUpdateAllStage)
            {
                // Runs UpdateAllStageExecuted once the UpdateAllStage command has executed.
                ViewBindings.BindCommandExecuted<UpdateAllStageCommand>(this, this.LevelSelectScreen.UpdateAllStage, UpdateAllStageExecuted);
            }
            if (_BindShowExploreEffectCmd)
            {
                // Runs ShowExploreEffectCmdExecuted once the explore-effect command has executed.
                ViewBindings.BindCommandExecuted<ShowExploreEffectCmdCommand>(this, this.LevelSelectScreen.ShowExploreEffectCmd, ShowExploreEffectCmdExecuted);
            }
            if (_BindCurrentUseLevelEntryArray)
            {
                // Keeps child views under _CurrentUseLevelEntryArrayParent in step with
                // CurrentUseLevelEntryArray.
                ViewBindings.BindToViewCollection<LevelEntryViewModel>(this, this.LevelSelectScreen.CurrentUseLevelEntryArray,CurrentUseLevelEntryArrayCreateView, CurrentUseLevelEntryArrayAdded, CurrentUseLevelEntryArrayRemoved, _CurrentUseLevelEntryArrayParent, _CurrentUseLevelEntryArrayViewFirst);
            }
            if (_BindStageSkinItemCollection)
            {
                // Keeps child views under _StageSkinItemCollectionParent in step with
                // StageSkinItemCollection.
                ViewBindings.BindToViewCollection<StageSkinItemViewModel>(this, this.LevelSelectScreen.StageSkinItemCollection,StageSkinItemCollectionCreateView, StageSkinItemCollectionAdded, StageSkinItemCollectionRemoved, _StageSkinItemCollectionParent, _StageSkinItemCollectionViewFirst);
            }
            if (_BindShowOpenNewStageEffectCmd)
            {
                // Runs ShowOpenNewStageEffectCmdExecuted once the open-new-stage command has
                // executed.
                ViewBindings.BindCommandExecuted<ShowOpenNewStageEffectCmdCommand>(this, this.LevelSelectScreen.ShowOpenNewStageEffectCmd, ShowOpenNewStageEffectCmdExecuted);
            }
            if (_BindCurrentStage)
            {
                // Delivers CurrentStage values to CurrentStageChanged.
                ViewBindings.BindProperty<System.Int32>(this, this.LevelSelectScreen.CurrentStageProperty,CurrentStageChanged, _CurrentStageOnlyWhenChanged);
            }
        }
        
        /// <summary>
        /// Empty hook. Override it to react in the view after AddCurrentStage has executed.
        /// </summary>
        public virtual void AddCurrentStageExecuted(AddCurrentStageCommand command) {
        }
        
        /// <summary>
        /// Builds the child view for one StageContents item with the inherited InstantiateView.
        /// Override it to choose a different view or prefab.
        /// </summary>
        public virtual ViewBase StageContentsCreateView(ViewModel viewModel) {
            return InstantiateView(viewModel);
        }
        
        /// <summary>
        /// Empty hook, called by the collection binding with each created StageContents view.
        /// </summary>
        public virtual void StageContentsAdded(ViewBase view) {
        }
        
        /// <summary>
        /// Empty hook, called by the collection binding with each StageContents view being removed.
        /// </summary>
        public virtual void StageContentsRemoved(ViewBase view) {
        }
        
        /// <summary>
        /// Empty hook that receives each IsCharacterAnimPlay value from the binding.
        /// </summary>
        public virtual void IsCharacterAnimPlayChanged(System.Boolean arg1) {
        }
        
        /// <summary>
        /// Empty hook that receives each CharacterPosition value.
        /// </summary>
        public virtual void CharacterPositionChanged(UnityEngine.Vector3 arg1) {
        }
        
        /// <summary>
        /// Empty hook, run after UpdateCharacterPosition has executed.
        /// </summary>
        public virtual void UpdateCharacterPositionExecuted(UpdateCharacterPositionCommand command) {
        }
        
        /// <summary>
        /// Empty hook that receives each CharacterSkinId value.
        /// </summary>
        public virtual void CharacterSkinIdChanged(System.Int32 arg1) {
        }
        
        /// <summary>
        /// Empty hook, run after ResetLevelSelectScreenCmd has executed.
        /// </summary>
        public virtual void ResetLevelSelectScreenCmdExecuted(ResetLevelSelectScreenCmdCommand command) {
        }
        
        /// <summary>
        /// Empty hook, run after UpdateAllStage has executed.
        /// </summary>
        public virtual void UpdateAllStageExecuted(UpdateAllStageCommand command) {
        }
        
        /// <summary>
        /// Empty hook, run after ShowExploreEffectCmd has executed.
        /// </summary>
        public virtual void ShowExploreEffectCmdExecuted(ShowExploreEffectCmdCommand command) {
        }
        
        /// <summary>
        /// Builds the child view for one CurrentUseLevelEntryArray item with InstantiateView.
        /// </summary>
        public virtual ViewBase CurrentUseLevelEntryArrayCreateView(ViewModel viewModel) {
            return InstantiateView(viewModel);
        }
        
        /// <summary>
        /// Empty hook for each added level-entry view.
        /// </summary>
        public virtual void CurrentUseLevelEntryArrayAdded(ViewBase view) {
        }
        
        /// <summary>
        /// Empty hook for each removed level-entry view.
        /// </summary>
        public virtual void CurrentUseLevelEntryArrayRemoved(ViewBase view) {
        }
        
        /// <summary>
        /// Builds the child view for one StageSkinItemCollection item with InstantiateView.
        /// </summary>
        public virtual ViewBase StageSkinItemCollectionCreateView(ViewModel viewModel) {
            return InstantiateView(viewModel);
        }
        
        /// <summary>
        /// Empty hook for each added stage-skin view.
        /// </summary>
        public virtual void StageSkinItemCollectionAdded(ViewBase view) {
        }
        
        /// <summary>
        /// Empty hook for each removed stage-skin view.
        /// </summary>
        public virtual void StageSkinItemCollectionRemoved(ViewBase view) {
        }
        
        /// <summary>
        /// Empty hook, run after ShowOpenNewStageEffectCmd has executed.
        /// </summary>
        public virtual void ShowOpenNewStageEffectCmdExecuted(ShowOpenNewStageEffectCmdCommand command) {
        }
        
        /// <summary>
        /// Empty hook that receives each CurrentStage value.
        /// </summary>
        public virtual void CurrentStageChanged(System.Int32 arg1) {
        }
        
        /// <summary>
        /// Parameterless Execute methods build a fresh command, so a UI event can fire them with no
        /// data to supply.
        /// </summary>
        public virtual void ExecuteAddNextStage() {
            // Invoke AddNextStage's event
            AddNextStageCommand _c = new AddNextStageCommand();
            // Sender is set to the view model so that command handlers know which screen issued
            // the command.
            _c.Sender = this.LevelSelectScreen;
            // Pushing into the command stream is what runs the command. If the view model is not
            // bound, LevelSelectScreen is null and this throws.
            this.LevelSelectScreen.AddNextStage.OnNext( _c);
        }
        
        public virtual void ExecuteAddPrevStage() {
            // Invoke AddPrevStage's event
            AddPrevStageCommand _c = new AddPrevStageCommand();
            _c.Sender = this.LevelSelectScreen;
            this.LevelSelectScreen.AddPrevStage.OnNext( _c);
        }
        
        public virtual void ExecuteAddAllStage() {
            // Invoke AddAllStage's event
            AddAllStageCommand _c = new AddAllStageCommand();
            _c.Sender = this.LevelSelectScreen;
            this.LevelSelectScreen.AddAllStage.OnNext( _c);
        }
        
        public virtual void ExecuteUpdateAllStage() {
            // Invoke UpdateAllStage's event
            UpdateAllStageCommand _c = new UpdateAllStageCommand();
            _c.Sender = this.LevelSelectScreen;
            this.LevelSelectScreen.UpdateAllStage.OnNext( _c);
        }
        
        public virtual void ExecuteGetCurrentLevelPosition() {
            // Invoke GetCurrentLevelPosition's event
            GetCurrentLevelPositionCommand _c = new GetCurrentLevelPositionCommand();
            _c.Sender = this.LevelSelectScreen;
            this.LevelSelectScreen.GetCurrentLevelPosition.OnNext( _c);
        }
        
        public virtual void ExecuteResetLevelSelectScreenCmd() {
            // Invoke ResetLevelSelectScreenCmd's event
            ResetLevelSelectScreenCmdCommand _c = new ResetLevelSelectScreenCmdCommand();
            _c.Sender = this.LevelSelectScreen;
            this.LevelSelectScreen.ResetLevelSelectScreenCmd.OnNext( _c);
        }
        
        public virtual void ExecuteShowExploreEffectCmd() {
            // Invoke ShowExploreEffectCmd's event
            ShowExploreEffectCmdCommand _c = new ShowExploreEffectCmdCommand();
            _c.Sender = this.LevelSelectScreen;
            this.LevelSelectScreen.ShowExploreEffectCmd.OnNext( _c);
        }
        
        public virtual void ExecuteUpdateAllStageSkinItem() {
            // Invoke UpdateAllStageSkinItem's event
            UpdateAllStageSkinItemCommand _c = new UpdateAllStageSkinItemCommand();
            _c.Sender = this.LevelSelectScreen;
            this.LevelSelectScreen.UpdateAllStageSkinItem.OnNext( _c);
        }
        
        public virtual void ExecuteShowStageSkinFlyEffect() {
            // Invoke ShowStageSkinFlyEffect's event
            ShowStageSkinFlyEffectCommand _c = new ShowStageSkinFlyEffectCommand();
            _c.Sender = this.LevelSelectScreen;
            this.LevelSelectScreen.ShowStageSkinFlyEffect.OnNext( _c);
        }
        
        public virtual void ExecuteEnterStoryCmd() {
            // Invoke EnterStoryCmd's event
            EnterStoryCmdCommand _c = new EnterStoryCmdCommand();
            _c.Sender = this.LevelSelectScreen;
            this.LevelSelectScreen.EnterStoryCmd.OnNext( _c);
        }
        
        public virtual void ExecuteEnterTutorialCmd() {
            // Invoke EnterTutorialCmd's event
            EnterTutorialCmdCommand _c = new EnterTutorialCmdCommand();
            _c.Sender = this.LevelSelectScreen;
            this.LevelSelectScreen.EnterTutorialCmd.OnNext( _c);
        }
        
        /// <summary>
        /// Overloads that take a command let the caller fill in extra data first. Any Sender the
        /// caller set is overwritten with this view's model.
        /// </summary>
        public virtual void ExecuteAddNextStage(AddNextStageCommand command) {
            command.Sender = this.LevelSelectScreen;
            LevelSelectScreen.AddNextStage.OnNext(command);
        }
        
        public virtual void ExecuteAddPrevStage(AddPrevStageCommand command) {
            command.Sender = this.LevelSelectScreen;
            LevelSelectScreen.AddPrevStage.OnNext(command);
        }
        
        /// <summary>
        /// Unlike the parameterless forms, this overload also has an Int32 form further down that
        /// fills in Argument for the caller.
        /// </summary>
        public virtual void ExecuteAddCurrentStage(AddCurrentStageCommand command) {
            command.Sender = this.LevelSelectScreen;
            LevelSelectScreen.AddCurrentStage.OnNext(command);
        }
        
        public virtual void ExecuteAddAllStage(AddAllStageCommand command) {
            command.Sender = this.LevelSelectScreen;
            LevelSelectScreen.AddAllStage.OnNext(command);
        }
        
        public virtual void ExecuteUpdateAllStage(UpdateAllStageCommand command) {
            command.Sender = this.LevelSelectScreen;
            LevelSelectScreen.UpdateAllStage.OnNext(command);
        }
        
        /// <summary>
        /// Takes a prepared UpdateCharacterPosition command. The LevelPosInfo overload below builds
        /// one from a bare argument.
        /// </summary>
        public virtual void ExecuteUpdateCharacterPosition(UpdateCharacterPositionCommand command) {
            command.Sender = this.LevelSelectScreen;
            LevelSelectScreen.UpdateCharacterPosition.OnNext(command);
        }
        
        public virtual void ExecuteGetCurrentLevelPosition(GetCurrentLevelPositionCommand command) {
            command.Sender = this.LevelSelectScreen;
            LevelSelectScreen.GetCurrentLevelPosition.OnNext(command);
        }
        
        public virtual void ExecuteResetLevelSelectScreenCmd(ResetLevelSelectScreenCmdCommand command) {
            command.Sender = this.LevelSelectScreen;
            LevelSelectScreen.ResetLevelSelectScreenCmd.OnNext(command);
        }
        
        public virtual void ExecuteShowExploreEffectCmd(ShowExploreEffectCmdCommand command) {
            command.Sender = this.LevelSelectScreen;
            LevelSelectScreen.ShowExploreEffectCmd.OnNext(command);
        }
        
        /// <summary>
        /// SetCurrentMap has no parameterless form here. Callers use this overload or the Int32 one
        /// below.
        /// </summary>
        public virtual void ExecuteSetCurrentMap(SetCurrentMapCommand command) {
            command.Sender = this.LevelSelectScreen;
            LevelSelectScreen.SetCurrentMap.OnNext(command);
        }
        
        public virtual void ExecuteUpdateAllStageSkinItem(UpdateAllStageSkinItemCommand command) {
            command.Sender = this.LevelSelectScreen;
            LevelSelectScreen.UpdateAllStageSkinItem.OnNext(command);
        }
        
        public virtual void ExecuteShowOpenNewStageEffectCmd(ShowOpenNewStageEffectCmdCommand command) {
            command.Sender = this.LevelSelectScreen;
            LevelSelectScreen.ShowOpenNewStageEffectCmd.OnNext(command);
        }
        
        public virtual void ExecuteShowStageSkinFlyEffect(ShowStageSkinFlyEffectCommand command) {
            command.Sender = this.LevelSelectScreen;
            LevelSelectScreen.ShowStageSkinFlyEffect.OnNext(command);
        }
        
        public virtual void ExecuteEnterStoryCmd(EnterStoryCmdCommand command) {
            command.Sender = this.LevelSelectScreen;
            LevelSelectScreen.EnterStoryCmd.OnNext(command);
        }
        
        public virtual void ExecuteEnterTutorialCmd(EnterTutorialCmdCommand command) {
            command.Sender = this.LevelSelectScreen;
            LevelSelectScreen.EnterTutorialCmd.OnNext(command);
        }
        
        //Command overloads for simple types.
        public virtual void ExecuteAddCurrentStage(System.Int32 arg ) {
            // Invoke AddCurrentStage's event
            AddCurrentStageCommand _c = new AddCurrentStageCommand();
            // Simple-type overloads wrap a plain value in the command's Argument. For example,
            // ExecuteAddCurrentStage(3) pushes an AddCurrentStageCommand whose Argument is 3.
            _c.Sender = this.LevelSelectScreen;
            _c.Argument = arg ;
            this.LevelSelectScreen.AddCurrentStage.OnNext( _c);
        }
        
        public virtual void ExecuteUpdateCharacterPosition(LevelPosInfo arg ) {
            // Invoke UpdateCharacterPosition's event
            UpdateCharacterPositionCommand _c = new UpdateCharacterPositionCommand();
            _c.Sender = this.LevelSelectScreen;
            // The LevelPosInfo value is stored as given, with no checks, and pushed straight into
            // the stream.
            _c.Argument = arg ;
            this.LevelSelectScreen.UpdateCharacterPosition.OnNext( _c);
        }
        
        public virtual void ExecuteSetCurrentMap(System.Int32 arg ) {
            // Invoke SetCurrentMap's event
            SetCurrentMapCommand _c = new SetCurrentMapCommand();
            _c.Sender = this.LevelSelectScreen;
            // The map number is stored as given, with no range check here. For example,
            // ExecuteSetCurrentMap(2) sends Argument 2.
            _c.Argument = arg ;
            this.LevelSelectScreen.SetCurrentMap.OnNext( _c);
        }
        
        public virtual void ExecuteShowOpenNewStageEffectCmd(System.Int32 arg ) {
            // Invoke ShowOpenNewStageEffectCmd's event
            ShowOpenNewStageEffectCmdCommand _c = new ShowOpenNewStageEffectCmdCommand();
            _c.Sender = this.LevelSelectScreen;
            // The stage number goes into Argument unchanged before the open-new-stage command is
            // pushed.
            _c.Argument = arg ;
            this.LevelSelectScreen.ShowOpenNewStageEffectCmd.OnNext( _c);
        }
    }
}
