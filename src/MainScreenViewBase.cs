/*
 * Connects a Unity component to a MainScreenViewModel and sends the user's actions back to it.
 * Most view model properties have a group of inspector-serialized fields here: a bind toggle, an
 * option that is forwarded to the binding call, and a starting value. InitializeViewModel copies
 * the starting values into the model. Bind then uses the toggles to decide which model properties,
 * commands and the task collection get subscribed to the virtual hooks below. The Execute methods
 * work in the other direction: each builds or stamps a command with the model as Sender and pushes
 * it with OnNext. Every member reaches the model through the MainScreen cast of ViewModelObject,
 * so a model of that type must be attached before Bind or any Execute call runs.
 */
using System;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Reactive.Disposables;
using UnityEngine;
using UnityEngine.Serialization;
using uFrame.Attributes;
using uFrame.IOC;
using uFrame.Kernel;
using uFrame.MVVM;
using uFrame.MVVM.Bindings;
using uFrame.MVVM.Services;

namespace RenleDor.BRIREREN
{
    /// <summary>
    /// Derives from MenuCommonScreenView, whose InitializeViewModel and Bind run first in the
    /// overrides below. Every Changed, Executed, Added and Removed hook in this class has an empty
    /// body. A subclass gives the screen its behaviour by overriding them, so a change here is
    /// inherited by that subclass.
    /// </summary>
    public class MainScreenViewBase : MenuCommonScreenView
    {
        /// <summary>
        /// This override adds nothing. It returns the base class value unchanged and exists only as
        /// a point where a subclass can override the identifier again.
        /// </summary>
        public override string DefaultIdentifier
        {
            get
            {
                return base.DefaultIdentifier;
            }
        }

        /// <summary>
        /// Names the view model class this view expects. The MainScreen property below casts
        /// ViewModelObject to the same type, so if one is changed the other must be changed with
        /// it.
        /// </summary>
        public override Type ViewModelType
        {
            get
            {
                return typeof(MainScreenViewModel);
            }
        }

        /// <summary>
        /// Typed shortcut to the attached model, used by every binding line and every Execute
        /// method in this class.
        /// </summary>
        public MainScreenViewModel MainScreen
        {
            get
            {
                // Direct cast. A null ViewModelObject gives null, which makes the next member
                // access throw NullReferenceException. An object of another type throws
                // InvalidCastException here.
                return (MainScreenViewModel)ViewModelObject;
            }
        }

        /// <summary>
        /// This will be invoked after Initialize and before the View is databound.  Use this to populate your properties or collections
        /// </summary>
        /// <param name="model">The ViewModel</param>
        protected override void InitializeViewModel(uFrame.MVVM.ViewModel model)
        {
            // The base call runs first, so whatever the base class sets up on the model comes
            // before the screen-specific values written below. If a base step touched one of these
            // properties, the value copied here would win.
            base.InitializeViewModel(model);
            // Direct cast on the incoming model. A model of another type throws
            // InvalidCastException before any field is copied, so the model is never left
            // half-seeded by a wrong type.
            MainScreenViewModel vm = (MainScreenViewModel)model;
            // Each assignment below copies an inspector-serialized field into the matching model
            // property, so values set on the component become the model's starting state. An int
            // field left untouched in the inspector arrives as 0 and a bool as false.
            vm.CP = this._CP;
            vm.CG = this._CG;
            vm.CD = this._CD;
            // _Level has no bind toggle and no forwarded option, and Bind never subscribes to
            // Level. This copy is the only place the class touches it, so later changes to the
            // model's Level do not reach this base class.
            vm.Level = this._Level;
            // Copies the serialized UserCommonInfo value into the model as it stands; no check for
            // null or for an empty object is made first.
            vm.UserCommonInfo = this._UserCommonInfo;
            vm.Physical = this._Physical;
            vm.Gold = this._Gold;
            vm.Diamond = this._Diamond;
            vm.TotalExp = this._TotalExp;
            vm.TotalStar = this._TotalStar;
            vm.LineLevel = this._LineLevel;
            // The property name keeps its lower-case first letter, and the field, toggle, option
            // and Bind line all follow the same spelling. A rename has to cover all five places.
            vm.currentStageId = this._currentStageId;
            vm.GA1 = this._GA1;
            vm.GA2 = this._GA2;
            vm.GA3 = this._GA3;
            vm.GAPower = this._GAPower;
            vm.GB1 = this._GB1;
            vm.GB2 = this._GB2;
            vm.GB3 = this._GB3;
            vm.GBPower = this._GBPower;
            vm.GC1 = this._GC1;
            vm.GC2 = this._GC2;
            vm.GC3 = this._GC3;
            vm.GCPower = this._GCPower;
            vm.GX = this._GX;
            // These four profile strings and the following bool are copied as they are; an empty
            // or unset string is not replaced with a default here.
            vm.PlayFabID = this._PlayFabID;
            vm.DisplayName = this._DisplayName;
            vm.FacebookID = this._FacebookID;
            vm.FacebookName = this._FacebookName;
            vm.LastLoginTime = this._LastLoginTime;
            vm.IsLinkedFacebook = this._IsLinkedFacebook;
            // Only CPRechargeSeconds among these three has a bind toggle. _IsShouldAddCP and
            // _CPRechargeMax are written here and never observed by Bind.
            vm.CPRechargeSeconds = this._CPRechargeSeconds;
            vm.IsShouldAddCP = this._IsShouldAddCP;
            vm.CPRechargeMax = this._CPRechargeMax;
            // The three Play...TextAnim flags are seeded here only. No toggle exists for them and
            // Bind subscribes to none, so a subclass that needs their changes must subscribe
            // itself.
            vm.PlayGCTextAnim = this._PlayGCTextAnim;
            vm.PlayGDTextAnim = this._PlayGDTextAnim;
            vm.PlayGPTextAnim = this._PlayGPTextAnim;
            // The property name is used with its own spelling in the field, toggle, option, Bind
            // call and Changed hook, so all of them must match for the binding to compile.
            vm.HaveNewAchievementComlplete = this._HaveNewAchievementComlplete;
            vm.LineLength = this._LineLength;
            vm.CurrentLevelExp = this._CurrentLevelExp;
            // The two remaining-time ints and the two IsUsing flags that follow are copied in this
            // order; each has its own toggle and option below.
            vm.UseGBRemainTime = this._UseGBRemainTime;
            vm.UseGCRemainTime = this._UseGCRemainTime;
            vm.IsUsingGCProp = this._IsUsingGCProp;
            vm.IsUsingGBProp = this._IsUsingGBProp;
            vm.GBoxCount = this._GBoxCount;
            vm.GACount = this._GACount;
            vm.GBCount = this._GBCount;
            vm.GCCount = this._GCCount;
            // TaskRemainTime and UseGCRemainCount are seeded here and both are bound in Bind under
            // their own toggles.
            vm.TaskRemainTime = this._TaskRemainTime;
            vm.UseGCRemainCount = this._UseGCRemainCount;
            // The ads, box and gift values from here to GiftRemainTime are each paired with a
            // toggle and a forwarded option in the field list below.
            vm.CanWatchAdsGetProp = this._CanWatchAdsGetProp;
            vm.OpenBoxRemainTime = this._OpenBoxRemainTime;
            vm.IsOpeningBox = this._IsOpeningBox;
            vm.GiftRemainTime = this._GiftRemainTime;
            // HeartTimeTextShow and NameTextShow are strings seeded here. Bind later links them to
            // UI Text components through BindTextToProperty instead of a Changed hook.
            vm.HeartTimeTextShow = this._HeartTimeTextShow;
            vm.NameTextShow = this._NameTextShow;
            vm.AdsButtonActive = this._AdsButtonActive;
            // Copies the serialized InfoContentState value; Bind subscribes
            // InfoContentStateChanged to the same property.
            vm.InfoContentState = this._InfoContentState;
            // _GiftRemainTimeTextShow has no toggle and no binding, so after this copy it does not
            // reach this view again.
            vm.GiftRemainTimeTextShow = this._GiftRemainTimeTextShow;
            vm.HaveGiftBox = this._HaveGiftBox;
            // The layout value is of type GiftAndAdsLayout, which matches the parameter of
            // GiftAndAdsButtonLayoutChanged.
            vm.GiftAndAdsButtonLayout = this._GiftAndAdsButtonLayout;
            vm.LevelInfoAnimSwitcher = this._LevelInfoAnimSwitcher;
            // The task tutorial and task content fields from here on are seeded the same way.
            // TaskInfoCollection has no serialized value and is not copied; it is only bound in
            // Bind.
            vm.TaskTutorialStep = this._TaskTutorialStep;
            vm.TaskWaitContentActive = this._TaskWaitContentActive;
            vm.TaskCompleteContentActive = this._TaskCompleteContentActive;
            vm.TaskProgreessContentActive = this._TaskProgreessContentActive;
            vm.TaskCompleteShouldShow = this._TaskCompleteShouldShow;
            vm.TaskTutorialClickProgressShow = this._TaskTutorialClickProgressShow;
            vm.TaskTutorialClickAnchorShow = this._TaskTutorialClickAnchorShow;
            vm.TaskTutorialClickCompleteShow = this._TaskTutorialClickCompleteShow;
            // NextTaskRemainText and CurrentTaskRemainText are seed-only strings with no toggle
            // and no binding in this class.
            vm.NextTaskRemainText = this._NextTaskRemainText;
            vm.CurrentTaskRemainText = this._CurrentTaskRemainText;
            // GUIAnimationFlag is not in this copy list. The class serializes only its toggle and
            // option, with no value field, yet Bind still subscribes to it, so the model keeps its
            // own starting value.
            vm.CanNamePlayer = this._CanNamePlayer;
        }

        /// <summary>
        /// Read only in Bind. False skips the CD subscription entirely, so CDChanged never runs for
        /// this view. The field is public and starts true, so a newly added component binds the
        /// property. The matching UFToggleGroup and UFGroup name strings are what tie the toggle,
        /// the option and the property together.
        /// </summary>
        [UFToggleGroup("CD")]
        [HideInInspector]
        public bool _BindCD = true;

        /// <summary>
        /// Forwarded unchanged as the last argument of the CD BindProperty call.
        /// FormerlySerializedAs makes Unity load data stored under the lower-case key
        /// "_CDonlyWhenChanged" into this field, so existing scenes and prefabs keep their setting.
        /// Every "OnlyWhenChanged" field below uses the same attribute with its own lower-case key.
        /// </summary>
        [FormerlySerializedAs("_CDonlyWhenChanged")]
        [SerializeField]
        [UFGroup("CD")]
        [HideInInspector]
        protected bool _CDOnlyWhenChanged = false;

        /// <summary>
        /// Starting value for the model's CD property, copied in InitializeViewModel. It is public
        /// and serialized, but HideInInspector keeps it out of the default inspector.
        /// </summary>
        [UFGroup("View Model Properties")]
        [SerializeField]
        [HideInInspector]
        public int _CD;


        /// <summary>
        /// Same three-part group as CD: toggle, forwarded option, starting value. Bind registers CP
        /// before CG, even though CD is declared first here.
        /// </summary>
        [UFToggleGroup("CP")]
        [HideInInspector]
        public bool _BindCP = true;

        [FormerlySerializedAs("_CPonlyWhenChanged")]
        [SerializeField]
        [UFGroup("CP")]
        [HideInInspector]
        protected bool _CPOnlyWhenChanged = false;

        [UFGroup("View Model Properties")]
        [SerializeField]
        [HideInInspector]
        public int _CP;


        /// <summary>
        /// Toggle for the CG subscription. Bind registers CG third, right before currentStageId.
        /// </summary>
        [UFToggleGroup("CG")]
        [HideInInspector]
        public bool _BindCG = true;

        [FormerlySerializedAs("_CGonlyWhenChanged")]
        [SerializeField]
        [UFGroup("CG")]
        [HideInInspector]
        protected bool _CGOnlyWhenChanged = false;

        [UFGroup("View Model Properties")]
        [SerializeField]
        [HideInInspector]
        public int _CG;


        /// <summary>
        /// Stands alone with no toggle or option. Bind never subscribes to Level, so only the
        /// startup copy uses it.
        /// </summary>
        [UFGroup("View Model Properties")]
        [SerializeField]
        [HideInInspector]
        public int _Level;

        /// <summary>
        /// Gates the UserCommonInfo subscription, whose hook receives the whole UserCommonInfo
        /// value rather than a single number.
        /// </summary>
        [UFToggleGroup("UserCommonInfo")]
        [HideInInspector]
        public bool _BindUserCommonInfo = true;

        [FormerlySerializedAs("_UserCommonInfoonlyWhenChanged")]
        [SerializeField]
        [UFGroup("UserCommonInfo")]
        [HideInInspector]
        protected bool _UserCommonInfoOnlyWhenChanged = false;

