/*
 * Declares the generated base view for the leaderboard screen, which links Unity inspector data to
 * a LeaderboardScreenViewModel. Serialized fields are copied into the view model once, in
 * InitializeViewModel. Bind then subscribes overridable handlers to the view model's properties
 * and command signals, and each subscription has its own _Bind switch. The Execute methods work in
 * the other direction: they build a command or take one in, stamp the view model as its sender,
 * and publish it on the matching signal. Bind and every Execute method reach the view model
 * through LeaderboardScreen, so a view model of that type must be bound before any of them run.
 */
namespace RenleDor.BRIREREN
{
    
    
    /// <summary>
    /// Generated View Base For ViewModel : LeaderboardScreenViewModel
    /// </summary>
    public class LeaderboardScreenViewBase : MenuCommonScreenView
    {
        
        /// <summary>
        /// Starting values for the view model. They are serialized but hidden from Unity's default
        /// inspector, and this class reads them only in InitializeViewModel. Editing them after
        /// initialization therefore does not reach the view model through this code.
        /// </summary>
        [UnityEngine.HideInInspector()]
        [UnityEngine.SerializeField()]
        [UFGroup("View Model Properties")]
        public string _LevelName;
        
        [UnityEngine.SerializeField()]
        [UnityEngine.HideInInspector()]
        [UFGroup("View Model Properties")]
        public int _LevelStarCount;
        
        [UnityEngine.SerializeField()]
        [UnityEngine.HideInInspector()]
        [UFGroup("View Model Properties")]
        public int _LevelScore;
        
        /// <summary>
        /// FriendRank and ServiceRank are plain ints copied as they stand, so zero or negative
        /// values pass straight into the view model.
        /// </summary>
        [UFGroup("View Model Properties")]
        [UnityEngine.SerializeField()]
        [UnityEngine.HideInInspector()]
        public int _FriendRank;
        
        [UnityEngine.HideInInspector()]
        [UnityEngine.SerializeField()]
        [UFGroup("View Model Properties")]
        public int _ServiceRank;
        
        /// <summary>
        /// Initial loading flags. Each one has a matching _Bind and OnlyWhenChanged field further
        /// down that controls how later changes reach the view.
        /// </summary>
        [UFGroup("View Model Properties")]
        [UnityEngine.HideInInspector()]
        [UnityEngine.SerializeField()]
        public bool _IsLoading;
        
        [UFGroup("View Model Properties")]
        [UnityEngine.HideInInspector()]
        [UnityEngine.SerializeField()]
        public bool _IsLoadingUp;
        
        [UFGroup("View Model Properties")]
        [UnityEngine.SerializeField()]
        [UnityEngine.HideInInspector()]
        public bool _IsLoadingDown;
        
        /// <summary>
        /// This holds a view, not a view model. InitializeViewModel looks up the view model behind
        /// it, so the field only has an effect if the referenced view has one.
        /// </summary>
        [UnityEngine.HideInInspector()]
        [UnityEngine.SerializeField()]
        [UFGroup("View Model Properties")]
        public uFrame.MVVM.ViewBase _WinScreen;
        
        [UnityEngine.HideInInspector()]
        [UFGroup("View Model Properties")]
        [UnityEngine.SerializeField()]
        public uFrame.MVVM.ViewBase _LoseScreen;
        
        [UFGroup("View Model Properties")]
        [UnityEngine.HideInInspector()]
        [UnityEngine.SerializeField()]
        public uFrame.MVVM.ViewBase _StartScreen;
        
        /// <summary>
        /// This Type reference is copied into CurrentScreenType unchanged, including when it is
        /// null.
        /// </summary>
        [UnityEngine.HideInInspector()]
        [UFGroup("View Model Properties")]
        [UnityEngine.SerializeField()]
        public System.Type _CurrentScreenType;
        
        /// <summary>
        /// Starting value for SuccessLinkFacebook. Later changes to the property reach
        /// SuccessLinkFacebookChanged only while _BindSuccessLinkFacebook is set.
        /// </summary>
        [UnityEngine.SerializeField()]
        [UnityEngine.HideInInspector()]
        [UFGroup("View Model Properties")]
        public bool _SuccessLinkFacebook;
        
        /// <summary>
        /// Each OnlyWhenChanged flag is passed as the last argument of BindProperty for its
        /// property in Bind. FormerlySerializedAs lets scene data stored under the lowercase
        /// "onlyWhenChanged" name still load into the renamed field.
        /// </summary>
        [UnityEngine.HideInInspector()]
        [UFGroup("IsLoading")]
        [UnityEngine.SerializeField()]
        [UnityEngine.Serialization.FormerlySerializedAs("_IsLoadingonlyWhenChanged")]
        protected bool _IsLoadingOnlyWhenChanged;
        
        [UnityEngine.SerializeField()]
        [UnityEngine.HideInInspector()]
        [UnityEngine.Serialization.FormerlySerializedAs("_IsLoadingDownonlyWhenChanged")]
        [UFGroup("IsLoadingDown")]
        protected bool _IsLoadingDownOnlyWhenChanged;
        
