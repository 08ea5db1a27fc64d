/*
 * Connects a Unity UI panel to a TestLevelRootViewModel. InitializeViewModel copies four
 * serialized inspector values into the model. Bind then wires two Text labels, one InputField and
 * a set of buttons to the model's properties and commands, and finishes by starting a per-frame
 * LevelId feed through ResetLevelId. Each widget has a paired _Bind flag that shares its group
 * name, and a false flag leaves that widget unconnected. The Execute methods fire the same
 * commands from code, and each one sets the view model as the command's Sender.
 */
namespace RenleDor.BRIREREN
{
    using UnityEngine;
    using UnityEngine.Serialization;
    using System;
    using UniRx;
    using UnityEngine.UI;
    using uFrame.Kernel;
    using uFrame.MVVM;
    using uFrame.MVVM.Bindings;
    
    
    /// <summary>
    /// Nearly every member is virtual, so a subclass can change how LevelId is computed or how a
    /// command is fired. The TestLevelRoot cast assumes the attached view model is a
    /// TestLevelRootViewModel.
    /// </summary>
    public class TestLevelRootViewBase : ViewBase
    {
        
        /// <summary>
        /// Holds the live LevelId subscription so ResetLevelId can dispose it before subscribing
        /// again. It stays null until the first ResetLevelId call, which is why that method checks
        /// for null before disposing.
        /// </summary>
        private IDisposable _LevelIdDisposable;
        
        /// <summary>
        /// Starting LevelId, edited in the inspector and copied into the view model by
        /// InitializeViewModel. The per-frame feed started at the end of Bind overwrites the
        /// property with CalculateLevelId, which returns 0 in this class.
        /// </summary>
        [SerializeField]
        [UFGroup("View Model Properties")]
        [HideInInspector()]
        public int _LevelId;
        
        /// <summary>
        /// Starting PlayFabDebugText, copied into the view model by InitializeViewModel. Like the
        /// other three seed fields, it is hidden from the default inspector and grouped under the
        /// view model properties heading.
        /// </summary>
        [SerializeField]
        [UFGroup("View Model Properties")]
        [HideInInspector()]
        public string _PlayFabDebugText;
        
        /// <summary>
        /// Starting PlayFabId for the view model. After Bind, the bound _PlayFabIdInput is
        /// connected to the same property.
        /// </summary>
        [SerializeField]
        [HideInInspector()]
        [UFGroup("View Model Properties")]
        public string _PlayFabId;
        
        /// <summary>
        /// Starting FacebookInfo, copied into the view model by InitializeViewModel.
        /// _FacebookInfoInput is the label bound to it.
        /// </summary>
        [SerializeField]
        [UFGroup("View Model Properties")]
        [HideInInspector()]
        public string _FacebookInfo;
        
        /// <summary>
        /// Text label bound to PlayFabDebugTextProperty in Bind. FormerlySerializedAs keeps
        /// references that scenes saved under the older field name, so a further rename without
        /// another such attribute would lose the assigned component.
        /// </summary>
        [SerializeField]
        [UFGroup("PlayFabDebugText")]
        [HideInInspector()]
        [FormerlySerializedAs("_PlayFabDebugTextinput")]
        protected Text _PlayFabDebugTextInput;
        
        /// <summary>
        /// Button bound to the StartLevel command. Its UFGroup name matches the UFToggleGroup of
        /// _BindStartLevel, which pairs the widget with its flag in the editor.
        /// </summary>
        [SerializeField]
        [UFGroup("StartLevel")]
        [HideInInspector()]
        [FormerlySerializedAs("_StartLevelbutton")]
        protected Button _StartLevelButton;
        
        /// <summary>
        /// Button for StartLevelFromJson. It is bound only while _BindStartLevelFromJson is true.
        /// </summary>
        [SerializeField]
        [HideInInspector()]
        [UFGroup("StartLevelFromJson")]
        [FormerlySerializedAs("_StartLevelFromJsonbutton")]
        protected Button _StartLevelFromJsonButton;
        
        /// <summary>
        /// Button for TestLoginWithDeviceId. The button and command fields below follow the same
        /// pattern: a serialized, hidden reference grouped by command name.
        /// </summary>
        [SerializeField]
        [UFGroup("TestLoginWithDeviceId")]
        [HideInInspector()]
        [FormerlySerializedAs("_TestLoginWithDeviceIdbutton")]
        protected Button _TestLoginWithDeviceIdButton;
        
