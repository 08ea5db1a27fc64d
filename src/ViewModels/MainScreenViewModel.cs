/*
 * Holds the bindable state and command signals of a screen view model built on
 * MenuCommonScreenViewModel: many int, bool and string values, two values typed by
 * InfoContentState and GiftAndAdsLayout, a UserCommonInfo value, a collection of TaskInfoViewModel
 * items and a set of command signals. Each public value is a pair: an XxxProperty holding a P<T>
 * object, and an Xxx wrapper that reads and writes that object's Value. The constructor creates
 * nothing, so Bind must run first; it calls base.Bind and then creates every signal, every P<T>
 * and the collection. Only ExecuteShowGetWatchAdsAwardEffect does more than store data, sending
 * one command through its signal.
 */
using uFrame.Kernel;
using uFrame.MVVM;

namespace RenleDor.BRIREREN
{
    /// <summary>
    /// Every member is virtual, so a subclass can override any accessor; each wrapper such as CD
    /// reaches its P&lt;T&gt; through the virtual XxxProperty getter rather than the field, so an
    /// overriding getter also changes what the wrapper reads and writes.
    /// </summary>
    public class MainScreenViewModel : MenuCommonScreenViewModel
    {
        /// <summary>
        /// The P&lt;T&gt; and Signal backing fields below start as null, because the constructor
        /// assigns none of them; apart from the public setters, Bind is the only place in this
        /// class that fills them.
        /// </summary>
        private P<int> _CDProperty;

        private P<int> _CPProperty;

        private P<int> _CGProperty;

        /// <summary>
        /// This is the only lower-camel-case member; Bind passes the string "currentStageId" with
        /// the same casing, so keep the member name and that string in step when renaming either.
        /// </summary>
        private P<string> _currentStageIdProperty;

        private P<int> _DiamondProperty;

        /// <summary>
        /// GA1, GA3 and GA2 are declared in that order, and Bind creates them in the same order;
        /// the order only decides which object is built first and changes no stored value.
        /// </summary>
        private P<int> _GA1Property;

        private P<int> _GA3Property;

        private P<int> _GA2Property;

        private P<int> _GAPowerProperty;

        private P<int> _GB1Property;

        private P<int> _GB3Property;

        private P<int> _GB2Property;

        private P<int> _GBPowerProperty;

        private P<int> _GC1Property;

        private P<int> _GC2Property;

        private P<int> _GC3Property;

        private P<int> _GCPowerProperty;

        private P<int> _GoldProperty;

        private P<int> _GXProperty;

        private P<int> _LineLevelProperty;

        private P<int> _PhysicalProperty;

        private P<int> _TotalExpProperty;

        /// <summary>
        /// This is the only P field whose type parameter is UserCommonInfo; Bind creates it like
        /// the others, passing the name string "UserCommonInfo", which here equals both the wrapper
        /// name and the type name.
        /// </summary>
        private P<UserCommonInfo> _UserCommonInfoProperty;

        private P<int> _TotalStarProperty;

        private P<string> _DisplayNameProperty;

        private P<string> _FacebookIDProperty;

        private P<string> _FacebookNameProperty;

        private P<string> _PlayFabIDProperty;

        private P<string> _LastLoginTimeProperty;

        private P<bool> _IsLinkedFacebookProperty;

        private P<string> _GUIAnimationFlagProperty;

        private P<int> _CPRechargeSecondsProperty;

        private P<bool> _HaveNewAchievementComlpleteProperty;

        private P<int> _CurrentLevelExpProperty;

        private P<int> _LineLengthProperty;

        private P<int> _UseGBRemainTimeProperty;

        private P<int> _UseGCRemainTimeProperty;

        private P<bool> _IsUsingGBPropProperty;

        private P<bool> _IsUsingGCPropProperty;

        private P<int> _GACountProperty;

        private P<int> _GBCountProperty;

        private P<int> _GBoxCountProperty;

        private P<int> _GCCountProperty;

        private P<int> _TaskRemainTimeProperty;

        private P<int> _UseGCRemainCountProperty;

        private P<bool> _CanWatchAdsGetPropProperty;

        private P<int> _OpenBoxRemainTimeProperty;

        private P<bool> _IsOpeningBoxProperty;

        private P<int> _GiftRemainTimeProperty;

        private P<bool> _AdsButtonActiveProperty;

        /// <summary>
        /// Typed by InfoContentState; the wrapper of the same name returns
        /// InfoContentStateProperty.Value unchanged, and this class checks no value stored in it.
        /// </summary>
        private P<InfoContentState> _InfoContentStateProperty;

        /// <summary>
        /// The field and wrapper are named GiftAndAdsButtonLayout while the type parameter is
        /// GiftAndAdsLayout; the name string in Bind follows the member name, not the type name.
        /// </summary>
        private P<GiftAndAdsLayout> _GiftAndAdsButtonLayoutProperty;

        private P<bool> _HaveGiftBoxProperty;

        private P<bool> _LevelInfoAnimSwitcherProperty;

        private P<int> _TaskTutorialStepProperty;

        private P<bool> _TaskWaitContentActiveProperty;

        private P<bool> _TaskProgreessContentActiveProperty;

        private P<bool> _TaskCompleteContentActiveProperty;

        private P<bool> _TaskCompleteShouldShowProperty;

        private P<bool> _TaskTutorialClickAnchorShowProperty;

        private P<bool> _TaskTutorialClickCompleteShowProperty;

        private P<bool> _TaskTutorialClickProgressShowProperty;

        private P<bool> _CanNamePlayerProperty;

        private P<string> _HeartTimeTextShowProperty;

        private P<string> _NameTextShowProperty;

        private P<int> _LevelProperty;

        private P<bool> _IsShouldAddCPProperty;

        private P<int> _CPRechargeMaxProperty;

        private P<bool> _PlayGCTextAnimProperty;

        private P<bool> _PlayGDTextAnimProperty;

        private P<bool> _PlayGPTextAnimProperty;

        private P<string> _GiftRemainTimeTextShowProperty;

        private P<string> _NextTaskRemainTextProperty;

        private P<string> _CurrentTaskRemainTextProperty;

        private P<bool> _HaveShowClickAnchorProperty;

        private P<bool> _HaveShowClickCompleteProperty;

        private P<bool> _HaveShowClickTaskProperty;

        /// <summary>
        /// Unlike the P fields, this collection is constructed in Bind without the view model
        /// passed in; it is the last member Bind creates, so it is still null while the signals and
        /// P objects are being built.
        /// </summary>
        private ViewModelCollection<TaskInfoViewModel> _TaskInfoCollection;

        /// <summary>
        /// Each Signal field is built in Bind with this view model as its argument, before any P
        /// field is created; until then, reading a public signal property yields null.
        /// </summary>
        private Signal<PlayUseCpAnimCmdCommand> _PlayUseCpAnimCmd;

        private Signal<RefreshTaskCmdCommand> _RefreshTaskCmd;

        private Signal<TestButtonToggleCmdCommand> _TestButtonToggleCmd;

        private Signal<ShowGetTaskAwardEffectCommand> _ShowGetTaskAwardEffect;

        private Signal<ShowGetWatchAdsAwardEffectCommand> _ShowGetWatchAdsAwardEffect;

        private Signal<ShowCollectionTipEffectCommand> _ShowCollectionTipEffect;

        private Signal<NamePlyaerCallBackCmdCommand> _NamePlyaerCallBackCmd;

        private Signal<RefreshLineLevelInfoCmdCommand> _RefreshLineLevelInfoCmd;

        private Signal<MainScreenRefreshCommand> _MainScreenRefresh;

        private Signal<UpdateUserCommonInfoCommand> _UpdateUserCommonInfo;