        [UnityEngine.SerializeField()]
        [UnityEngine.HideInInspector()]
        [UnityEngine.Serialization.FormerlySerializedAs("_IsLoadingUponlyWhenChanged")]
        [UFGroup("IsLoadingUp")]
        protected bool _IsLoadingUpOnlyWhenChanged;
        
        [UFGroup("SuccessLinkFacebook")]
        [UnityEngine.SerializeField()]
        [UnityEngine.HideInInspector()]
        [UnityEngine.Serialization.FormerlySerializedAs("_SuccessLinkFacebookonlyWhenChanged")]
        protected bool _SuccessLinkFacebookOnlyWhenChanged;
        
        /// <summary>
        /// GUIAnimationFlag has this binding option but no starting-value field above.
        /// InitializeViewModel therefore leaves that property at whatever the view model already
        /// holds.
        /// </summary>
        [UnityEngine.HideInInspector()]
        [UnityEngine.SerializeField()]
        [UFGroup("GUIAnimationFlag")]
        [UnityEngine.Serialization.FormerlySerializedAs("_GUIAnimationFlagonlyWhenChanged")]
        protected bool _GUIAnimationFlagOnlyWhenChanged;
        
        /// <summary>
        /// These are the binding options for the two rank properties. They only matter when
        /// _BindFriendRank or _BindServiceRank lets Bind create the subscription.
        /// </summary>
        [UnityEngine.HideInInspector()]
        [UnityEngine.SerializeField()]
        [UFGroup("FriendRank")]
        [UnityEngine.Serialization.FormerlySerializedAs("_FriendRankonlyWhenChanged")]
        protected bool _FriendRankOnlyWhenChanged;
        
        [UnityEngine.HideInInspector()]
        [UnityEngine.SerializeField()]
        [UFGroup("ServiceRank")]
        [UnityEngine.Serialization.FormerlySerializedAs("_ServiceRankonlyWhenChanged")]
        protected bool _ServiceRankOnlyWhenChanged;
        
        /// <summary>
        /// The _Bind switches all default to true. Clearing one makes Bind skip that subscription,
        /// so the matching handler is never wired to the view model. Bind reads them each time it
        /// runs, so changing one afterwards does not undo or add a subscription already made.
        /// </summary>
        [UFToggleGroup("LeaderBoardLockSelf")]
        [UnityEngine.HideInInspector()]
        public bool _BindLeaderBoardLockSelf = true;
        
        /// <summary>
        /// This switch works with _IsLoadingOnlyWhenChanged. If it is off, the flag has no effect
        /// because BindProperty is never called for IsLoading.
        /// </summary>
        [UFToggleGroup("IsLoading")]
        [UnityEngine.HideInInspector()]
        public bool _BindIsLoading = true;
        
        [UnityEngine.HideInInspector()]
        [UFToggleGroup("IsLoadingDown")]
        public bool _BindIsLoadingDown = true;
        
        [UFToggleGroup("IsLoadingUp")]
        [UnityEngine.HideInInspector()]
        public bool _BindIsLoadingUp = true;
        
        [UnityEngine.HideInInspector()]
        [UFToggleGroup("SuccessLinkFacebook")]
        public bool _BindSuccessLinkFacebook = true;
        
        /// <summary>
        /// Command switches decide whether the matching ...Executed method is subscribed to the
        /// command's signal. They do not affect the Execute methods, which publish whatever these
        /// are set to.
        /// </summary>
        [UFToggleGroup("LeaderBoardRightSwitchCmd")]
        [UnityEngine.HideInInspector()]
        public bool _BindLeaderBoardRightSwitchCmd = true;
        
        [UnityEngine.HideInInspector()]
        [UFToggleGroup("UpdateLeaderboardData")]
        public bool _BindUpdateLeaderboardData = true;
        
        [UnityEngine.HideInInspector()]
        [UFToggleGroup("GUIAnimationFlag")]
        public bool _BindGUIAnimationFlag = true;
        
        [UnityEngine.HideInInspector()]
        [UFToggleGroup("CreateLeaderboardAroundListCmd")]
        public bool _BindCreateLeaderboardAroundListCmd = true;
        
        [UnityEngine.HideInInspector()]
        [UFToggleGroup("FriendRank")]
        public bool _BindFriendRank = true;
        
        [UnityEngine.HideInInspector()]
        [UFToggleGroup("ServiceRank")]
        public bool _BindServiceRank = true;
        
        [UFToggleGroup("CreateLeaderboardFriendListCmd")]
        [UnityEngine.HideInInspector()]
        public bool _BindCreateLeaderboardFriendListCmd = true;
        
        [UnityEngine.HideInInspector()]
        [UFToggleGroup("RefreshScreenCmd")]
        public bool _BindRefreshScreenCmd = true;
        
        [UFToggleGroup("ClearLeaderboardDataCmd")]
        [UnityEngine.HideInInspector()]
        public bool _BindClearLeaderboardDataCmd = true;
        
        [UFToggleGroup("RefreshLeaderboardHaveShowedCmd")]
        [UnityEngine.HideInInspector()]
        public bool _BindRefreshLeaderboardHaveShowedCmd = true;
        