        [SerializeField]
        [UFGroup("TestRegisterPlayFabUser")]
        [HideInInspector()]
        [FormerlySerializedAs("_TestRegisterPlayFabUserbutton")]
        protected Button _TestRegisterPlayFabUserButton;
        
        [SerializeField]
        [UFGroup("TestLoginWithPlayFab")]
        [HideInInspector()]
        [FormerlySerializedAs("_TestLoginWithPlayFabbutton")]
        protected Button _TestLoginWithPlayFabButton;
        
        [SerializeField]
        [UFGroup("TestLogin")]
        [HideInInspector()]
        [FormerlySerializedAs("_TestLoginbutton")]
        protected Button _TestLoginButton;
        
        [SerializeField]
        [UFGroup("TestGetAllUserInfo")]
        [HideInInspector()]
        [FormerlySerializedAs("_TestGetAllUserInfobutton")]
        protected Button _TestGetAllUserInfoButton;
        
        /// <summary>
        /// Button for TestGetAllUserInfoCache, a separate command from TestGetAllUserInfo with its
        /// own flag and Execute methods.
        /// </summary>
        [SerializeField]
        [UFGroup("TestGetAllUserInfoCache")]
        [HideInInspector()]
        [FormerlySerializedAs("_TestGetAllUserInfoCachebutton")]
        protected Button _TestGetAllUserInfoCacheButton;
        
        [SerializeField]
        [UFGroup("TestGoClicked")]
        [HideInInspector()]
        [FormerlySerializedAs("_TestGoClickedbutton")]
        protected Button _TestGoClickedButton;
        
        /// <summary>
        /// Button for TestCurrencyChange1. The trailing 1 is part of the command name on the view
        /// model and must match it exactly.
        /// </summary>
        [SerializeField]
        [UFGroup("TestCurrencyChange1")]
        [HideInInspector()]
        [FormerlySerializedAs("_TestCurrencyChange1button")]
        protected Button _TestCurrencyChange1Button;
        
        [SerializeField]
        [UFGroup("TestUserDataChange1")]
        [HideInInspector()]
        [FormerlySerializedAs("_TestUserDataChange1button")]
        protected Button _TestUserDataChange1Button;
        
        [SerializeField]
        [UFGroup("TestSaveClicked")]
        [HideInInspector()]
        [FormerlySerializedAs("_TestSaveClickedbutton")]
        protected Button _TestSaveClickedButton;
        
        [SerializeField]
        [UFGroup("TestFinishStageClicked")]
        [HideInInspector()]
        [FormerlySerializedAs("_TestFinishStageClickedbutton")]
        protected Button _TestFinishStageClickedButton;
        
        [SerializeField]
        [UFGroup("TestLeaderboard")]
        [HideInInspector()]
        [FormerlySerializedAs("_TestLeaderboardbutton")]
        protected Button _TestLeaderboardButton;
        
        /// <summary>
        /// This is the only InputField here, so it is the one widget a user can type into. Bind
        /// connects it with BindInputFieldToProperty, while the two Text labels use
        /// BindTextToProperty.
        /// </summary>
        [SerializeField]
        [UFGroup("PlayFabId")]
        [HideInInspector()]
        [FormerlySerializedAs("_PlayFabIdinput")]
        protected InputField _PlayFabIdInput;
        
        [SerializeField]
        [UFGroup("TestAddFriend")]
        [HideInInspector()]
        [FormerlySerializedAs("_TestAddFriendbutton")]
        protected Button _TestAddFriendButton;
        
        [SerializeField]
        [UFGroup("TestRemoveFriend")]
        [HideInInspector()]
        [FormerlySerializedAs("_TestRemoveFriendbutton")]
        protected Button _TestRemoveFriendButton;
        
        [SerializeField]
        [UFGroup("TestLinkFacebook")]
        [HideInInspector()]
        [FormerlySerializedAs("_TestLinkFacebookbutton")]
        protected Button _TestLinkFacebookButton;
        
        [SerializeField]
        [UFGroup("TestUnlinkFacebook")]
        [HideInInspector()]
        [FormerlySerializedAs("_TestUnlinkFacebookbutton")]
        protected Button _TestUnlinkFacebookButton;
        
