/*
 * Gathers the state of a menu screen built on the shared menu-screen view model: nineteen
 * observable P values (fourteen int, four bool, one string), two collections of
 * PhysicalFriendItemViewModel and six command signals. Bind creates every one of these objects,
 * and each plain accessor only reads or writes its wrapper's Value, so all of them depend on Bind
 * having run first. Send and receive each have their own friend collection, signal and loading
 * flag, so the two lists are held as separate state.
 */
using uFrame.Kernel;
using uFrame.MVVM;

namespace RenleDor.BRIREREN
{
    public class PhysicalInteractionScreenViewModel : MenuCommonScreenViewModel
    {
        /// <summary>
        /// The nine P&lt;int&gt; fields from here through _PhysicalExtraCountProperty hold the
        /// Physical* counts and times plus FriendCount. None of them is derived from another inside
        /// this class, so whatever sets one must keep related values consistent itself.
        /// </summary>
        private P<int> _PhysicalTotalTimeProperty;

        private P<int> _PhysicalRemainTimeProperty;

        private P<int> _PhysicalPeriodCutProperty;

        private P<int> _PhysicalMaxCountProperty;

        private P<int> _PhysicalExtraGroupCountProperty;

        private P<int> _PhysicalCurrentCountProperty;

        private P<int> _FriendCountProperty;

        private P<int> _PhysicalCountPerGroupProperty;

        private P<int> _PhysicalExtraCountProperty;

        /// <summary>
        /// The only string-typed wrapper in this class. Its text is stored as given, and nothing
        /// here checks for particular values.
        /// </summary>
        private P<string> _GUIAnimationFlagProperty;

        /// <summary>
        /// Send and receive have separate loading flags, so one list can be marked as loading while
        /// the other is not.
        /// </summary>
        private P<bool> _IsSendLoadingProperty;

        private P<bool> _IsReceiveLoadingProperty;

        private P<bool> _SucceededLinkFacebookProperty;

        /// <summary>
        /// Four separate int wrappers, one per level from 1 to 4, rather than an array. Adding a
        /// fifth level means adding a new field, a property pair and a Bind line in the same
        /// pattern.
        /// </summary>
        private P<int> _FriendLevel1CountProperty;

        private P<int> _FriendLevel2CountProperty;

        private P<int> _FriendLevel3CountProperty;

        private P<int> _FriendLevel4CountProperty;

        /// <summary>
        /// OldCount and NeedPlayCpAnim are plain stored values. This class never compares OldCount
        /// with PhysicalCurrentCount and never sets NeedPlayCpAnim itself.
        /// </summary>
        private P<int> _OldCountProperty;

        private P<bool> _NeedPlayCpAnimProperty;

        /// <summary>
        /// Receive and send use two distinct collections of the same item type, so an item view
        /// model added to one does not appear in the other unless it is added there as well.
        /// </summary>
        private ViewModelCollection<PhysicalFriendItemViewModel> _ReceiveFriendCollection;

        private ViewModelCollection<PhysicalFriendItemViewModel> _SendFriendCollection;

        /// <summary>
        /// Six command signals follow, each created in Bind with this view model as its owner.
        /// </summary>
        private Signal<GetExtraMaxLifeCmdCommand> _GetExtraMaxLifeCmd;

        private Signal<InviteFriendsCmdCommand> _InviteFriendsCmd;

        private Signal<UpdatePhysicalScreenCmdCommand> _UpdatePhysicalScreenCmd;

        private Signal<SendLifesCmdCommand> _SendLifesCmd;

        private Signal<ReceiveLifesCmdCommand> _ReceiveLifesCmd;

        private Signal<WathchAdsCmdCommand> _WathchAdsCmd;

        public PhysicalInteractionScreenViewModel(IEventAggregator aggregator) : base(aggregator)
        {
        }

        /// <summary>
        /// Setting this replaces the whole wrapper object, whereas PhysicalTotalTime below writes
        /// into whichever wrapper is current at that moment.
        /// </summary>
        public virtual P<int> PhysicalTotalTimeProperty
        {
            get { return this._PhysicalTotalTimeProperty; }
            set { this._PhysicalTotalTimeProperty = value; }
        }