        /// <summary>
        /// Seeds the model's UserCommonInfo in InitializeViewModel; if it is left unset in the
        /// inspector, the model receives whatever Unity deserialized for it.
        /// </summary>
        [UFGroup("View Model Properties")]
        [SerializeField]
        [HideInInspector]
        public UserCommonInfo _UserCommonInfo;


        /// <summary>
        /// Physical, Gold and Diamond each follow the same toggle, option and int value layout;
        /// their Bind lines sit in a different order from these declarations.
        /// </summary>
        [UFToggleGroup("Physical")]
        [HideInInspector]
        public bool _BindPhysical = true;

        [FormerlySerializedAs("_PhysicalonlyWhenChanged")]
        [SerializeField]
        [UFGroup("Physical")]
        [HideInInspector]
        protected bool _PhysicalOnlyWhenChanged = false;

        [UFGroup("View Model Properties")]
        [SerializeField]
        [HideInInspector]
        public int _Physical;


        [UFToggleGroup("Gold")]
        [HideInInspector]
        public bool _BindGold = true;

        [FormerlySerializedAs("_GoldonlyWhenChanged")]
        [SerializeField]
        [UFGroup("Gold")]
        [HideInInspector]
        protected bool _GoldOnlyWhenChanged = false;

        [UFGroup("View Model Properties")]
        [SerializeField]
        [HideInInspector]
        public int _Gold;


        [UFToggleGroup("Diamond")]
        [HideInInspector]
        public bool _BindDiamond = true;

        [FormerlySerializedAs("_DiamondonlyWhenChanged")]
        [SerializeField]
        [UFGroup("Diamond")]
        [HideInInspector]
        protected bool _DiamondOnlyWhenChanged = false;

        [UFGroup("View Model Properties")]
        [SerializeField]
        [HideInInspector]
        public int _Diamond;


        /// <summary>
        /// TotalExp and TotalStar are bound separately; in Bind, TotalExp is registered before
        /// UserCommonInfo and TotalStar after it.
        /// </summary>
        [UFToggleGroup("TotalExp")]
        [HideInInspector]
        public bool _BindTotalExp = true;

        [FormerlySerializedAs("_TotalExponlyWhenChanged")]
        [SerializeField]
        [UFGroup("TotalExp")]
        [HideInInspector]
        protected bool _TotalExpOnlyWhenChanged = false;

        [UFGroup("View Model Properties")]
        [SerializeField]
        [HideInInspector]
        public int _TotalExp;


        [UFToggleGroup("TotalStar")]
        [HideInInspector]
        public bool _BindTotalStar = true;

        [FormerlySerializedAs("_TotalStaronlyWhenChanged")]
        [SerializeField]
        [UFGroup("TotalStar")]
        [HideInInspector]
        protected bool _TotalStarOnlyWhenChanged = false;

        [UFGroup("View Model Properties")]
        [SerializeField]
        [HideInInspector]
        public int _TotalStar;


        /// <summary>
        /// LineLevel is bound as a property here. It is separate from the RefreshLineLevelInfoCmd
        /// command toggle near the end of the field list.
        /// </summary>
        [UFToggleGroup("LineLevel")]
        [HideInInspector]
        public bool _BindLineLevel = true;

        [FormerlySerializedAs("_LineLevelonlyWhenChanged")]
        [SerializeField]
        [UFGroup("LineLevel")]
        [HideInInspector]
        protected bool _LineLevelOnlyWhenChanged = false;

        [UFGroup("View Model Properties")]
        [SerializeField]
        [HideInInspector]
        public int _LineLevel;


        /// <summary>
        /// The toggle, the option and the FormerlySerializedAs key all keep the lower-case c of
        /// currentStageId, so a rename must change the key too or saved settings are lost.
        /// </summary>
        [UFToggleGroup("currentStageId")]
        [HideInInspector]
        public bool _BindcurrentStageId = true;

        [FormerlySerializedAs("_currentStageIdonlyWhenChanged")]
        [SerializeField]
        [UFGroup("currentStageId")]
        [HideInInspector]
        protected bool _currentStageIdOnlyWhenChanged = false;

        /// <summary>
        /// The only string among the early stage values. Its Changed hook takes a string, and an
        /// unset value is passed through as is.
        /// </summary>
        [UFGroup("View Model Properties")]
        [SerializeField]
        [HideInInspector]
        public string _currentStageId;


        /// <summary>
        /// GA1, GA2 and GA3, followed by GAPower, form a block of four int groups. The GB and GC
        /// blocks below repeat the same layout.
        /// </summary>
        [UFToggleGroup("GA1")]
        [HideInInspector]
        public bool _BindGA1 = true;

        [FormerlySerializedAs("_GA1onlyWhenChanged")]
        [SerializeField]
        [UFGroup("GA1")]
        [HideInInspector]
        protected bool _GA1OnlyWhenChanged = false;

        [UFGroup("View Model Properties")]
        [SerializeField]
        [HideInInspector]
        public int _GA1;


        [UFToggleGroup("GA2")]
        [HideInInspector]
        public bool _BindGA2 = true;

        [FormerlySerializedAs("_GA2onlyWhenChanged")]
        [SerializeField]
        [UFGroup("GA2")]
        [HideInInspector]
        protected bool _GA2OnlyWhenChanged = false;

        [UFGroup("View Model Properties")]
        [SerializeField]
        [HideInInspector]
        public int _GA2;


        /// <summary>
        /// Declared after GA2, but Bind registers GA3 before GA2. The same swap happens for GB3 and
        /// GB2, while GC keeps its declared order.
        /// </summary>
        [UFToggleGroup("GA3")]
        [HideInInspector]
        public bool _BindGA3 = true;

        [FormerlySerializedAs("_GA3onlyWhenChanged")]
        [SerializeField]
        [UFGroup("GA3")]
        [HideInInspector]
        protected bool _GA3OnlyWhenChanged = false;

        [UFGroup("View Model Properties")]
        [SerializeField]
        [HideInInspector]
        public int _GA3;


        [UFToggleGroup("GAPower")]
        [HideInInspector]
        public bool _BindGAPower = true;

        [FormerlySerializedAs("_GAPoweronlyWhenChanged")]
        [SerializeField]
        [UFGroup("GAPower")]
        [HideInInspector]
        protected bool _GAPowerOnlyWhenChanged = false;

        [UFGroup("View Model Properties")]
        [SerializeField]
        [HideInInspector]
        public int _GAPower;


        [UFToggleGroup("GB1")]
        [HideInInspector]
        public bool _BindGB1 = true;

        [FormerlySerializedAs("_GB1onlyWhenChanged")]
        [SerializeField]
        [UFGroup("GB1")]
        [HideInInspector]
        protected bool _GB1OnlyWhenChanged = false;

        [UFGroup("View Model Properties")]
        [SerializeField]
        [HideInInspector]
        public int _GB1;


        [UFToggleGroup("GB2")]
        [HideInInspector]
        public bool _BindGB2 = true;

        [FormerlySerializedAs("_GB2onlyWhenChanged")]
        [SerializeField]
        [UFGroup("GB2")]
        [HideInInspector]
        protected bool _GB2OnlyWhenChanged = false;

        [UFGroup("View Model Properties")]
        [SerializeField]
        [HideInInspector]
        public int _GB2;


        [UFToggleGroup("GB3")]
        [HideInInspector]
        public bool _BindGB3 = true;

        [FormerlySerializedAs("_GB3onlyWhenChanged")]
        [SerializeField]
        [UFGroup("GB3")]
        [HideInInspector]
        protected bool _GB3OnlyWhenChanged = false;

        [UFGroup("View Model Properties")]
        [SerializeField]
        [HideInInspector]
        public int _GB3;


        [UFToggleGroup("GBPower")]
        [HideInInspector]
        public bool _BindGBPower = true;

        [FormerlySerializedAs("_GBPoweronlyWhenChanged")]
        [SerializeField]
        [UFGroup("GBPower")]
        [HideInInspector]
        protected bool _GBPowerOnlyWhenChanged = false;

        [UFGroup("View Model Properties")]
        [SerializeField]
        [HideInInspector]
        public int _GBPower;


        [UFToggleGroup("GC1")]
        [HideInInspector]
        public bool _BindGC1 = true;

        [FormerlySerializedAs("_GC1onlyWhenChanged")]
        [SerializeField]
        [UFGroup("GC1")]
        [HideInInspector]
        protected bool _GC1OnlyWhenChanged = false;

        [UFGroup("View Model Properties")]
        [SerializeField]
        [HideInInspector]
        public int _GC1;


        [UFToggleGroup("GC2")]
        [HideInInspector]
        public bool _BindGC2 = true;

        [FormerlySerializedAs("_GC2onlyWhenChanged")]
        [SerializeField]
        [UFGroup("GC2")]
        [HideInInspector]
        protected bool _GC2OnlyWhenChanged = false;

        [UFGroup("View Model Properties")]
        [SerializeField]
        [HideInInspector]
        public int _GC2;


        [UFToggleGroup("GC3")]
        [HideInInspector]
        public bool _BindGC3 = true;

        [FormerlySerializedAs("_GC3onlyWhenChanged")]
        [SerializeField]
        [UFGroup("GC3")]
        [HideInInspector]
        protected bool _GC3OnlyWhenChanged = false;

        [UFGroup("View Model Properties")]
        [SerializeField]
        [HideInInspector]
        public int _GC3;


        [UFToggleGroup("GCPower")]
        [HideInInspector]
        public bool _BindGCPower = true;

        [FormerlySerializedAs("_GCPoweronlyWhenChanged")]
        [SerializeField]
        [UFGroup("GCPower")]
        [HideInInspector]
        protected bool _GCPowerOnlyWhenChanged = false;

        [UFGroup("View Model Properties")]
        [SerializeField]
        [HideInInspector]
        public int _GCPower;


        /// <summary>
        /// Toggle for GX; the same group layout as its neighbours.
        /// </summary>
        [UFToggleGroup("GX")]
        [HideInInspector]
        public bool _BindGX = true;

        [FormerlySerializedAs("_GXonlyWhenChanged")]
        [SerializeField]
        [UFGroup("GX")]
        [HideInInspector]
        protected bool _GXOnlyWhenChanged = false;

        [UFGroup("View Model Properties")]
        [SerializeField]
        [HideInInspector]
        public int _GX;


        /// <summary>
        /// The four profile strings from here to LastLoginTime each have a toggle, an option and a
        /// string value, and each value is copied into the model at startup.
        /// </summary>
        [UFToggleGroup("PlayFabID")]
        [HideInInspector]
        public bool _BindPlayFabID = true;

        [FormerlySerializedAs("_PlayFabIDonlyWhenChanged")]
        [SerializeField]
        [UFGroup("PlayFabID")]
        [HideInInspector]
        protected bool _PlayFabIDOnlyWhenChanged = false;

        [UFGroup("View Model Properties")]
        [SerializeField]
        [HideInInspector]
        public string _PlayFabID;


        [UFToggleGroup("DisplayName")]
        [HideInInspector]
        public bool _BindDisplayName = true;

        [FormerlySerializedAs("_DisplayNameonlyWhenChanged")]
        [SerializeField]
        [UFGroup("DisplayName")]
        [HideInInspector]
        protected bool _DisplayNameOnlyWhenChanged = false;

        [UFGroup("View Model Properties")]
        [SerializeField]
        [HideInInspector]
        public string _DisplayName;


        [UFToggleGroup("FacebookID")]
        [HideInInspector]
        public bool _BindFacebookID = true;

        [FormerlySerializedAs("_FacebookIDonlyWhenChanged")]
        [SerializeField]
        [UFGroup("FacebookID")]
        [HideInInspector]
        protected bool _FacebookIDOnlyWhenChanged = false;

        [UFGroup("View Model Properties")]
        [SerializeField]
        [HideInInspector]
        public string _FacebookID;


        [UFToggleGroup("FacebookName")]
        [HideInInspector]
        public bool _BindFacebookName = true;

        [FormerlySerializedAs("_FacebookNameonlyWhenChanged")]
        [SerializeField]
        [UFGroup("FacebookName")]
        [HideInInspector]
        protected bool _FacebookNameOnlyWhenChanged = false;

        [UFGroup("View Model Properties")]
        [SerializeField]
        [HideInInspector]
        public string _FacebookName;


        [UFToggleGroup("LastLoginTime")]
        [HideInInspector]
        public bool _BindLastLoginTime = true;

        [FormerlySerializedAs("_LastLoginTimeonlyWhenChanged")]
        [SerializeField]
        [UFGroup("LastLoginTime")]
        [HideInInspector]
        protected bool _LastLoginTimeOnlyWhenChanged = false;

        [UFGroup("View Model Properties")]
        [SerializeField]
        [HideInInspector]
        public string _LastLoginTime;


        /// <summary>
        /// Bool group; its hook IsLinkedFacebookChanged takes the bool value.
        /// </summary>
        [UFToggleGroup("IsLinkedFacebook")]
        [HideInInspector]
        public bool _BindIsLinkedFacebook = true;