        /// <summary>
        /// Text label for FacebookInfoProperty. It is a Text component and is bound the same way as
        /// _PlayFabDebugTextInput.
        /// </summary>
        [SerializeField]
        [UFGroup("FacebookInfo")]
        [HideInInspector()]
        [FormerlySerializedAs("_FacebookInfoinput")]
        protected Text _FacebookInfoInput;
        
        [SerializeField]
        [UFGroup("TestGetFriendList")]
        [HideInInspector()]
        [FormerlySerializedAs("_TestGetFriendListbutton")]
        protected Button _TestGetFriendListButton;
        
        [SerializeField]
        [UFGroup("TestGetUserData")]
        [HideInInspector()]
        [FormerlySerializedAs("_TestGetUserDatabutton")]
        protected Button _TestGetUserDataButton;
        
        /// <summary>
        /// Button for GetCurrentTime. It is the last widget Bind wires before starting the LevelId
        /// feed.
        /// </summary>
        [SerializeField]
        [UFGroup("GetCurrentTime")]
        [HideInInspector()]
        [FormerlySerializedAs("_GetCurrentTimebutton")]
        protected Button _GetCurrentTimeButton;
        
        /// <summary>
        /// Set this to false to leave _PlayFabDebugTextInput unbound. Every bind flag defaults to
        /// true, so each widget is wired unless its flag is cleared in the serialized scene data.
        /// </summary>
        [UFToggleGroup("PlayFabDebugText")]
        [HideInInspector()]
        public bool _BindPlayFabDebugText = true;
        
        /// <summary>
        /// Controls the StartLevel button binding. ExecuteStartLevel still fires the command from
        /// code when this flag is false.
        /// </summary>
        [UFToggleGroup("StartLevel")]
        [HideInInspector()]
        public bool _BindStartLevel = true;
        
        [HideInInspector()]
        [UFToggleGroup("StartLevelFromJson")]
        public bool _BindStartLevelFromJson = true;
        
        [UFToggleGroup("TestLoginWithDeviceId")]
        [HideInInspector()]
        public bool _BindTestLoginWithDeviceId = true;
        
        [UFToggleGroup("TestRegisterPlayFabUser")]
        [HideInInspector()]
        public bool _BindTestRegisterPlayFabUser = true;
        
        [UFToggleGroup("TestLoginWithPlayFab")]
        [HideInInspector()]
        public bool _BindTestLoginWithPlayFab = true;
        
        [UFToggleGroup("TestLogin")]
        [HideInInspector()]
        public bool _BindTestLogin = true;
        
        [UFToggleGroup("TestGetAllUserInfo")]
        [HideInInspector()]
        public bool _BindTestGetAllUserInfo = true;
        
        [UFToggleGroup("TestGetAllUserInfoCache")]
        [HideInInspector()]
        public bool _BindTestGetAllUserInfoCache = true;
        
        [UFToggleGroup("TestGoClicked")]
        [HideInInspector()]
        public bool _BindTestGoClicked = true;
        
        [UFToggleGroup("TestCurrencyChange1")]
        [HideInInspector()]
        public bool _BindTestCurrencyChange1 = true;
        
        [HideInInspector()]
        [UFToggleGroup("TestUserDataChange1")]
        public bool _BindTestUserDataChange1 = true;
        
        [UFToggleGroup("TestSaveClicked")]
        [HideInInspector()]
        public bool _BindTestSaveClicked = true;
        
        [UFToggleGroup("TestFinishStageClicked")]
        [HideInInspector()]
        public bool _BindTestFinishStageClicked = true;
        
        [UFToggleGroup("TestLeaderboard")]
        [HideInInspector()]
        public bool _BindTestLeaderboard = true;
        
        /// <summary>
        /// Controls the PlayFabId input binding. When it is false, the input field is not connected
        /// to PlayFabIdProperty, although InitializeViewModel still seeds the property from
        /// _PlayFabId.
        /// </summary>
        [UFToggleGroup("PlayFabId")]
        [HideInInspector()]
        public bool _BindPlayFabId = true;
        
        [UFToggleGroup("TestAddFriend")]
        [HideInInspector()]
        public bool _BindTestAddFriend = true;
        