        /// <summary>
        /// Reads and writes through PhysicalTotalTimeProperty, so it throws a
        /// NullReferenceException before Bind has created that wrapper. The same holds for every
        /// plain accessor in this class.
        /// </summary>
        public virtual int PhysicalTotalTime
        {
            get { return PhysicalTotalTimeProperty.Value; }
            set { PhysicalTotalTimeProperty.Value = value; }
        }

        public virtual P<int> PhysicalRemainTimeProperty
        {
            get { return this._PhysicalRemainTimeProperty; }
            set { this._PhysicalRemainTimeProperty = value; }
        }

        /// <summary>
        /// Stored independently of PhysicalTotalTime. Nothing here keeps it at or below the total,
        /// and nothing counts it down.
        /// </summary>
        public virtual int PhysicalRemainTime
        {
            get { return PhysicalRemainTimeProperty.Value; }
            set { PhysicalRemainTimeProperty.Value = value; }
        }

        public virtual P<int> PhysicalPeriodCutProperty
        {
            get { return this._PhysicalPeriodCutProperty; }
            set { this._PhysicalPeriodCutProperty = value; }
        }

        public virtual int PhysicalPeriodCut
        {
            get { return PhysicalPeriodCutProperty.Value; }
            set { PhysicalPeriodCutProperty.Value = value; }
        }

        /// <summary>
        /// Not enforced as an upper bound. For example, setting PhysicalCurrentCount to 7 while
        /// PhysicalMaxCount is 5 is simply stored, because both setters only write Value.
        /// </summary>
        public virtual P<int> PhysicalMaxCountProperty
        {
            get { return this._PhysicalMaxCountProperty; }
            set { this._PhysicalMaxCountProperty = value; }
        }

        public virtual int PhysicalMaxCount
        {
            get { return PhysicalMaxCountProperty.Value; }
            set { PhysicalMaxCountProperty.Value = value; }
        }

        public virtual P<int> PhysicalExtraGroupCountProperty
        {
            get { return this._PhysicalExtraGroupCountProperty; }
            set { this._PhysicalExtraGroupCountProperty = value; }
        }

        /// <summary>
        /// Stored on its own. Nothing in this class computes it from PhysicalCountPerGroup or
        /// PhysicalExtraCount.
        /// </summary>
        public virtual int PhysicalExtraGroupCount
        {
            get { return PhysicalExtraGroupCountProperty.Value; }
            set { PhysicalExtraGroupCountProperty.Value = value; }
        }

        public virtual P<int> PhysicalCurrentCountProperty
        {
            get { return this._PhysicalCurrentCountProperty; }
            set { this._PhysicalCurrentCountProperty = value; }
        }

        public virtual int PhysicalCurrentCount
        {
            get { return PhysicalCurrentCountProperty.Value; }
            set { PhysicalCurrentCountProperty.Value = value; }
        }

        public virtual P<int> FriendCountProperty
        {
            get { return this._FriendCountProperty; }
            set { this._FriendCountProperty = value; }
        }

        public virtual int FriendCount
        {
            get { return FriendCountProperty.Value; }
            set { FriendCountProperty.Value = value; }
        }

        public virtual P<int> PhysicalCountPerGroupProperty
        {
            get { return this._PhysicalCountPerGroupProperty; }
            set { this._PhysicalCountPerGroupProperty = value; }
        }

        public virtual int PhysicalCountPerGroup
        {
            get { return PhysicalCountPerGroupProperty.Value; }
            set { PhysicalCountPerGroupProperty.Value = value; }
        }

        public virtual P<int> PhysicalExtraCountProperty
        {
            get { return this._PhysicalExtraCountProperty; }
            set { this._PhysicalExtraCountProperty = value; }
        }

        public virtual int PhysicalExtraCount
        {
            get { return PhysicalExtraCountProperty.Value; }
            set { PhysicalExtraCountProperty.Value = value; }
        }

        public virtual P<string> GUIAnimationFlagProperty
        {
            get { return this._GUIAnimationFlagProperty; }
            set { this._GUIAnimationFlagProperty = value; }
        }

        public virtual string GUIAnimationFlag
        {
            get { return GUIAnimationFlagProperty.Value; }
            set { GUIAnimationFlagProperty.Value = value; }
        }