        [FormerlySerializedAs("_IsLinkedFacebookonlyWhenChanged")]
        [SerializeField]
        [UFGroup("IsLinkedFacebook")]
        [HideInInspector]
        protected bool _IsLinkedFacebookOnlyWhenChanged = false;

        [UFGroup("View Model Properties")]
        [SerializeField]
        [HideInInspector]
        public bool _IsLinkedFacebook;


        /// <summary>
        /// Bind subscribes GUIAnimationFlagChanged, which takes a string, to the model's
        /// GUIAnimationFlagProperty under this toggle. No serialized starting value exists for it,
        /// unlike most property groups here.
        /// </summary>
        [UFToggleGroup("GUIAnimationFlag")]
        [HideInInspector]
        public bool _BindGUIAnimationFlag = true;

        /// <summary>
        /// Forwarded to the GUIAnimationFlag BindProperty call just like the other options, even
        /// though the group has no value field.
        /// </summary>
        [FormerlySerializedAs("_GUIAnimationFlagonlyWhenChanged")]
        [SerializeField]
        [UFGroup("GUIAnimationFlag")]
        [HideInInspector]
        protected bool _GUIAnimationFlagOnlyWhenChanged = false;


        /// <summary>
        /// CPRechargeSeconds is the only one of the three recharge-related values with a toggle and
        /// a Bind line.
        /// </summary>
        [UFToggleGroup("CPRechargeSeconds")]
        [HideInInspector]
        public bool _BindCPRechargeSeconds = true;

        [FormerlySerializedAs("_CPRechargeSecondsonlyWhenChanged")]
        [SerializeField]
        [UFGroup("CPRechargeSeconds")]
        [HideInInspector]
        protected bool _CPRechargeSecondsOnlyWhenChanged = false;

        [UFGroup("View Model Properties")]
        [SerializeField]
        [HideInInspector]
        public int _CPRechargeSeconds;


        /// <summary>
        /// Seed-only bool. Nothing in Bind observes it, so it carries no toggle or option.
        /// </summary>
        [UFGroup("View Model Properties")]
        [SerializeField]
        [HideInInspector]
        public bool _IsShouldAddCP;


        /// <summary>
        /// Seed-only int, copied once in InitializeViewModel.
        /// </summary>
        [UFGroup("View Model Properties")]
        [SerializeField]
        [HideInInspector]
        public int _CPRechargeMax;

        /// <summary>
        /// Gates a command binding, not a property binding. It has no forwarded option because
        /// BindCommandExecuted takes none, and no starting value. The Play...TextAnim bools
        /// declared right after it belong to separate, seed-only values.
        /// </summary>
        [UFToggleGroup("PlayUseCpAnimCmd")]
        [HideInInspector]
        public bool _BindPlayUseCpAnimCmd = true;
        /// <summary>
        /// The first of three seed-only animation flags. None of them has a toggle, and Bind does
        /// not subscribe to them.
        /// </summary>
        [UFGroup("View Model Properties")]
        [SerializeField]
        [HideInInspector]
        public bool _PlayGCTextAnim;


        [UFGroup("View Model Properties")]
        [SerializeField]
        [HideInInspector]
        public bool _PlayGDTextAnim;


        [UFGroup("View Model Properties")]
        [SerializeField]
        [HideInInspector]
        public bool _PlayGPTextAnim;


        /// <summary>
        /// Toggle for the achievement-complete bool; the name is used as it is spelled in every
        /// related member.
        /// </summary>
        [UFToggleGroup("HaveNewAchievementComlplete")]
        [HideInInspector]
        public bool _BindHaveNewAchievementComlplete = true;

        [FormerlySerializedAs("_HaveNewAchievementComlpleteonlyWhenChanged")]
        [SerializeField]
        [UFGroup("HaveNewAchievementComlplete")]
        [HideInInspector]
        protected bool _HaveNewAchievementComlpleteOnlyWhenChanged = false;

        [UFGroup("View Model Properties")]
        [SerializeField]
        [HideInInspector]
        public bool _HaveNewAchievementComlplete;


        /// <summary>
        /// Declared before LineLength but copied after it in InitializeViewModel and registered
        /// after HaveNewAchievementComlplete in Bind.
        /// </summary>
        [UFToggleGroup("CurrentLevelExp")]
        [HideInInspector]
        public bool _BindCurrentLevelExp = true;

        [FormerlySerializedAs("_CurrentLevelExponlyWhenChanged")]
        [SerializeField]
        [UFGroup("CurrentLevelExp")]
        [HideInInspector]
        protected bool _CurrentLevelExpOnlyWhenChanged = false;

        [UFGroup("View Model Properties")]
        [SerializeField]
        [HideInInspector]
        public int _CurrentLevelExp;


        [UFToggleGroup("LineLength")]
        [HideInInspector]
        public bool _BindLineLength = true;

        [FormerlySerializedAs("_LineLengthonlyWhenChanged")]
        [SerializeField]
        [UFGroup("LineLength")]
        [HideInInspector]
        protected bool _LineLengthOnlyWhenChanged = false;

        [UFGroup("View Model Properties")]
        [SerializeField]
        [HideInInspector]
        public int _LineLength;


        /// <summary>
        /// UseGBRemainTime and UseGCRemainTime are int groups. In Bind they are registered before
        /// the two IsUsing flags.
        /// </summary>
        [UFToggleGroup("UseGBRemainTime")]
        [HideInInspector]
        public bool _BindUseGBRemainTime = true;

        [FormerlySerializedAs("_UseGBRemainTimeonlyWhenChanged")]
        [SerializeField]
        [UFGroup("UseGBRemainTime")]
        [HideInInspector]
        protected bool _UseGBRemainTimeOnlyWhenChanged = false;

        [UFGroup("View Model Properties")]
        [SerializeField]
        [HideInInspector]
        public int _UseGBRemainTime;


        [UFToggleGroup("UseGCRemainTime")]
        [HideInInspector]
        public bool _BindUseGCRemainTime = true;

        [FormerlySerializedAs("_UseGCRemainTimeonlyWhenChanged")]
        [SerializeField]
        [UFGroup("UseGCRemainTime")]
        [HideInInspector]
        protected bool _UseGCRemainTimeOnlyWhenChanged = false;

        [UFGroup("View Model Properties")]
        [SerializeField]
        [HideInInspector]
        public int _UseGCRemainTime;


        /// <summary>
        /// Declared GC before GB, but Bind registers IsUsingGBProp first.
        /// </summary>
        [UFToggleGroup("IsUsingGCProp")]
        [HideInInspector]
        public bool _BindIsUsingGCProp = true;

        [FormerlySerializedAs("_IsUsingGCProponlyWhenChanged")]
        [SerializeField]
        [UFGroup("IsUsingGCProp")]
        [HideInInspector]
        protected bool _IsUsingGCPropOnlyWhenChanged = false;

        [UFGroup("View Model Properties")]
        [SerializeField]
        [HideInInspector]
        public bool _IsUsingGCProp;


        [UFToggleGroup("IsUsingGBProp")]
        [HideInInspector]
        public bool _BindIsUsingGBProp = true;

        [FormerlySerializedAs("_IsUsingGBProponlyWhenChanged")]
        [SerializeField]
        [UFGroup("IsUsingGBProp")]
        [HideInInspector]
        protected bool _IsUsingGBPropOnlyWhenChanged = false;

        [UFGroup("View Model Properties")]
        [SerializeField]
        [HideInInspector]
        public bool _IsUsingGBProp;


        /// <summary>
        /// GBoxCount is declared before GACount, but Bind registers it between GBCount and GCCount.
        /// </summary>
        [UFToggleGroup("GBoxCount")]
        [HideInInspector]
        public bool _BindGBoxCount = true;

        [FormerlySerializedAs("_GBoxCountonlyWhenChanged")]
        [SerializeField]
        [UFGroup("GBoxCount")]
        [HideInInspector]
        protected bool _GBoxCountOnlyWhenChanged = false;

        [UFGroup("View Model Properties")]
        [SerializeField]
        [HideInInspector]
        public int _GBoxCount;


        [UFToggleGroup("GACount")]
        [HideInInspector]
        public bool _BindGACount = true;

        [FormerlySerializedAs("_GACountonlyWhenChanged")]
        [SerializeField]
        [UFGroup("GACount")]
        [HideInInspector]
        protected bool _GACountOnlyWhenChanged = false;

        [UFGroup("View Model Properties")]
        [SerializeField]
        [HideInInspector]
        public int _GACount;


        [UFToggleGroup("GBCount")]
        [HideInInspector]
        public bool _BindGBCount = true;

        [FormerlySerializedAs("_GBCountonlyWhenChanged")]
        [SerializeField]
        [UFGroup("GBCount")]
        [HideInInspector]
        protected bool _GBCountOnlyWhenChanged = false;

        [UFGroup("View Model Properties")]
        [SerializeField]
        [HideInInspector]
        public int _GBCount;


        [UFToggleGroup("GCCount")]
        [HideInInspector]
        public bool _BindGCCount = true;

        [FormerlySerializedAs("_GCCountonlyWhenChanged")]
        [SerializeField]
        [UFGroup("GCCount")]
        [HideInInspector]
        protected bool _GCCountOnlyWhenChanged = false;

        [UFGroup("View Model Properties")]
        [SerializeField]
        [HideInInspector]
        public int _GCCount;


        /// <summary>
        /// Command toggle for RefreshTaskCmd. The ShowCollectionTipEffect command toggle declared
        /// next to it is read much later in Bind, after the two award effect commands.
        /// </summary>
        [UFToggleGroup("RefreshTaskCmd")]
        [HideInInspector]
        public bool _BindRefreshTaskCmd = true;

        [UFToggleGroup("ShowCollectionTipEffect")]
        [HideInInspector]
        public bool _BindShowCollectionTipEffect = true;
        /// <summary>
        /// TaskRemainTime group, bound directly after the RefreshTaskCmd command in Bind.
        /// </summary>
        [UFToggleGroup("TaskRemainTime")]
        [HideInInspector]
        public bool _BindTaskRemainTime = true;

        [FormerlySerializedAs("_TaskRemainTimeonlyWhenChanged")]
        [SerializeField]
        [UFGroup("TaskRemainTime")]
        [HideInInspector]
        protected bool _TaskRemainTimeOnlyWhenChanged = false;

        [UFGroup("View Model Properties")]
        [SerializeField]
        [HideInInspector]
        public int _TaskRemainTime;


        /// <summary>
        /// UseGCRemainCount group; its value is an int count seeded at startup.
        /// </summary>
        [UFToggleGroup("UseGCRemainCount")]
        [HideInInspector]
        public bool _BindUseGCRemainCount = true;

        [FormerlySerializedAs("_UseGCRemainCountonlyWhenChanged")]
        [SerializeField]
        [UFGroup("UseGCRemainCount")]
        [HideInInspector]
        protected bool _UseGCRemainCountOnlyWhenChanged = false;

        [UFGroup("View Model Properties")]
        [SerializeField]
        [HideInInspector]
        public int _UseGCRemainCount;


        /// <summary>
        /// Command toggle only. When it is true, TestButtonToggleCmdExecuted is subscribed.
        /// </summary>
        [UFToggleGroup("TestButtonToggleCmd")]
        [HideInInspector]
        public bool _BindTestButtonToggleCmd = true;

        /// <summary>
        /// The ads, box and gift groups that follow are bound in declaration order:
        /// CanWatchAdsGetProp, OpenBoxRemainTime, IsOpeningBox, GiftRemainTime.
        /// </summary>
        [UFToggleGroup("CanWatchAdsGetProp")]
        [HideInInspector]
        public bool _BindCanWatchAdsGetProp = true;

        [FormerlySerializedAs("_CanWatchAdsGetProponlyWhenChanged")]
        [SerializeField]
        [UFGroup("CanWatchAdsGetProp")]
        [HideInInspector]
        protected bool _CanWatchAdsGetPropOnlyWhenChanged = false;

        [UFGroup("View Model Properties")]
        [SerializeField]
        [HideInInspector]
        public bool _CanWatchAdsGetProp;


        [UFToggleGroup("OpenBoxRemainTime")]
        [HideInInspector]
        public bool _BindOpenBoxRemainTime = true;

        [FormerlySerializedAs("_OpenBoxRemainTimeonlyWhenChanged")]
        [SerializeField]
        [UFGroup("OpenBoxRemainTime")]
        [HideInInspector]
        protected bool _OpenBoxRemainTimeOnlyWhenChanged = false;

        [UFGroup("View Model Properties")]
        [SerializeField]
        [HideInInspector]
        public int _OpenBoxRemainTime;


        [UFToggleGroup("IsOpeningBox")]
        [HideInInspector]
        public bool _BindIsOpeningBox = true;