        [HideInInspector()]
        [UFToggleGroup("TestRemoveFriend")]
        public bool _BindTestRemoveFriend = true;
        
        [HideInInspector()]
        [UFToggleGroup("TestLinkFacebook")]
        public bool _BindTestLinkFacebook = true;
        
        [UFToggleGroup("TestUnlinkFacebook")]
        [HideInInspector()]
        public bool _BindTestUnlinkFacebook = true;
        
        /// <summary>
        /// Controls the FacebookInfo label binding. When it is false, the label is not connected to
        /// FacebookInfoProperty.
        /// </summary>
        [HideInInspector()]
        [UFToggleGroup("FacebookInfo")]
        public bool _BindFacebookInfo = true;
        
        [UFToggleGroup("TestGetFriendList")]
        [HideInInspector()]
        public bool _BindTestGetFriendList = true;
        
        [UFToggleGroup("TestGetUserData")]
        [HideInInspector()]
        public bool _BindTestGetUserData = true;
        
        /// <summary>
        /// Last of the bind flags. Adding a widget means adding a field, a flag with a matching
        /// group name, and a check in Bind.
        /// </summary>
        [UFToggleGroup("GetCurrentTime")]
        [HideInInspector()]
        public bool _BindGetCurrentTime = true;
        
        /// <summary>
        /// Returns the base identifier unchanged. The override gives a subclass a place to supply
        /// its own identifier.
        /// </summary>
        public override string DefaultIdentifier
        {
            get
            {
                return base.DefaultIdentifier;
            }
        }
        
        /// <summary>
        /// Tells the framework which view model type this view works with. TestLevelRoot casts to
        /// the same type, so the two must stay in step.
        /// </summary>
        public override Type ViewModelType
        {
            get
            {
                return typeof(TestLevelRootViewModel);
            }
        }
        
        /// <summary>
        /// Typed access to ViewModelObject. The explicit cast throws InvalidCastException if a
        /// different view model type is attached and yields null when none is, so the Execute
        /// methods and Bind depend on a model being present.
        /// </summary>
        public TestLevelRootViewModel TestLevelRoot
        {
            get
            {
                return ((TestLevelRootViewModel)(ViewModelObject));
            }
        }
        
        /// <summary>
        /// Restarts the LevelId feed. The old subscription is disposed first, so repeated calls,
        /// such as a second Bind, leave only one stream writing the property.
        /// </summary>
        public virtual void ResetLevelId()
        {
            if ((_LevelIdDisposable != null))
            {
                _LevelIdDisposable.Dispose();
            }
            // Passing the property as the observer pushes each emitted int straight into
            // LevelIdProperty. DisposeWith(this) ties the new subscription's disposal to this view
            // as well as to the field.
            _LevelIdDisposable = GetLevelIdObservable().Subscribe(TestLevelRoot.LevelIdProperty).DisposeWith(this);
        }
        
        /// <summary>
        /// Supplies the value pushed into LevelId on each frame. This class returns 0, so with no
        /// override an inspector LevelId of 5 lasts only until the first Update after Bind, when it
        /// becomes 0.
        /// </summary>
        protected virtual int CalculateLevelId()
        {
            return 0;
        }
        
        /// <summary>
        /// Emits once per Update by mapping each frame's event to CalculateLevelId. Overriding this
        /// method changes when values arrive, and overriding CalculateLevelId changes only what
        /// they are.
        /// </summary>
        protected virtual IObservable<int> GetLevelIdObservable()
        {
            return UpdateAsObservable().Select(p => CalculateLevelId());
        }
        
        /// <summary>
        /// Seeds a new view model from the four serialized fields. base.InitializeViewModel runs
        /// first, so these inspector values are the last ones written during initialization.
        /// </summary>
        protected override void InitializeViewModel(uFrame.MVVM.ViewModel model)
        {
            base.InitializeViewModel(model);
            // Explicit cast: a model of another type throws here before any value is copied.
            TestLevelRootViewModel viewModel = ((TestLevelRootViewModel)(model));
            // This value holds only until the LevelId feed begins emitting after Bind.
            viewModel.LevelId = this._LevelId;
            viewModel.PlayFabDebugText = this._PlayFabDebugText;
            viewModel.PlayFabId = this._PlayFabId;
            viewModel.FacebookInfo = this._FacebookInfo;
        }
        