        [UnityEngine.HideInInspector()]
        [UFToggleGroup("QuickFoldLeaderboardCmd")]
        public bool _BindQuickFoldLeaderboardCmd = true;
        
        [UFToggleGroup("UnfoldLeaderboardWithAnimCmd")]
        [UnityEngine.HideInInspector()]
        public bool _BindUnfoldLeaderboardWithAnimCmd = true;
        
        /// <summary>
        /// This is the last switch. ClickPlayButtonCmd, LearderBoard_PlayRecord,
        /// UpdateLeaderBoardUpData, UpdateLeaderBoardDownData, LinkFacebookCmd,
        /// LeaderboardToPlayRecord and ClearStageDataCmd have Execute methods below but no switch
        /// or handler here, so this view only publishes them.
        /// </summary>
        [UFToggleGroup("GetOneOtherPlayerRecordButtonPosCmd")]
        [UnityEngine.HideInInspector()]
        public bool _BindGetOneOtherPlayerRecordButtonPosCmd = true;
        
        /// <summary>
        /// The default identifier used when binding this view programmatically
        /// </summary>
        public override string DefaultIdentifier
        {
            // Returns the base identifier unchanged, so at this level the leaderboard view adds no
            // identifier of its own.
            get
            {
                return base.DefaultIdentifier;
            }
        }
        
        /// <summary>
        /// The type of ViewModel this view binds to by default
        /// </summary>
        public override System.Type ViewModelType
        {
            // Names LeaderboardScreenViewModel as the expected view model type. The casts in
            // LeaderboardScreen and InitializeViewModel assume the bound object is of this type.
            get
            {
                return typeof(LeaderboardScreenViewModel);
            }
        }
        
        /// <summary>
        /// The bound ViewModel
        /// </summary>
        public LeaderboardScreenViewModel LeaderboardScreen
        {
            // This is a hard cast recomputed on every access. A null ViewModelObject gives null,
            // and callers then throw NullReferenceException on member access. A view model of
            // another type throws InvalidCastException here.
            get
            {
                return ((LeaderboardScreenViewModel)(ViewModelObject));
            }
        }
        
        /// <summary>
        /// This is the entry point for the view model.  
        /// Responsible for setting the initial data from the view.
        /// </summary>
        /// <param name="viewModel">The view model to initialize data into</param>
        protected override void InitializeViewModel(uFrame.MVVM.ViewModel viewModel)
        {
            // Lets MenuCommonScreenView copy its own inspector values into the view model before
            // the leaderboard-specific values below are assigned.
            base.InitializeViewModel(viewModel);
            // Throws InvalidCastException if the passed view model is not a
            // LeaderboardScreenViewModel, which is the type ViewModelType reports.
            LeaderboardScreenViewModel concreteViewModel = ((LeaderboardScreenViewModel)(viewModel));
            // The plain values are copied one to one, with no checks. For example, an empty
            // _LevelName or a _LevelScore of 0 is assigned as it is.
            concreteViewModel.LevelName = this._LevelName;
            concreteViewModel.LevelStarCount = this._LevelStarCount;
            concreteViewModel.LevelScore = this._LevelScore;
            concreteViewModel.FriendRank = this._FriendRank;
            concreteViewModel.ServiceRank = this._ServiceRank;
            // All three loading flags are set here at initialization. Their change handlers are
            // only subscribed later, in Bind.
            concreteViewModel.IsLoading = this._IsLoading;
            concreteViewModel.IsLoadingUp = this._IsLoadingUp;
            concreteViewModel.IsLoadingDown = this._IsLoadingDown;
            // A null view field gives a null WinScreen. Otherwise the view's view model is fetched
            // and cast with as. If it is not a WinScreenViewModel, the property becomes null
            // instead of throwing, so a wrongly assigned view silently leaves it empty.
            concreteViewModel.WinScreen = (this._WinScreen == null ? default(WinScreenViewModel) : (uFrame.MVVM.Services.ViewService.FetchViewModel(this._WinScreen) as WinScreenViewModel));
            // LoseScreen and StartScreen on the next line follow the same rule: a null field or a
            // view model of the wrong type both produce null.
            concreteViewModel.LoseScreen = (this._LoseScreen == null ? default(LoseScreenViewModel) : (uFrame.MVVM.Services.ViewService.FetchViewModel(this._LoseScreen) as LoseScreenViewModel));
            concreteViewModel.StartScreen = (this._StartScreen == null ? default(StartScreenViewModel) : (uFrame.MVVM.Services.ViewService.FetchViewModel(this._StartScreen) as StartScreenViewModel));
            // Copied as the raw Type, so the view model receives exactly the type picked in the
            // serialized data, or null.
            concreteViewModel.CurrentScreenType = this._CurrentScreenType;
            concreteViewModel.SuccessLinkFacebook = this._SuccessLinkFacebook;
        }
        