        [FormerlySerializedAs("_IsOpeningBoxonlyWhenChanged")]
        [SerializeField]
        [UFGroup("IsOpeningBox")]
        [HideInInspector]
        protected bool _IsOpeningBoxOnlyWhenChanged = false;

        [UFGroup("View Model Properties")]
        [SerializeField]
        [HideInInspector]
        public bool _IsOpeningBox;


        [UFToggleGroup("GiftRemainTime")]
        [HideInInspector]
        public bool _BindGiftRemainTime = true;

        [FormerlySerializedAs("_GiftRemainTimeonlyWhenChanged")]
        [SerializeField]
        [UFGroup("GiftRemainTime")]
        [HideInInspector]
        protected bool _GiftRemainTimeOnlyWhenChanged = false;

        [UFGroup("View Model Properties")]
        [SerializeField]
        [HideInInspector]
        public int _GiftRemainTime;

        /// <summary>
        /// Command toggles for the two award effect commands. Their Execute methods below publish
        /// on the same streams these bindings watch.
        /// </summary>
        [UFToggleGroup("ShowGetTaskAwardEffect")]
        [HideInInspector]
        public bool _BindShowGetTaskAwardEffect = true;
        [UFToggleGroup("ShowGetWatchAdsAwardEffect")]
        [HideInInspector]
        public bool _BindShowGetWatchAdsAwardEffect = true;

        /// <summary>
        /// Gates BindTextToProperty rather than BindProperty, so this group stores a Text component
        /// reference instead of a forwarded option.
        /// </summary>
        [UFToggleGroup("HeartTimeTextShow")]
        [HideInInspector]
        public bool _BindHeartTimeTextShow = true;

        /// <summary>
        /// The UI Text component that Bind passes to BindTextToProperty together with
        /// HeartTimeTextShowProperty. Its FormerlySerializedAs key ends in lower-case "input".
        /// </summary>
        [FormerlySerializedAs("_HeartTimeTextShowinput")]
        [SerializeField]
        [UFGroup("HeartTimeTextShow")]
        [HideInInspector]
        protected UnityEngine.UI.Text _HeartTimeTextShowInput;
        /// <summary>
        /// Starting string copied into the model in InitializeViewModel, before Bind links the Text
        /// component.
        /// </summary>
        [UFGroup("View Model Properties")]
        [HideInInspector]
        [SerializeField]
        public string _HeartTimeTextShow;


        /// <summary>
        /// Same text-binding group as HeartTimeTextShow, here for NameTextShow.
        /// </summary>
        [UFToggleGroup("NameTextShow")]
        [HideInInspector]
        public bool _BindNameTextShow = true;

        /// <summary>
        /// The Text component that is linked to NameTextShowProperty when the toggle above is true.
        /// </summary>
        [FormerlySerializedAs("_NameTextShowinput")]
        [SerializeField]
        [UFGroup("NameTextShow")]
        [HideInInspector]
        protected UnityEngine.UI.Text _NameTextShowInput;
        /// <summary>
        /// Starting string for NameTextShow, copied at startup.
        /// </summary>
        [UFGroup("View Model Properties")]
        [HideInInspector]
        [SerializeField]
        public string _NameTextShow;


        /// <summary>
        /// Bool group for AdsButtonActive, registered right after the two text bindings in Bind.
        /// </summary>
        [UFToggleGroup("AdsButtonActive")]
        [HideInInspector]
        public bool _BindAdsButtonActive = true;

        [FormerlySerializedAs("_AdsButtonActiveonlyWhenChanged")]
        [SerializeField]
        [UFGroup("AdsButtonActive")]
        [HideInInspector]
        protected bool _AdsButtonActiveOnlyWhenChanged = false;

        [UFGroup("View Model Properties")]
        [SerializeField]
        [HideInInspector]
        public bool _AdsButtonActive;


        /// <summary>
        /// Group for InfoContentState; the value field has the InfoContentState type, matching the
        /// hook parameter.
        /// </summary>
        [UFToggleGroup("InfoContentState")]
        [HideInInspector]
        public bool _BindInfoContentState = true;

        [FormerlySerializedAs("_InfoContentStateonlyWhenChanged")]
        [SerializeField]
        [UFGroup("InfoContentState")]
        [HideInInspector]
        protected bool _InfoContentStateOnlyWhenChanged = false;

        [UFGroup("View Model Properties")]
        [SerializeField]
        [HideInInspector]
        public InfoContentState _InfoContentState;


        /// <summary>
        /// Seed-only string with no toggle; Bind does not observe it.
        /// </summary>
        [UFGroup("View Model Properties")]
        [SerializeField]
        [HideInInspector]
        public string _GiftRemainTimeTextShow;


        /// <summary>
        /// Declared before GiftAndAdsButtonLayout, but Bind registers it after the layout binding.
        /// </summary>
        [UFToggleGroup("HaveGiftBox")]
        [HideInInspector]
        public bool _BindHaveGiftBox = true;

        [FormerlySerializedAs("_HaveGiftBoxonlyWhenChanged")]
        [SerializeField]
        [UFGroup("HaveGiftBox")]
        [HideInInspector]
        protected bool _HaveGiftBoxOnlyWhenChanged = false;

        [UFGroup("View Model Properties")]
        [SerializeField]
        [HideInInspector]
        public bool _HaveGiftBox;


        /// <summary>
        /// Group for the GiftAndAdsLayout value.
        /// </summary>
        [UFToggleGroup("GiftAndAdsButtonLayout")]
        [HideInInspector]
        public bool _BindGiftAndAdsButtonLayout = true;

        [FormerlySerializedAs("_GiftAndAdsButtonLayoutonlyWhenChanged")]
        [SerializeField]
        [UFGroup("GiftAndAdsButtonLayout")]
        [HideInInspector]
        protected bool _GiftAndAdsButtonLayoutOnlyWhenChanged = false;

        [UFGroup("View Model Properties")]
        [SerializeField]
        [HideInInspector]
        public GiftAndAdsLayout _GiftAndAdsButtonLayout;


        /// <summary>
        /// LevelInfoAnimSwitcher bool group, registered just before the task collection binding.
        /// </summary>
        [UFToggleGroup("LevelInfoAnimSwitcher")]
        [HideInInspector]
        public bool _BindLevelInfoAnimSwitcher = true;

        [FormerlySerializedAs("_LevelInfoAnimSwitcheronlyWhenChanged")]
        [SerializeField]
        [UFGroup("LevelInfoAnimSwitcher")]
        [HideInInspector]
        protected bool _LevelInfoAnimSwitcherOnlyWhenChanged = false;

        [UFGroup("View Model Properties")]
        [SerializeField]
        [HideInInspector]
        public bool _LevelInfoAnimSwitcher;


        /// <summary>
        /// Gates BindToViewCollection. Unlike the property groups, its options are a parent
        /// Transform and a view-first flag, and both are forwarded unchanged.
        /// </summary>
        [UFToggleGroup("TaskInfoCollection")]
        [HideInInspector]
        public bool _BindTaskInfoCollection = true;

        /// <summary>
        /// Passed to the collection binding as the parent of the item views it creates through
        /// TaskInfoCollectionCreateView.
        /// </summary>
        [FormerlySerializedAs("_TaskInfoCollectionparent")]
        [SerializeField]
        [UFGroup("TaskInfoCollection")]
        [HideInInspector]
        protected UnityEngine.Transform _TaskInfoCollectionParent;

        /// <summary>
        /// Forwarded as BindToViewCollection's last argument. It has no initializer, so a new
        /// component starts with false.
        /// </summary>
        [FormerlySerializedAs("_TaskInfoCollectionviewFirst")]
        [SerializeField]
        [UFGroup("TaskInfoCollection")]
        [HideInInspector]
        protected bool _TaskInfoCollectionViewFirst;

        /// <summary>
        /// Int group for TaskTutorialStep. The task content and tutorial click groups that follow
        /// are all bools.
        /// </summary>
        [UFToggleGroup("TaskTutorialStep")]
        [HideInInspector]
        public bool _BindTaskTutorialStep = true;

        [FormerlySerializedAs("_TaskTutorialSteponlyWhenChanged")]
        [SerializeField]
        [UFGroup("TaskTutorialStep")]
        [HideInInspector]
        protected bool _TaskTutorialStepOnlyWhenChanged = false;

        [UFGroup("View Model Properties")]
        [SerializeField]
        [HideInInspector]
        public int _TaskTutorialStep;


        [UFToggleGroup("TaskWaitContentActive")]
        [HideInInspector]
        public bool _BindTaskWaitContentActive = true;

        [FormerlySerializedAs("_TaskWaitContentActiveonlyWhenChanged")]
        [SerializeField]
        [UFGroup("TaskWaitContentActive")]
        [HideInInspector]
        protected bool _TaskWaitContentActiveOnlyWhenChanged = false;

        [UFGroup("View Model Properties")]
        [SerializeField]
        [HideInInspector]
        public bool _TaskWaitContentActive;


        /// <summary>
        /// The Progreess spelling is kept in the field, toggle, option, Bind call and hook names.
        /// </summary>
        [UFToggleGroup("TaskProgreessContentActive")]
        [HideInInspector]
        public bool _BindTaskProgreessContentActive = true;

        [FormerlySerializedAs("_TaskProgreessContentActiveonlyWhenChanged")]
        [SerializeField]
        [UFGroup("TaskProgreessContentActive")]
        [HideInInspector]
        protected bool _TaskProgreessContentActiveOnlyWhenChanged = false;

        [UFGroup("View Model Properties")]
        [SerializeField]
        [HideInInspector]
        public bool _TaskProgreessContentActive;


        /// <summary>
        /// Declared after the progress group. Bind registers TaskProgreessContentActive before
        /// TaskCompleteContentActive, so the order matches here.
        /// </summary>
        [UFToggleGroup("TaskCompleteContentActive")]
        [HideInInspector]
        public bool _BindTaskCompleteContentActive = true;

        [FormerlySerializedAs("_TaskCompleteContentActiveonlyWhenChanged")]
        [SerializeField]
        [UFGroup("TaskCompleteContentActive")]
        [HideInInspector]
        protected bool _TaskCompleteContentActiveOnlyWhenChanged = false;

        [UFGroup("View Model Properties")]
        [SerializeField]
        [HideInInspector]
        public bool _TaskCompleteContentActive;


        /// <summary>
        /// TaskCompleteShouldShow group, registered after the three content flags.
        /// </summary>
        [UFToggleGroup("TaskCompleteShouldShow")]
        [HideInInspector]
        public bool _BindTaskCompleteShouldShow = true;

        [FormerlySerializedAs("_TaskCompleteShouldShowonlyWhenChanged")]
        [SerializeField]
        [UFGroup("TaskCompleteShouldShow")]
        [HideInInspector]
        protected bool _TaskCompleteShouldShowOnlyWhenChanged = false;

        [UFGroup("View Model Properties")]
        [SerializeField]
        [HideInInspector]
        public bool _TaskCompleteShouldShow;


        /// <summary>
        /// The three tutorial click groups are declared Progress, Anchor, Complete, but Bind
        /// registers them Anchor, Complete, Progress.
        /// </summary>
        [UFToggleGroup("TaskTutorialClickProgressShow")]
        [HideInInspector]
        public bool _BindTaskTutorialClickProgressShow = true;

        [FormerlySerializedAs("_TaskTutorialClickProgressShowonlyWhenChanged")]
        [SerializeField]
        [UFGroup("TaskTutorialClickProgressShow")]
        [HideInInspector]
        protected bool _TaskTutorialClickProgressShowOnlyWhenChanged = false;

        [UFGroup("View Model Properties")]
        [SerializeField]
        [HideInInspector]
        public bool _TaskTutorialClickProgressShow;


        [UFToggleGroup("TaskTutorialClickAnchorShow")]
        [HideInInspector]
        public bool _BindTaskTutorialClickAnchorShow = true;

        [FormerlySerializedAs("_TaskTutorialClickAnchorShowonlyWhenChanged")]
        [SerializeField]
        [UFGroup("TaskTutorialClickAnchorShow")]
        [HideInInspector]
        protected bool _TaskTutorialClickAnchorShowOnlyWhenChanged = false;

        [UFGroup("View Model Properties")]
        [SerializeField]
        [HideInInspector]
        public bool _TaskTutorialClickAnchorShow;


        [UFToggleGroup("TaskTutorialClickCompleteShow")]
        [HideInInspector]
        public bool _BindTaskTutorialClickCompleteShow = true;

        [FormerlySerializedAs("_TaskTutorialClickCompleteShowonlyWhenChanged")]
        [SerializeField]
        [UFGroup("TaskTutorialClickCompleteShow")]
        [HideInInspector]
        protected bool _TaskTutorialClickCompleteShowOnlyWhenChanged = false;

        [UFGroup("View Model Properties")]
        [SerializeField]
        [HideInInspector]
        public bool _TaskTutorialClickCompleteShow;