        private Signal<SaveUserCommonInfoCommand> _SaveUserCommonInfo;

        private Signal<LinkFacebookCommand> _LinkFacebook;

        private Signal<UnLinkFacebookCommand> _UnLinkFacebook;

        private Signal<OpenSettingScreenCmdCommand> _OpenSettingScreenCmd;

        private Signal<OpenCenterScreenCmdCommand> _OpenCenterScreenCmd;

        private Signal<OpenGiftScreenCmdCommand> _OpenGiftScreenCmd;

        private Signal<OpenDiamondCmdCommand> _OpenDiamondCmd;

        private Signal<OpenPhysicalCmdCommand> _OpenPhysicalCmd;

        private Signal<RefreshPhysicalTimeCommand> _RefreshPhysicalTime;

        private Signal<OpenPhysicalInterationScreenCmdCommand> _OpenPhysicalInterationScreenCmd;

        private Signal<OpenAchievementScreenCmdCommand> _OpenAchievementScreenCmd;

        private Signal<WatchAdsGetAwardCmdCommand> _WatchAdsGetAwardCmd;

        private Signal<GetTaskAwardCmdCommand> _GetTaskAwardCmd;

        private Signal<RefreshMainScreenAtWinCmdCommand> _RefreshMainScreenAtWinCmd;

        private Signal<AddCPCmdCommand> _AddCPCmd;

        private Signal<NamePlayerCmdCommand> _NamePlayerCmd;

        /// <summary>
        /// Only hands the aggregator to the base constructor; any wrapper or signal read before
        /// Bind finds a null field.
        /// </summary>
        public MainScreenViewModel(IEventAggregator aggregator) : base(aggregator)
        {
        }

        /// <summary>
        /// Replacing CDProperty swaps the object that CD reads and writes; code still holding the
        /// old P&lt;int&gt; keeps pointing at the old one, and a later Bind call overwrites the
        /// replacement with a new object.
        /// </summary>
        public virtual P<int> CDProperty
        {
            get { return this._CDProperty; }
            set { this._CDProperty = value; }
        }

        /// <summary>
        /// Reads and writes through CDProperty.Value. On a fresh instance where Bind has not run,
        /// CDProperty is null, so both get and set throw NullReferenceException; after Bind,
        /// setting CD = 3 stores 3 in the object Bind created.
        /// </summary>
        public virtual int CD
        {
            get { return CDProperty.Value; }
            set { CDProperty.Value = value; }
        }

        /// <summary>
        /// Like the other XxxProperty setters, this takes any P&lt;int&gt;, including null; after
        /// CPProperty = null, reading or writing CP throws NullReferenceException until a new
        /// object is assigned or Bind runs again.
        /// </summary>
        public virtual P<int> CPProperty
        {
            get { return this._CPProperty; }
            set { this._CPProperty = value; }
        }

        /// <summary>
        /// The wrapper applies no clamp: CP = -10 stores -10, and any value in the full int range
        /// passes straight to CPProperty.Value.
        /// </summary>
        public virtual int CP
        {
            get { return CPProperty.Value; }
            set { CPProperty.Value = value; }
        }

        /// <summary>
        /// CGProperty and CG follow the same pattern as CD and CP; nothing in this class ties the
        /// three values to one another.
        /// </summary>
        public virtual P<int> CGProperty
        {
            get { return this._CGProperty; }
            set { this._CGProperty = value; }
        }

        public virtual int CG
        {
            get { return CGProperty.Value; }
            set { CGProperty.Value = value; }
        }

        public virtual P<string> currentStageIdProperty
        {
            get { return this._currentStageIdProperty; }
            set { this._currentStageIdProperty = value; }
        }

        /// <summary>
        /// Stores any string without trimming or validation; the wrapper adds nothing beyond
        /// reading and writing currentStageIdProperty.Value.
        /// </summary>
        public virtual string currentStageId
        {
            get { return currentStageIdProperty.Value; }
            set { currentStageIdProperty.Value = value; }
        }

        public virtual P<int> DiamondProperty
        {
            get { return this._DiamondProperty; }
            set { this._DiamondProperty = value; }
        }

        /// <summary>
        /// Like every int wrapper here, this has no arithmetic of its own: Diamond += 5 becomes a
        /// get of Value followed by a set of Value + 5, two separate calls on DiamondProperty. In
        /// C#'s default unchecked context, adding 1 at int.MaxValue wraps to int.MinValue.
        /// </summary>
        public virtual int Diamond
        {
            get { return DiamondProperty.Value; }
            set { DiamondProperty.Value = value; }
        }

        public virtual P<int> GA1Property
        {
            get { return this._GA1Property; }
            set { this._GA1Property = value; }
        }

        /// <summary>
        /// GA1, GA2 and GA3 are independent P&lt;int&gt; objects; nothing in this class keeps them
        /// related to each other or to GAPower.
        /// </summary>
        public virtual int GA1
        {
            get { return GA1Property.Value; }
            set { GA1Property.Value = value; }
        }

        public virtual P<int> GA3Property
        {
            get { return this._GA3Property; }
            set { this._GA3Property = value; }
        }

        public virtual int GA3
        {
            get { return GA3Property.Value; }
            set { GA3Property.Value = value; }
        }

        /// <summary>
        /// GA2Property is declared after GA3Property; the accessors behave the same whatever their
        /// order in the file.
        /// </summary>
        public virtual P<int> GA2Property
        {
            get { return this._GA2Property; }
            set { this._GA2Property = value; }
        }

        public virtual int GA2
        {
            get { return GA2Property.Value; }
            set { GA2Property.Value = value; }
        }

        public virtual P<int> GAPowerProperty
        {
            get { return this._GAPowerProperty; }
            set { this._GAPowerProperty = value; }
        }

        /// <summary>
        /// GAPower is stored on its own; no code here computes it from GA1 to GA3 or changes it
        /// when they change.
        /// </summary>
        public virtual int GAPower
        {
            get { return GAPowerProperty.Value; }
            set { GAPowerProperty.Value = value; }
        }

        public virtual P<int> GB1Property
        {
            get { return this._GB1Property; }
            set { this._GB1Property = value; }
        }

        /// <summary>
        /// GB values are declared and created in the order GB1, GB3, GB2, while GC1 to GC3 run in
        /// numeric order; the accessors behave the same in either case.
        /// </summary>
        public virtual int GB1
        {
            get { return GB1Property.Value; }
            set { GB1Property.Value = value; }
        }

        public virtual P<int> GB3Property
        {
            get { return this._GB3Property; }
            set { this._GB3Property = value; }
        }

        public virtual int GB3
        {
            get { return GB3Property.Value; }
            set { GB3Property.Value = value; }
        }

        public virtual P<int> GB2Property
        {
            get { return this._GB2Property; }
            set { this._GB2Property = value; }
        }

        public virtual int GB2
        {
            get { return GB2Property.Value; }
            set { GB2Property.Value = value; }
        }

        public virtual P<int> GBPowerProperty
        {
            get { return this._GBPowerProperty; }
            set { this._GBPowerProperty = value; }
        }

        /// <summary>
        /// GBPower, like GAPower and GCPower, is set only by whoever assigns it; this class derives
        /// none of the three from the numbered values.
        /// </summary>
        public virtual int GBPower
        {
            get { return GBPowerProperty.Value; }
            set { GBPowerProperty.Value = value; }
        }

        public virtual P<int> GC1Property
        {
            get { return this._GC1Property; }
            set { this._GC1Property = value; }
        }

        public virtual int GC1
        {
            get { return GC1Property.Value; }
            set { GC1Property.Value = value; }
        }

        public virtual P<int> GC2Property
        {
            get { return this._GC2Property; }
            set { this._GC2Property = value; }
        }