        public override void Bind()
        {
            // The base screen's bindings are created first, before the leaderboard subscriptions
            // that follow.
            base.Bind();
            // Each block checks its switch and then subscribes. Command bindings pass the executed
            // command object to the handler, and the view itself is passed as the owner of the
            // binding.
            if (this._BindLeaderBoardLockSelf == true)
            {
                uFrame.MVVM.Bindings.ViewBindings.BindCommandExecuted<LeaderBoardLockSelfCommand>(this, this.LeaderboardScreen.LeaderBoardLockSelf, new System.Action<LeaderBoardLockSelfCommand>(this.LeaderBoardLockSelfExecuted));
            }
            if (this._BindIsLoading == true)
            {
                // Property bindings pass the handler and the matching OnlyWhenChanged flag to
                // BindProperty. IsLoadingChanged receives the bool value of IsLoadingProperty.
                uFrame.MVVM.Bindings.ViewBindings.BindProperty<bool>(this, this.LeaderboardScreen.IsLoadingProperty, new System.Action<bool>(this.IsLoadingChanged), this._IsLoadingOnlyWhenChanged);
            }
            if (this._BindIsLoadingDown == true)
            {
                uFrame.MVVM.Bindings.ViewBindings.BindProperty<bool>(this, this.LeaderboardScreen.IsLoadingDownProperty, new System.Action<bool>(this.IsLoadingDownChanged), this._IsLoadingDownOnlyWhenChanged);
            }
            if (this._BindIsLoadingUp == true)
            {
                uFrame.MVVM.Bindings.ViewBindings.BindProperty<bool>(this, this.LeaderboardScreen.IsLoadingUpProperty, new System.Action<bool>(this.IsLoadingUpChanged), this._IsLoadingUpOnlyWhenChanged);
            }
            if (this._BindSuccessLinkFacebook == true)
            {
                uFrame.MVVM.Bindings.ViewBindings.BindProperty<bool>(this, this.LeaderboardScreen.SuccessLinkFacebookProperty, new System.Action<bool>(this.SuccessLinkFacebookChanged), this._SuccessLinkFacebookOnlyWhenChanged);
            }
            if (this._BindLeaderBoardRightSwitchCmd == true)
            {
                uFrame.MVVM.Bindings.ViewBindings.BindCommandExecuted<LeaderBoardRightSwitchCmdCommand>(this, this.LeaderboardScreen.LeaderBoardRightSwitchCmd, new System.Action<LeaderBoardRightSwitchCmdCommand>(this.LeaderBoardRightSwitchCmdExecuted));
            }
            if (this._BindUpdateLeaderboardData == true)
            {
                uFrame.MVVM.Bindings.ViewBindings.BindCommandExecuted<UpdateLeaderboardDataCommand>(this, this.LeaderboardScreen.UpdateLeaderboardData, new System.Action<UpdateLeaderboardDataCommand>(this.UpdateLeaderboardDataExecuted));
            }
            if (this._BindGUIAnimationFlag == true)
            {
                // GUIAnimationFlag is the only string property bound here, so its handler receives
                // the string value, which may be null or empty.
                uFrame.MVVM.Bindings.ViewBindings.BindProperty<string>(this, this.LeaderboardScreen.GUIAnimationFlagProperty, new System.Action<string>(this.GUIAnimationFlagChanged), this._GUIAnimationFlagOnlyWhenChanged);
            }
            if (this._BindCreateLeaderboardAroundListCmd == true)
            {
                uFrame.MVVM.Bindings.ViewBindings.BindCommandExecuted<CreateLeaderboardAroundListCmdCommand>(this, this.LeaderboardScreen.CreateLeaderboardAroundListCmd, new System.Action<CreateLeaderboardAroundListCmdCommand>(this.CreateLeaderboardAroundListCmdExecuted));
            }
            if (this._BindFriendRank == true)
            {
                // Both rank bindings are typed as int, and their handlers receive the new rank
                // value.
                uFrame.MVVM.Bindings.ViewBindings.BindProperty<int>(this, this.LeaderboardScreen.FriendRankProperty, new System.Action<int>(this.FriendRankChanged), this._FriendRankOnlyWhenChanged);
            }
            if (this._BindServiceRank == true)
            {
                uFrame.MVVM.Bindings.ViewBindings.BindProperty<int>(this, this.LeaderboardScreen.ServiceRankProperty, new System.Action<int>(this.ServiceRankChanged), this._ServiceRankOnlyWhenChanged);
            }
            if (this._BindCreateLeaderboardFriendListCmd == true)
            {
                uFrame.MVVM.Bindings.ViewBindings.BindCommandExecuted<CreateLeaderboardFriendListCmdCommand>(this, this.LeaderboardScreen.CreateLeaderboardFriendListCmd, new System.Action<CreateLeaderboardFriendListCmdCommand>(this.CreateLeaderboardFriendListCmdExecuted));
            }
            if (this._BindRefreshScreenCmd == true)
            {
                uFrame.MVVM.Bindings.ViewBindings.BindCommandExecuted<RefreshScreenCmdCommand>(this, this.LeaderboardScreen.RefreshScreenCmd, new System.Action<RefreshScreenCmdCommand>(this.RefreshScreenCmdExecuted));
            }
            if (this._BindClearLeaderboardDataCmd == true)
            {
                uFrame.MVVM.Bindings.ViewBindings.BindCommandExecuted<ClearLeaderboardDataCmdCommand>(this, this.LeaderboardScreen.ClearLeaderboardDataCmd, new System.Action<ClearLeaderboardDataCmdCommand>(this.ClearLeaderboardDataCmdExecuted));
            }
            if (this._BindRefreshLeaderboardHaveShowedCmd == true)
            {
                uFrame.MVVM.Bindings.ViewBindings.BindCommandExecuted<RefreshLeaderboardHaveShowedCmdCommand>(this, this.LeaderboardScreen.RefreshLeaderboardHaveShowedCmd, new System.Action<RefreshLeaderboardHaveShowedCmdCommand>(this.RefreshLeaderboardHaveShowedCmdExecuted));
            }
            if (this._BindQuickFoldLeaderboardCmd == true)
            {
                uFrame.MVVM.Bindings.ViewBindings.BindCommandExecuted<QuickFoldLeaderboardCmdCommand>(this, this.LeaderboardScreen.QuickFoldLeaderboardCmd, new System.Action<QuickFoldLeaderboardCmdCommand>(this.QuickFoldLeaderboardCmdExecuted));
            }
            if (this._BindUnfoldLeaderboardWithAnimCmd == true)
            {
                uFrame.MVVM.Bindings.ViewBindings.BindCommandExecuted<UnfoldLeaderboardWithAnimCmdCommand>(this, this.LeaderboardScreen.UnfoldLeaderboardWithAnimCmd, new System.Action<UnfoldLeaderboardWithAnimCmdCommand>(this.UnfoldLeaderboardWithAnimCmdExecuted));
            }
            if (this._BindGetOneOtherPlayerRecordButtonPosCmd == true)
            {
                // This is the last subscription. RefreshScreenCmd is subscribed above but has no
                // Execute method in this class, so something else must publish it for its handler
                // to run.
                uFrame.MVVM.Bindings.ViewBindings.BindCommandExecuted<GetOneOtherPlayerRecordButtonPosCmdCommand>(this, this.LeaderboardScreen.GetOneOtherPlayerRecordButtonPosCmd, new System.Action<GetOneOtherPlayerRecordButtonPosCmdCommand>(this.GetOneOtherPlayerRecordButtonPosCmdExecuted));
            }
        }
        
