/*
 * Test level root view model exposing four values: three strings about PlayFab and Facebook, plus
 * an integer LevelId. It also exposes twenty-two signals whose names cover starting a level,
 * logging in and registering, and reading user info and data. Further signals cover currency and
 * user data changes, saving, finishing a stage, the leaderboard, friends, Facebook linking,
 * current time and a debug button. Values follow the pattern of a virtual holder property plus a
 * plain accessor through its Value. Bind fills every field after the base setup, and until then
 * each field is null.
 */
using uFrame.Kernel;
using uFrame.MVVM;

namespace RenleDor.BRIREREN
{
    public class TestLevelRootViewModel : ViewModel
    {
        /// <summary>
        /// Nothing in this class writes this text; its holder is created in Bind under the name
        /// PlayFabDebugText.
        /// </summary>
        private P<string> _PlayFabDebugTextProperty;

        private P<string> _PlayFabIdProperty;

        private P<string> _FacebookInfoProperty;

        /// <summary>
        /// LevelId is the only integer value on this view model; the other three values are
        /// strings.
        /// </summary>
        private P<int> _LevelIdProperty;

        /// <summary>
        /// The two level-start signals differ only in their command type, StartLevelCommand versus
        /// StartLevelFromJsonCommand, and this class attaches no data or handler to either.
        /// </summary>
        private Signal<StartLevelCommand> _StartLevel;

        private Signal<StartLevelFromJsonCommand> _StartLevelFromJson;

        /// <summary>
        /// Four login-related signals follow, one per path named: device id, PlayFab registration,
        /// PlayFab login and a plain TestLogin.
        /// </summary>
        private Signal<TestLoginWithDeviceIdCommand> _TestLoginWithDeviceId;

        private Signal<TestRegisterPlayFabUserCommand> _TestRegisterPlayFabUser;

        private Signal<TestLoginWithPlayFabCommand> _TestLoginWithPlayFab;

        private Signal<TestLoginCommand> _TestLogin;

        /// <summary>
        /// Two user-info signals; the second one's command type is the only one here whose name
        /// ends in Cache.
        /// </summary>
        private Signal<TestGetAllUserInfoCommand> _TestGetAllUserInfo;

        private Signal<TestGetAllUserInfoCacheCommand> _TestGetAllUserInfoCache;

        private Signal<TestGoClickedCommand> _TestGoClicked;

        /// <summary>
        /// Names ending in 1 stand as given; no other numbered variant of these two signals exists
        /// in this class.
        /// </summary>
        private Signal<TestCurrencyChange1Command> _TestCurrencyChange1;

        private Signal<TestUserDataChange1Command> _TestUserDataChange1;

        private Signal<TestSaveClickedCommand> _TestSaveClicked;

        private Signal<TestFinishStageClickedCommand> _TestFinishStageClicked;

        private Signal<TestLeaderboardCommand> _TestLeaderboard;

        /// <summary>
        /// Friend add and remove, then Facebook link and unlink, are declared as pairs, each signal
        /// with a separate command type.
        /// </summary>
        private Signal<TestAddFriendCommand> _TestAddFriend;

        private Signal<TestRemoveFriendCommand> _TestRemoveFriend;

        private Signal<TestLinkFacebookCommand> _TestLinkFacebook;

        private Signal<TestUnlinkFacebookCommand> _TestUnlinkFacebook;

        private Signal<TestGetFriendListCommand> _TestGetFriendList;

        private Signal<TestGetUserDataCommand> _TestGetUserData;

        /// <summary>
        /// GetCurrentTime and DebugBtnClicked, like the two StartLevel signals, lack the Test
        /// prefix that the other eighteen signals carry.
        /// </summary>
        private Signal<GetCurrentTimeCommand> _GetCurrentTime;

        private Signal<DebugBtnClickedCommand> _DebugBtnClicked;

        public TestLevelRootViewModel(IEventAggregator aggregator) : base(aggregator)
        {
        }

        /// <summary>
        /// Virtual so a subclass can supply its own holder; replacing it through the setter leaves
        /// whatever was bound to the previous holder attached to that old object.
        /// </summary>
        public virtual P<string> PlayFabDebugTextProperty
        {
            get { return this._PlayFabDebugTextProperty; }
            set { this._PlayFabDebugTextProperty = value; }
        }