        public virtual int GC2
        {
            get { return GC2Property.Value; }
            set { GC2Property.Value = value; }
        }

        public virtual P<int> GC3Property
        {
            get { return this._GC3Property; }
            set { this._GC3Property = value; }
        }

        public virtual int GC3
        {
            get { return GC3Property.Value; }
            set { GC3Property.Value = value; }
        }

        public virtual P<int> GCPowerProperty
        {
            get { return this._GCPowerProperty; }
            set { this._GCPowerProperty = value; }
        }

        /// <summary>
        /// GCPower is independent of GC1, GC2 and GC3; changing a numbered value here leaves
        /// GCPower as it was.
        /// </summary>
        public virtual int GCPower
        {
            get { return GCPowerProperty.Value; }
            set { GCPowerProperty.Value = value; }
        }

        public virtual P<int> GoldProperty
        {
            get { return this._GoldProperty; }
            set { this._GoldProperty = value; }
        }

        /// <summary>
        /// Compound updates such as Gold -= 20 read Value and then write it back in two separate
        /// steps; nothing here joins the read and the write into one step.
        /// </summary>
        public virtual int Gold
        {
            get { return GoldProperty.Value; }
            set { GoldProperty.Value = value; }
        }

        public virtual P<int> GXProperty
        {
            get { return this._GXProperty; }
            set { this._GXProperty = value; }
        }

        /// <summary>
        /// GX has its own P&lt;int&gt; and is related to no other member by any code in this class.
        /// </summary>
        public virtual int GX
        {
            get { return GXProperty.Value; }
            set { GXProperty.Value = value; }
        }

        public virtual P<int> LineLevelProperty
        {
            get { return this._LineLevelProperty; }
            set { this._LineLevelProperty = value; }
        }

        /// <summary>
        /// LineLevel, Level and LineLength each have their own P&lt;int&gt;; setting one leaves the
        /// others untouched, because this class derives none of them from another.
        /// </summary>
        public virtual int LineLevel
        {
            get { return LineLevelProperty.Value; }
            set { LineLevelProperty.Value = value; }
        }

        public virtual P<int> PhysicalProperty
        {
            get { return this._PhysicalProperty; }
            set { this._PhysicalProperty = value; }
        }

        /// <summary>
        /// Physical is not linked to the OpenPhysicalCmd, RefreshPhysicalTime or
        /// OpenPhysicalInterationScreenCmd signals in this class; raising any of them does not
        /// change this value here.
        /// </summary>
        public virtual int Physical
        {
            get { return PhysicalProperty.Value; }
            set { PhysicalProperty.Value = value; }
        }

        public virtual P<int> TotalExpProperty
        {
            get { return this._TotalExpProperty; }
            set { this._TotalExpProperty = value; }
        }

        /// <summary>
        /// TotalExp and CurrentLevelExp are stored separately; no code here computes one from the
        /// other, so whoever sets them has to keep them consistent.
        /// </summary>
        public virtual int TotalExp
        {
            get { return TotalExpProperty.Value; }
            set { TotalExpProperty.Value = value; }
        }

        public virtual P<UserCommonInfo> UserCommonInfoProperty
        {
            get { return this._UserCommonInfoProperty; }
            set { this._UserCommonInfoProperty = value; }
        }

        /// <summary>
        /// Get returns whatever UserCommonInfoProperty.Value currently holds, and set replaces it;
        /// changes made to members of a returned object do not go through this setter.
        /// </summary>
        public virtual UserCommonInfo UserCommonInfo
        {
            get { return UserCommonInfoProperty.Value; }
            set { UserCommonInfoProperty.Value = value; }
        }

        public virtual P<int> TotalStarProperty
        {
            get { return this._TotalStarProperty; }
            set { this._TotalStarProperty = value; }
        }

        /// <summary>
        /// TotalStar is a plain stored int; no total is added up from other members in this class.
        /// </summary>
        public virtual int TotalStar
        {
            get { return TotalStarProperty.Value; }
            set { TotalStarProperty.Value = value; }
        }

        public virtual P<string> DisplayNameProperty
        {
            get { return this._DisplayNameProperty; }
            set { this._DisplayNameProperty = value; }
        }

        /// <summary>
        /// DisplayName, FacebookName and NameTextShow are three separate string values; assigning
        /// one does not update the others here.
        /// </summary>
        public virtual string DisplayName
        {
            get { return DisplayNameProperty.Value; }
            set { DisplayNameProperty.Value = value; }
        }

        public virtual P<string> FacebookIDProperty
        {
            get { return this._FacebookIDProperty; }
            set { this._FacebookIDProperty = value; }
        }

        /// <summary>
        /// FacebookID is not cleared or filled by IsLinkedFacebook; the string and the flag are
        /// stored apart.
        /// </summary>
        public virtual string FacebookID
        {
            get { return FacebookIDProperty.Value; }
            set { FacebookIDProperty.Value = value; }
        }

        public virtual P<string> FacebookNameProperty
        {
            get { return this._FacebookNameProperty; }
            set { this._FacebookNameProperty = value; }
        }

        public virtual string FacebookName
        {
            get { return FacebookNameProperty.Value; }
            set { FacebookNameProperty.Value = value; }
        }

        public virtual P<string> PlayFabIDProperty
        {
            get { return this._PlayFabIDProperty; }
            set { this._PlayFabIDProperty = value; }
        }

        /// <summary>
        /// PlayFabID, FacebookID and LastLoginTime are plain strings; no parsing or format check
        /// happens in these accessors, so LastLoginTime holds exactly the text that was assigned.
        /// </summary>
        public virtual string PlayFabID
        {
            get { return PlayFabIDProperty.Value; }
            set { PlayFabIDProperty.Value = value; }
        }

        public virtual P<string> LastLoginTimeProperty
        {
            get { return this._LastLoginTimeProperty; }
            set { this._LastLoginTimeProperty = value; }
        }

        public virtual string LastLoginTime
        {
            get { return LastLoginTimeProperty.Value; }
            set { LastLoginTimeProperty.Value = value; }
        }

        public virtual P<bool> IsLinkedFacebookProperty
        {
            get { return this._IsLinkedFacebookProperty; }
            set { this._IsLinkedFacebookProperty = value; }
        }

        /// <summary>
        /// Raising the LinkFacebook or UnLinkFacebook signal does not change this flag within this
        /// class; it changes only when something assigns it.
        /// </summary>
        public virtual bool IsLinkedFacebook
        {
            get { return IsLinkedFacebookProperty.Value; }
            set { IsLinkedFacebookProperty.Value = value; }
        }

        public virtual P<string> GUIAnimationFlagProperty
        {
            get { return this._GUIAnimationFlagProperty; }
            set { this._GUIAnimationFlagProperty = value; }
        }

        /// <summary>
        /// Kept as a raw string; no code here splits or interprets the flag's text.
        /// </summary>
        public virtual string GUIAnimationFlag
        {
            get { return GUIAnimationFlagProperty.Value; }
            set { GUIAnimationFlagProperty.Value = value; }
        }

        public virtual P<int> CPRechargeSecondsProperty
        {
            get { return this._CPRechargeSecondsProperty; }
            set { this._CPRechargeSecondsProperty = value; }
        }

        /// <summary>
        /// CPRechargeSeconds and CPRechargeMax are independent; nothing here keeps the seconds at
        /// or below the max, so 500 and 300 can be stored together.
        /// </summary>
        public virtual int CPRechargeSeconds
        {
            get { return CPRechargeSecondsProperty.Value; }
            set { CPRechargeSecondsProperty.Value = value; }
        }

