namespace RenleDor.BRIREREN
{
    using Invert.StateMachine;
    using System;
    using UniRx;
    using UnityEngine;
    using UnityEngine.Serialization;
    using uFrame.IOC;
    using uFrame.Kernel;
    using uFrame.MVVM;
    using uFrame.MVVM.Services;
    using uFrame.Serialization;
    
    
    public partial class GameViewBase : ViewBase
    {
        
        /// <summary>
        /// Set in the inspector or, when empty, filled on the first read of GamePropertiesAutoInit.
        /// </summary>
        [SerializeField()]
        private GamePropertiesAutoInit _GamePropertiesAutoInit;
        
        /// <summary>
        /// Set in the inspector or, when empty, filled on the first read of GameEasyTouchComponent.
        /// </summary>
        [SerializeField()]
        private GameEasyTouchComponent _GameEasyTouchComponent;
        
        /// <summary>
        /// Set in the inspector or, when empty, filled on the first read of GameFeverComponent.
        /// </summary>
        [SerializeField()]
        private GameFeverComponent _GameFeverComponent;
        
        /// <summary>
        /// Editor starting values for the model. They are read only in InitializeViewModel, and the
        /// ViewBase fields are resolved to their models there.
        /// </summary>
        [UFGroup("View Model Properties")]
        [HideInInspector()]
        [SerializeField()]
        public ViewBase _MainObject;
        
        [UFGroup("View Model Properties")]
        [HideInInspector()]
        [SerializeField()]
        public ViewBase _WorldEdge;
        
        [UFGroup("View Model Properties")]
        [HideInInspector()]
        [SerializeField()]
        public ViewBase _Mechanism;
        
        [UFGroup("View Model Properties")]
        [HideInInspector()]
        [SerializeField()]
        public int _CurrentStep;
        
        [UFGroup("View Model Properties")]
        [HideInInspector()]
        [SerializeField()]
        public int _CurrentStar;
        
        [UFGroup("View Model Properties")]
        [HideInInspector()]
        [SerializeField()]
        public int _CurrentTime;
        
        [UFGroup("View Model Properties")]
        [HideInInspector()]
        [SerializeField()]
        public int _CurrentScore;
        
        [UFGroup("View Model Properties")]
        [HideInInspector()]
        [SerializeField()]
        public int _CurrentExp;
        
        [UFGroup("View Model Properties")]
        [HideInInspector()]
        [SerializeField()]
        public ViewBase _CurrentPathObject;
        
        [UFGroup("View Model Properties")]
        [HideInInspector()]
        [SerializeField()]
        public ViewBase _TrailObject;
        
        [UFGroup("View Model Properties")]
        [HideInInspector()]
        [SerializeField()]
        public bool _TrailEnabled;
        
        [UFGroup("View Model Properties")]
        [HideInInspector()]
        [SerializeField()]
        public bool _SolidBreakEnabled;
        
        [UFGroup("View Model Properties")]
        [HideInInspector()]
        [SerializeField()]
        public int _RemainExtraStep;
        
        [UFGroup("View Model Properties")]
        [HideInInspector()]
        [SerializeField()]
        public float _RemainFeverTime;
        
        [UFGroup("View Model Properties")]
        [HideInInspector()]
        [SerializeField()]
        public int _FeverLevel;
        
        [UFGroup("View Model Properties")]
        [HideInInspector()]
        [SerializeField()]
        public ViewBase _Gains;
        
        [UFGroup("View Model Properties")]
        [HideInInspector()]
        [SerializeField()]
        public int _StarScore;
        
        [UFGroup("View Model Properties")]
        [HideInInspector()]
        [SerializeField()]
        public ViewBase _LastPathObjectNeedPay;
        
        [UFGroup("View Model Properties")]
        [HideInInspector()]
        [SerializeField()]
        public ViewBase _GameLimit;
        
        [UFGroup("View Model Properties")]
        [HideInInspector()]
        [SerializeField()]
        public bool _StopChangeStepText;
        
        [UFGroup("View Model Properties")]
        [HideInInspector()]
        [SerializeField()]
        public string _TutorialStageId;
        
        [UFGroup("View Model Properties")]
        [HideInInspector()]
        [SerializeField()]
        public int _CurrentTimeMilli;
        
        [UFGroup("View Model Properties")]
        [HideInInspector()]
        [SerializeField()]
        public bool _CreateRectMode;
        
        [UFGroup("View Model Properties")]
        [HideInInspector()]
        [SerializeField()]
        public int _CurrentFreeTime;
        
        [UFGroup("View Model Properties")]
        [HideInInspector()]
        [SerializeField()]
        public int _BHRemainTime;

        /// <summary>
        /// FormerlySerializedAs keeps values saved under the older lowercase field name. Removing
        /// it drops those values from existing scenes and prefabs on their next load.
        /// </summary>
        [UFGroup("GameFlowState")]
        [FormerlySerializedAs("_GameFlowStateonlyWhenChanged")]
        [SerializeField()]
        [HideInInspector()]
        protected bool _GameFlowStateOnlyWhenChanged;
        
        /// <summary>
        /// Parent Transform handed to the Targets collection binding. When left empty, the binding
        /// receives null.
        /// </summary>
        [UFGroup("Targets")]
        [FormerlySerializedAs("_Targetsparent")]
        [SerializeField()]
        [HideInInspector()]
        protected Transform _TargetsParent;
        
        /// <summary>
        /// Passed unchanged as the viewFirst argument of the Targets collection binding.
        /// </summary>
        [UFGroup("Targets")]
        [FormerlySerializedAs("_TargetsviewFirst")]
        [SerializeField()]
        [HideInInspector()]
        protected bool _TargetsViewFirst;
        
        /// <summary>
        /// Parent Transform for the Collectables binding. It is handed over as is, null included.
        /// </summary>
        [UFGroup("Collectables")]
        [FormerlySerializedAs("_Collectablesparent")]
        [SerializeField()]
        [HideInInspector()]
        protected Transform _CollectablesParent;
        