        /// <summary>
        /// Seed-only string with no toggle.
        /// </summary>
        [UFGroup("View Model Properties")]
        [SerializeField]
        [HideInInspector]
        public string _NextTaskRemainText;


        /// <summary>
        /// Seed-only string, copied last but one in InitializeViewModel.
        /// </summary>
        [UFGroup("View Model Properties")]
        [SerializeField]
        [HideInInspector]
        public string _CurrentTaskRemainText;


        /// <summary>
        /// CanNamePlayer is the last property group and is bound just before the two trailing
        /// command bindings.
        /// </summary>
        [UFToggleGroup("CanNamePlayer")]
        [HideInInspector]
        public bool _BindCanNamePlayer = true;

        [FormerlySerializedAs("_CanNamePlayeronlyWhenChanged")]
        [SerializeField]
        [UFGroup("CanNamePlayer")]
        [HideInInspector]
        protected bool _CanNamePlayerOnlyWhenChanged = false;

        [UFGroup("View Model Properties")]
        [SerializeField]
        [HideInInspector]
        public bool _CanNamePlayer;

        /// <summary>
        /// Command toggle; the name is spelled as in MainScreen.NamePlyaerCallBackCmd and its hook.
        /// </summary>
        [UFToggleGroup("NamePlyaerCallBackCmd")]
        [HideInInspector]
        public bool _BindNamePlyaerCallBackCmd = true;
        /// <summary>
        /// Command toggle for RefreshLineLevelInfoCmd, read by the last line of Bind.
        /// </summary>
        [UFToggleGroup("RefreshLineLevelInfoCmd")]
        [HideInInspector]
        public bool _BindRefreshLineLevelInfoCmd = true;
        
        /// <summary>
        /// This code will setup all of the bindings in the view
        /// </summary>
        public override void Bind()
        {
            // Lets the MenuCommonScreenView layer register its own bindings before any
            // screen-specific binding is added.
            base.Bind();
           // Each pair below reads one _Bind toggle and, if it is true, registers one subscription
           // owned by this view. MainScreen is evaluated on every enabled line, so the model must
           // be a MainScreenViewModel. If every toggle is false, this method does no cast at all
           // after the base call.
           if(_BindCD)
            ViewBindings.BindProperty(this, MainScreen.CDProperty, CDChanged, _CDOnlyWhenChanged);
            if(_BindCP)
            ViewBindings.BindProperty(this, MainScreen.CPProperty, CPChanged, _CPOnlyWhenChanged);
            if(_BindCG)
            ViewBindings.BindProperty(this, MainScreen.CGProperty, CGChanged, _CGOnlyWhenChanged);
            // Registration order here decides the order in which subscriptions are added, not the
            // field order. For example, currentStageId comes right after CG, and GA3 comes before
            // GA2.
            if(_BindcurrentStageId)
            ViewBindings.BindProperty(this, MainScreen.currentStageIdProperty, currentStageIdChanged, _currentStageIdOnlyWhenChanged);
            if(_BindDiamond)
            ViewBindings.BindProperty(this, MainScreen.DiamondProperty, DiamondChanged, _DiamondOnlyWhenChanged);
            if(_BindGA1)
            ViewBindings.BindProperty(this, MainScreen.GA1Property, GA1Changed, _GA1OnlyWhenChanged);
            if(_BindGA3)
            ViewBindings.BindProperty(this, MainScreen.GA3Property, GA3Changed, _GA3OnlyWhenChanged);
            if(_BindGA2)
            ViewBindings.BindProperty(this, MainScreen.GA2Property, GA2Changed, _GA2OnlyWhenChanged);
            if(_BindGAPower)
            ViewBindings.BindProperty(this, MainScreen.GAPowerProperty, GAPowerChanged, _GAPowerOnlyWhenChanged);
            if(_BindGB1)
            ViewBindings.BindProperty(this, MainScreen.GB1Property, GB1Changed, _GB1OnlyWhenChanged);
            if(_BindGB3)
            ViewBindings.BindProperty(this, MainScreen.GB3Property, GB3Changed, _GB3OnlyWhenChanged);
            if(_BindGB2)
            ViewBindings.BindProperty(this, MainScreen.GB2Property, GB2Changed, _GB2OnlyWhenChanged);
            if(_BindGBPower)
            ViewBindings.BindProperty(this, MainScreen.GBPowerProperty, GBPowerChanged, _GBPowerOnlyWhenChanged);
            if(_BindGC1)
            ViewBindings.BindProperty(this, MainScreen.GC1Property, GC1Changed, _GC1OnlyWhenChanged);
            if(_BindGC2)
            ViewBindings.BindProperty(this, MainScreen.GC2Property, GC2Changed, _GC2OnlyWhenChanged);
            if(_BindGC3)
            ViewBindings.BindProperty(this, MainScreen.GC3Property, GC3Changed, _GC3OnlyWhenChanged);
            if(_BindGCPower)
            ViewBindings.BindProperty(this, MainScreen.GCPowerProperty, GCPowerChanged, _GCPowerOnlyWhenChanged);
            if(_BindGold)
            ViewBindings.BindProperty(this, MainScreen.GoldProperty, GoldChanged, _GoldOnlyWhenChanged);
            if(_BindGX)
            ViewBindings.BindProperty(this, MainScreen.GXProperty, GXChanged, _GXOnlyWhenChanged);
            if(_BindLineLevel)
            ViewBindings.BindProperty(this, MainScreen.LineLevelProperty, LineLevelChanged, _LineLevelOnlyWhenChanged);
            if(_BindPhysical)
            ViewBindings.BindProperty(this, MainScreen.PhysicalProperty, PhysicalChanged, _PhysicalOnlyWhenChanged);
            if(_BindTotalExp)
            ViewBindings.BindProperty(this, MainScreen.TotalExpProperty, TotalExpChanged, _TotalExpOnlyWhenChanged);
            // The UserCommonInfo subscription is added between TotalExp and TotalStar.
            if(_BindUserCommonInfo)
            ViewBindings.BindProperty(this, MainScreen.UserCommonInfoProperty, UserCommonInfoChanged, _UserCommonInfoOnlyWhenChanged);
            if(_BindTotalStar)
            ViewBindings.BindProperty(this, MainScreen.TotalStarProperty, TotalStarChanged, _TotalStarOnlyWhenChanged);
            if(_BindDisplayName)
            ViewBindings.BindProperty(this, MainScreen.DisplayNameProperty, DisplayNameChanged, _DisplayNameOnlyWhenChanged);
            if(_BindFacebookID)
            ViewBindings.BindProperty(this, MainScreen.FacebookIDProperty, FacebookIDChanged, _FacebookIDOnlyWhenChanged);
            if(_BindFacebookName)
            ViewBindings.BindProperty(this, MainScreen.FacebookNameProperty, FacebookNameChanged, _FacebookNameOnlyWhenChanged);
            if(_BindPlayFabID)
            ViewBindings.BindProperty(this, MainScreen.PlayFabIDProperty, PlayFabIDChanged, _PlayFabIDOnlyWhenChanged);
            if(_BindLastLoginTime)
            ViewBindings.BindProperty(this, MainScreen.LastLoginTimeProperty, LastLoginTimeChanged, _LastLoginTimeOnlyWhenChanged);
            if(_BindIsLinkedFacebook)
            ViewBindings.BindProperty(this, MainScreen.IsLinkedFacebookProperty, IsLinkedFacebookChanged, _IsLinkedFacebookOnlyWhenChanged);
            // The only subscription here whose property has no serialized starting value in this
            // class.
            if(_BindGUIAnimationFlag)
            ViewBindings.BindProperty(this, MainScreen.GUIAnimationFlagProperty, GUIAnimationFlagChanged, _GUIAnimationFlagOnlyWhenChanged);
            if(_BindCPRechargeSeconds)
            ViewBindings.BindProperty(this, MainScreen.CPRechargeSecondsProperty, CPRechargeSecondsChanged, _CPRechargeSecondsOnlyWhenChanged);
            // The first command binding. BindCommandExecuted takes the command and its hook with
            // no option. ExecutePlayUseCpAnimCmd below publishes on this same
            // MainScreen.PlayUseCpAnimCmd.
            if(_BindPlayUseCpAnimCmd)
            ViewBindings.BindCommandExecuted(this, MainScreen.PlayUseCpAnimCmd, PlayUseCpAnimCmdExecuted);
            if(_BindHaveNewAchievementComlplete)
            ViewBindings.BindProperty(this, MainScreen.HaveNewAchievementComlpleteProperty, HaveNewAchievementComlpleteChanged, _HaveNewAchievementComlpleteOnlyWhenChanged);
            if(_BindCurrentLevelExp)
            ViewBindings.BindProperty(this, MainScreen.CurrentLevelExpProperty, CurrentLevelExpChanged, _CurrentLevelExpOnlyWhenChanged);
            if(_BindLineLength)
            ViewBindings.BindProperty(this, MainScreen.LineLengthProperty, LineLengthChanged, _LineLengthOnlyWhenChanged);
            if(_BindUseGBRemainTime)
            ViewBindings.BindProperty(this, MainScreen.UseGBRemainTimeProperty, UseGBRemainTimeChanged, _UseGBRemainTimeOnlyWhenChanged);
            if(_BindUseGCRemainTime)
            ViewBindings.BindProperty(this, MainScreen.UseGCRemainTimeProperty, UseGCRemainTimeChanged, _UseGCRemainTimeOnlyWhenChanged);
            if(_BindIsUsingGBProp)
            ViewBindings.BindProperty(this, MainScreen.IsUsingGBPropProperty, IsUsingGBPropChanged, _IsUsingGBPropOnlyWhenChanged);
            if(_BindIsUsingGCProp)
            ViewBindings.BindProperty(this, MainScreen.IsUsingGCPropProperty, IsUsingGCPropChanged, _IsUsingGCPropOnlyWhenChanged);
            if(_BindGACount)
            ViewBindings.BindProperty(this, MainScreen.GACountProperty, GACountChanged, _GACountOnlyWhenChanged);
            if(_BindGBCount)
            ViewBindings.BindProperty(this, MainScreen.GBCountProperty, GBCountChanged, _GBCountOnlyWhenChanged);
            if(_BindGBoxCount)
            ViewBindings.BindProperty(this, MainScreen.GBoxCountProperty, GBoxCountChanged, _GBoxCountOnlyWhenChanged);
            if(_BindGCCount)
            ViewBindings.BindProperty(this, MainScreen.GCCountProperty, GCCountChanged, _GCCountOnlyWhenChanged);
            // Command binding placed among the property bindings; its hook receives a
            // RefreshTaskCmdCommand.
            if(_BindRefreshTaskCmd)
            ViewBindings.BindCommandExecuted(this, MainScreen.RefreshTaskCmd, RefreshTaskCmdExecuted);
            if(_BindTaskRemainTime)
            ViewBindings.BindProperty(this, MainScreen.TaskRemainTimeProperty, TaskRemainTimeChanged, _TaskRemainTimeOnlyWhenChanged);
            if(_BindUseGCRemainCount)
            ViewBindings.BindProperty(this, MainScreen.UseGCRemainCountProperty, UseGCRemainCountChanged, _UseGCRemainCountOnlyWhenChanged);
            // Subscribes the test toggle command hook when its toggle is set.
            if(_BindTestButtonToggleCmd)
            ViewBindings.BindCommandExecuted(this, MainScreen.TestButtonToggleCmd, TestButtonToggleCmdExecuted);
            if(_BindCanWatchAdsGetProp)
            ViewBindings.BindProperty(this, MainScreen.CanWatchAdsGetPropProperty, CanWatchAdsGetPropChanged, _CanWatchAdsGetPropOnlyWhenChanged);
            if(_BindOpenBoxRemainTime)
            ViewBindings.BindProperty(this, MainScreen.OpenBoxRemainTimeProperty, OpenBoxRemainTimeChanged, _OpenBoxRemainTimeOnlyWhenChanged);
            if(_BindIsOpeningBox)
            ViewBindings.BindProperty(this, MainScreen.IsOpeningBoxProperty, IsOpeningBoxChanged, _IsOpeningBoxOnlyWhenChanged);
            if(_BindGiftRemainTime)
            ViewBindings.BindProperty(this, MainScreen.GiftRemainTimeProperty, GiftRemainTimeChanged, _GiftRemainTimeOnlyWhenChanged);
            // The two award effect commands are bound back to back, followed by
            // ShowCollectionTipEffect.
            if(_BindShowGetTaskAwardEffect)
            ViewBindings.BindCommandExecuted(this, MainScreen.ShowGetTaskAwardEffect, ShowGetTaskAwardEffectExecuted);
            if(_BindShowGetWatchAdsAwardEffect)
            ViewBindings.BindCommandExecuted(this, MainScreen.ShowGetWatchAdsAwardEffect, ShowGetWatchAdsAwardEffectExecuted);
            if(_BindShowCollectionTipEffect)
            ViewBindings.BindCommandExecuted(this, MainScreen.ShowCollectionTipEffect, ShowCollectionTipEffectExecuted);
            // Text binding: BindTextToProperty links the serialized Text component to the string
            // property directly, so this class has no HeartTimeTextShowChanged hook.
            if(_BindHeartTimeTextShow)
            UGUIExtensions.BindTextToProperty(this, _HeartTimeTextShowInput, MainScreen.HeartTimeTextShowProperty);
            // Same link for the name text, using the NameTextShow Text component.
            if(_BindNameTextShow)
            UGUIExtensions.BindTextToProperty(this, _NameTextShowInput, MainScreen.NameTextShowProperty);
            if(_BindAdsButtonActive)
            ViewBindings.BindProperty(this, MainScreen.AdsButtonActiveProperty, AdsButtonActiveChanged, _AdsButtonActiveOnlyWhenChanged);
            if(_BindInfoContentState)
            ViewBindings.BindProperty(this, MainScreen.InfoContentStateProperty, InfoContentStateChanged, _InfoContentStateOnlyWhenChanged);
            if(_BindGiftAndAdsButtonLayout)
            ViewBindings.BindProperty(this, MainScreen.GiftAndAdsButtonLayoutProperty, GiftAndAdsButtonLayoutChanged, _GiftAndAdsButtonLayoutOnlyWhenChanged);
            if(_BindHaveGiftBox)
            ViewBindings.BindProperty(this, MainScreen.HaveGiftBoxProperty, HaveGiftBoxChanged, _HaveGiftBoxOnlyWhenChanged);
            if(_BindLevelInfoAnimSwitcher)
            ViewBindings.BindProperty(this, MainScreen.LevelInfoAnimSwitcherProperty, LevelInfoAnimSwitcherChanged, _LevelInfoAnimSwitcherOnlyWhenChanged);
            // Binds the model's TaskInfoCollection to child views. TaskInfoCollectionCreateView
            // builds each item view, TaskInfoCollectionAdded and TaskInfoCollectionRemoved are the
            // per-view hooks, and the parent and view-first flag come from the serialized fields.
            if(_BindTaskInfoCollection)
            ViewBindings.BindToViewCollection(this, MainScreen.TaskInfoCollection, TaskInfoCollectionCreateView, TaskInfoCollectionAdded, TaskInfoCollectionRemoved, _TaskInfoCollectionParent, _TaskInfoCollectionViewFirst);
            if(_BindTaskTutorialStep)
            ViewBindings.BindProperty(this, MainScreen.TaskTutorialStepProperty, TaskTutorialStepChanged, _TaskTutorialStepOnlyWhenChanged);
            if(_BindTaskWaitContentActive)
            ViewBindings.BindProperty(this, MainScreen.TaskWaitContentActiveProperty, TaskWaitContentActiveChanged, _TaskWaitContentActiveOnlyWhenChanged);
            if(_BindTaskProgreessContentActive)
            ViewBindings.BindProperty(this, MainScreen.TaskProgreessContentActiveProperty, TaskProgreessContentActiveChanged, _TaskProgreessContentActiveOnlyWhenChanged);
            if(_BindTaskCompleteContentActive)
            ViewBindings.BindProperty(this, MainScreen.TaskCompleteContentActiveProperty, TaskCompleteContentActiveChanged, _TaskCompleteContentActiveOnlyWhenChanged);
            if(_BindTaskCompleteShouldShow)
            ViewBindings.BindProperty(this, MainScreen.TaskCompleteShouldShowProperty, TaskCompleteShouldShowChanged, _TaskCompleteShouldShowOnlyWhenChanged);
            // The three tutorial click bindings are registered Anchor, Complete, Progress.
            if(_BindTaskTutorialClickAnchorShow)
            ViewBindings.BindProperty(this, MainScreen.TaskTutorialClickAnchorShowProperty, TaskTutorialClickAnchorShowChanged, _TaskTutorialClickAnchorShowOnlyWhenChanged);
            if(_BindTaskTutorialClickCompleteShow)
            ViewBindings.BindProperty(this, MainScreen.TaskTutorialClickCompleteShowProperty, TaskTutorialClickCompleteShowChanged, _TaskTutorialClickCompleteShowOnlyWhenChanged);
            if(_BindTaskTutorialClickProgressShow)
            ViewBindings.BindProperty(this, MainScreen.TaskTutorialClickProgressShowProperty, TaskTutorialClickProgressShowChanged, _TaskTutorialClickProgressShowOnlyWhenChanged);
            if(_BindCanNamePlayer)
            ViewBindings.BindProperty(this, MainScreen.CanNamePlayerProperty, CanNamePlayerChanged, _CanNamePlayerOnlyWhenChanged);
            // The last two lines are command bindings, for the name callback and for the line
            // level refresh.
            if(_BindNamePlyaerCallBackCmd)
            ViewBindings.BindCommandExecuted(this, MainScreen.NamePlyaerCallBackCmd, NamePlyaerCallBackCmdExecuted);
            if(_BindRefreshLineLevelInfoCmd)
            ViewBindings.BindCommandExecuted(this, MainScreen.RefreshLineLevelInfoCmd, RefreshLineLevelInfoCmdExecuted);
        }