        public virtual P<bool> HaveNewAchievementComlpleteProperty
        {
            get { return this._HaveNewAchievementComlpleteProperty; }
            set { this._HaveNewAchievementComlpleteProperty = value; }
        }

        /// <summary>
        /// The member and the name string in Bind share the spelling HaveNewAchievementComlplete;
        /// keep both identical if either is renamed.
        /// </summary>
        public virtual bool HaveNewAchievementComlplete
        {
            get { return HaveNewAchievementComlpleteProperty.Value; }
            set { HaveNewAchievementComlpleteProperty.Value = value; }
        }

        public virtual P<int> CurrentLevelExpProperty
        {
            get { return this._CurrentLevelExpProperty; }
            set { this._CurrentLevelExpProperty = value; }
        }

        public virtual int CurrentLevelExp
        {
            get { return CurrentLevelExpProperty.Value; }
            set { CurrentLevelExpProperty.Value = value; }
        }

        public virtual P<int> LineLengthProperty
        {
            get { return this._LineLengthProperty; }
            set { this._LineLengthProperty = value; }
        }

        public virtual int LineLength
        {
            get { return LineLengthProperty.Value; }
            set { LineLengthProperty.Value = value; }
        }

        public virtual P<int> UseGBRemainTimeProperty
        {
            get { return this._UseGBRemainTimeProperty; }
            set { this._UseGBRemainTimeProperty = value; }
        }

        /// <summary>
        /// UseGBRemainTime and IsUsingGBProp are separate: the time reaching 0 does not clear
        /// IsUsingGBProp, because no accessor in this class links them.
        /// </summary>
        public virtual int UseGBRemainTime
        {
            get { return UseGBRemainTimeProperty.Value; }
            set { UseGBRemainTimeProperty.Value = value; }
        }

        public virtual P<int> UseGCRemainTimeProperty
        {
            get { return this._UseGCRemainTimeProperty; }
            set { this._UseGCRemainTimeProperty = value; }
        }

        /// <summary>
        /// The GC pair, UseGCRemainTime and IsUsingGCProp, is unlinked in the same way, and
        /// UseGCRemainCount is a third value that neither of them changes.
        /// </summary>
        public virtual int UseGCRemainTime
        {
            get { return UseGCRemainTimeProperty.Value; }
            set { UseGCRemainTimeProperty.Value = value; }
        }

        public virtual P<bool> IsUsingGBPropProperty
        {
            get { return this._IsUsingGBPropProperty; }
            set { this._IsUsingGBPropProperty = value; }
        }

        public virtual bool IsUsingGBProp
        {
            get { return IsUsingGBPropProperty.Value; }
            set { IsUsingGBPropProperty.Value = value; }
        }

        public virtual P<bool> IsUsingGCPropProperty
        {
            get { return this._IsUsingGCPropProperty; }
            set { this._IsUsingGCPropProperty = value; }
        }

        public virtual bool IsUsingGCProp
        {
            get { return IsUsingGCPropProperty.Value; }
            set { IsUsingGCPropProperty.Value = value; }
        }

        public virtual P<int> GACountProperty
        {
            get { return this._GACountProperty; }
            set { this._GACountProperty = value; }
        }

        /// <summary>
        /// GACount, GBCount, GCCount and GBoxCount are independent counters with no lower bound in
        /// these wrappers, so a count can be set below 0.
        /// </summary>
        public virtual int GACount
        {
            get { return GACountProperty.Value; }
            set { GACountProperty.Value = value; }
        }

        public virtual P<int> GBCountProperty
        {
            get { return this._GBCountProperty; }
            set { this._GBCountProperty = value; }
        }

        public virtual int GBCount
        {
            get { return GBCountProperty.Value; }
            set { GBCountProperty.Value = value; }
        }

        public virtual P<int> GBoxCountProperty
        {
            get { return this._GBoxCountProperty; }
            set { this._GBoxCountProperty = value; }
        }

        public virtual int GBoxCount
        {
            get { return GBoxCountProperty.Value; }
            set { GBoxCountProperty.Value = value; }
        }

        public virtual P<int> GCCountProperty
        {
            get { return this._GCCountProperty; }
            set { this._GCCountProperty = value; }
        }

        public virtual int GCCount
        {
            get { return GCCountProperty.Value; }
            set { GCCountProperty.Value = value; }
        }

        public virtual P<int> TaskRemainTimeProperty
        {
            get { return this._TaskRemainTimeProperty; }
            set { this._TaskRemainTimeProperty = value; }
        }

        /// <summary>
        /// TaskRemainTime is an int with no unit conversion here; the text members
        /// NextTaskRemainText and CurrentTaskRemainText are not rewritten when it changes.
        /// </summary>
        public virtual int TaskRemainTime
        {
            get { return TaskRemainTimeProperty.Value; }
            set { TaskRemainTimeProperty.Value = value; }
        }

        public virtual P<int> UseGCRemainCountProperty
        {
            get { return this._UseGCRemainCountProperty; }
            set { this._UseGCRemainCountProperty = value; }
        }

        public virtual int UseGCRemainCount
        {
            get { return UseGCRemainCountProperty.Value; }
            set { UseGCRemainCountProperty.Value = value; }
        }

        public virtual P<bool> CanWatchAdsGetPropProperty
        {
            get { return this._CanWatchAdsGetPropProperty; }
            set { this._CanWatchAdsGetPropProperty = value; }
        }

        /// <summary>
        /// CanWatchAdsGetProp does not gate WatchAdsGetAwardCmd in this class; the flag is only
        /// stored.
        /// </summary>
        public virtual bool CanWatchAdsGetProp
        {
            get { return CanWatchAdsGetPropProperty.Value; }
            set { CanWatchAdsGetPropProperty.Value = value; }
        }

        public virtual P<int> OpenBoxRemainTimeProperty
        {
            get { return this._OpenBoxRemainTimeProperty; }
            set { this._OpenBoxRemainTimeProperty = value; }
        }

        /// <summary>
        /// OpenBoxRemainTime and IsOpeningBox are not linked here; the bool is not derived from the
        /// remaining time.
        /// </summary>
        public virtual int OpenBoxRemainTime
        {
            get { return OpenBoxRemainTimeProperty.Value; }
            set { OpenBoxRemainTimeProperty.Value = value; }
        }

        public virtual P<bool> IsOpeningBoxProperty
        {
            get { return this._IsOpeningBoxProperty; }
            set { this._IsOpeningBoxProperty = value; }
        }

        public virtual bool IsOpeningBox
        {
            get { return IsOpeningBoxProperty.Value; }
            set { IsOpeningBoxProperty.Value = value; }
        }

        public virtual P<int> GiftRemainTimeProperty
        {
            get { return this._GiftRemainTimeProperty; }
            set { this._GiftRemainTimeProperty = value; }
        }

        /// <summary>
        /// GiftRemainTime is an int and GiftRemainTimeTextShow a separate string; setting the int
        /// leaves the text unchanged, so both must be assigned to keep them in agreement.
        /// </summary>
        public virtual int GiftRemainTime
        {
            get { return GiftRemainTimeProperty.Value; }
            set { GiftRemainTimeProperty.Value = value; }
        }

        public virtual P<bool> AdsButtonActiveProperty
        {
            get { return this._AdsButtonActiveProperty; }
            set { this._AdsButtonActiveProperty = value; }
        }

        /// <summary>
        /// AdsButtonActive, CanWatchAdsGetProp and HaveGiftBox are independent flags; none of them
        /// is computed from another or from GiftAndAdsButtonLayout.
        /// </summary>
        public virtual bool AdsButtonActive
        {
            get { return AdsButtonActiveProperty.Value; }
            set { AdsButtonActiveProperty.Value = value; }
        }