        public virtual P<bool> IsSendLoadingProperty
        {
            get { return this._IsSendLoadingProperty; }
            set { this._IsSendLoadingProperty = value; }
        }

        public virtual bool IsSendLoading
        {
            get { return IsSendLoadingProperty.Value; }
            set { IsSendLoadingProperty.Value = value; }
        }

        public virtual P<bool> IsReceiveLoadingProperty
        {
            get { return this._IsReceiveLoadingProperty; }
            set { this._IsReceiveLoadingProperty = value; }
        }

        public virtual bool IsReceiveLoading
        {
            get { return IsReceiveLoadingProperty.Value; }
            set { IsReceiveLoadingProperty.Value = value; }
        }

        /// <summary>
        /// Like the other wrapper properties, this setter accepts null, after which reading or
        /// writing SucceededLinkFacebook throws a NullReferenceException.
        /// </summary>
        public virtual P<bool> SucceededLinkFacebookProperty
        {
            get { return this._SucceededLinkFacebookProperty; }
            set { this._SucceededLinkFacebookProperty = value; }
        }

        public virtual bool SucceededLinkFacebook
        {
            get { return SucceededLinkFacebookProperty.Value; }
            set { SucceededLinkFacebookProperty.Value = value; }
        }

        public virtual P<int> FriendLevel1CountProperty
        {
            get { return this._FriendLevel1CountProperty; }
            set { this._FriendLevel1CountProperty = value; }
        }

        public virtual int FriendLevel1Count
        {
            get { return FriendLevel1CountProperty.Value; }
            set { FriendLevel1CountProperty.Value = value; }
        }

        public virtual P<int> FriendLevel2CountProperty
        {
            get { return this._FriendLevel2CountProperty; }
            set { this._FriendLevel2CountProperty = value; }
        }

        public virtual int FriendLevel2Count
        {
            get { return FriendLevel2CountProperty.Value; }
            set { FriendLevel2CountProperty.Value = value; }
        }

        public virtual P<int> FriendLevel3CountProperty
        {
            get { return this._FriendLevel3CountProperty; }
            set { this._FriendLevel3CountProperty = value; }
        }

        public virtual int FriendLevel3Count
        {
            get { return FriendLevel3CountProperty.Value; }
            set { FriendLevel3CountProperty.Value = value; }
        }

        public virtual P<int> FriendLevel4CountProperty
        {
            get { return this._FriendLevel4CountProperty; }
            set { this._FriendLevel4CountProperty = value; }
        }

        public virtual int FriendLevel4Count
        {
            get { return FriendLevel4CountProperty.Value; }
            set { FriendLevel4CountProperty.Value = value; }
        }

        public virtual P<int> OldCountProperty
        {
            get { return this._OldCountProperty; }
            set { this._OldCountProperty = value; }
        }

        public virtual int OldCount
        {
            get { return OldCountProperty.Value; }
            set { OldCountProperty.Value = value; }
        }

        public virtual P<bool> NeedPlayCpAnimProperty
        {
            get { return this._NeedPlayCpAnimProperty; }
            set { this._NeedPlayCpAnimProperty = value; }
        }

        public virtual bool NeedPlayCpAnim
        {
            get { return NeedPlayCpAnimProperty.Value; }
            set { NeedPlayCpAnimProperty.Value = value; }
        }

        /// <summary>
        /// The setter replaces the collection object itself, so any reference taken earlier still
        /// points to the previous collection and its items.
        /// </summary>
        public virtual ViewModelCollection<PhysicalFriendItemViewModel> ReceiveFriendCollection
        {
            get { return this._ReceiveFriendCollection; }
            set { this._ReceiveFriendCollection = value; }
        }

        /// <summary>
        /// Follows the same replacement rule as ReceiveFriendCollection. Bind gives it its own new
        /// collection, separate from the receive list.
        /// </summary>
        public virtual ViewModelCollection<PhysicalFriendItemViewModel> SendFriendCollection
        {
            get { return this._SendFriendCollection; }
            set { this._SendFriendCollection = value; }
        }

        /// <summary>
        /// Each signal getter returns null until Bind runs, so any code that subscribes to or fires
        /// these commands must run after Bind.
        /// </summary>
        public virtual Signal<GetExtraMaxLifeCmdCommand> GetExtraMaxLifeCmd
        {
            get { return this._GetExtraMaxLifeCmd; }
            set { this._GetExtraMaxLifeCmd = value; }
        }