        [UFGroup("Collectables")]
        [FormerlySerializedAs("_CollectablesviewFirst")]
        [SerializeField()]
        [HideInInspector()]
        protected bool _CollectablesViewFirst;
        
        /// <summary>
        /// Parent Transform for the PlayerGenerateds binding. It is handed over as is, null
        /// included.
        /// </summary>
        [UFGroup("PlayerGenerateds")]
        [FormerlySerializedAs("_PlayerGeneratedsparent")]
        [SerializeField()]
        [HideInInspector()]
        protected Transform _PlayerGeneratedsParent;
        
        [UFGroup("PlayerGenerateds")]
        [FormerlySerializedAs("_PlayerGeneratedsviewFirst")]
        [SerializeField()]
        [HideInInspector()]
        protected bool _PlayerGeneratedsViewFirst;
        
        [UFGroup("PlaybackState")]
        [FormerlySerializedAs("_PlaybackStateonlyWhenChanged")]
        [SerializeField()]
        [HideInInspector()]
        protected bool _PlaybackStateOnlyWhenChanged;
        
        /// <summary>
        /// Parent Transform for the GainObjects binding. It is handed over as is, null included.
        /// </summary>
        [UFGroup("GainObjects")]
        [FormerlySerializedAs("_GainObjectsparent")]
        [SerializeField()]
        [HideInInspector()]
        protected Transform _GainObjectsParent;
        
        [UFGroup("GainObjects")]
        [FormerlySerializedAs("_GainObjectsviewFirst")]
        [SerializeField()]
        [HideInInspector()]
        protected bool _GainObjectsViewFirst;
        
        /// <summary>
        /// Parent Transform for the ComboCollection binding. It is handed over as is, null
        /// included.
        /// </summary>
        [UFGroup("ComboCollection")]
        [FormerlySerializedAs("_ComboCollectionparent")]
        [SerializeField()]
        [HideInInspector()]
        protected Transform _ComboCollectionParent;
        
        [UFGroup("ComboCollection")]
        [FormerlySerializedAs("_ComboCollectionviewFirst")]
        [SerializeField()]
        [HideInInspector()]
        protected bool _ComboCollectionViewFirst;
        
        [UFGroup("FeverLevel")]
        [FormerlySerializedAs("_FeverLevelonlyWhenChanged")]
        [SerializeField()]
        [HideInInspector()]
        protected bool _FeverLevelOnlyWhenChanged;
        
        [UFGroup("CurrentTime")]
        [FormerlySerializedAs("_CurrentTimeonlyWhenChanged")]
        [SerializeField()]
        [HideInInspector()]
        protected bool _CurrentTimeOnlyWhenChanged;
        
        [UFGroup("CurrentFreeTime")]
        [FormerlySerializedAs("_CurrentFreeTimeonlyWhenChanged")]
        [SerializeField()]
        [HideInInspector()]
        protected bool _CurrentFreeTimeOnlyWhenChanged;
        
        /// <summary>
        /// Toggles default to true, so every binding is active unless switched off on the
        /// component. They are read only in Bind, so changing one after Bind has run leaves
        /// existing subscriptions as they are.
        /// </summary>
        [UFToggleGroup("GameFlowState")]
        [HideInInspector()]
        public bool _BindGameFlowState = true;
        
        [UFToggleGroup("Targets")]
        [HideInInspector()]
        public bool _BindTargets = true;
        
        [UFToggleGroup("Collectables")]
        [HideInInspector()]
        public bool _BindCollectables = true;
        
        [UFToggleGroup("PlayerGenerateds")]
        [HideInInspector()]
        public bool _BindPlayerGenerateds = true;
        
        [UFToggleGroup("PlaybackState")]
        [HideInInspector()]
        public bool _BindPlaybackState = true;
        
        [UFToggleGroup("RemoveNullObject")]
        [HideInInspector()]
        public bool _BindRemoveNullObject = true;
        
        [UFToggleGroup("SwitchMainObjectSkill")]
        [HideInInspector()]
        public bool _BindSwitchMainObjectSkill = true;
        
        [UFToggleGroup("GameEndLongTap")]
        [HideInInspector()]
        public bool _BindGameEndLongTap = true;
        
        [UFToggleGroup("GainObjects")]
        [HideInInspector()]
        public bool _BindGainObjects = true;
        
        [UFToggleGroup("GameSprayGains")]
        [HideInInspector()]
        public bool _BindGameSprayGains = true;
        
        [UFToggleGroup("BreakPathObject")]
        [HideInInspector()]
        public bool _BindBreakPathObject = true;
        
        [UFToggleGroup("BreakSolidPathObject")]
        [HideInInspector()]
        public bool _BindBreakSolidPathObject = true;
        
        [UFToggleGroup("ComboCollection")]
        [HideInInspector()]
        public bool _BindComboCollection = true;
        
        [UFToggleGroup("FeverLevel")]
        [HideInInspector()]
        public bool _BindFeverLevel = true;
        
        [UFToggleGroup("StageToNormal")]
        [HideInInspector()]
        public bool _BindStageToNormal = true;
        
        [UFToggleGroup("ReplayMode")]
        [HideInInspector()]
        public bool _BindReplayMode = true;
        
        [UFToggleGroup("CurrentTime")]
        [HideInInspector()]
        public bool _BindCurrentTime = true;
        
        [UFToggleGroup("CurrentFreeTime")]
        [HideInInspector()]
        public bool _BindCurrentFreeTime = true;
        
        [UFToggleGroup("KineticGains")]
        [HideInInspector()]
        public bool _BindKineticGains = true;
        
        [UFToggleGroup("GameMiscCMD")]
        [HideInInspector()]
        public bool _BindGameMiscCMD = true;
        
        /// <summary>
        /// Only forwards the base value; the override leaves room for subclasses to change it.
        /// </summary>
        public override string DefaultIdentifier
        {
            get
            {
                return base.DefaultIdentifier;
            }
        }
        
        /// <summary>
        /// Type of model this view declares. Game casts to the same type, so the two must stay in
        /// step.
        /// </summary>
        public override Type ViewModelType
        {
            get
            {
                return typeof(GameViewModel);
            }
        }
        