        /// <summary>
        /// Wires each enabled widget to its property or command after base.Bind, then starts the
        /// LevelId feed. The flag checks are independent, so any mix of widgets can be left
        /// unbound, and the checks run in the same order as the field declarations.
        /// </summary>
        public override void Bind()
        {
            base.Bind();
            if (_BindPlayFabDebugText)
            {
                // Text is a label component, so this binding shows PlayFabDebugText in the UI.
                this.BindTextToProperty(_PlayFabDebugTextInput, TestLevelRoot.PlayFabDebugTextProperty);
            }
            if (_BindStartLevel)
            {
                // A click on this button sends a StartLevel command. ExecuteStartLevel fires the
                // same command from code.
                this.BindButtonToCommand(_StartLevelButton, TestLevelRoot.StartLevel);
            }
            if (_BindStartLevelFromJson)
            {
                this.BindButtonToCommand(_StartLevelFromJsonButton, TestLevelRoot.StartLevelFromJson);
            }
            if (_BindTestLoginWithDeviceId)
            {
                this.BindButtonToCommand(_TestLoginWithDeviceIdButton, TestLevelRoot.TestLoginWithDeviceId);
            }
            if (_BindTestRegisterPlayFabUser)
            {
                this.BindButtonToCommand(_TestRegisterPlayFabUserButton, TestLevelRoot.TestRegisterPlayFabUser);
            }
            if (_BindTestLoginWithPlayFab)
            {
                this.BindButtonToCommand(_TestLoginWithPlayFabButton, TestLevelRoot.TestLoginWithPlayFab);
            }
            if (_BindTestLogin)
            {
                this.BindButtonToCommand(_TestLoginButton, TestLevelRoot.TestLogin);
            }
            if (_BindTestGetAllUserInfo)
            {
                this.BindButtonToCommand(_TestGetAllUserInfoButton, TestLevelRoot.TestGetAllUserInfo);
            }
            if (_BindTestGetAllUserInfoCache)
            {
                this.BindButtonToCommand(_TestGetAllUserInfoCacheButton, TestLevelRoot.TestGetAllUserInfoCache);
            }
            if (_BindTestGoClicked)
            {
                this.BindButtonToCommand(_TestGoClickedButton, TestLevelRoot.TestGoClicked);
            }
            if (_BindTestCurrencyChange1)
            {
                this.BindButtonToCommand(_TestCurrencyChange1Button, TestLevelRoot.TestCurrencyChange1);
            }
            if (_BindTestUserDataChange1)
            {
                this.BindButtonToCommand(_TestUserDataChange1Button, TestLevelRoot.TestUserDataChange1);
            }
            if (_BindTestSaveClicked)
            {
                this.BindButtonToCommand(_TestSaveClickedButton, TestLevelRoot.TestSaveClicked);
            }
            if (_BindTestFinishStageClicked)
            {
                this.BindButtonToCommand(_TestFinishStageClickedButton, TestLevelRoot.TestFinishStageClicked);
            }
            if (_BindTestLeaderboard)
            {
                this.BindButtonToCommand(_TestLeaderboardButton, TestLevelRoot.TestLeaderboard);
            }
            if (_BindPlayFabId)
            {
                // Binds the typed text and PlayFabIdProperty through an InputField-specific
                // binding, unlike the label bindings above.
                this.BindInputFieldToProperty(_PlayFabIdInput, TestLevelRoot.PlayFabIdProperty);
            }
            if (_BindTestAddFriend)
            {
                this.BindButtonToCommand(_TestAddFriendButton, TestLevelRoot.TestAddFriend);
            }
            if (_BindTestRemoveFriend)
            {
                this.BindButtonToCommand(_TestRemoveFriendButton, TestLevelRoot.TestRemoveFriend);
            }
            if (_BindTestLinkFacebook)
            {
                this.BindButtonToCommand(_TestLinkFacebookButton, TestLevelRoot.TestLinkFacebook);
            }
            if (_BindTestUnlinkFacebook)
            {
                this.BindButtonToCommand(_TestUnlinkFacebookButton, TestLevelRoot.TestUnlinkFacebook);
            }
            if (_BindFacebookInfo)
            {
                // Second label binding, built the same way as the PlayFabDebugText one.
                this.BindTextToProperty(_FacebookInfoInput, TestLevelRoot.FacebookInfoProperty);
            }
            if (_BindTestGetFriendList)
            {
                this.BindButtonToCommand(_TestGetFriendListButton, TestLevelRoot.TestGetFriendList);
            }
            if (_BindTestGetUserData)
            {
                this.BindButtonToCommand(_TestGetUserDataButton, TestLevelRoot.TestGetUserData);
            }
            if (_BindGetCurrentTime)
            {
                this.BindButtonToCommand(_GetCurrentTimeButton, TestLevelRoot.GetCurrentTime);
            }
            // Runs last, after all widget bindings, and on every Bind. Because Bind can run more
            // than once, ResetLevelId disposes any earlier subscription first.
            ResetLevelId();
        }
        