        /// <summary>
        /// When CD changes, this method is called
        /// </summary>
        public virtual void CDChanged(int arg1)
        {
        }

        /// <summary>
        /// When CP changes, this method is called
        /// </summary>
        public virtual void CPChanged(int arg1)
        {
        }

        /// <summary>
        /// When CG changes, this method is called
        /// </summary>
        public virtual void CGChanged(int arg1)
        {
        }

        /// <summary>
        /// When currentStageId changes, this method is called
        /// </summary>
        public virtual void currentStageIdChanged(string arg1)
        {
        }

        /// <summary>
        /// When Diamond changes, this method is called
        /// </summary>
        public virtual void DiamondChanged(int arg1)
        {
        }

        /// <summary>
        /// When GA1 changes, this method is called
        /// </summary>
        public virtual void GA1Changed(int arg1)
        {
        }

        /// <summary>
        /// When GA2 changes, this method is called
        /// </summary>
        public virtual void GA2Changed(int arg1)
        {
        }

        /// <summary>
        /// When GA3 changes, this method is called
        /// </summary>
        public virtual void GA3Changed(int arg1)
        {
        }

        /// <summary>
        /// When GAPower changes, this method is called
        /// </summary>
        public virtual void GAPowerChanged(int arg1)
        {
        }

        /// <summary>
        /// When GB1 changes, this method is called
        /// </summary>
        public virtual void GB1Changed(int arg1)
        {
        }

        /// <summary>
        /// When GB2 changes, this method is called
        /// </summary>
        public virtual void GB2Changed(int arg1)
        {
        }

        /// <summary>
        /// When GB3 changes, this method is called
        /// </summary>
        public virtual void GB3Changed(int arg1)
        {
        }

        /// <summary>
        /// When GBPower changes, this method is called
        /// </summary>
        public virtual void GBPowerChanged(int arg1)
        {
        }

        /// <summary>
        /// When GC1 changes, this method is called
        /// </summary>
        public virtual void GC1Changed(int arg1)
        {
        }

        /// <summary>
        /// When GC2 changes, this method is called
        /// </summary>
        public virtual void GC2Changed(int arg1)
        {
        }

        /// <summary>
        /// When GC3 changes, this method is called
        /// </summary>
        public virtual void GC3Changed(int arg1)
        {
        }

        /// <summary>
        /// When GCPower changes, this method is called
        /// </summary>
        public virtual void GCPowerChanged(int arg1)
        {
        }

        /// <summary>
        /// When Gold changes, this method is called
        /// </summary>
        public virtual void GoldChanged(int arg1)
        {
        }

        /// <summary>
        /// When GX changes, this method is called
        /// </summary>
        public virtual void GXChanged(int arg1)
        {
        }

        /// <summary>
        /// When LineLevel changes, this method is called
        /// </summary>
        public virtual void LineLevelChanged(int arg1)
        {
        }

        /// <summary>
        /// When Physical changes, this method is called
        /// </summary>
        public virtual void PhysicalChanged(int arg1)
        {
        }

        /// <summary>
        /// When TotalExp changes, this method is called
        /// </summary>
        public virtual void TotalExpChanged(int arg1)
        {
        }

        /// <summary>
        /// When UserCommonInfo changes, this method is called
        /// </summary>
        public virtual void UserCommonInfoChanged(UserCommonInfo arg1)
        {
        }

        /// <summary>
        /// When TotalStar changes, this method is called
        /// </summary>
        public virtual void TotalStarChanged(int arg1)
        {
        }

        /// <summary>
        /// When DisplayName changes, this method is called
        /// </summary>
        public virtual void DisplayNameChanged(string arg1)
        {
        }

        /// <summary>
        /// When FacebookID changes, this method is called
        /// </summary>
        public virtual void FacebookIDChanged(string arg1)
        {
        }

        /// <summary>
        /// When FacebookName changes, this method is called
        /// </summary>
        public virtual void FacebookNameChanged(string arg1)
        {
        }

        /// <summary>
        /// When PlayFabID changes, this method is called
        /// </summary>
        public virtual void PlayFabIDChanged(string arg1)
        {
        }

        /// <summary>
        /// When LastLoginTime changes, this method is called
        /// </summary>
        public virtual void LastLoginTimeChanged(string arg1)
        {
        }

        /// <summary>
        /// When IsLinkedFacebook changes, this method is called
        /// </summary>
        public virtual void IsLinkedFacebookChanged(bool arg1)
        {
        }

        /// <summary>
        /// When GUIAnimationFlag changes, this method is called
        /// </summary>
        public virtual void GUIAnimationFlagChanged(string arg1)
        {
        }

        /// <summary>
        /// When CPRechargeSeconds changes, this method is called
        /// </summary>
        public virtual void CPRechargeSecondsChanged(int arg1)
        {
        }

        /// <summary>
        /// When PlayUseCpAnimCmd is executed, this method is called
        /// </summary>
        public virtual void PlayUseCpAnimCmdExecuted(PlayUseCpAnimCmdCommand command)
        {
        }

        /// <summary>
        /// When HaveNewAchievementComlplete changes, this method is called
        /// </summary>
        public virtual void HaveNewAchievementComlpleteChanged(bool arg1)
        {
        }

        /// <summary>
        /// When CurrentLevelExp changes, this method is called
        /// </summary>
        public virtual void CurrentLevelExpChanged(int arg1)
        {
        }

        /// <summary>
        /// When LineLength changes, this method is called
        /// </summary>
        public virtual void LineLengthChanged(int arg1)
        {
        }

        /// <summary>
        /// When UseGBRemainTime changes, this method is called
        /// </summary>
        public virtual void UseGBRemainTimeChanged(int arg1)
        {
        }

        /// <summary>
        /// When UseGCRemainTime changes, this method is called
        /// </summary>
        public virtual void UseGCRemainTimeChanged(int arg1)
        {
        }

        /// <summary>
        /// When IsUsingGCProp changes, this method is called
        /// </summary>
        public virtual void IsUsingGCPropChanged(bool arg1)
        {
        }

        /// <summary>
        /// When IsUsingGBProp changes, this method is called
        /// </summary>
        public virtual void IsUsingGBPropChanged(bool arg1)
        {
        }

        /// <summary>
        /// When GBoxCount changes, this method is called
        /// </summary>
        public virtual void GBoxCountChanged(int arg1)
        {
        }

        /// <summary>
        /// When GACount changes, this method is called
        /// </summary>
        public virtual void GACountChanged(int arg1)
        {
        }

        /// <summary>
        /// When GBCount changes, this method is called
        /// </summary>
        public virtual void GBCountChanged(int arg1)
        {
        }

        /// <summary>
        /// When GCCount changes, this method is called
        /// </summary>
        public virtual void GCCountChanged(int arg1)
        {
        }

        /// <summary>
        /// When RefreshTaskCmd is executed, this method is called
        /// </summary>
        public virtual void RefreshTaskCmdExecuted(RefreshTaskCmdCommand command)
        {
        }

        /// <summary>
        /// When TaskRemainTime changes, this method is called
        /// </summary>
        public virtual void TaskRemainTimeChanged(int arg1)
        {
        }

        /// <summary>
        /// When UseGCRemainCount changes, this method is called
        /// </summary>
        public virtual void UseGCRemainCountChanged(int arg1)
        {
        }

        /// <summary>
        /// When TestButtonToggleCmd is executed, this method is called
        /// </summary>
        public virtual void TestButtonToggleCmdExecuted(TestButtonToggleCmdCommand command)
        {
        }

        /// <summary>
        /// When CanWatchAdsGetProp changes, this method is called
        /// </summary>
        public virtual void CanWatchAdsGetPropChanged(bool arg1)
        {
        }

        /// <summary>
        /// When OpenBoxRemainTime changes, this method is called
        /// </summary>
        public virtual void OpenBoxRemainTimeChanged(int arg1)
        {
        }