        /// <summary>
        /// Typed access to the bound model, used by every binding and Execute method below.
        /// </summary>
        public GameViewModel Game
        {
            get
            {
                // This is a cast, not as. A bound model of another type throws
                // InvalidCastException on first use. With no model at all it yields null, and the
                // Execute methods then fail on this.Game.
                return ((GameViewModel)(base.ViewModelObject));
            }
        }
        
        public virtual GamePropertiesAutoInit GamePropertiesAutoInit
        {
            get
            {
                // The ?? test is C#'s reference null check, not Unity's overloaded equality, so a
                // component destroyed after being cached is still returned. Otherwise the lookup
                // result is stored in the serialized field, and the lookup runs only while that
                // field is empty.
                return _GamePropertiesAutoInit ?? (_GamePropertiesAutoInit = uFrame.MVVM.Bindings.ViewBindings.EnsureComponent<GamePropertiesAutoInit>(this.gameObject));
            }
        }
        
        public virtual GameEasyTouchComponent GameEasyTouchComponent
        {
            get
            {
                return _GameEasyTouchComponent ?? (_GameEasyTouchComponent = uFrame.MVVM.Bindings.ViewBindings.EnsureComponent<GameEasyTouchComponent>(this.gameObject));
            }
        }
        
        public virtual GameFeverComponent GameFeverComponent
        {
            get
            {
                return _GameFeverComponent ?? (_GameFeverComponent = uFrame.MVVM.Bindings.ViewBindings.EnsureComponent<GameFeverComponent>(this.gameObject));
            }
        }
        
        /// <summary>
        /// Moves the editor starting values into the model, in the order listed.
        /// </summary>
        protected override void InitializeViewModel(ViewModel model)
        {
            // The base call runs before the copies below, so these editor values replace anything
            // the base step assigns to the same properties.
            base.InitializeViewModel(model);
            var castedViewModel = ((GameViewModel)(model));
            // A view left unset in the editor gives null. A fetched model of a different type also
            // gives null through as, instead of throwing.
            castedViewModel.MainObject = (this._MainObject != null ? ViewService.FetchViewModel(this._MainObject) as MainObjectViewModel : null);
            castedViewModel.WorldEdge = (this._WorldEdge != null ? ViewService.FetchViewModel(this._WorldEdge) as WorldEdgeViewModel : null);
            castedViewModel.Mechanism = (this._Mechanism != null ? ViewService.FetchViewModel(this._Mechanism) as GameMechanismViewModel : null);
            // Plain values are copied once, at initialization. Editing the inspector field
            // afterwards does not reach the model through this method.
            castedViewModel.CurrentStep = this._CurrentStep;
            castedViewModel.CurrentStar = this._CurrentStar;
            castedViewModel.CurrentTime = this._CurrentTime;
            castedViewModel.CurrentScore = this._CurrentScore;
            castedViewModel.CurrentExp = this._CurrentExp;
            castedViewModel.CurrentPathObject = (this._CurrentPathObject != null ? ViewService.FetchViewModel(this._CurrentPathObject) as PathObjectViewModel : null);
            castedViewModel.TrailObject = (this._TrailObject != null ? ViewService.FetchViewModel(this._TrailObject) as TrailObjectViewModel : null);
            castedViewModel.TrailEnabled = this._TrailEnabled;
            castedViewModel.SolidBreakEnabled = this._SolidBreakEnabled;
            castedViewModel.RemainExtraStep = this._RemainExtraStep;
            castedViewModel.RemainFeverTime = this._RemainFeverTime;
            castedViewModel.FeverLevel = this._FeverLevel;
            castedViewModel.Gains = (this._Gains != null ? ViewService.FetchViewModel(this._Gains) as GainStuffViewModel : null);
            castedViewModel.StarScore = this._StarScore;
            castedViewModel.LastPathObjectNeedPay = (this._LastPathObjectNeedPay != null ? ViewService.FetchViewModel(this._LastPathObjectNeedPay) as PathObjectViewModel : null);
            castedViewModel.GameLimit = (this._GameLimit != null ? ViewService.FetchViewModel(this._GameLimit) as GameLimitViewModel : null);
            castedViewModel.StopChangeStepText = this._StopChangeStepText;
            // No check is made on the id; whatever the inspector holds, null included, is passed
            // through.
            castedViewModel.TutorialStageId = this._TutorialStageId;
            castedViewModel.CurrentTimeMilli = this._CurrentTimeMilli;
            castedViewModel.CreateRectMode = this._CreateRectMode;
            castedViewModel.CurrentFreeTime = this._CurrentFreeTime;
            castedViewModel.BHRemainTime = this._BHRemainTime;
        }
        