        #region Command Delegates
        
        /// <summary>
        /// Called when LeaderBoardLockSelfCommand is executed
        /// </summary>
        public virtual void LeaderBoardLockSelfExecuted(LeaderBoardLockSelfCommand command)
        {
        }
        
        /// <summary>
        /// Called when IsLoading changes
        /// </summary>
        public virtual void IsLoadingChanged(bool arg1)
        {
        }
        
        /// <summary>
        /// Called when IsLoadingDown changes
        /// </summary>
        public virtual void IsLoadingDownChanged(bool arg1)
        {
        }
        
        /// <summary>
        /// Called when IsLoadingUp changes
        /// </summary>
        public virtual void IsLoadingUpChanged(bool arg1)
        {
        }
        
        /// <summary>
        /// Called when SuccessLinkFacebook changes
        /// </summary>
        public virtual void SuccessLinkFacebookChanged(bool arg1)
        {
        }
        
        /// <summary>
        /// Called when LeaderBoardRightSwitchCmdCommand is executed
        /// </summary>
        public virtual void LeaderBoardRightSwitchCmdExecuted(LeaderBoardRightSwitchCmdCommand command)
        {
        }
        
        /// <summary>
        /// Called when UpdateLeaderboardDataCommand is executed
        /// </summary>
        public virtual void UpdateLeaderboardDataExecuted(UpdateLeaderboardDataCommand command)
        {
        }
        
        /// <summary>
        /// Called when GUIAnimationFlag changes
        /// </summary>
        public virtual void GUIAnimationFlagChanged(string arg1)
        {
        }
        
        /// <summary>
        /// Called when CreateLeaderboardAroundListCmdCommand is executed
        /// </summary>
        public virtual void CreateLeaderboardAroundListCmdExecuted(CreateLeaderboardAroundListCmdCommand command)
        {
        }
        
        /// <summary>
        /// Called when FriendRank changes
        /// </summary>
        public virtual void FriendRankChanged(int arg1)
        {
        }
        
        /// <summary>
        /// Called when ServiceRank changes
        /// </summary>
        public virtual void ServiceRankChanged(int arg1)
        {
        }
        
        /// <summary>
        /// Called when CreateLeaderboardFriendListCmdCommand is executed
        /// </summary>
        public virtual void CreateLeaderboardFriendListCmdExecuted(CreateLeaderboardFriendListCmdCommand command)
        {
        }
        
        /// <summary>
        /// Called when RefreshScreenCmdCommand is executed
        /// </summary>
        public virtual void RefreshScreenCmdExecuted(RefreshScreenCmdCommand command)
        {
        }
        
        /// <summary>
        /// Called when ClearLeaderboardDataCmdCommand is executed
        /// </summary>
        public virtual void ClearLeaderboardDataCmdExecuted(ClearLeaderboardDataCmdCommand command)
        {
        }
        
        /// <summary>
        /// Called when RefreshLeaderboardHaveShowedCmdCommand is executed
        /// </summary>
        public virtual void RefreshLeaderboardHaveShowedCmdExecuted(RefreshLeaderboardHaveShowedCmdCommand command)
        {
        }
        