        public virtual string PlayFabDebugText
        {
            get { return PlayFabDebugTextProperty.Value; }
            set { PlayFabDebugTextProperty.Value = value; }
        }

        public virtual P<string> PlayFabIdProperty
        {
            get { return this._PlayFabIdProperty; }
            set { this._PlayFabIdProperty = value; }
        }

        public virtual string PlayFabId
        {
            get { return PlayFabIdProperty.Value; }
            set { PlayFabIdProperty.Value = value; }
        }

        public virtual P<string> FacebookInfoProperty
        {
            get { return this._FacebookInfoProperty; }
            set { this._FacebookInfoProperty = value; }
        }

        public virtual string FacebookInfo
        {
            get { return FacebookInfoProperty.Value; }
            set { FacebookInfoProperty.Value = value; }
        }

        public virtual P<int> LevelIdProperty
        {
            get { return this._LevelIdProperty; }
            set { this._LevelIdProperty = value; }
        }

        /// <summary>
        /// LevelId reads through LevelIdProperty, so it fails with a null reference before Bind;
        /// setting it writes the holder's Value rather than replacing the holder.
        /// </summary>
        public virtual int LevelId
        {
            get { return LevelIdProperty.Value; }
            set { LevelIdProperty.Value = value; }
        }

        public virtual Signal<StartLevelCommand> StartLevel
        {
            get { return this._StartLevel; }
            set { this._StartLevel = value; }
        }

        public virtual Signal<StartLevelFromJsonCommand> StartLevelFromJson
        {
            get { return this._StartLevelFromJson; }
            set { this._StartLevelFromJson = value; }
        }

        public virtual Signal<TestLoginWithDeviceIdCommand> TestLoginWithDeviceId
        {
            get { return this._TestLoginWithDeviceId; }
            set { this._TestLoginWithDeviceId = value; }
        }

        public virtual Signal<TestRegisterPlayFabUserCommand> TestRegisterPlayFabUser
        {
            get { return this._TestRegisterPlayFabUser; }
            set { this._TestRegisterPlayFabUser = value; }
        }

        public virtual Signal<TestLoginWithPlayFabCommand> TestLoginWithPlayFab
        {
            get { return this._TestLoginWithPlayFab; }
            set { this._TestLoginWithPlayFab = value; }
        }

        public virtual Signal<TestLoginCommand> TestLogin
        {
            get { return this._TestLogin; }
            set { this._TestLogin = value; }
        }

        public virtual Signal<TestGetAllUserInfoCommand> TestGetAllUserInfo
        {
            get { return this._TestGetAllUserInfo; }
            set { this._TestGetAllUserInfo = value; }
        }

        public virtual Signal<TestGetAllUserInfoCacheCommand> TestGetAllUserInfoCache
        {
            get { return this._TestGetAllUserInfoCache; }
            set { this._TestGetAllUserInfoCache = value; }
        }

        public virtual Signal<TestGoClickedCommand> TestGoClicked
        {
            get { return this._TestGoClicked; }
            set { this._TestGoClicked = value; }
        }

        public virtual Signal<TestCurrencyChange1Command> TestCurrencyChange1
        {
            get { return this._TestCurrencyChange1; }
            set { this._TestCurrencyChange1 = value; }
        }

        public virtual Signal<TestUserDataChange1Command> TestUserDataChange1
        {
            get { return this._TestUserDataChange1; }
            set { this._TestUserDataChange1 = value; }
        }

        public virtual Signal<TestSaveClickedCommand> TestSaveClicked
        {
            get { return this._TestSaveClicked; }
            set { this._TestSaveClicked = value; }
        }

        public virtual Signal<TestFinishStageClickedCommand> TestFinishStageClicked
        {
            get { return this._TestFinishStageClicked; }
            set { this._TestFinishStageClicked = value; }
        }

        public virtual Signal<TestLeaderboardCommand> TestLeaderboard
        {
            get { return this._TestLeaderboard; }
            set { this._TestLeaderboard = value; }
        }