        /// <summary>
        /// Called when the view is ready to bind.
        /// </summary>
        public override void Bind()
        {
            // base.Bind runs first, so the base view's own bindings exist before the game-specific
            // subscriptions below are added.
            base.Bind();
            // Each block depends on its _Bind toggle. With a toggle off, that property, collection
            // or command is never subscribed here, and its hooks are not called through this
            // binding.
            if (this._BindGameFlowState)
            {
                // The last argument is the inspector flag _GameFlowStateOnlyWhenChanged, passed
                // straight to the binding.
                uFrame.MVVM.Bindings.ViewBindings.BindStateProperty<State>(this, this.Game.GameFlowStateProperty, GameFlowStateChanged, this._GameFlowStateOnlyWhenChanged);
            }
            if (this._BindTargets)
            {
                // TargetsCreateView builds each child view, and TargetsAdded and TargetsRemoved
                // are the hooks. _TargetsParent is passed as the parent Transform and
                // _TargetsViewFirst as the viewFirst flag, both unchanged.
                uFrame.MVVM.Bindings.ViewBindings.BindToViewCollection<TargetObjectViewModel>(this, this.Game.Targets, TargetsCreateView, TargetsAdded, TargetsRemoved, _TargetsParent, _TargetsViewFirst);
            }
            if (this._BindCollectables)
            {
                uFrame.MVVM.Bindings.ViewBindings.BindToViewCollection<CollectableObjectViewModel>(this, this.Game.Collectables, CollectablesCreateView, CollectablesAdded, CollectablesRemoved, _CollectablesParent, _CollectablesViewFirst);
            }
            if (this._BindPlayerGenerateds)
            {
                uFrame.MVVM.Bindings.ViewBindings.BindToViewCollection<PathObjectViewModel>(this, this.Game.PlayerGenerateds, PlayerGeneratedsCreateView, PlayerGeneratedsAdded, PlayerGeneratedsRemoved, _PlayerGeneratedsParent, _PlayerGeneratedsViewFirst);
            }
            if (this._BindPlaybackState)
            {
                // Playback has its own state property and hook set, separate from GameFlowState.
                // Both can be bound at once.
                uFrame.MVVM.Bindings.ViewBindings.BindStateProperty<State>(this, this.Game.PlaybackStateProperty, PlaybackStateChanged, this._PlaybackStateOnlyWhenChanged);
            }
            if (this._BindRemoveNullObject)
            {
                // Command bindings only report executions. The Execute methods further down are
                // what push commands into the model.
                uFrame.MVVM.Bindings.ViewBindings.BindCommandExecuted<RemoveNullObjectCommand>(this, this.Game.RemoveNullObject, RemoveNullObjectExecuted);
            }
            if (this._BindSwitchMainObjectSkill)
            {
                uFrame.MVVM.Bindings.ViewBindings.BindCommandExecuted<SwitchMainObjectSkillCommand>(this, this.Game.SwitchMainObjectSkill, SwitchMainObjectSkillExecuted);
            }
            if (this._BindGameEndLongTap)
            {
                uFrame.MVVM.Bindings.ViewBindings.BindCommandExecuted<GameEndLongTapCommand>(this, this.Game.GameEndLongTap, GameEndLongTapExecuted);
            }
            if (this._BindGainObjects)
            {
                uFrame.MVVM.Bindings.ViewBindings.BindToViewCollection<GainObjectViewModel>(this, this.Game.GainObjects, GainObjectsCreateView, GainObjectsAdded, GainObjectsRemoved, _GainObjectsParent, _GainObjectsViewFirst);
            }
            if (this._BindGameSprayGains)
            {
                uFrame.MVVM.Bindings.ViewBindings.BindCommandExecuted<GameSprayGainsCommand>(this, this.Game.GameSprayGains, GameSprayGainsExecuted);
            }
            if (this._BindBreakPathObject)
            {
                uFrame.MVVM.Bindings.ViewBindings.BindCommandExecuted<BreakPathObjectCommand>(this, this.Game.BreakPathObject, BreakPathObjectExecuted);
            }
            if (this._BindBreakSolidPathObject)
            {
                uFrame.MVVM.Bindings.ViewBindings.BindCommandExecuted<BreakSolidPathObjectCommand>(this, this.Game.BreakSolidPathObject, BreakSolidPathObjectExecuted);
            }
            if (this._BindComboCollection)
            {
                uFrame.MVVM.Bindings.ViewBindings.BindToViewCollection<ComboViewModel>(this, this.Game.ComboCollection, ComboCollectionCreateView, ComboCollectionAdded, ComboCollectionRemoved, _ComboCollectionParent, _ComboCollectionViewFirst);
            }
            if (this._BindFeverLevel)
            {
                // FeverLevel is bound as a plain int property, not a state, so it reaches the
                // single hook FeverLevelChanged instead of per-state hooks.
                uFrame.MVVM.Bindings.ViewBindings.BindProperty<int>(this, this.Game.FeverLevelProperty, FeverLevelChanged, this._FeverLevelOnlyWhenChanged);
            }
            if (this._BindStageToNormal)
            {
                uFrame.MVVM.Bindings.ViewBindings.BindCommandExecuted<StageToNormalCommand>(this, this.Game.StageToNormal, StageToNormalExecuted);
            }
            if (this._BindReplayMode)
            {
                uFrame.MVVM.Bindings.ViewBindings.BindCommandExecuted<ReplayModeCommand>(this, this.Game.ReplayMode, ReplayModeExecuted);
            }
            if (this._BindCurrentTime)
            {
                // Only CurrentTime, CurrentFreeTime and FeverLevel among the copied values get a
                // property binding here. CurrentTimeMilli and the rest are set at initialization
                // only.
                uFrame.MVVM.Bindings.ViewBindings.BindProperty<int>(this, this.Game.CurrentTimeProperty, CurrentTimeChanged, this._CurrentTimeOnlyWhenChanged);
            }
            if (this._BindCurrentFreeTime)
            {
                uFrame.MVVM.Bindings.ViewBindings.BindProperty<int>(this, this.Game.CurrentFreeTimeProperty, CurrentFreeTimeChanged, this._CurrentFreeTimeOnlyWhenChanged);
            }
            if (this._BindKineticGains)
            {
                uFrame.MVVM.Bindings.ViewBindings.BindCommandExecuted<KineticGainsCommand>(this, this.Game.KineticGains, KineticGainsExecuted);
            }
            if (this._BindGameMiscCMD)
            {
                uFrame.MVVM.Bindings.ViewBindings.BindCommandExecuted<GameMiscCMDCommand>(this, this.Game.GameMiscCMD, GameMiscCMDExecuted);
            }
        }
        
        /// <summary>
        /// This method will be called when the State property changes to the corresponding type
        /// </summary>
        public virtual void GameFlowStateChanged(State arg1)
        {
            // The checks are separate ifs, not an else chain. A state whose type derives from more
            // than one listed class runs every matching hook, in the order written here. A null
            // state matches none of the is tests and runs no hook.
            if ((arg1 is Idle))
            {
                this.OnIdle();
            }
            if ((arg1 is Running))
            {
                this.OnRunning();
            }
            if ((arg1 is Won))
            {
                this.OnWon();
            }
            if ((arg1 is Lost))
            {
                this.OnLost();
            }
            if ((arg1 is Paused))
            {
                this.OnPaused();
            }
            if ((arg1 is Finished))
            {
                this.OnFinished();
            }
            if ((arg1 is CollectingGame))
            {
                this.OnCollectingGame();
            }
            if ((arg1 is BuyStep))
            {
                this.OnBuyStep();
            }
            if ((arg1 is CollectingTip))
            {
                this.OnCollectingTip();
            }
            if ((arg1 is BlackHoleStage))
            {
                this.OnBlackHoleStage();
            }
        }
        