        public virtual P<InfoContentState> InfoContentStateProperty
        {
            get { return this._InfoContentStateProperty; }
            set { this._InfoContentStateProperty = value; }
        }

        public virtual InfoContentState InfoContentState
        {
            get { return InfoContentStateProperty.Value; }
            set { InfoContentStateProperty.Value = value; }
        }

        public virtual P<GiftAndAdsLayout> GiftAndAdsButtonLayoutProperty
        {
            get { return this._GiftAndAdsButtonLayoutProperty; }
            set { this._GiftAndAdsButtonLayoutProperty = value; }
        }

        /// <summary>
        /// Returns GiftAndAdsButtonLayoutProperty.Value as it is; no default layout is chosen in
        /// this class.
        /// </summary>
        public virtual GiftAndAdsLayout GiftAndAdsButtonLayout
        {
            get { return GiftAndAdsButtonLayoutProperty.Value; }
            set { GiftAndAdsButtonLayoutProperty.Value = value; }
        }

        public virtual P<bool> HaveGiftBoxProperty
        {
            get { return this._HaveGiftBoxProperty; }
            set { this._HaveGiftBoxProperty = value; }
        }

        public virtual bool HaveGiftBox
        {
            get { return HaveGiftBoxProperty.Value; }
            set { HaveGiftBoxProperty.Value = value; }
        }

        public virtual P<bool> LevelInfoAnimSwitcherProperty
        {
            get { return this._LevelInfoAnimSwitcherProperty; }
            set { this._LevelInfoAnimSwitcherProperty = value; }
        }

        /// <summary>
        /// LevelInfoAnimSwitcher is a stored bool; nothing here toggles it or resets it after a
        /// change.
        /// </summary>
        public virtual bool LevelInfoAnimSwitcher
        {
            get { return LevelInfoAnimSwitcherProperty.Value; }
            set { LevelInfoAnimSwitcherProperty.Value = value; }
        }

        public virtual P<int> TaskTutorialStepProperty
        {
            get { return this._TaskTutorialStepProperty; }
            set { this._TaskTutorialStepProperty = value; }
        }

        /// <summary>
        /// Any int can be stored as the step, with no bounds; the TaskTutorialClick and
        /// HaveShowClick flags below do not advance when it changes.
        /// </summary>
        public virtual int TaskTutorialStep
        {
            get { return TaskTutorialStepProperty.Value; }
            set { TaskTutorialStepProperty.Value = value; }
        }

        public virtual P<bool> TaskWaitContentActiveProperty
        {
            get { return this._TaskWaitContentActiveProperty; }
            set { this._TaskWaitContentActiveProperty = value; }
        }

        /// <summary>
        /// TaskWaitContentActive, TaskProgreessContentActive and TaskCompleteContentActive are
        /// three separate flags; nothing here forces exactly one of them to be true, so all three
        /// can be true, or false, at once.
        /// </summary>
        public virtual bool TaskWaitContentActive
        {
            get { return TaskWaitContentActiveProperty.Value; }
            set { TaskWaitContentActiveProperty.Value = value; }
        }

        public virtual P<bool> TaskProgreessContentActiveProperty
        {
            get { return this._TaskProgreessContentActiveProperty; }
            set { this._TaskProgreessContentActiveProperty = value; }
        }

        public virtual bool TaskProgreessContentActive
        {
            get { return TaskProgreessContentActiveProperty.Value; }
            set { TaskProgreessContentActiveProperty.Value = value; }
        }

        public virtual P<bool> TaskCompleteContentActiveProperty
        {
            get { return this._TaskCompleteContentActiveProperty; }
            set { this._TaskCompleteContentActiveProperty = value; }
        }

        public virtual bool TaskCompleteContentActive
        {
            get { return TaskCompleteContentActiveProperty.Value; }
            set { TaskCompleteContentActiveProperty.Value = value; }
        }

        public virtual P<bool> TaskCompleteShouldShowProperty
        {
            get { return this._TaskCompleteShouldShowProperty; }
            set { this._TaskCompleteShouldShowProperty = value; }
        }

        /// <summary>
        /// TaskCompleteShouldShow is kept apart from TaskCompleteContentActive; setting one does
        /// not change the other.
        /// </summary>
        public virtual bool TaskCompleteShouldShow
        {
            get { return TaskCompleteShouldShowProperty.Value; }
            set { TaskCompleteShouldShowProperty.Value = value; }
        }

        public virtual P<bool> TaskTutorialClickAnchorShowProperty
        {
            get { return this._TaskTutorialClickAnchorShowProperty; }
            set { this._TaskTutorialClickAnchorShowProperty = value; }
        }

        /// <summary>
        /// Each TaskTutorialClick...Show flag has a matching HaveShowClick... flag (Anchor with
        /// Anchor, Complete with Complete, Progress with Task); the pairs are stored independently,
        /// so setting a Show flag does not set its HaveShow flag.
        /// </summary>
        public virtual bool TaskTutorialClickAnchorShow
        {
            get { return TaskTutorialClickAnchorShowProperty.Value; }
            set { TaskTutorialClickAnchorShowProperty.Value = value; }
        }

        public virtual P<bool> TaskTutorialClickCompleteShowProperty
        {
            get { return this._TaskTutorialClickCompleteShowProperty; }
            set { this._TaskTutorialClickCompleteShowProperty = value; }
        }

        public virtual bool TaskTutorialClickCompleteShow
        {
            get { return TaskTutorialClickCompleteShowProperty.Value; }
            set { TaskTutorialClickCompleteShowProperty.Value = value; }
        }

        public virtual P<bool> TaskTutorialClickProgressShowProperty
        {
            get { return this._TaskTutorialClickProgressShowProperty; }
            set { this._TaskTutorialClickProgressShowProperty = value; }
        }

        public virtual bool TaskTutorialClickProgressShow
        {
            get { return TaskTutorialClickProgressShowProperty.Value; }
            set { TaskTutorialClickProgressShowProperty.Value = value; }
        }

        public virtual P<bool> CanNamePlayerProperty
        {
            get { return this._CanNamePlayerProperty; }
            set { this._CanNamePlayerProperty = value; }
        }

        /// <summary>
        /// NamePlayerCmd and NamePlyaerCallBackCmd do not check CanNamePlayer in this class; the
        /// flag is only stored.
        /// </summary>
        public virtual bool CanNamePlayer
        {
            get { return CanNamePlayerProperty.Value; }
            set { CanNamePlayerProperty.Value = value; }
        }

        public virtual P<string> HeartTimeTextShowProperty
        {
            get { return this._HeartTimeTextShowProperty; }
            set { this._HeartTimeTextShowProperty = value; }
        }

        /// <summary>
        /// Holds preformatted text; no int, including CPRechargeSeconds, is formatted into it in
        /// this class.
        /// </summary>
        public virtual string HeartTimeTextShow
        {
            get { return HeartTimeTextShowProperty.Value; }
            set { HeartTimeTextShowProperty.Value = value; }
        }

        public virtual P<string> NameTextShowProperty
        {
            get { return this._NameTextShowProperty; }
            set { this._NameTextShowProperty = value; }
        }

        /// <summary>
        /// NameTextShow is separate from DisplayName; a new DisplayName does not rewrite it here.
        /// </summary>
        public virtual string NameTextShow
        {
            get { return NameTextShowProperty.Value; }
            set { NameTextShowProperty.Value = value; }
        }

        public virtual P<int> LevelProperty
        {
            get { return this._LevelProperty; }
            set { this._LevelProperty = value; }
        }

        /// <summary>
        /// Level is an int separate from TotalExp and CurrentLevelExp; no level is computed from
        /// experience here.
        /// </summary>
        public virtual int Level
        {
            get { return LevelProperty.Value; }
            set { LevelProperty.Value = value; }
        }