        public virtual Signal<TestAddFriendCommand> TestAddFriend
        {
            get { return this._TestAddFriend; }
            set { this._TestAddFriend = value; }
        }

        public virtual Signal<TestRemoveFriendCommand> TestRemoveFriend
        {
            get { return this._TestRemoveFriend; }
            set { this._TestRemoveFriend = value; }
        }

        public virtual Signal<TestLinkFacebookCommand> TestLinkFacebook
        {
            get { return this._TestLinkFacebook; }
            set { this._TestLinkFacebook = value; }
        }

        public virtual Signal<TestUnlinkFacebookCommand> TestUnlinkFacebook
        {
            get { return this._TestUnlinkFacebook; }
            set { this._TestUnlinkFacebook = value; }
        }

        public virtual Signal<TestGetFriendListCommand> TestGetFriendList
        {
            get { return this._TestGetFriendList; }
            set { this._TestGetFriendList = value; }
        }

        public virtual Signal<TestGetUserDataCommand> TestGetUserData
        {
            get { return this._TestGetUserData; }
            set { this._TestGetUserData = value; }
        }

        public virtual Signal<GetCurrentTimeCommand> GetCurrentTime
        {
            get { return this._GetCurrentTime; }
            set { this._GetCurrentTime = value; }
        }

        public virtual Signal<DebugBtnClickedCommand> DebugBtnClicked
        {
            get { return this._DebugBtnClicked; }
            set { this._DebugBtnClicked = value; }
        }

        /// <summary>
        /// Builds all twenty-two signals in declaration order, then the four value holders, each
        /// receiving this view model as owner. Running it again replaces every object, so earlier
        /// references no longer track the accessors.
        /// </summary>
        public override void Bind()
        {
            base.Bind();
            this._StartLevel = new Signal<StartLevelCommand>(this);
            this._StartLevelFromJson = new Signal<StartLevelFromJsonCommand>(this);
            this._TestLoginWithDeviceId = new Signal<TestLoginWithDeviceIdCommand>(this);
            this._TestRegisterPlayFabUser = new Signal<TestRegisterPlayFabUserCommand>(this);
            this._TestLoginWithPlayFab = new Signal<TestLoginWithPlayFabCommand>(this);
            this._TestLogin = new Signal<TestLoginCommand>(this);
            this._TestGetAllUserInfo = new Signal<TestGetAllUserInfoCommand>(this);
            this._TestGetAllUserInfoCache = new Signal<TestGetAllUserInfoCacheCommand>(this);
            this._TestGoClicked = new Signal<TestGoClickedCommand>(this);
            this._TestCurrencyChange1 = new Signal<TestCurrencyChange1Command>(this);
            this._TestUserDataChange1 = new Signal<TestUserDataChange1Command>(this);
            this._TestSaveClicked = new Signal<TestSaveClickedCommand>(this);
            this._TestFinishStageClicked = new Signal<TestFinishStageClickedCommand>(this);
            this._TestLeaderboard = new Signal<TestLeaderboardCommand>(this);
            this._TestAddFriend = new Signal<TestAddFriendCommand>(this);
            this._TestRemoveFriend = new Signal<TestRemoveFriendCommand>(this);
            this._TestLinkFacebook = new Signal<TestLinkFacebookCommand>(this);
            this._TestUnlinkFacebook = new Signal<TestUnlinkFacebookCommand>(this);
            this._TestGetFriendList = new Signal<TestGetFriendListCommand>(this);
            this._TestGetUserData = new Signal<TestGetUserDataCommand>(this);
            this._GetCurrentTime = new Signal<GetCurrentTimeCommand>(this);
            this._DebugBtnClicked = new Signal<DebugBtnClickedCommand>(this);
            // The four holders get names equal to their accessors: PlayFabDebugText, PlayFabId,
            // FacebookInfo and LevelId.
            this._PlayFabDebugTextProperty = new P<string>(this, "PlayFabDebugText");
            this._PlayFabIdProperty = new P<string>(this, "PlayFabId");
            this._FacebookInfoProperty = new P<string>(this, "FacebookInfo");
            this._LevelIdProperty = new P<int>(this, "LevelId");
        }
    }
}