        /// <summary>
        /// Implement to listen to when the GameFlowState is entered and is the corresponding type
        /// </summary>
        public virtual void OnIdle()
        {
        }
        
        /// <summary>
        /// Implement to listen to when the GameFlowState is entered and is the corresponding type
        /// </summary>
        public virtual void OnRunning()
        {
        }
        
        /// <summary>
        /// Implement to listen to when the GameFlowState is entered and is the corresponding type
        /// </summary>
        public virtual void OnWon()
        {
        }
        
        /// <summary>
        /// Implement to listen to when the GameFlowState is entered and is the corresponding type
        /// </summary>
        public virtual void OnLost()
        {
        }
        
        /// <summary>
        /// Implement to listen to when the GameFlowState is entered and is the corresponding type
        /// </summary>
        public virtual void OnPaused()
        {
        }
        
        /// <summary>
        /// Implement to listen to when the GameFlowState is entered and is the corresponding type
        /// </summary>
        public virtual void OnFinished()
        {
        }
        
        /// <summary>
        /// Implement to listen to when the GameFlowState is entered and is the corresponding type
        /// </summary>
        public virtual void OnCollectingGame()
        {
        }
        
        /// <summary>
        /// Implement to listen to when the GameFlowState is entered and is the corresponding type
        /// </summary>
        public virtual void OnBuyStep()
        {
        }
        
        /// <summary>
        /// Implement to listen to when the GameFlowState is entered and is the corresponding type
        /// </summary>
        public virtual void OnCollectingTip()
        {
        }
        
        /// <summary>
        /// Implement to listen to when the GameFlowState is entered and is the corresponding type
        /// </summary>
        public virtual void OnBlackHoleStage()
        {
        }
        
        /// <summary>
        /// This method is called when a new item is added to the Targets collection on the view model.  By default this method will create a view
        /// </summary>
        /// <param name="viewModel">The view model that has just been added.</param>
        /// <returns>returns the newly instantiated or created UI object that is associated with the viewmodel that was passed in.</returns>
        public virtual ViewBase TargetsCreateView(ViewModel viewModel)
        {
            // The default creates a fresh view for the added model. Overriding it lets a subclass
            // reuse a view or choose another one.
            return this.InstantiateView(viewModel);
        }
        
        /// <summary>
        /// This method is called whenever a new view is added.
        /// </summary>
        /// <param name="view">The view that was just added.</param>
        public virtual void TargetsAdded(ViewBase view)
        {
        }
        
        /// <summary>
        /// This method is called whenever a view is removed.
        /// </summary>
        /// <param name="view">The view that has just been removed.</param>
        public virtual void TargetsRemoved(ViewBase view)
        {
        }
        
        /// <summary>
        /// This method is called when a new item is added to the Collectables collection on the view model.  By default this method will create a view
        /// </summary>
        /// <param name="viewModel">The view model that has just been added.</param>
        /// <returns>returns the newly instantiated or created UI object that is associated with the viewmodel that was passed in.</returns>
        public virtual ViewBase CollectablesCreateView(ViewModel viewModel)
        {
            // Same default as TargetsCreateView, for the Collectables collection.
            return this.InstantiateView(viewModel);
        }
        
        /// <summary>
        /// This method is called whenever a new view is added.
        /// </summary>
        /// <param name="view">The view that was just added.</param>
        public virtual void CollectablesAdded(ViewBase view)
        {
        }
        
        /// <summary>
        /// This method is called whenever a view is removed.
        /// </summary>
        /// <param name="view">The view that has just been removed.</param>
        public virtual void CollectablesRemoved(ViewBase view)
        {
        }
        
        /// <summary>
        /// This method is called when a new item is added to the PlayerGenerateds collection on the view model.  By default this method will create a view
        /// </summary>
        /// <param name="viewModel">The view model that has just been added.</param>
        /// <returns>returns the newly instantiated or created UI object that is associated with the viewmodel that was passed in.</returns>
        public virtual ViewBase PlayerGeneratedsCreateView(ViewModel viewModel)
        {
            // Same default as TargetsCreateView, for the PlayerGenerateds collection.
            return this.InstantiateView(viewModel);
        }
        
        /// <summary>
        /// This method is called whenever a new view is added.
        /// </summary>
        /// <param name="view">The view that was just added.</param>
        public virtual void PlayerGeneratedsAdded(ViewBase view)
        {
        }
        
        /// <summary>
        /// This method is called whenever a view is removed.
        /// </summary>
        /// <param name="view">The view that has just been removed.</param>
        public virtual void PlayerGeneratedsRemoved(ViewBase view)
        {
        }
        
        /// <summary>
        /// This method will be called when the State property changes to the corresponding type
        /// </summary>
        public virtual void PlaybackStateChanged(State arg1)
        {
            // Same pattern as GameFlowStateChanged. The type tests are independent, none is taken
            // for a null state, and a state type that inherits from several listed classes
            // triggers more than one hook.
            if ((arg1 is PlaybackIdle))
            {
                this.OnPlaybackIdle();
            }
            if ((arg1 is PlaybackPlaying))
            {
                this.OnPlaybackPlaying();
            }
            if ((arg1 is PlaybackPaused))
            {
                this.OnPlaybackPaused();
            }
            if ((arg1 is PlaybackFinished))
            {
                this.OnPlaybackFinished();
            }
        }
        
        /// <summary>
        /// Implement to listen to when the PlaybackState is entered and is the corresponding type
        /// </summary>
        public virtual void OnPlaybackIdle()
        {
        }
        
        /// <summary>
        /// Implement to listen to when the PlaybackState is entered and is the corresponding type
        /// </summary>
        public virtual void OnPlaybackPlaying()
        {
        }
        