        /// <summary>
        /// Called when QuickFoldLeaderboardCmdCommand is executed
        /// </summary>
        public virtual void QuickFoldLeaderboardCmdExecuted(QuickFoldLeaderboardCmdCommand command)
        {
        }
        
        /// <summary>
        /// Called when UnfoldLeaderboardWithAnimCmdCommand is executed
        /// </summary>
        public virtual void UnfoldLeaderboardWithAnimCmdExecuted(UnfoldLeaderboardWithAnimCmdCommand command)
        {
        }
        
        /// <summary>
        /// Called when GetOneOtherPlayerRecordButtonPosCmdCommand is executed
        /// </summary>
        public virtual void GetOneOtherPlayerRecordButtonPosCmdExecuted(GetOneOtherPlayerRecordButtonPosCmdCommand command)
        {
        }
        #endregion

        /// <summary>
        /// The parameterless Execute methods all follow one pattern: get the signal from the view
        /// model, create a new command, set the view model as Sender, and publish.
        /// </summary>
        public virtual void ExecuteUpdateLeaderboardData()
        {
            // The signal is read through LeaderboardScreen, so this throws if no
            // LeaderboardScreenViewModel is bound yet.
            uFrame.MVVM.Signal<UpdateLeaderboardDataCommand> signal = this.LeaderboardScreen.UpdateLeaderboardData;
            // A fresh command is created on every call, so nothing carries over from an earlier
            // call.
            UpdateLeaderboardDataCommand command = new UpdateLeaderboardDataCommand();
            // Sender is set before publishing so every subscriber sees which view model the
            // command came from.
            command.Sender = this.LeaderboardScreen;
            // Publishes on the same signal that Bind subscribed UpdateLeaderboardDataExecuted to
            // when _BindUpdateLeaderboardData is set.
            signal.OnNext(command);
        }
        
        /// <summary>
        /// This class binds no handler to ClickPlayButtonCmd, so its effect depends entirely on the
        /// signal's other subscribers.
        /// </summary>
        public virtual void ExecuteClickPlayButtonCmd()
        {
            uFrame.MVVM.Signal<ClickPlayButtonCmdCommand> signal = this.LeaderboardScreen.ClickPlayButtonCmd;
            ClickPlayButtonCmdCommand command = new ClickPlayButtonCmdCommand();
            command.Sender = this.LeaderboardScreen;
            signal.OnNext(command);
        }
        
        /// <summary>
        /// Publishes LearderBoard_PlayRecord under its name as spelled. The separate
        /// LeaderboardToPlayRecord signal is reachable only through its command overload below.
        /// </summary>
        public virtual void ExecuteLearderBoard_PlayRecord()
        {
            uFrame.MVVM.Signal<LearderBoard_PlayRecordCommand> signal = this.LeaderboardScreen.LearderBoard_PlayRecord;
            LearderBoard_PlayRecordCommand command = new LearderBoard_PlayRecordCommand();
            command.Sender = this.LeaderboardScreen;
            signal.OnNext(command);
        }
        
        public virtual void ExecuteLeaderBoardLockSelf()
        {
            uFrame.MVVM.Signal<LeaderBoardLockSelfCommand> signal = this.LeaderboardScreen.LeaderBoardLockSelf;
            LeaderBoardLockSelfCommand command = new LeaderBoardLockSelfCommand();
            command.Sender = this.LeaderboardScreen;
            signal.OnNext(command);
        }
        
        /// <summary>
        /// The Up and Down data commands form a pair without arguments. This class binds no
        /// handlers to either of them.
        /// </summary>
        public virtual void ExecuteUpdateLeaderBoardUpData()
        {
            uFrame.MVVM.Signal<UpdateLeaderBoardUpDataCommand> signal = this.LeaderboardScreen.UpdateLeaderBoardUpData;
            UpdateLeaderBoardUpDataCommand command = new UpdateLeaderBoardUpDataCommand();
            command.Sender = this.LeaderboardScreen;
            signal.OnNext(command);
        }
        
        public virtual void ExecuteUpdateLeaderBoardDownData()
        {
            uFrame.MVVM.Signal<UpdateLeaderBoardDownDataCommand> signal = this.LeaderboardScreen.UpdateLeaderBoardDownData;
            UpdateLeaderBoardDownDataCommand command = new UpdateLeaderBoardDownDataCommand();
            command.Sender = this.LeaderboardScreen;
            signal.OnNext(command);
        }
        
        /// <summary>
        /// Publishes LinkFacebookCmd without an argument. This class does not subscribe to that
        /// signal.
        /// </summary>
        public virtual void ExecuteLinkFacebookCmd()
        {
            uFrame.MVVM.Signal<LinkFacebookCmdCommand> signal = this.LeaderboardScreen.LinkFacebookCmd;
            LinkFacebookCmdCommand command = new LinkFacebookCmdCommand();
            command.Sender = this.LeaderboardScreen;
            signal.OnNext(command);
        }
        