        public virtual P<bool> IsShouldAddCPProperty
        {
            get { return this._IsShouldAddCPProperty; }
            set { this._IsShouldAddCPProperty = value; }
        }

        /// <summary>
        /// Setting IsShouldAddCP does not raise AddCPCmd; within this class the flag and the signal
        /// have no link.
        /// </summary>
        public virtual bool IsShouldAddCP
        {
            get { return IsShouldAddCPProperty.Value; }
            set { IsShouldAddCPProperty.Value = value; }
        }

        public virtual P<int> CPRechargeMaxProperty
        {
            get { return this._CPRechargeMaxProperty; }
            set { this._CPRechargeMaxProperty = value; }
        }

        public virtual int CPRechargeMax
        {
            get { return CPRechargeMaxProperty.Value; }
            set { CPRechargeMaxProperty.Value = value; }
        }

        public virtual P<bool> PlayGCTextAnimProperty
        {
            get { return this._PlayGCTextAnimProperty; }
            set { this._PlayGCTextAnimProperty = value; }
        }

        /// <summary>
        /// PlayGCTextAnim, PlayGDTextAnim and PlayGPTextAnim are plain flags; nothing here resets
        /// them to false after they are set to true.
        /// </summary>
        public virtual bool PlayGCTextAnim
        {
            get { return PlayGCTextAnimProperty.Value; }
            set { PlayGCTextAnimProperty.Value = value; }
        }

        public virtual P<bool> PlayGDTextAnimProperty
        {
            get { return this._PlayGDTextAnimProperty; }
            set { this._PlayGDTextAnimProperty = value; }
        }

        public virtual bool PlayGDTextAnim
        {
            get { return PlayGDTextAnimProperty.Value; }
            set { PlayGDTextAnimProperty.Value = value; }
        }

        public virtual P<bool> PlayGPTextAnimProperty
        {
            get { return this._PlayGPTextAnimProperty; }
            set { this._PlayGPTextAnimProperty = value; }
        }

        public virtual bool PlayGPTextAnim
        {
            get { return PlayGPTextAnimProperty.Value; }
            set { PlayGPTextAnimProperty.Value = value; }
        }

        public virtual P<string> GiftRemainTimeTextShowProperty
        {
            get { return this._GiftRemainTimeTextShowProperty; }
            set { this._GiftRemainTimeTextShowProperty = value; }
        }

        public virtual string GiftRemainTimeTextShow
        {
            get { return GiftRemainTimeTextShowProperty.Value; }
            set { GiftRemainTimeTextShowProperty.Value = value; }
        }

        public virtual P<string> NextTaskRemainTextProperty
        {
            get { return this._NextTaskRemainTextProperty; }
            set { this._NextTaskRemainTextProperty = value; }
        }

        public virtual string NextTaskRemainText
        {
            get { return NextTaskRemainTextProperty.Value; }
            set { NextTaskRemainTextProperty.Value = value; }
        }

        public virtual P<string> CurrentTaskRemainTextProperty
        {
            get { return this._CurrentTaskRemainTextProperty; }
            set { this._CurrentTaskRemainTextProperty = value; }
        }

        /// <summary>
        /// CurrentTaskRemainText takes any string as given; this class does no formatting for it.
        /// </summary>
        public virtual string CurrentTaskRemainText
        {
            get { return CurrentTaskRemainTextProperty.Value; }
            set { CurrentTaskRemainTextProperty.Value = value; }
        }

        public virtual P<bool> HaveShowClickAnchorProperty
        {
            get { return this._HaveShowClickAnchorProperty; }
            set { this._HaveShowClickAnchorProperty = value; }
        }

        public virtual bool HaveShowClickAnchor
        {
            get { return HaveShowClickAnchorProperty.Value; }
            set { HaveShowClickAnchorProperty.Value = value; }
        }

        public virtual P<bool> HaveShowClickCompleteProperty
        {
            get { return this._HaveShowClickCompleteProperty; }
            set { this._HaveShowClickCompleteProperty = value; }
        }

        public virtual bool HaveShowClickComplete
        {
            get { return HaveShowClickCompleteProperty.Value; }
            set { HaveShowClickCompleteProperty.Value = value; }
        }

        public virtual P<bool> HaveShowClickTaskProperty
        {
            get { return this._HaveShowClickTaskProperty; }
            set { this._HaveShowClickTaskProperty = value; }
        }

        /// <summary>
        /// HaveShowClickTask is the partner of TaskTutorialClickProgressShow, even though the names
        /// differ; the link is only by convention, because no code here connects them.
        /// </summary>
        public virtual bool HaveShowClickTask
        {
            get { return HaveShowClickTaskProperty.Value; }
            set { HaveShowClickTaskProperty.Value = value; }
        }

        /// <summary>
        /// The setter swaps the whole collection; items in the collection Bind created are not
        /// moved to the new one, and a later Bind replaces it with another new collection.
        /// </summary>
        public virtual ViewModelCollection<TaskInfoViewModel> TaskInfoCollection
        {
            get { return this._TaskInfoCollection; }
            set { this._TaskInfoCollection = value; }
        }

        /// <summary>
        /// Each signal property returns the Signal created in Bind; the setter swaps it, and code
        /// still holding the previous Signal keeps using that object.
        /// </summary>
        public virtual Signal<PlayUseCpAnimCmdCommand> PlayUseCpAnimCmd
        {
            get { return this._PlayUseCpAnimCmd; }
            set { this._PlayUseCpAnimCmd = value; }
        }

        public virtual Signal<RefreshTaskCmdCommand> RefreshTaskCmd
        {
            get { return this._RefreshTaskCmd; }
            set { this._RefreshTaskCmd = value; }
        }

        public virtual Signal<TestButtonToggleCmdCommand> TestButtonToggleCmd
        {
            get { return this._TestButtonToggleCmd; }
            set { this._TestButtonToggleCmd = value; }
        }

        public virtual Signal<ShowGetTaskAwardEffectCommand> ShowGetTaskAwardEffect
        {
            get { return this._ShowGetTaskAwardEffect; }
            set { this._ShowGetTaskAwardEffect = value; }
        }

        public virtual Signal<ShowGetWatchAdsAwardEffectCommand> ShowGetWatchAdsAwardEffect
        {
            get { return this._ShowGetWatchAdsAwardEffect; }
            set { this._ShowGetWatchAdsAwardEffect = value; }
        }

        public virtual Signal<ShowCollectionTipEffectCommand> ShowCollectionTipEffect
        {
            get { return this._ShowCollectionTipEffect; }
            set { this._ShowCollectionTipEffect = value; }
        }

        /// <summary>
        /// The member name NamePlyaerCallBackCmd and its command type share the same spelling;
        /// NamePlayerCmd below is a separate signal, and raising one does not raise the other.
        /// </summary>
        public virtual Signal<NamePlyaerCallBackCmdCommand> NamePlyaerCallBackCmd
        {
            get { return this._NamePlyaerCallBackCmd; }
            set { this._NamePlyaerCallBackCmd = value; }
        }

        public virtual Signal<RefreshLineLevelInfoCmdCommand> RefreshLineLevelInfoCmd
        {
            get { return this._RefreshLineLevelInfoCmd; }
            set { this._RefreshLineLevelInfoCmd = value; }
        }

        /// <summary>
        /// MainScreenRefresh and RefreshMainScreenAtWinCmd are separate Signal objects; raising one
        /// does not raise the other here.
        /// </summary>
        public virtual Signal<MainScreenRefreshCommand> MainScreenRefresh
        {
            get { return this._MainScreenRefresh; }
            set { this._MainScreenRefresh = value; }
        }