        /// <summary>
        /// Implement to listen to when the PlaybackState is entered and is the corresponding type
        /// </summary>
        public virtual void OnPlaybackPaused()
        {
        }
        
        /// <summary>
        /// Implement to listen to when the PlaybackState is entered and is the corresponding type
        /// </summary>
        public virtual void OnPlaybackFinished()
        {
        }
        
        /// <summary>
        /// Empty hook. It is reached through the RemoveNullObject binding in Bind only while
        /// _BindRemoveNullObject is set.
        /// </summary>
        public virtual void RemoveNullObjectExecuted(RemoveNullObjectCommand command)
        {
        }
        
        /// <summary>
        /// Empty hook. It is reached only while _BindSwitchMainObjectSkill is set when Bind runs.
        /// </summary>
        public virtual void SwitchMainObjectSkillExecuted(SwitchMainObjectSkillCommand command)
        {
        }
        
        /// <summary>
        /// Empty hook. ExecuteGameEndLongTap pushes into the same stream this hook watches.
        /// </summary>
        public virtual void GameEndLongTapExecuted(GameEndLongTapCommand command)
        {
        }
        
        /// <summary>
        /// This method is called when a new item is added to the GainObjects collection on the view model.  By default this method will create a view
        /// </summary>
        /// <param name="viewModel">The view model that has just been added.</param>
        /// <returns>returns the newly instantiated or created UI object that is associated with the viewmodel that was passed in.</returns>
        public virtual ViewBase GainObjectsCreateView(ViewModel viewModel)
        {
            // Same default as TargetsCreateView, for the GainObjects collection.
            return this.InstantiateView(viewModel);
        }
        
        /// <summary>
        /// This method is called whenever a new view is added.
        /// </summary>
        /// <param name="view">The view that was just added.</param>
        public virtual void GainObjectsAdded(ViewBase view)
        {
        }
        
        /// <summary>
        /// This method is called whenever a view is removed.
        /// </summary>
        /// <param name="view">The view that has just been removed.</param>
        public virtual void GainObjectsRemoved(ViewBase view)
        {
        }
        
        /// <summary>
        /// Empty hook. It is reached only while _BindGameSprayGains is set when Bind runs.
        /// </summary>
        public virtual void GameSprayGainsExecuted(GameSprayGainsCommand command)
        {
        }
        
        /// <summary>
        /// Empty hook for BreakPathObject. BreakSolidPathObject has its own separate hook.
        /// </summary>
        public virtual void BreakPathObjectExecuted(BreakPathObjectCommand command)
        {
        }
        
        public virtual void BreakSolidPathObjectExecuted(BreakSolidPathObjectCommand command)
        {
        }
        
        /// <summary>
        /// This method is called when a new item is added to the ComboCollection collection on the view model.  By default this method will create a view
        /// </summary>
        /// <param name="viewModel">The view model that has just been added.</param>
        /// <returns>returns the newly instantiated or created UI object that is associated with the viewmodel that was passed in.</returns>
        public virtual ViewBase ComboCollectionCreateView(ViewModel viewModel)
        {
            // Same default as TargetsCreateView, for the ComboCollection collection.
            return this.InstantiateView(viewModel);
        }
        
        /// <summary>
        /// This method is called whenever a new view is added.
        /// </summary>
        /// <param name="view">The view that was just added.</param>
        public virtual void ComboCollectionAdded(ViewBase view)
        {
        }
        
        /// <summary>
        /// This method is called whenever a view is removed.
        /// </summary>
        /// <param name="view">The view that has just been removed.</param>
        public virtual void ComboCollectionRemoved(ViewBase view)
        {
        }
        
        /// <summary>
        /// This method will be called when the property FeverLevel is changed
        /// </summary>
        /// <param name="arg1">The new value that is being set</param>
        public virtual void FeverLevelChanged(int arg1)
        {
        }
        
        /// <summary>
        /// Empty hook. ExecuteStageToNormal pushes into the same stream this hook watches.
        /// </summary>
        public virtual void StageToNormalExecuted(StageToNormalCommand command)
        {
        }
        
        /// <summary>
        /// Empty hook. The command carries the bool set by ExecuteReplayMode(bool).
        /// </summary>
        public virtual void ReplayModeExecuted(ReplayModeCommand command)
        {
        }
        
        /// <summary>
        /// This method will be called when the property CurrentTime is changed
        /// </summary>
        /// <param name="arg1">The new value that is being set</param>
        public virtual void CurrentTimeChanged(int arg1)
        {
        }
        
        /// <summary>
        /// This method will be called when the property CurrentFreeTime is changed
        /// </summary>
        /// <param name="arg1">The new value that is being set</param>
        public virtual void CurrentFreeTimeChanged(int arg1)
        {
        }
        
        /// <summary>
        /// Empty hook. The command carries the bool set by ExecuteKineticGains(bool).
        /// </summary>
        public virtual void KineticGainsExecuted(KineticGainsCommand command)
        {
        }
        
        /// <summary>
        /// Empty hook. The command carries the string set by ExecuteGameMiscCMD(string).
        /// </summary>
        public virtual void GameMiscCMDExecuted(GameMiscCMDCommand command)
        {
        }
        
        /// <summary>
        /// Builds a new command with Game as sender and pushes it into the model's StartGame
        /// stream; no argument is set. Sender is assigned before OnNext, so subscribers receive it
        /// filled in.
        /// </summary>
        public virtual void ExecuteStartGame()
        {
            var cmd = new StartGameCommand();
            cmd.Sender = Game;
            this.Game.StartGame.OnNext(cmd);
        }
        
        /// <summary>
        /// Same pattern as ExecuteStartGame. Each call creates its own command object.
        /// </summary>
        public virtual void ExecuteWinGame()
        {
            var cmd = new WinGameCommand();
            cmd.Sender = Game;
            this.Game.WinGame.OnNext(cmd);
        }
        
        public virtual void ExecuteLoseGame()
        {
            var cmd = new LoseGameCommand();
            cmd.Sender = Game;
            this.Game.LoseGame.OnNext(cmd);
        }
        