        public virtual Signal<InviteFriendsCmdCommand> InviteFriendsCmd
        {
            get { return this._InviteFriendsCmd; }
            set { this._InviteFriendsCmd = value; }
        }

        public virtual Signal<UpdatePhysicalScreenCmdCommand> UpdatePhysicalScreenCmd
        {
            get { return this._UpdatePhysicalScreenCmd; }
            set { this._UpdatePhysicalScreenCmd = value; }
        }

        public virtual Signal<SendLifesCmdCommand> SendLifesCmd
        {
            get { return this._SendLifesCmd; }
            set { this._SendLifesCmd = value; }
        }

        public virtual Signal<ReceiveLifesCmdCommand> ReceiveLifesCmd
        {
            get { return this._ReceiveLifesCmd; }
            set { this._ReceiveLifesCmd = value; }
        }

        public virtual Signal<WathchAdsCmdCommand> WathchAdsCmd
        {
            get { return this._WathchAdsCmd; }
            set { this._WathchAdsCmd = value; }
        }

        /// <summary>
        /// Calling Bind again replaces every signal, every wrapper and both collections with new
        /// objects, dropping all values and friend items held in the old ones.
        /// </summary>
        public override void Bind()
        {
            base.Bind();
            this._GetExtraMaxLifeCmd = new Signal<GetExtraMaxLifeCmdCommand>(this);
            this._InviteFriendsCmd = new Signal<InviteFriendsCmdCommand>(this);
            this._UpdatePhysicalScreenCmd = new Signal<UpdatePhysicalScreenCmdCommand>(this);
            this._SendLifesCmd = new Signal<SendLifesCmdCommand>(this);
            this._ReceiveLifesCmd = new Signal<ReceiveLifesCmdCommand>(this);
            this._WathchAdsCmd = new Signal<WathchAdsCmdCommand>(this);
            // Each P receives this view model plus a name equal to its plain accessor's name. A
            // mismatched string here would label the wrapper with the wrong property name.
            this._PhysicalTotalTimeProperty = new P<int>(this, "PhysicalTotalTime");
            this._PhysicalRemainTimeProperty = new P<int>(this, "PhysicalRemainTime");
            this._PhysicalPeriodCutProperty = new P<int>(this, "PhysicalPeriodCut");
            this._PhysicalMaxCountProperty = new P<int>(this, "PhysicalMaxCount");
            this._PhysicalExtraGroupCountProperty = new P<int>(this, "PhysicalExtraGroupCount");
            this._PhysicalCurrentCountProperty = new P<int>(this, "PhysicalCurrentCount");
            this._FriendCountProperty = new P<int>(this, "FriendCount");
            this._PhysicalCountPerGroupProperty = new P<int>(this, "PhysicalCountPerGroup");
            this._PhysicalExtraCountProperty = new P<int>(this, "PhysicalExtraCount");
            this._GUIAnimationFlagProperty = new P<string>(this, "GUIAnimationFlag");
            this._IsSendLoadingProperty = new P<bool>(this, "IsSendLoading");
            this._IsReceiveLoadingProperty = new P<bool>(this, "IsReceiveLoading");
            this._SucceededLinkFacebookProperty = new P<bool>(this, "SucceededLinkFacebook");
            this._FriendLevel1CountProperty = new P<int>(this, "FriendLevel1Count");
            this._FriendLevel2CountProperty = new P<int>(this, "FriendLevel2Count");
            this._FriendLevel3CountProperty = new P<int>(this, "FriendLevel3Count");
            this._FriendLevel4CountProperty = new P<int>(this, "FriendLevel4Count");
            this._OldCountProperty = new P<int>(this, "OldCount");
            this._NeedPlayCpAnimProperty = new P<bool>(this, "NeedPlayCpAnim");
            // Unlike the P and Signal objects, the two collections are created without a reference
            // to this view model.
            this._ReceiveFriendCollection = new ViewModelCollection<PhysicalFriendItemViewModel>();
            this._SendFriendCollection = new ViewModelCollection<PhysicalFriendItemViewModel>();
        }
    }
}