        public virtual void ExecuteClearLeaderboardDataCmd()
        {
            uFrame.MVVM.Signal<ClearLeaderboardDataCmdCommand> signal = this.LeaderboardScreen.ClearLeaderboardDataCmd;
            ClearLeaderboardDataCmdCommand command = new ClearLeaderboardDataCmdCommand();
            command.Sender = this.LeaderboardScreen;
            signal.OnNext(command);
        }
        
        public virtual void ExecuteRefreshLeaderboardHaveShowedCmd()
        {
            uFrame.MVVM.Signal<RefreshLeaderboardHaveShowedCmdCommand> signal = this.LeaderboardScreen.RefreshLeaderboardHaveShowedCmd;
            RefreshLeaderboardHaveShowedCmdCommand command = new RefreshLeaderboardHaveShowedCmdCommand();
            command.Sender = this.LeaderboardScreen;
            signal.OnNext(command);
        }
        
        public virtual void ExecuteQuickFoldLeaderboardCmd()
        {
            uFrame.MVVM.Signal<QuickFoldLeaderboardCmdCommand> signal = this.LeaderboardScreen.QuickFoldLeaderboardCmd;
            QuickFoldLeaderboardCmdCommand command = new QuickFoldLeaderboardCmdCommand();
            command.Sender = this.LeaderboardScreen;
            signal.OnNext(command);
        }
        
        public virtual void ExecuteGetOneOtherPlayerRecordButtonPosCmd()
        {
            uFrame.MVVM.Signal<GetOneOtherPlayerRecordButtonPosCmdCommand> signal = this.LeaderboardScreen.GetOneOtherPlayerRecordButtonPosCmd;
            GetOneOtherPlayerRecordButtonPosCmdCommand command = new GetOneOtherPlayerRecordButtonPosCmdCommand();
            command.Sender = this.LeaderboardScreen;
            signal.OnNext(command);
        }

        /// <summary>
        /// The overloads that take a command reuse the caller's object instead of creating one, so
        /// fields the caller set, such as Argument, are published as they are.
        /// </summary>
        public virtual void ExecuteUpdateLeaderboardData(UpdateLeaderboardDataCommand command)
        {
            // Any Sender the caller set is replaced. A null command throws NullReferenceException
            // here, before anything is published.
            command.Sender = this.LeaderboardScreen;
            // The signal is read through LeaderboardScreen at call time, so the call goes to
            // whichever view model is bound at that moment.
            this.LeaderboardScreen.UpdateLeaderboardData.OnNext(command);
        }
        
        public virtual void ExecuteClickPlayButtonCmd(ClickPlayButtonCmdCommand command)
        {
            command.Sender = this.LeaderboardScreen;
            this.LeaderboardScreen.ClickPlayButtonCmd.OnNext(command);
        }
        
        public virtual void ExecuteLearderBoard_PlayRecord(LearderBoard_PlayRecordCommand command)
        {
            command.Sender = this.LeaderboardScreen;
            this.LeaderboardScreen.LearderBoard_PlayRecord.OnNext(command);
        }
        
        public virtual void ExecuteLeaderBoardLockSelf(LeaderBoardLockSelfCommand command)
        {
            command.Sender = this.LeaderboardScreen;
            this.LeaderboardScreen.LeaderBoardLockSelf.OnNext(command);
        }
        
        public virtual void ExecuteUpdateLeaderBoardUpData(UpdateLeaderBoardUpDataCommand command)
        {
            command.Sender = this.LeaderboardScreen;
            this.LeaderboardScreen.UpdateLeaderBoardUpData.OnNext(command);
        }
        
        public virtual void ExecuteUpdateLeaderBoardDownData(UpdateLeaderBoardDownDataCommand command)
        {
            command.Sender = this.LeaderboardScreen;
            this.LeaderboardScreen.UpdateLeaderBoardDownData.OnNext(command);
        }
        
        public virtual void ExecuteLinkFacebookCmd(LinkFacebookCmdCommand command)
        {
            command.Sender = this.LeaderboardScreen;
            this.LeaderboardScreen.LinkFacebookCmd.OnNext(command);
        }
        
        /// <summary>
        /// Unlike the System.Type overload further down, this one leaves Argument exactly as the
        /// caller set it.
        /// </summary>
        public virtual void ExecuteLeaderBoardRightSwitchCmd(LeaderBoardRightSwitchCmdCommand command)
        {
            command.Sender = this.LeaderboardScreen;
            this.LeaderboardScreen.LeaderBoardRightSwitchCmd.OnNext(command);
        }
        
        public virtual void ExecuteCreateLeaderboardAroundListCmd(CreateLeaderboardAroundListCmdCommand command)
        {
            command.Sender = this.LeaderboardScreen;
            this.LeaderboardScreen.CreateLeaderboardAroundListCmd.OnNext(command);
        }

        public virtual void ExecuteCreateLeaderboardFriendListCmd(CreateLeaderboardFriendListCmdCommand command)
        {
            command.Sender = this.LeaderboardScreen;
            this.LeaderboardScreen.CreateLeaderboardFriendListCmd.OnNext(command);
        }
        
        /// <summary>
        /// LeaderboardToPlayRecord has only this overload, so callers must build the command
        /// themselves.
        /// </summary>
        public virtual void ExecuteLeaderboardToPlayRecord(LeaderboardToPlayRecordCommand command)
        {
            command.Sender = this.LeaderboardScreen;
            this.LeaderboardScreen.LeaderboardToPlayRecord.OnNext(command);
        }
        