        public virtual void ExecutePauseGame()
        {
            var cmd = new PauseGameCommand();
            cmd.Sender = Game;
            this.Game.PauseGame.OnNext(cmd);
        }
        
        public virtual void ExecuteResumeGame()
        {
            var cmd = new ResumeGameCommand();
            cmd.Sender = Game;
            this.Game.ResumeGame.OnNext(cmd);
        }
        
        public virtual void ExecuteEndGame()
        {
            var cmd = new EndGameCommand();
            cmd.Sender = Game;
            this.Game.EndGame.OnNext(cmd);
        }
        
        public virtual void ExecuteCollectOver()
        {
            var cmd = new CollectOverCommand();
            cmd.Sender = Game;
            this.Game.CollectOver.OnNext(cmd);
        }
        
        /// <summary>
        /// The command type repeats Command because the model command itself is named
        /// BuyStepPauseCommand.
        /// </summary>
        public virtual void ExecuteBuyStepPauseCommand()
        {
            var cmd = new BuyStepPauseCommandCommand();
            cmd.Sender = Game;
            this.Game.BuyStepPauseCommand.OnNext(cmd);
        }
        
        public virtual void ExecuteCreatePathObject()
        {
            var cmd = new CreatePathObjectCommand();
            cmd.Sender = Game;
            this.Game.CreatePathObject.OnNext(cmd);
        }
        
        /// <summary>
        /// Pushes into the RemoveNullObject stream, the same one Bind watches through
        /// RemoveNullObjectExecuted.
        /// </summary>
        public virtual void ExecuteRemoveNullObject()
        {
            var cmd = new RemoveNullObjectCommand();
            cmd.Sender = Game;
            this.Game.RemoveNullObject.OnNext(cmd);
        }
        
        public virtual void ExecutePlaybackStart()
        {
            var cmd = new PlaybackStartCommand();
            cmd.Sender = Game;
            this.Game.PlaybackStart.OnNext(cmd);
        }
        
        public virtual void ExecutePlaybackPause()
        {
            var cmd = new PlaybackPauseCommand();
            cmd.Sender = Game;
            this.Game.PlaybackPause.OnNext(cmd);
        }
        
        public virtual void ExecutePlaybackResume()
        {
            var cmd = new PlaybackResumeCommand();
            cmd.Sender = Game;
            this.Game.PlaybackResume.OnNext(cmd);
        }
        
        public virtual void ExecutePlaybackStop()
        {
            var cmd = new PlaybackStopCommand();
            cmd.Sender = Game;
            this.Game.PlaybackStop.OnNext(cmd);
        }
        
        /// <summary>
        /// The command is sent with no speed value set; the command overload below lets the caller
        /// fill it first.
        /// </summary>
        public virtual void ExecutePlayBackSpeedSet()
        {
            var cmd = new PlayBackSpeedSetCommand();
            cmd.Sender = Game;
            this.Game.PlayBackSpeedSet.OnNext(cmd);
        }
        
        public virtual void ExecuteInitGamePara()
        {
            var cmd = new InitGameParaCommand();
            cmd.Sender = Game;
            this.Game.InitGamePara.OnNext(cmd);
        }
        
        public virtual void ExecuteGameEndLongTap()
        {
            var cmd = new GameEndLongTapCommand();
            cmd.Sender = Game;
            this.Game.GameEndLongTap.OnNext(cmd);
        }
        
        public virtual void ExecuteGetLootKeyList()
        {
            var cmd = new GetLootKeyListCommand();
            cmd.Sender = Game;
            this.Game.GetLootKeyList.OnNext(cmd);
        }
        
        public virtual void ExecuteAddCombo()
        {
            var cmd = new AddComboCommand();
            cmd.Sender = Game;
            this.Game.AddCombo.OnNext(cmd);
        }
        
        public virtual void ExecuteStageToNormal()
        {
            var cmd = new StageToNormalCommand();
            cmd.Sender = Game;
            this.Game.StageToNormal.OnNext(cmd);
        }
        
        public virtual void ExecuteRestartGame()
        {
            var cmd = new RestartGameCommand();
            cmd.Sender = Game;
            this.Game.RestartGame.OnNext(cmd);
        }
        
        public virtual void ExecuteCollectOverToTip()
        {
            var cmd = new CollectOverToTipCommand();
            cmd.Sender = Game;
            this.Game.CollectOverToTip.OnNext(cmd);
        }
        
        public virtual void ExecuteGotoBlackHole()
        {
            var cmd = new GotoBlackHoleCommand();
            cmd.Sender = Game;
            this.Game.GotoBlackHole.OnNext(cmd);
        }
        
        /// <summary>
        /// Overloads that take a command let the caller fill its fields beforehand. Only Sender is
        /// changed here.
        /// </summary>
        public virtual void ExecuteStartGame(StartGameCommand command)
        {
            // Any Sender the caller already set is overwritten, so the model always receives this
            // view's Game as sender. A null command throws here, before anything is pushed.
            command.Sender = Game;
            this.Game.StartGame.OnNext(command);
        }
        
        public virtual void ExecuteWinGame(WinGameCommand command)
        {
            command.Sender = Game;
            this.Game.WinGame.OnNext(command);
        }
        
        public virtual void ExecuteLoseGame(LoseGameCommand command)
        {
            command.Sender = Game;
            this.Game.LoseGame.OnNext(command);
        }
        
        public virtual void ExecutePauseGame(PauseGameCommand command)
        {
            command.Sender = Game;
            this.Game.PauseGame.OnNext(command);
        }
        
        public virtual void ExecuteResumeGame(ResumeGameCommand command)
        {
            command.Sender = Game;
            this.Game.ResumeGame.OnNext(command);
        }
        
        public virtual void ExecuteEndGame(EndGameCommand command)
        {
            command.Sender = Game;
            this.Game.EndGame.OnNext(command);
        }
        
        public virtual void ExecuteCollectOver(CollectOverCommand command)
        {
            command.Sender = Game;
            this.Game.CollectOver.OnNext(command);
        }
        