        /// <summary>
        /// Builds a new command with the view model as Sender and pushes it into the StartLevel
        /// command, the same command _StartLevelButton is bound to. The parameterless Execute
        /// methods below all follow this form.
        /// </summary>
        public virtual void ExecuteStartLevel()
        {
            TestLevelRoot.StartLevel.OnNext(new StartLevelCommand {Sender = TestLevelRoot});
        }
        
        /// <summary>
        /// Fires StartLevelFromJson with a new command. The command carries only Sender, so any
        /// other data must come from the handler or the view model.
        /// </summary>
        public virtual void ExecuteStartLevelFromJson()
        {
            TestLevelRoot.StartLevelFromJson.OnNext(new StartLevelFromJsonCommand {Sender = TestLevelRoot});
        }
        
        public virtual void ExecuteTestLoginWithDeviceId()
        {
            TestLevelRoot.TestLoginWithDeviceId.OnNext(new TestLoginWithDeviceIdCommand {Sender = TestLevelRoot});
        }
        
        public virtual void ExecuteTestRegisterPlayFabUser()
        {
            TestLevelRoot.TestRegisterPlayFabUser.OnNext(new TestRegisterPlayFabUserCommand {Sender = TestLevelRoot});
        }
        
        public virtual void ExecuteTestLoginWithPlayFab()
        {
            TestLevelRoot.TestLoginWithPlayFab.OnNext(new TestLoginWithPlayFabCommand {Sender = TestLevelRoot});
        }
        
        public virtual void ExecuteTestLogin()
        {
            TestLevelRoot.TestLogin.OnNext(new TestLoginCommand {Sender = TestLevelRoot});
        }
        
        public virtual void ExecuteTestGetAllUserInfo()
        {
            TestLevelRoot.TestGetAllUserInfo.OnNext(new TestGetAllUserInfoCommand {Sender = TestLevelRoot});
        }
        
        public virtual void ExecuteTestGetAllUserInfoCache()
        {
            TestLevelRoot.TestGetAllUserInfoCache.OnNext(new TestGetAllUserInfoCacheCommand {Sender = TestLevelRoot});
        }
        
        /// <summary>
        /// No button field or bind flag in this class targets DebugBtnClicked, so this method and
        /// its overload are the class's routes to that command.
        /// </summary>
        public virtual void ExecuteDebugBtnClicked()
        {
            TestLevelRoot.DebugBtnClicked.OnNext(new DebugBtnClickedCommand {Sender = TestLevelRoot});
        }
        
        public virtual void ExecuteTestGoClicked()
        {
            TestLevelRoot.TestGoClicked.OnNext(new TestGoClickedCommand {Sender = TestLevelRoot});
        }
        
        /// <summary>
        /// Fires TestCurrencyChange1 with a new command whose only set field is Sender.
        /// </summary>
        public virtual void ExecuteTestCurrencyChange1()
        {
            TestLevelRoot.TestCurrencyChange1.OnNext(new TestCurrencyChange1Command {Sender = TestLevelRoot});
        }
        
        public virtual void ExecuteTestUserDataChange1()
        {
            TestLevelRoot.TestUserDataChange1.OnNext(new TestUserDataChange1Command {Sender = TestLevelRoot});
        }
        
        public virtual void ExecuteTestSaveClicked()
        {
            TestLevelRoot.TestSaveClicked.OnNext(new TestSaveClickedCommand {Sender = TestLevelRoot});
        }
        