        /// <summary>
        /// When IsOpeningBox changes, this method is called
        /// </summary>
        public virtual void IsOpeningBoxChanged(bool arg1)
        {
        }

        /// <summary>
        /// When GiftRemainTime changes, this method is called
        /// </summary>
        public virtual void GiftRemainTimeChanged(int arg1)
        {
        }

        /// <summary>
        /// When ShowGetTaskAwardEffect is executed, this method is called
        /// </summary>
        public virtual void ShowGetTaskAwardEffectExecuted(ShowGetTaskAwardEffectCommand command)
        {
        }

        /// <summary>
        /// When ShowGetWatchAdsAwardEffect is executed, this method is called
        /// </summary>
        public virtual void ShowGetWatchAdsAwardEffectExecuted(ShowGetWatchAdsAwardEffectCommand command)
        {
        }

        /// <summary>
        /// When ShowCollectionTipEffect is executed, this method is called
        /// </summary>
        public virtual void ShowCollectionTipEffectExecuted(ShowCollectionTipEffectCommand command)
        {
        }

        /// <summary>
        /// When AdsButtonActive changes, this method is called
        /// </summary>
        public virtual void AdsButtonActiveChanged(bool arg1)
        {
        }

        /// <summary>
        /// When InfoContentState changes, this method is called
        /// </summary>
        public virtual void InfoContentStateChanged(InfoContentState arg1)
        {
        }

        /// <summary>
        /// When HaveGiftBox changes, this method is called
        /// </summary>
        public virtual void HaveGiftBoxChanged(bool arg1)
        {
        }

        /// <summary>
        /// When GiftAndAdsButtonLayout changes, this method is called
        /// </summary>
        public virtual void GiftAndAdsButtonLayoutChanged(GiftAndAdsLayout arg1)
        {
        }

        /// <summary>
        /// When LevelInfoAnimSwitcher changes, this method is called
        /// </summary>
        public virtual void LevelInfoAnimSwitcherChanged(bool arg1)
        {
        }

        /// <summary>
        /// This method determines how to create a View for the ViewModel
        /// </summary>
        public virtual uFrame.MVVM.ViewBase TaskInfoCollectionCreateView(uFrame.MVVM.ViewModel viewModel)
        {
            // Delegates to InstantiateView with the item's view model and returns the result to
            // the collection binding. Overriding this is how a subclass changes the way each task
            // item view is created.
            return InstantiateView(viewModel);
        }

        /// <summary>
        /// This event is called after the View has been assigned a ViewModel
        /// </summary>
        public virtual void TaskInfoCollectionAdded(uFrame.MVVM.ViewBase view)
        {
        }

        /// <summary>
        /// This event is called when a view is removed, before the ViewModel is removed from the collection
        /// </summary>
        public virtual void TaskInfoCollectionRemoved(uFrame.MVVM.ViewBase view)
        {
        }

        /// <summary>
        /// When TaskTutorialStep changes, this method is called
        /// </summary>
        public virtual void TaskTutorialStepChanged(int arg1)
        {
        }

        /// <summary>
        /// When TaskWaitContentActive changes, this method is called
        /// </summary>
        public virtual void TaskWaitContentActiveChanged(bool arg1)
        {
        }

        /// <summary>
        /// When TaskProgreessContentActive changes, this method is called
        /// </summary>
        public virtual void TaskProgreessContentActiveChanged(bool arg1)
        {
        }

        /// <summary>
        /// When TaskCompleteContentActive changes, this method is called
        /// </summary>
        public virtual void TaskCompleteContentActiveChanged(bool arg1)
        {
        }

        /// <summary>
        /// When TaskCompleteShouldShow changes, this method is called
        /// </summary>
        public virtual void TaskCompleteShouldShowChanged(bool arg1)
        {
        }

        /// <summary>
        /// When TaskTutorialClickProgressShow changes, this method is called
        /// </summary>
        public virtual void TaskTutorialClickProgressShowChanged(bool arg1)
        {
        }

        /// <summary>
        /// When TaskTutorialClickAnchorShow changes, this method is called
        /// </summary>
        public virtual void TaskTutorialClickAnchorShowChanged(bool arg1)
        {
        }

        /// <summary>
        /// When TaskTutorialClickCompleteShow changes, this method is called
        /// </summary>
        public virtual void TaskTutorialClickCompleteShowChanged(bool arg1)
        {
        }

        /// <summary>
        /// When CanNamePlayer changes, this method is called
        /// </summary>
        public virtual void CanNamePlayerChanged(bool arg1)
        {
        }

        /// <summary>
        /// When NamePlyaerCallBackCmd is executed, this method is called
        /// </summary>
        public virtual void NamePlyaerCallBackCmdExecuted(NamePlyaerCallBackCmdCommand command)
        {
        }

        /// <summary>
        /// When RefreshLineLevelInfoCmd is executed, this method is called
        /// </summary>
        public virtual void RefreshLineLevelInfoCmdExecuted(RefreshLineLevelInfoCmdCommand command)
        {
        }

        /// <summary>
        /// Executes the MainScreenRefresh command.  This will take in the default or last command parameters.
        /// </summary>
        public virtual void ExecuteMainScreenRefresh()
        {
            // Each call builds a new MainScreenRefreshCommand whose only set member is Sender,
            // then pushes it with OnNext to the model's MainScreenRefresh stream. Nothing from an
            // earlier call is carried over.
            MainScreen.MainScreenRefresh.OnNext(new MainScreenRefreshCommand() {Sender = MainScreen});
        }

        /// <summary>
        /// Executes the UpdateUserCommonInfo command.  This will take in the default or last command parameters.
        /// </summary>
        public virtual void ExecuteUpdateUserCommonInfo()
        {
            // Same pattern: a fresh command with Sender set to the model, published on
            // UpdateUserCommonInfo.
            MainScreen.UpdateUserCommonInfo.OnNext(new UpdateUserCommonInfoCommand() {Sender = MainScreen});
        }

        /// <summary>
        /// Executes the SaveUserCommonInfo command.  This will take in the default or last command parameters.
        /// </summary>
        public virtual void ExecuteSaveUserCommonInfo()
        {
            // Publishes a new SaveUserCommonInfoCommand. No data is attached beyond Sender, so
            // whatever handles the command works from the model's own state.
            MainScreen.SaveUserCommonInfo.OnNext(new SaveUserCommonInfoCommand() {Sender = MainScreen});
        }

        /// <summary>
        /// Executes the LinkFacebook command.  This will take in the default or last command parameters.
        /// </summary>
        public virtual void ExecuteLinkFacebook()
        {
            // The link and unlink methods each send a parameterless command; neither one checks
            // IsLinkedFacebook first.
            MainScreen.LinkFacebook.OnNext(new LinkFacebookCommand() {Sender = MainScreen});
        }

        /// <summary>
        /// Executes the UnLinkFacebook command.  This will take in the default or last command parameters.
        /// </summary>
        public virtual void ExecuteUnLinkFacebook()
        {
            MainScreen.UnLinkFacebook.OnNext(new UnLinkFacebookCommand() {Sender = MainScreen});
        }

        /// <summary>
        /// Executes the OpenSettingScreenCmd command.  This will take in the default or last command parameters.
        /// </summary>
        public virtual void ExecuteOpenSettingScreenCmd()
        {
            // The Open...Cmd methods from here each publish a new command on their own stream and
            // return at once; this class does no screen handling itself.
            MainScreen.OpenSettingScreenCmd.OnNext(new OpenSettingScreenCmdCommand() {Sender = MainScreen});
        }

        /// <summary>
        /// Executes the OpenCenterScreenCmd command.  This will take in the default or last command parameters.
        /// </summary>
        public virtual void ExecuteOpenCenterScreenCmd()
        {
            MainScreen.OpenCenterScreenCmd.OnNext(new OpenCenterScreenCmdCommand() {Sender = MainScreen});
        }

        /// <summary>
        /// Executes the OpenGiftScreenCmd command.  This will take in the default or last command parameters.
        /// </summary>
        public virtual void ExecuteOpenGiftScreenCmd()
        {
            MainScreen.OpenGiftScreenCmd.OnNext(new OpenGiftScreenCmdCommand() {Sender = MainScreen});
        }

        /// <summary>
        /// Executes the OpenDiamondCmd command.  This will take in the default or last command parameters.
        /// </summary>
        public virtual void ExecuteOpenDiamondCmd()
        {
            MainScreen.OpenDiamondCmd.OnNext(new OpenDiamondCmdCommand() {Sender = MainScreen});
        }

        /// <summary>
        /// Executes the OpenPhysicalCmd command.  This will take in the default or last command parameters.
        /// </summary>
        public virtual void ExecuteOpenPhysicalCmd()
        {
            MainScreen.OpenPhysicalCmd.OnNext(new OpenPhysicalCmdCommand() {Sender = MainScreen});
        }

        /// <summary>
        /// Executes the RefreshPhysicalTime command.  This will take in the default or last command parameters.
        /// </summary>
        public virtual void ExecuteRefreshPhysicalTime()
        {
            // Publishes a fresh RefreshPhysicalTimeCommand with only Sender set.
            MainScreen.RefreshPhysicalTime.OnNext(new RefreshPhysicalTimeCommand() {Sender = MainScreen});
        }

        /// <summary>
        /// Executes the OpenPhysicalInterationScreenCmd command.  This will take in the default or last command parameters.
        /// </summary>
        public virtual void ExecuteOpenPhysicalInterationScreenCmd()
        {
            MainScreen.OpenPhysicalInterationScreenCmd.OnNext(new OpenPhysicalInterationScreenCmdCommand() {Sender = MainScreen});
        }

        /// <summary>
        /// Executes the OpenAchievementScreenCmd command.  This will take in the default or last command parameters.
        /// </summary>
        public virtual void ExecuteOpenAchievementScreenCmd()
        {
            MainScreen.OpenAchievementScreenCmd.OnNext(new OpenAchievementScreenCmdCommand() {Sender = MainScreen});
        }

        /// <summary>
        /// Executes the PlayUseCpAnimCmd command.  This will take in the default or last command parameters.
        /// </summary>
        public virtual void ExecutePlayUseCpAnimCmd()
        {
            // Publishes on the same MainScreen.PlayUseCpAnimCmd that Bind passes to
            // BindCommandExecuted when _BindPlayUseCpAnimCmd is true.
            MainScreen.PlayUseCpAnimCmd.OnNext(new PlayUseCpAnimCmdCommand() {Sender = MainScreen});
        }

        /// <summary>
        /// Executes the RefreshTaskCmd command.  This will take in the default or last command parameters.
        /// </summary>
        public virtual void ExecuteRefreshTaskCmd()
        {
            // RefreshTaskCmd is also one of the commands Bind subscribes to, so this view can both
            // send it and watch it.
            MainScreen.RefreshTaskCmd.OnNext(new RefreshTaskCmdCommand() {Sender = MainScreen});
        }

        /// <summary>
        /// Executes the TestButtonToggleCmd command.  This will take in the default or last command parameters.
        /// </summary>
        public virtual void ExecuteTestButtonToggleCmd()
        {
            // Sends the test toggle command on the stream that Bind watches under
            // _BindTestButtonToggleCmd.
            MainScreen.TestButtonToggleCmd.OnNext(new TestButtonToggleCmdCommand() {Sender = MainScreen});
        }

        /// <summary>
        /// Executes the WatchAdsGetAwardCmd command.  This will take in the default or last command parameters.
        /// </summary>
        public virtual void ExecuteWatchAdsGetAwardCmd()
        {
            // The two award commands that follow each send a parameterless command with only
            // Sender set.
            MainScreen.WatchAdsGetAwardCmd.OnNext(new WatchAdsGetAwardCmdCommand() {Sender = MainScreen});
        }

        /// <summary>
        /// Executes the GetTaskAwardCmd command.  This will take in the default or last command parameters.
        /// </summary>
        public virtual void ExecuteGetTaskAwardCmd()
        {
            MainScreen.GetTaskAwardCmd.OnNext(new GetTaskAwardCmdCommand() {Sender = MainScreen});
        }

        /// <summary>
        /// Executes the ShowGetTaskAwardEffect command.  This will take in the default or last command parameters.
        /// </summary>
        public virtual void ExecuteShowGetTaskAwardEffect()
        {
            // Publishes on ShowGetTaskAwardEffect, the same stream bound under
            // _BindShowGetTaskAwardEffect.
            MainScreen.ShowGetTaskAwardEffect.OnNext(new ShowGetTaskAwardEffectCommand() {Sender = MainScreen});
        }

        /// <summary>
        /// Executes the ShowGetWatchAdsAwardEffect command.  This will take in the default or last command parameters.
        /// </summary>
        public virtual void ExecuteShowGetWatchAdsAwardEffect()
        {
            // Publishes on ShowGetWatchAdsAwardEffect, the same stream bound under
            // _BindShowGetWatchAdsAwardEffect.
            MainScreen.ShowGetWatchAdsAwardEffect.OnNext(new ShowGetWatchAdsAwardEffectCommand() {Sender = MainScreen});
        }