        public virtual void ExecuteClearLeaderboardDataCmd(ClearLeaderboardDataCmdCommand command)
        {
            command.Sender = this.LeaderboardScreen;
            this.LeaderboardScreen.ClearLeaderboardDataCmd.OnNext(command);
        }
        
        /// <summary>
        /// This is the command form of ClearStageDataCmd. The int overload below builds the command
        /// from a bare value.
        /// </summary>
        public virtual void ExecuteClearStageDataCmd(ClearStageDataCmdCommand command)
        {
            command.Sender = this.LeaderboardScreen;
            this.LeaderboardScreen.ClearStageDataCmd.OnNext(command);
        }
        
        public virtual void ExecuteRefreshLeaderboardHaveShowedCmd(RefreshLeaderboardHaveShowedCmdCommand command)
        {
            command.Sender = this.LeaderboardScreen;
            this.LeaderboardScreen.RefreshLeaderboardHaveShowedCmd.OnNext(command);
        }
        
        public virtual void ExecuteQuickFoldLeaderboardCmd(QuickFoldLeaderboardCmdCommand command)
        {
            command.Sender = this.LeaderboardScreen;
            this.LeaderboardScreen.QuickFoldLeaderboardCmd.OnNext(command);
        }
        
        public virtual void ExecuteUnfoldLeaderboardWithAnimCmd(UnfoldLeaderboardWithAnimCmdCommand command)
        {
            command.Sender = this.LeaderboardScreen;
            this.LeaderboardScreen.UnfoldLeaderboardWithAnimCmd.OnNext(command);
        }
        
        public virtual void ExecuteGetOneOtherPlayerRecordButtonPosCmd(GetOneOtherPlayerRecordButtonPosCmdCommand command)
        {
            command.Sender = this.LeaderboardScreen;
            this.LeaderboardScreen.GetOneOtherPlayerRecordButtonPosCmd.OnNext(command);
        }

        /// <summary>
        /// The argument overloads build a new command, set Sender and then Argument, and publish.
        /// Both fields are in place before any subscriber runs.
        /// </summary>
        public virtual void ExecuteLeaderBoardRightSwitchCmd(System.Type arg)
        {
            uFrame.MVVM.Signal<LeaderBoardRightSwitchCmdCommand> signal = this.LeaderboardScreen.LeaderBoardRightSwitchCmd;
            LeaderBoardRightSwitchCmdCommand command = new LeaderBoardRightSwitchCmdCommand();
            command.Sender = this.LeaderboardScreen;
            // The Type is stored without checks, so a null argument is published as a null
            // Argument.
            command.Argument = arg;
            signal.OnNext(command);
        }
        
        /// <summary>
        /// The ListProperty is passed by reference in Argument. Subscribers and the caller
        /// therefore share the same object.
        /// </summary>
        public virtual void ExecuteCreateLeaderboardAroundListCmd(ListProperty arg)
        {
            uFrame.MVVM.Signal<CreateLeaderboardAroundListCmdCommand> signal = this.LeaderboardScreen.CreateLeaderboardAroundListCmd;
            CreateLeaderboardAroundListCmdCommand command = new CreateLeaderboardAroundListCmdCommand();
            command.Sender = this.LeaderboardScreen;
            command.Argument = arg;
            signal.OnNext(command);
        }
        
        public virtual void ExecuteCreateLeaderboardFriendListCmd(ListProperty arg)
        {
            uFrame.MVVM.Signal<CreateLeaderboardFriendListCmdCommand> signal = this.LeaderboardScreen.CreateLeaderboardFriendListCmd;
            CreateLeaderboardFriendListCmdCommand command = new CreateLeaderboardFriendListCmdCommand();
            command.Sender = this.LeaderboardScreen;
            command.Argument = arg;
            signal.OnNext(command);
        }

        /// <summary>
        /// The int is passed through unchecked, so values like 0 or negatives reach subscribers
        /// unchanged.
        /// </summary>
        public virtual void ExecuteClearStageDataCmd(int arg)
        {
            uFrame.MVVM.Signal<ClearStageDataCmdCommand> signal = this.LeaderboardScreen.ClearStageDataCmd;
            ClearStageDataCmdCommand command = new ClearStageDataCmdCommand();
            command.Sender = this.LeaderboardScreen;
            command.Argument = arg;
            signal.OnNext(command);
        }

        /// <summary>
        /// The bool travels in Argument. For example, calling this with false publishes a command
        /// whose Argument is false.
        /// </summary>
        public virtual void ExecuteUnfoldLeaderboardWithAnimCmd(bool arg)
        {
            uFrame.MVVM.Signal<UnfoldLeaderboardWithAnimCmdCommand> signal = this.LeaderboardScreen.UnfoldLeaderboardWithAnimCmd;
            UnfoldLeaderboardWithAnimCmdCommand command = new UnfoldLeaderboardWithAnimCmdCommand();
            command.Sender = this.LeaderboardScreen;
            command.Argument = arg;
            signal.OnNext(command);
        }
    }
}