        public virtual void ExecuteTestFinishStageClicked()
        {
            TestLevelRoot.TestFinishStageClicked.OnNext(new TestFinishStageClickedCommand {Sender = TestLevelRoot});
        }
        
        /// <summary>
        /// Fires TestLeaderboard with a new command whose only set field is Sender.
        /// </summary>
        public virtual void ExecuteTestLeaderboard()
        {
            TestLevelRoot.TestLeaderboard.OnNext(new TestLeaderboardCommand {Sender = TestLevelRoot});
        }
        
        public virtual void ExecuteTestAddFriend()
        {
            TestLevelRoot.TestAddFriend.OnNext(new TestAddFriendCommand {Sender = TestLevelRoot});
        }
        
        public virtual void ExecuteTestRemoveFriend()
        {
            TestLevelRoot.TestRemoveFriend.OnNext(new TestRemoveFriendCommand {Sender = TestLevelRoot});
        }
        
        /// <summary>
        /// Fires TestLinkFacebook. It is paired with ExecuteTestUnlinkFacebook below, and each has
        /// its own button and flag.
        /// </summary>
        public virtual void ExecuteTestLinkFacebook()
        {
            TestLevelRoot.TestLinkFacebook.OnNext(new TestLinkFacebookCommand {Sender = TestLevelRoot});
        }
        
        public virtual void ExecuteTestUnlinkFacebook()
        {
            TestLevelRoot.TestUnlinkFacebook.OnNext(new TestUnlinkFacebookCommand {Sender = TestLevelRoot});
        }
        
        public virtual void ExecuteTestGetFriendList()
        {
            TestLevelRoot.TestGetFriendList.OnNext(new TestGetFriendListCommand {Sender = TestLevelRoot});
        }
        
        public virtual void ExecuteTestGetUserData()
        {
            TestLevelRoot.TestGetUserData.OnNext(new TestGetUserDataCommand {Sender = TestLevelRoot});
        }
        
        /// <summary>
        /// Fires GetCurrentTime with a new command. This is the last of the parameterless Execute
        /// methods.
        /// </summary>
        public virtual void ExecuteGetCurrentTime()
        {
            TestLevelRoot.GetCurrentTime.OnNext(new GetCurrentTimeCommand {Sender = TestLevelRoot});
        }
        
        /// <summary>
        /// Overload for a command the caller builds. Sender is overwritten with the current view
        /// model before OnNext, so any Sender the caller set is replaced while the command's other
        /// fields pass through unchanged. The typed overloads below all follow this form.
        /// </summary>
        public virtual void ExecuteStartLevel(StartLevelCommand command)
        {
            // TestLevelRoot is read again on this line and the next. Each read casts
            // ViewModelObject anew, and both reads refer to the same model unless it changes
            // between them.
            command.Sender = TestLevelRoot;
            TestLevelRoot.StartLevel.OnNext(command);
        }
        
        /// <summary>
        /// Forwards a caller-built StartLevelFromJson command after stamping Sender.
        /// </summary>
        public virtual void ExecuteStartLevelFromJson(StartLevelFromJsonCommand command)
        {
            command.Sender = TestLevelRoot;
            TestLevelRoot.StartLevelFromJson.OnNext(command);
        }
        
        public virtual void ExecuteTestLoginWithDeviceId(TestLoginWithDeviceIdCommand command)
        {
            command.Sender = TestLevelRoot;
            TestLevelRoot.TestLoginWithDeviceId.OnNext(command);
        }
        
        public virtual void ExecuteTestRegisterPlayFabUser(TestRegisterPlayFabUserCommand command)
        {
            command.Sender = TestLevelRoot;
            TestLevelRoot.TestRegisterPlayFabUser.OnNext(command);
        }
        
        public virtual void ExecuteTestLoginWithPlayFab(TestLoginWithPlayFabCommand command)
        {
            command.Sender = TestLevelRoot;
            TestLevelRoot.TestLoginWithPlayFab.OnNext(command);
        }
        
        public virtual void ExecuteTestLogin(TestLoginCommand command)
        {
            command.Sender = TestLevelRoot;
            TestLevelRoot.TestLogin.OnNext(command);
        }
        