        /// <summary>
        /// Executes the RefreshMainScreenAtWinCmd command.  This will take in the default or last command parameters.
        /// </summary>
        public virtual void ExecuteRefreshMainScreenAtWinCmd()
        {
            // Fresh command with Sender set to the model, published on RefreshMainScreenAtWinCmd.
            MainScreen.RefreshMainScreenAtWinCmd.OnNext(new RefreshMainScreenAtWinCmdCommand() {Sender = MainScreen});
        }

        /// <summary>
        /// Executes the RefreshLineLevelInfoCmd command.  This will take in the default or last command parameters.
        /// </summary>
        public virtual void ExecuteRefreshLineLevelInfoCmd()
        {
            // Publishes on RefreshLineLevelInfoCmd, the last command that Bind subscribes to.
            MainScreen.RefreshLineLevelInfoCmd.OnNext(new RefreshLineLevelInfoCmdCommand() {Sender = MainScreen});
        }

        /// <summary>
        /// Executes the MainScreenRefresh command.  This will take in the command parameters.
        /// </summary>
        public virtual void ExecuteMainScreenRefresh(MainScreenRefreshCommand command)
        {
            // Overwrites any Sender the caller set with the attached model, so every command sent
            // from this view names MainScreen as its sender. A null command throws
            // NullReferenceException here before anything is published. The caller's other members
            // are kept, which is how extra parameters reach the handler.
            command.Sender = MainScreen;
            MainScreen.MainScreenRefresh.OnNext(command);
        }

        /// <summary>
        /// Executes the UpdateUserCommonInfo command.  This will take in the command parameters.
        /// </summary>
        public virtual void ExecuteUpdateUserCommonInfo(UpdateUserCommonInfoCommand command)
        {
            // Stamps Sender, then publishes the caller's own command object rather than a copy.
            command.Sender = MainScreen;
            MainScreen.UpdateUserCommonInfo.OnNext(command);
        }

        /// <summary>
        /// Executes the SaveUserCommonInfo command.  This will take in the command parameters.
        /// </summary>
        public virtual void ExecuteSaveUserCommonInfo(SaveUserCommonInfoCommand command)
        {
            command.Sender = MainScreen;
            MainScreen.SaveUserCommonInfo.OnNext(command);
        }

        /// <summary>
        /// Executes the LinkFacebook command.  This will take in the command parameters.
        /// </summary>
        public virtual void ExecuteLinkFacebook(LinkFacebookCommand command)
        {
            // Like the other command overloads, it assigns Sender before OnNext, so handlers never
            // see the caller's original Sender.
            command.Sender = MainScreen;
            MainScreen.LinkFacebook.OnNext(command);
        }

        /// <summary>
        /// Executes the UnLinkFacebook command.  This will take in the command parameters.
        /// </summary>
        public virtual void ExecuteUnLinkFacebook(UnLinkFacebookCommand command)
        {
            command.Sender = MainScreen;
            MainScreen.UnLinkFacebook.OnNext(command);
        }

        /// <summary>
        /// Executes the OpenSettingScreenCmd command.  This will take in the command parameters.
        /// </summary>
        public virtual void ExecuteOpenSettingScreenCmd(OpenSettingScreenCmdCommand command)
        {
            command.Sender = MainScreen;
            MainScreen.OpenSettingScreenCmd.OnNext(command);
        }

        /// <summary>
        /// Executes the OpenCenterScreenCmd command.  This will take in the command parameters.
        /// </summary>
        public virtual void ExecuteOpenCenterScreenCmd(OpenCenterScreenCmdCommand command)
        {
            command.Sender = MainScreen;
            MainScreen.OpenCenterScreenCmd.OnNext(command);
        }

        /// <summary>
        /// Executes the OpenGiftScreenCmd command.  This will take in the command parameters.
        /// </summary>
        public virtual void ExecuteOpenGiftScreenCmd(OpenGiftScreenCmdCommand command)
        {
            command.Sender = MainScreen;
            MainScreen.OpenGiftScreenCmd.OnNext(command);
        }

        /// <summary>
        /// Executes the OpenDiamondCmd command.  This will take in the command parameters.
        /// </summary>
        public virtual void ExecuteOpenDiamondCmd(OpenDiamondCmdCommand command)
        {
            command.Sender = MainScreen;
            MainScreen.OpenDiamondCmd.OnNext(command);
        }

        /// <summary>
        /// Executes the OpenPhysicalCmd command.  This will take in the command parameters.
        /// </summary>
        public virtual void ExecuteOpenPhysicalCmd(OpenPhysicalCmdCommand command)
        {
            command.Sender = MainScreen;
            MainScreen.OpenPhysicalCmd.OnNext(command);
        }

        /// <summary>
        /// Executes the RefreshPhysicalTime command.  This will take in the command parameters.
        /// </summary>
        public virtual void ExecuteRefreshPhysicalTime(RefreshPhysicalTimeCommand command)
        {
            command.Sender = MainScreen;
            MainScreen.RefreshPhysicalTime.OnNext(command);
        }

        /// <summary>
        /// Executes the AddCPCmd command.  This will take in the command parameters.
        /// </summary>
        public virtual void ExecuteAddCPCmd(AddCPCmdCommand command)
        {
            command.Sender = MainScreen;
            // AddCPCmd has no parameterless Execute method. Callers use this overload or the int
            // overload further down.
            MainScreen.AddCPCmd.OnNext(command);
        }

        /// <summary>
        /// Executes the OpenPhysicalInterationScreenCmd command.  This will take in the command parameters.
        /// </summary>
        public virtual void ExecuteOpenPhysicalInterationScreenCmd(OpenPhysicalInterationScreenCmdCommand command)
        {
            command.Sender = MainScreen;
            MainScreen.OpenPhysicalInterationScreenCmd.OnNext(command);
        }

        /// <summary>
        /// Executes the OpenAchievementScreenCmd command.  This will take in the command parameters.
        /// </summary>
        public virtual void ExecuteOpenAchievementScreenCmd(OpenAchievementScreenCmdCommand command)
        {
            command.Sender = MainScreen;
            MainScreen.OpenAchievementScreenCmd.OnNext(command);
        }

        /// <summary>
        /// Executes the PlayUseCpAnimCmd command.  This will take in the command parameters.
        /// </summary>
        public virtual void ExecutePlayUseCpAnimCmd(PlayUseCpAnimCmdCommand command)
        {
            command.Sender = MainScreen;
            // Publishes the caller's command on the same stream that the parameterless
            // ExecutePlayUseCpAnimCmd uses.
            MainScreen.PlayUseCpAnimCmd.OnNext(command);
        }

        /// <summary>
        /// Executes the RefreshTaskCmd command.  This will take in the command parameters.
        /// </summary>
        public virtual void ExecuteRefreshTaskCmd(RefreshTaskCmdCommand command)
        {
            command.Sender = MainScreen;
            MainScreen.RefreshTaskCmd.OnNext(command);
        }

        /// <summary>
        /// Executes the TestButtonToggleCmd command.  This will take in the command parameters.
        /// </summary>
        public virtual void ExecuteTestButtonToggleCmd(TestButtonToggleCmdCommand command)
        {
            command.Sender = MainScreen;
            MainScreen.TestButtonToggleCmd.OnNext(command);
        }

        /// <summary>
        /// Executes the WatchAdsGetAwardCmd command.  This will take in the command parameters.
        /// </summary>
        public virtual void ExecuteWatchAdsGetAwardCmd(WatchAdsGetAwardCmdCommand command)
        {
            command.Sender = MainScreen;
            MainScreen.WatchAdsGetAwardCmd.OnNext(command);
        }

        /// <summary>
        /// Executes the GetTaskAwardCmd command.  This will take in the command parameters.
        /// </summary>
        public virtual void ExecuteGetTaskAwardCmd(GetTaskAwardCmdCommand command)
        {
            command.Sender = MainScreen;
            MainScreen.GetTaskAwardCmd.OnNext(command);
        }

        /// <summary>
        /// Executes the ShowGetTaskAwardEffect command.  This will take in the command parameters.
        /// </summary>
        public virtual void ExecuteShowGetTaskAwardEffect(ShowGetTaskAwardEffectCommand command)
        {
            command.Sender = MainScreen;
            MainScreen.ShowGetTaskAwardEffect.OnNext(command);
        }

        /// <summary>
        /// Executes the ShowGetWatchAdsAwardEffect command.  This will take in the command parameters.
        /// </summary>
        public virtual void ExecuteShowGetWatchAdsAwardEffect(ShowGetWatchAdsAwardEffectCommand command)
        {
            command.Sender = MainScreen;
            MainScreen.ShowGetWatchAdsAwardEffect.OnNext(command);
        }

        /// <summary>
        /// Executes the ShowCollectionTipEffect command.  This will take in the command parameters.
        /// </summary>
        public virtual void ExecuteShowCollectionTipEffect(ShowCollectionTipEffectCommand command)
        {
            command.Sender = MainScreen;
            // ShowCollectionTipEffect, NamePlayerCmd and NamePlyaerCallBackCmd have only this kind
            // of overload and an argument overload, with no parameterless form.
            MainScreen.ShowCollectionTipEffect.OnNext(command);
        }

        /// <summary>
        /// Executes the NamePlayerCmd command.  This will take in the command parameters.
        /// </summary>
        public virtual void ExecuteNamePlayerCmd(NamePlayerCmdCommand command)
        {
            command.Sender = MainScreen;
            // Stamps Sender and publishes. Whatever Argument the caller set is passed on
            // unchanged.
            MainScreen.NamePlayerCmd.OnNext(command);
        }

        /// <summary>
        /// Executes the NamePlyaerCallBackCmd command.  This will take in the command parameters.
        /// </summary>
        public virtual void ExecuteNamePlyaerCallBackCmd(NamePlyaerCallBackCmdCommand command)
        {
            command.Sender = MainScreen;
            MainScreen.NamePlyaerCallBackCmd.OnNext(command);
        }

        /// <summary>
        /// Executes the RefreshMainScreenAtWinCmd command.  This will take in the command parameters.
        /// </summary>
        public virtual void ExecuteRefreshMainScreenAtWinCmd(RefreshMainScreenAtWinCmdCommand command)
        {
            command.Sender = MainScreen;
            // Same stamp-and-publish step for RefreshMainScreenAtWinCmd.
            MainScreen.RefreshMainScreenAtWinCmd.OnNext(command);
        }

        /// <summary>
        /// Executes the RefreshLineLevelInfoCmd command.  This will take in the command parameters.
        /// </summary>
        public virtual void ExecuteRefreshLineLevelInfoCmd(RefreshLineLevelInfoCmdCommand command)
        {
            command.Sender = MainScreen;
            MainScreen.RefreshLineLevelInfoCmd.OnNext(command);
        }

        /// <summary>
        /// Executes the AddCPCmd command.  This will take in the specified arguments.
        /// </summary>
        public virtual void ExecuteAddCPCmd(int arg )
        {
            // Wraps the int in Argument. For example, ExecuteAddCPCmd(5) publishes an
            // AddCPCmdCommand with Argument 5 and Sender MainScreen. Negative values and zero are
            // passed through without any check.
            MainScreen.AddCPCmd.OnNext(new AddCPCmdCommand() {Sender = MainScreen, Argument = arg});
        }

        /// <summary>
        /// Executes the ShowCollectionTipEffect command.  This will take in the specified arguments.
        /// </summary>
        public virtual void ExecuteShowCollectionTipEffect(bool arg )
        {
            // Wraps the bool in Argument. ExecuteShowCollectionTipEffect(true) sends a command
            // with Argument true on the same stream Bind subscribes to.
            MainScreen.ShowCollectionTipEffect.OnNext(new ShowCollectionTipEffectCommand() {Sender = MainScreen, Argument = arg});
        }

        /// <summary>
        /// Executes the NamePlayerCmd command.  This will take in the specified arguments.
        /// </summary>
        public virtual void ExecuteNamePlayerCmd(string arg )
        {
            // Wraps the string in Argument with no check, so a null or empty name reaches the
            // handler as given.
            MainScreen.NamePlayerCmd.OnNext(new NamePlayerCmdCommand() {Sender = MainScreen, Argument = arg});
        }

        /// <summary>
        /// Executes the NamePlyaerCallBackCmd command.  This will take in the specified arguments.
        /// </summary>
        public virtual void ExecuteNamePlyaerCallBackCmd(bool arg )
        {
            // Wraps the bool in Argument and publishes on NamePlyaerCallBackCmd, which Bind
            // watches under _BindNamePlyaerCallBackCmd.
            MainScreen.NamePlyaerCallBackCmd.OnNext(new NamePlyaerCallBackCmdCommand() {Sender = MainScreen, Argument = arg});
        }
    }
}