        public virtual void ExecuteBuyStepPauseCommand(BuyStepPauseCommandCommand command)
        {
            command.Sender = Game;
            this.Game.BuyStepPauseCommand.OnNext(command);
        }
        
        public virtual void ExecuteCreatePathObject(CreatePathObjectCommand command)
        {
            command.Sender = Game;
            this.Game.CreatePathObject.OnNext(command);
        }
        
        public virtual void ExecuteRemoveNullObject(RemoveNullObjectCommand command)
        {
            command.Sender = Game;
            this.Game.RemoveNullObject.OnNext(command);
        }
        
        public virtual void ExecutePlaybackStart(PlaybackStartCommand command)
        {
            command.Sender = Game;
            this.Game.PlaybackStart.OnNext(command);
        }
        
        public virtual void ExecutePlaybackPause(PlaybackPauseCommand command)
        {
            command.Sender = Game;
            this.Game.PlaybackPause.OnNext(command);
        }
        
        public virtual void ExecutePlaybackResume(PlaybackResumeCommand command)
        {
            command.Sender = Game;
            this.Game.PlaybackResume.OnNext(command);
        }
        
        public virtual void ExecutePlaybackStop(PlaybackStopCommand command)
        {
            command.Sender = Game;
            this.Game.PlaybackStop.OnNext(command);
        }
        
        public virtual void ExecutePlayBackSpeedSet(PlayBackSpeedSetCommand command)
        {
            command.Sender = Game;
            this.Game.PlayBackSpeedSet.OnNext(command);
        }
        
        public virtual void ExecuteBreakPathObject(BreakPathObjectCommand command)
        {
            command.Sender = Game;
            this.Game.BreakPathObject.OnNext(command);
        }
        
        public virtual void ExecuteSwitchMainObjectSkill(SwitchMainObjectSkillCommand command)
        {
            command.Sender = Game;
            this.Game.SwitchMainObjectSkill.OnNext(command);
        }
        
        public virtual void ExecuteInitGamePara(InitGameParaCommand command)
        {
            command.Sender = Game;
            this.Game.InitGamePara.OnNext(command);
        }
        
        public virtual void ExecuteBreakSolidPathObject(BreakSolidPathObjectCommand command)
        {
            command.Sender = Game;
            this.Game.BreakSolidPathObject.OnNext(command);
        }
        
        public virtual void ExecuteGameEndLongTap(GameEndLongTapCommand command)
        {
            command.Sender = Game;
            this.Game.GameEndLongTap.OnNext(command);
        }
        
        public virtual void ExecuteGameSprayGains(GameSprayGainsCommand command)
        {
            command.Sender = Game;
            this.Game.GameSprayGains.OnNext(command);
        }
        
        /// <summary>
        /// FullLimit has only this form and the bool form; there is no parameterless
        /// ExecuteFullLimit.
        /// </summary>
        public virtual void ExecuteFullLimit(FullLimitCommand command)
        {
            command.Sender = Game;
            this.Game.FullLimit.OnNext(command);
        }
        
        public virtual void ExecuteGetLootKeyList(GetLootKeyListCommand command)
        {
            command.Sender = Game;
            this.Game.GetLootKeyList.OnNext(command);
        }
        
        public virtual void ExecuteAddCombo(AddComboCommand command)
        {
            command.Sender = Game;
            this.Game.AddCombo.OnNext(command);
        }
        
        public virtual void ExecuteStageToNormal(StageToNormalCommand command)
        {
            command.Sender = Game;
            this.Game.StageToNormal.OnNext(command);
        }
        
        public virtual void ExecuteReplayMode(ReplayModeCommand command)
        {
            command.Sender = Game;
            this.Game.ReplayMode.OnNext(command);
        }
        
        public virtual void ExecuteRestartGame(RestartGameCommand command)
        {
            command.Sender = Game;
            this.Game.RestartGame.OnNext(command);
        }
        
        public virtual void ExecuteKineticGains(KineticGainsCommand command)
        {
            command.Sender = Game;
            this.Game.KineticGains.OnNext(command);
        }
        
        public virtual void ExecuteCollectOverToTip(CollectOverToTipCommand command)
        {
            command.Sender = Game;
            this.Game.CollectOverToTip.OnNext(command);
        }
        
        public virtual void ExecuteGotoBlackHole(GotoBlackHoleCommand command)
        {
            command.Sender = Game;
            this.Game.GotoBlackHole.OnNext(command);
        }
        
        public virtual void ExecuteGameMiscCMD(GameMiscCMDCommand command)
        {
            command.Sender = Game;
            this.Game.GameMiscCMD.OnNext(command);
        }
        
        /// <summary>
        /// The bool becomes the command's Argument. A new command is built on each call, so no
        /// command object is shared between calls.
        /// </summary>
        public virtual void ExecuteFullLimit(bool arg)
        {
            var cmd = new FullLimitCommand();
            cmd.Sender = Game;
            cmd.Argument = arg;
            this.Game.FullLimit.OnNext(cmd);
        }
        
        /// <summary>
        /// Same as ExecuteFullLimit(bool), for ReplayMode. The result reaches ReplayModeExecuted
        /// when that binding is on.
        /// </summary>
        public virtual void ExecuteReplayMode(bool arg)
        {
            var cmd = new ReplayModeCommand();
            cmd.Sender = Game;
            cmd.Argument = arg;
            this.Game.ReplayMode.OnNext(cmd);
        }
        
        public virtual void ExecuteKineticGains(bool arg)
        {
            var cmd = new KineticGainsCommand();
            cmd.Sender = Game;
            cmd.Argument = arg;
            this.Game.KineticGains.OnNext(cmd);
        }
        
        /// <summary>
        /// The string goes into Argument as is; a null value is not rejected here.
        /// </summary>
        public virtual void ExecuteGameMiscCMD(string arg)
        {
            var cmd = new GameMiscCMDCommand();
            cmd.Sender = Game;
            cmd.Argument = arg;
            this.Game.GameMiscCMD.OnNext(cmd);
        }
    }
}