        /// <summary>
        /// UpdateUserCommonInfo and SaveUserCommonInfo hold only signals; neither reads or changes
        /// the UserCommonInfo value in this class.
        /// </summary>
        public virtual Signal<UpdateUserCommonInfoCommand> UpdateUserCommonInfo
        {
            get { return this._UpdateUserCommonInfo; }
            set { this._UpdateUserCommonInfo = value; }
        }

        public virtual Signal<SaveUserCommonInfoCommand> SaveUserCommonInfo
        {
            get { return this._SaveUserCommonInfo; }
            set { this._SaveUserCommonInfo = value; }
        }

        public virtual Signal<LinkFacebookCommand> LinkFacebook
        {
            get { return this._LinkFacebook; }
            set { this._LinkFacebook = value; }
        }

        public virtual Signal<UnLinkFacebookCommand> UnLinkFacebook
        {
            get { return this._UnLinkFacebook; }
            set { this._UnLinkFacebook = value; }
        }

        public virtual Signal<OpenSettingScreenCmdCommand> OpenSettingScreenCmd
        {
            get { return this._OpenSettingScreenCmd; }
            set { this._OpenSettingScreenCmd = value; }
        }

        /// <summary>
        /// Like the other Open...Cmd signals, this only exposes the Signal; this class never raises
        /// it.
        /// </summary>
        public virtual Signal<OpenCenterScreenCmdCommand> OpenCenterScreenCmd
        {
            get { return this._OpenCenterScreenCmd; }
            set { this._OpenCenterScreenCmd = value; }
        }

        public virtual Signal<OpenGiftScreenCmdCommand> OpenGiftScreenCmd
        {
            get { return this._OpenGiftScreenCmd; }
            set { this._OpenGiftScreenCmd = value; }
        }

        public virtual Signal<OpenDiamondCmdCommand> OpenDiamondCmd
        {
            get { return this._OpenDiamondCmd; }
            set { this._OpenDiamondCmd = value; }
        }

        public virtual Signal<OpenPhysicalCmdCommand> OpenPhysicalCmd
        {
            get { return this._OpenPhysicalCmd; }
            set { this._OpenPhysicalCmd = value; }
        }

        /// <summary>
        /// Raising RefreshPhysicalTime does not change Physical, CPRechargeSeconds or
        /// HeartTimeTextShow within this class.
        /// </summary>
        public virtual Signal<RefreshPhysicalTimeCommand> RefreshPhysicalTime
        {
            get { return this._RefreshPhysicalTime; }
            set { this._RefreshPhysicalTime = value; }
        }

        public virtual Signal<OpenPhysicalInterationScreenCmdCommand> OpenPhysicalInterationScreenCmd
        {
            get { return this._OpenPhysicalInterationScreenCmd; }
            set { this._OpenPhysicalInterationScreenCmd = value; }
        }

        public virtual Signal<OpenAchievementScreenCmdCommand> OpenAchievementScreenCmd
        {
            get { return this._OpenAchievementScreenCmd; }
            set { this._OpenAchievementScreenCmd = value; }
        }

        /// <summary>
        /// WatchAdsGetAwardCmd and ShowGetWatchAdsAwardEffect are different signals; only the
        /// latter has an Execute method in this class, and raising the former does not send it.
        /// </summary>
        public virtual Signal<WatchAdsGetAwardCmdCommand> WatchAdsGetAwardCmd
        {
            get { return this._WatchAdsGetAwardCmd; }
            set { this._WatchAdsGetAwardCmd = value; }
        }

        /// <summary>
        /// GetTaskAwardCmd and ShowGetTaskAwardEffect are distinct signals; raising one does not
        /// raise the other here.
        /// </summary>
        public virtual Signal<GetTaskAwardCmdCommand> GetTaskAwardCmd
        {
            get { return this._GetTaskAwardCmd; }
            set { this._GetTaskAwardCmd = value; }
        }

        public virtual Signal<RefreshMainScreenAtWinCmdCommand> RefreshMainScreenAtWinCmd
        {
            get { return this._RefreshMainScreenAtWinCmd; }
            set { this._RefreshMainScreenAtWinCmd = value; }
        }

        public virtual Signal<AddCPCmdCommand> AddCPCmd
        {
            get { return this._AddCPCmd; }
            set { this._AddCPCmd = value; }
        }

        /// <summary>
        /// This is the last signal property; like the others, it returns null until Bind runs.
        /// </summary>
        public virtual Signal<NamePlayerCmdCommand> NamePlayerCmd
        {
            get { return this._NamePlayerCmd; }
            set { this._NamePlayerCmd = value; }
        }