        public virtual void ExecuteTestGetAllUserInfo(TestGetAllUserInfoCommand command)
        {
            command.Sender = TestLevelRoot;
            TestLevelRoot.TestGetAllUserInfo.OnNext(command);
        }
        
        public virtual void ExecuteTestGetAllUserInfoCache(TestGetAllUserInfoCacheCommand command)
        {
            command.Sender = TestLevelRoot;
            TestLevelRoot.TestGetAllUserInfoCache.OnNext(command);
        }
        
        /// <summary>
        /// Overload for DebugBtnClicked. Like the parameterless version, it is the only route in
        /// this class to that command.
        /// </summary>
        public virtual void ExecuteDebugBtnClicked(DebugBtnClickedCommand command)
        {
            command.Sender = TestLevelRoot;
            TestLevelRoot.DebugBtnClicked.OnNext(command);
        }
        
        public virtual void ExecuteTestGoClicked(TestGoClickedCommand command)
        {
            command.Sender = TestLevelRoot;
            TestLevelRoot.TestGoClicked.OnNext(command);
        }
        
        /// <summary>
        /// Forwards a caller-built TestCurrencyChange1 command. Fields the caller set beyond Sender
        /// reach the handler as they are.
        /// </summary>
        public virtual void ExecuteTestCurrencyChange1(TestCurrencyChange1Command command)
        {
            command.Sender = TestLevelRoot;
            TestLevelRoot.TestCurrencyChange1.OnNext(command);
        }
        
        public virtual void ExecuteTestUserDataChange1(TestUserDataChange1Command command)
        {
            command.Sender = TestLevelRoot;
            TestLevelRoot.TestUserDataChange1.OnNext(command);
        }
        
        public virtual void ExecuteTestSaveClicked(TestSaveClickedCommand command)
        {
            command.Sender = TestLevelRoot;
            TestLevelRoot.TestSaveClicked.OnNext(command);
        }
        
        public virtual void ExecuteTestFinishStageClicked(TestFinishStageClickedCommand command)
        {
            command.Sender = TestLevelRoot;
            TestLevelRoot.TestFinishStageClicked.OnNext(command);
        }
        
        /// <summary>
        /// Forwards a caller-built TestLeaderboard command after replacing its Sender.
        /// </summary>
        public virtual void ExecuteTestLeaderboard(TestLeaderboardCommand command)
        {
            command.Sender = TestLevelRoot;
            TestLevelRoot.TestLeaderboard.OnNext(command);
        }
        
        public virtual void ExecuteTestAddFriend(TestAddFriendCommand command)
        {
            command.Sender = TestLevelRoot;
            TestLevelRoot.TestAddFriend.OnNext(command);
        }
        
        public virtual void ExecuteTestRemoveFriend(TestRemoveFriendCommand command)
        {
            command.Sender = TestLevelRoot;
            TestLevelRoot.TestRemoveFriend.OnNext(command);
        }
        
        /// <summary>
        /// Forwards a caller-built TestLinkFacebook command after replacing its Sender.
        /// </summary>
        public virtual void ExecuteTestLinkFacebook(TestLinkFacebookCommand command)
        {
            command.Sender = TestLevelRoot;
            TestLevelRoot.TestLinkFacebook.OnNext(command);
        }
        
        public virtual void ExecuteTestUnlinkFacebook(TestUnlinkFacebookCommand command)
        {
            command.Sender = TestLevelRoot;
            TestLevelRoot.TestUnlinkFacebook.OnNext(command);
        }
        
        public virtual void ExecuteTestGetFriendList(TestGetFriendListCommand command)
        {
            command.Sender = TestLevelRoot;
            TestLevelRoot.TestGetFriendList.OnNext(command);
        }
        
        public virtual void ExecuteTestGetUserData(TestGetUserDataCommand command)
        {
            command.Sender = TestLevelRoot;
            TestLevelRoot.TestGetUserData.OnNext(command);
        }
        
        /// <summary>
        /// Forwards a caller-built GetCurrentTime command. This is the last typed overload, and
        /// like the others it returns nothing, so any result must come back through the view model.
        /// </summary>
        public virtual void ExecuteGetCurrentTime(GetCurrentTimeCommand command)
        {
            command.Sender = TestLevelRoot;
            TestLevelRoot.GetCurrentTime.OnNext(command);
        }
    }
}