        /// <summary>
        /// Must run before any accessor in this class is used. Each call builds new objects for
        /// every signal, every P&lt;T&gt; and the collection, so values stored before a repeated
        /// call remain only in the replaced objects.
        /// </summary>
        public override void Bind()
        {
            // Runs the base binding before any member of this class exists; if base.Bind reads any
            // of these virtual members, it finds null fields.
            base.Bind();
            // Signals are created first, so every command signal exists by the time the P fields
            // are built; Bind raises none of them.
            this._PlayUseCpAnimCmd = new Signal<PlayUseCpAnimCmdCommand>(this);
            this._RefreshTaskCmd = new Signal<RefreshTaskCmdCommand>(this);
            this._TestButtonToggleCmd = new Signal<TestButtonToggleCmdCommand>(this);
            this._ShowGetTaskAwardEffect = new Signal<ShowGetTaskAwardEffectCommand>(this);
            this._ShowGetWatchAdsAwardEffect = new Signal<ShowGetWatchAdsAwardEffectCommand>(this);
            this._ShowCollectionTipEffect = new Signal<ShowCollectionTipEffectCommand>(this);
            this._NamePlyaerCallBackCmd = new Signal<NamePlyaerCallBackCmdCommand>(this);
            this._RefreshLineLevelInfoCmd = new Signal<RefreshLineLevelInfoCmdCommand>(this);
            this._MainScreenRefresh = new Signal<MainScreenRefreshCommand>(this);
            this._UpdateUserCommonInfo = new Signal<UpdateUserCommonInfoCommand>(this);
            this._SaveUserCommonInfo = new Signal<SaveUserCommonInfoCommand>(this);
            this._LinkFacebook = new Signal<LinkFacebookCommand>(this);
            this._UnLinkFacebook = new Signal<UnLinkFacebookCommand>(this);
            this._OpenSettingScreenCmd = new Signal<OpenSettingScreenCmdCommand>(this);
            this._OpenCenterScreenCmd = new Signal<OpenCenterScreenCmdCommand>(this);
            this._OpenGiftScreenCmd = new Signal<OpenGiftScreenCmdCommand>(this);
            this._OpenDiamondCmd = new Signal<OpenDiamondCmdCommand>(this);
            this._OpenPhysicalCmd = new Signal<OpenPhysicalCmdCommand>(this);
            this._RefreshPhysicalTime = new Signal<RefreshPhysicalTimeCommand>(this);
            this._OpenPhysicalInterationScreenCmd = new Signal<OpenPhysicalInterationScreenCmdCommand>(this);
            this._OpenAchievementScreenCmd = new Signal<OpenAchievementScreenCmdCommand>(this);
            this._WatchAdsGetAwardCmd = new Signal<WatchAdsGetAwardCmdCommand>(this);
            this._GetTaskAwardCmd = new Signal<GetTaskAwardCmdCommand>(this);
            this._RefreshMainScreenAtWinCmd = new Signal<RefreshMainScreenAtWinCmdCommand>(this);
            this._AddCPCmd = new Signal<AddCPCmdCommand>(this);
            this._NamePlayerCmd = new Signal<NamePlayerCmdCommand>(this);
            // Each P is built with this view model and a name string equal to its public wrapper's
            // name; for example, CDProperty gets "CD". The strings are literals, so renaming a
            // wrapper does not update them.
            this._CDProperty = new P<int>(this, "CD");
            this._CPProperty = new P<int>(this, "CP");
            this._CGProperty = new P<int>(this, "CG");
            this._currentStageIdProperty = new P<string>(this, "currentStageId");
            this._DiamondProperty = new P<int>(this, "Diamond");
            // Created in the declared order GA1, GA3, GA2, and the GB values below follow GB1,
            // GB3, GB2.
            this._GA1Property = new P<int>(this, "GA1");
            this._GA3Property = new P<int>(this, "GA3");
            this._GA2Property = new P<int>(this, "GA2");
            this._GAPowerProperty = new P<int>(this, "GAPower");
            this._GB1Property = new P<int>(this, "GB1");
            this._GB3Property = new P<int>(this, "GB3");
            this._GB2Property = new P<int>(this, "GB2");
            this._GBPowerProperty = new P<int>(this, "GBPower");
            this._GC1Property = new P<int>(this, "GC1");
            this._GC2Property = new P<int>(this, "GC2");
            this._GC3Property = new P<int>(this, "GC3");
            this._GCPowerProperty = new P<int>(this, "GCPower");
            this._GoldProperty = new P<int>(this, "Gold");
            this._GXProperty = new P<int>(this, "GX");
            this._LineLevelProperty = new P<int>(this, "LineLevel");
            this._PhysicalProperty = new P<int>(this, "Physical");
            this._TotalExpProperty = new P<int>(this, "TotalExp");
            // Built the same way as the int and string values; Bind writes no Value into any P it
            // builds, this one included.
            this._UserCommonInfoProperty = new P<UserCommonInfo>(this, "UserCommonInfo");
            this._TotalStarProperty = new P<int>(this, "TotalStar");
            this._DisplayNameProperty = new P<string>(this, "DisplayName");
            this._FacebookIDProperty = new P<string>(this, "FacebookID");
            this._FacebookNameProperty = new P<string>(this, "FacebookName");
            this._PlayFabIDProperty = new P<string>(this, "PlayFabID");
            this._LastLoginTimeProperty = new P<string>(this, "LastLoginTime");
            this._IsLinkedFacebookProperty = new P<bool>(this, "IsLinkedFacebook");
            this._GUIAnimationFlagProperty = new P<string>(this, "GUIAnimationFlag");
            this._CPRechargeSecondsProperty = new P<int>(this, "CPRechargeSeconds");
            this._HaveNewAchievementComlpleteProperty = new P<bool>(this, "HaveNewAchievementComlplete");
            this._CurrentLevelExpProperty = new P<int>(this, "CurrentLevelExp");
            this._LineLengthProperty = new P<int>(this, "LineLength");
            this._UseGBRemainTimeProperty = new P<int>(this, "UseGBRemainTime");
            this._UseGCRemainTimeProperty = new P<int>(this, "UseGCRemainTime");
            this._IsUsingGBPropProperty = new P<bool>(this, "IsUsingGBProp");
            this._IsUsingGCPropProperty = new P<bool>(this, "IsUsingGCProp");
            this._GACountProperty = new P<int>(this, "GACount");
            this._GBCountProperty = new P<int>(this, "GBCount");
            this._GBoxCountProperty = new P<int>(this, "GBoxCount");
            this._GCCountProperty = new P<int>(this, "GCCount");
            this._TaskRemainTimeProperty = new P<int>(this, "TaskRemainTime");
            this._UseGCRemainCountProperty = new P<int>(this, "UseGCRemainCount");
            this._CanWatchAdsGetPropProperty = new P<bool>(this, "CanWatchAdsGetProp");
            this._OpenBoxRemainTimeProperty = new P<int>(this, "OpenBoxRemainTime");
            this._IsOpeningBoxProperty = new P<bool>(this, "IsOpeningBox");
            this._GiftRemainTimeProperty = new P<int>(this, "GiftRemainTime");
            this._AdsButtonActiveProperty = new P<bool>(this, "AdsButtonActive");
            // The two values typed by InfoContentState and GiftAndAdsLayout are created here like
            // the rest, and Bind picks no starting state or layout for them.
            this._InfoContentStateProperty = new P<InfoContentState>(this, "InfoContentState");
            this._GiftAndAdsButtonLayoutProperty = new P<GiftAndAdsLayout>(this, "GiftAndAdsButtonLayout");
            this._HaveGiftBoxProperty = new P<bool>(this, "HaveGiftBox");
            this._LevelInfoAnimSwitcherProperty = new P<bool>(this, "LevelInfoAnimSwitcher");
            this._TaskTutorialStepProperty = new P<int>(this, "TaskTutorialStep");
            this._TaskWaitContentActiveProperty = new P<bool>(this, "TaskWaitContentActive");
            this._TaskProgreessContentActiveProperty = new P<bool>(this, "TaskProgreessContentActive");
            this._TaskCompleteContentActiveProperty = new P<bool>(this, "TaskCompleteContentActive");
            this._TaskCompleteShouldShowProperty = new P<bool>(this, "TaskCompleteShouldShow");
            this._TaskTutorialClickAnchorShowProperty = new P<bool>(this, "TaskTutorialClickAnchorShow");
            this._TaskTutorialClickCompleteShowProperty = new P<bool>(this, "TaskTutorialClickCompleteShow");
            this._TaskTutorialClickProgressShowProperty = new P<bool>(this, "TaskTutorialClickProgressShow");
            this._CanNamePlayerProperty = new P<bool>(this, "CanNamePlayer");
            this._HeartTimeTextShowProperty = new P<string>(this, "HeartTimeTextShow");
            this._NameTextShowProperty = new P<string>(this, "NameTextShow");
            this._LevelProperty = new P<int>(this, "Level");
            this._IsShouldAddCPProperty = new P<bool>(this, "IsShouldAddCP");
            this._CPRechargeMaxProperty = new P<int>(this, "CPRechargeMax");
            this._PlayGCTextAnimProperty = new P<bool>(this, "PlayGCTextAnim");
            this._PlayGDTextAnimProperty = new P<bool>(this, "PlayGDTextAnim");
            this._PlayGPTextAnimProperty = new P<bool>(this, "PlayGPTextAnim");
            this._GiftRemainTimeTextShowProperty = new P<string>(this, "GiftRemainTimeTextShow");
            this._NextTaskRemainTextProperty = new P<string>(this, "NextTaskRemainText");
            this._CurrentTaskRemainTextProperty = new P<string>(this, "CurrentTaskRemainText");
            this._HaveShowClickAnchorProperty = new P<bool>(this, "HaveShowClickAnchor");
            this._HaveShowClickCompleteProperty = new P<bool>(this, "HaveShowClickComplete");
            this._HaveShowClickTaskProperty = new P<bool>(this, "HaveShowClickTask");
            // Built last and without the view model as an argument, unlike every Signal and P
            // above.
            this._TaskInfoCollection = new ViewModelCollection<TaskInfoViewModel>();
        }

        /// <summary>
        /// Builds a new ShowGetWatchAdsAwardEffectCommand on every call and passes it to the
        /// signal; calling it before Bind throws NullReferenceException because the signal is still
        /// null.
        /// </summary>
        public virtual void ExecuteShowGetWatchAdsAwardEffect()
        {
            // Goes through the virtual ShowGetWatchAdsAwardEffect property rather than the field,
            // so a subclass overriding that property decides which signal receives the command.
            this.ShowGetWatchAdsAwardEffect.OnNext(new ShowGetWatchAdsAwardEffectCommand());
        }
    }
}
