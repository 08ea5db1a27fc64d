/*
 * Holds the bindable state of a screen built on CenterCommonScreenViewModel: 28 P-typed values,
 * three ViewModelCollection lists and eight Signal objects. Each P value has two accessors: one
 * exposes the P object itself, and one reads or writes its Value. Bind first calls the base Bind,
 * then creates every signal, P object and collection. The plain value properties cannot be used
 * until Bind has run. The setters only swap stored objects, and no other logic lives here.
 */
using uFrame.Kernel;
using uFrame.MVVM;

namespace RenleDor.BRIREREN
{
    public class RoleScreenViewModel : CenterCommonScreenViewModel
    {
        /// <summary>
        /// Every private field below starts as null, and Bind is the only code here that fills
        /// them, each with a new instance.
        /// </summary>
        private P<bool> _IsCompoundingProperty;

        /// <summary>
        /// GAType, GBType and GCType are one of several GA/GB/GC triples. Count, CanUse and
        /// TipTextShow follow the same three-way split, and all of them are separate fields rather
        /// than an indexed set.
        /// </summary>
        private P<int> _GATypeProperty;

        private P<int> _GBTypeProperty;

        private P<int> _GCTypeProperty;

        /// <summary>
        /// PlayerIDProperty holds a string and PlayerLevelProperty an int, and neither is linked to
        /// the GA/GB/GC fields.
        /// </summary>
        private P<string> _PlayerIDProperty;

        private P<int> _PlayerLevelProperty;

        /// <summary>
        /// The three Count fields are ints, and nothing in this class bounds them or ties them to
        /// the matching Type or CanUse field, so keeping them consistent is left to whatever code
        /// sets them.
        /// </summary>
        private P<int> _GACountProperty;

        private P<int> _GBCountProperty;

        private P<int> _GCCountProperty;

        /// <summary>
        /// IsUsing and UsingRemainTime exist only for GB and GC, not GA, so code that treats the
        /// three kinds alike has no GA field to read for these.
        /// </summary>
        private P<bool> _GBIsUsingProperty;

        private P<bool> _GCIsUsingProperty;

        /// <summary>
        /// Remaining-time values are ints with no unit or lower bound stated in this class, and
        /// nothing here counts them down.
        /// </summary>
        private P<int> _GBUsingRemainTimeProperty;

        private P<int> _GCUsingRemainTimeProperty;

        /// <summary>
        /// GBoxIsOpening, GBoxOpenRemainTime and GBoxCount are stored independently, together with
        /// CurrentIsOpeningIndex and OpenBoxItemCollection. This class derives none of them from
        /// another, so a caller that updates one is left to update the others itself.
        /// </summary>
        private P<bool> _GBoxIsOpeningProperty;

        private P<int> _GBoxOpenRemainTimeProperty;

        private P<int> _GBoxCountProperty;

        /// <summary>
        /// The CanUse flags are plain stored booleans, not computed from the Count fields, so they
        /// change only when assigned.
        /// </summary>
        private P<bool> _CanUseGAProperty;

        private P<bool> _CanUseGBProperty;

        private P<bool> _CanUseGCProperty;

        /// <summary>
        /// Each of the three compound slots has its own view model type, so they cannot share one P
        /// field type.
        /// </summary>
        private P<CompoundAItemViewModel> _AViewModelProperty;

        private P<CompoundBItemViewModel> _BViewModelProperty;

        private P<CompoundCItemViewModel> _CViewModelProperty;

        /// <summary>
        /// SelectSkill stores a MainObjectSkillType value, while SelectSkin stores a plain int.
        /// </summary>
        private P<MainObjectSkillType> _SelectSkillProperty;

        private P<int> _SelectSkinProperty;

        /// <summary>
        /// CurrentIsOpeningIndex is stored as given, and this class applies no range check to it.
        /// </summary>
        private P<int> _CurrentIsOpeningIndexProperty;

        private P<string> _GATipTextShowProperty;

        private P<string> _GBTipTextShowProperty;

        private P<string> _GCTipTextShowProperty;

        /// <summary>
        /// The three collections are the only list-shaped state; Bind creates them empty, and their
        /// setters can replace them wholesale.
        /// </summary>
        private ViewModelCollection<SnailSkinItemViewModel> _SkinItemCollection;

        private ViewModelCollection<SkillItemViewModel> _SkillItemCollection;

        private ViewModelCollection<OpenBoxItemViewModel> _OpenBoxItemCollection;

        /// <summary>
        /// Each signal has a field and one accessor, with no Value wrapper, unlike the P fields
        /// above.
        /// </summary>
        private Signal<ShowUseHeartEffectCommand> _ShowUseHeartEffect;

        private Signal<ShowUseTowerEffectCommand> _ShowUseTowerEffect;

        private Signal<InitRoleScreenCmdCommand> _InitRoleScreenCmd;

        private Signal<StartOpenBoxCmdCommand> _StartOpenBoxCmd;

        private Signal<ColletBoxCmdCommand> _ColletBoxCmd;

        private Signal<PayForCollectBoxCmdCommand> _PayForCollectBoxCmd;

        private Signal<RefreshBoxCommand> _RefreshBox;

        private Signal<UsePropCmdCommand> _UsePropCmd;

        public RoleScreenViewModel(IEventAggregator aggregator) : base(aggregator)
        {
        }

        /// <summary>
        /// Returns or swaps the P object itself. A swap replaces the object held, and Bind later
        /// overwrites any object set this way before it runs.
        /// </summary>
        public virtual P<bool> IsCompoundingProperty
        {
            get { return this._IsCompoundingProperty; }
            set { this._IsCompoundingProperty = value; }
        }

        /// <summary>
        /// Reads and writes go through IsCompoundingProperty.Value, so before Bind this throws
        /// NullReferenceException because the backing field is still null. Every plain value
        /// property below follows the same pattern.
        /// </summary>
        public virtual bool IsCompounding
        {
            get { return IsCompoundingProperty.Value; }
            set { IsCompoundingProperty.Value = value; }
        }

        public virtual P<int> GATypeProperty
        {
            get { return this._GATypeProperty; }
            set { this._GATypeProperty = value; }
        }

        /// <summary>
        /// Both accessors are virtual, so a subclass can override either one. Overriding only
        /// GATypeProperty also changes what GAType reads, since the wrapper goes through the
        /// virtual getter rather than the field.
        /// </summary>
        public virtual int GAType
        {
            get { return GATypeProperty.Value; }
            set { GATypeProperty.Value = value; }
        }

        public virtual P<int> GBTypeProperty
        {
            get { return this._GBTypeProperty; }
            set { this._GBTypeProperty = value; }
        }

        public virtual int GBType
        {
            get { return GBTypeProperty.Value; }
            set { GBTypeProperty.Value = value; }
        }

        public virtual P<int> GCTypeProperty
        {
            get { return this._GCTypeProperty; }
            set { this._GCTypeProperty = value; }
        }

        public virtual int GCType
        {
            get { return GCTypeProperty.Value; }
            set { GCTypeProperty.Value = value; }
        }

        public virtual P<string> PlayerIDProperty
        {
            get { return this._PlayerIDProperty; }
            set { this._PlayerIDProperty = value; }
        }

        public virtual string PlayerID
        {
            get { return PlayerIDProperty.Value; }
            set { PlayerIDProperty.Value = value; }
        }

        public virtual P<int> PlayerLevelProperty
        {
            get { return this._PlayerLevelProperty; }
            set { this._PlayerLevelProperty = value; }
        }

        public virtual int PlayerLevel
        {
            get { return PlayerLevelProperty.Value; }
            set { PlayerLevelProperty.Value = value; }
        }

        public virtual P<int> GACountProperty
        {
            get { return this._GACountProperty; }
            set { this._GACountProperty = value; }
        }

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

        public virtual P<bool> GBIsUsingProperty
        {
            get { return this._GBIsUsingProperty; }
            set { this._GBIsUsingProperty = value; }
        }

        /// <summary>
        /// GBIsUsing and GBUsingRemainTime are separate values, and setting one does not touch the
        /// other.
        /// </summary>
        public virtual bool GBIsUsing
        {
            get { return GBIsUsingProperty.Value; }
            set { GBIsUsingProperty.Value = value; }
        }

        public virtual P<bool> GCIsUsingProperty
        {
            get { return this._GCIsUsingProperty; }
            set { this._GCIsUsingProperty = value; }
        }

        public virtual bool GCIsUsing
        {
            get { return GCIsUsingProperty.Value; }
            set { GCIsUsingProperty.Value = value; }
        }

        public virtual P<int> GBUsingRemainTimeProperty
        {
            get { return this._GBUsingRemainTimeProperty; }
            set { this._GBUsingRemainTimeProperty = value; }
        }

        public virtual int GBUsingRemainTime
        {
            get { return GBUsingRemainTimeProperty.Value; }
            set { GBUsingRemainTimeProperty.Value = value; }
        }

        public virtual P<int> GCUsingRemainTimeProperty
        {
            get { return this._GCUsingRemainTimeProperty; }
            set { this._GCUsingRemainTimeProperty = value; }
        }

        public virtual int GCUsingRemainTime
        {
            get { return GCUsingRemainTimeProperty.Value; }
            set { GCUsingRemainTimeProperty.Value = value; }
        }

        public virtual P<bool> GBoxIsOpeningProperty
        {
            get { return this._GBoxIsOpeningProperty; }
            set { this._GBoxIsOpeningProperty = value; }
        }

        public virtual bool GBoxIsOpening
        {
            get { return GBoxIsOpeningProperty.Value; }
            set { GBoxIsOpeningProperty.Value = value; }
        }

        public virtual P<int> GBoxOpenRemainTimeProperty
        {
            get { return this._GBoxOpenRemainTimeProperty; }
            set { this._GBoxOpenRemainTimeProperty = value; }
        }

        public virtual int GBoxOpenRemainTime
        {
            get { return GBoxOpenRemainTimeProperty.Value; }
            set { GBoxOpenRemainTimeProperty.Value = value; }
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

        public virtual P<bool> CanUseGAProperty
        {
            get { return this._CanUseGAProperty; }
            set { this._CanUseGAProperty = value; }
        }

        public virtual bool CanUseGA
        {
            get { return CanUseGAProperty.Value; }
            set { CanUseGAProperty.Value = value; }
        }

        public virtual P<bool> CanUseGBProperty
        {
            get { return this._CanUseGBProperty; }
            set { this._CanUseGBProperty = value; }
        }

        public virtual bool CanUseGB
        {
            get { return CanUseGBProperty.Value; }
            set { CanUseGBProperty.Value = value; }
        }

        public virtual P<bool> CanUseGCProperty
        {
            get { return this._CanUseGCProperty; }
            set { this._CanUseGCProperty = value; }
        }

        public virtual bool CanUseGC
        {
            get { return CanUseGCProperty.Value; }
            set { CanUseGCProperty.Value = value; }
        }

        public virtual P<CompoundAItemViewModel> AViewModelProperty
        {
            get { return this._AViewModelProperty; }
            set { this._AViewModelProperty = value; }
        }

        /// <summary>
        /// AViewModel reads and writes a whole CompoundAItemViewModel through the P field's Value,
        /// with the same before-Bind rule as the value properties above.
        /// </summary>
        public virtual CompoundAItemViewModel AViewModel
        {
            get { return AViewModelProperty.Value; }
            set { AViewModelProperty.Value = value; }
        }

        public virtual P<CompoundBItemViewModel> BViewModelProperty
        {
            get { return this._BViewModelProperty; }
            set { this._BViewModelProperty = value; }
        }

        public virtual CompoundBItemViewModel BViewModel
        {
            get { return BViewModelProperty.Value; }
            set { BViewModelProperty.Value = value; }
        }

        public virtual P<CompoundCItemViewModel> CViewModelProperty
        {
            get { return this._CViewModelProperty; }
            set { this._CViewModelProperty = value; }
        }

        public virtual CompoundCItemViewModel CViewModel
        {
            get { return CViewModelProperty.Value; }
            set { CViewModelProperty.Value = value; }
        }

        public virtual P<MainObjectSkillType> SelectSkillProperty
        {
            get { return this._SelectSkillProperty; }
            set { this._SelectSkillProperty = value; }
        }

        public virtual MainObjectSkillType SelectSkill
        {
            get { return SelectSkillProperty.Value; }
            set { SelectSkillProperty.Value = value; }
        }

        public virtual P<int> SelectSkinProperty
        {
            get { return this._SelectSkinProperty; }
            set { this._SelectSkinProperty = value; }
        }

        /// <summary>
        /// SelectSkin is an int, not a reference into SkinItemCollection, so matching it to an item
        /// is left to other code.
        /// </summary>
        public virtual int SelectSkin
        {
            get { return SelectSkinProperty.Value; }
            set { SelectSkinProperty.Value = value; }
        }

        public virtual P<int> CurrentIsOpeningIndexProperty
        {
            get { return this._CurrentIsOpeningIndexProperty; }
            set { this._CurrentIsOpeningIndexProperty = value; }
        }

        public virtual int CurrentIsOpeningIndex
        {
            get { return CurrentIsOpeningIndexProperty.Value; }
            set { CurrentIsOpeningIndexProperty.Value = value; }
        }

        public virtual P<string> GATipTextShowProperty
        {
            get { return this._GATipTextShowProperty; }
            set { this._GATipTextShowProperty = value; }
        }

        public virtual string GATipTextShow
        {
            get { return GATipTextShowProperty.Value; }
            set { GATipTextShowProperty.Value = value; }
        }

        public virtual P<string> GBTipTextShowProperty
        {
            get { return this._GBTipTextShowProperty; }
            set { this._GBTipTextShowProperty = value; }
        }

        public virtual string GBTipTextShow
        {
            get { return GBTipTextShowProperty.Value; }
            set { GBTipTextShowProperty.Value = value; }
        }

        public virtual P<string> GCTipTextShowProperty
        {
            get { return this._GCTipTextShowProperty; }
            set { this._GCTipTextShowProperty = value; }
        }

        public virtual string GCTipTextShow
        {
            get { return GCTipTextShowProperty.Value; }
            set { GCTipTextShowProperty.Value = value; }
        }

        /// <summary>
        /// Assigning a new collection replaces the one Bind created, and any code that took the old
        /// reference keeps it.
        /// </summary>
        public virtual ViewModelCollection<SnailSkinItemViewModel> SkinItemCollection
        {
            get { return this._SkinItemCollection; }
            set { this._SkinItemCollection = value; }
        }

        public virtual ViewModelCollection<SkillItemViewModel> SkillItemCollection
        {
            get { return this._SkillItemCollection; }
            set { this._SkillItemCollection = value; }
        }

        public virtual ViewModelCollection<OpenBoxItemViewModel> OpenBoxItemCollection
        {
            get { return this._OpenBoxItemCollection; }
            set { this._OpenBoxItemCollection = value; }
        }

        /// <summary>
        /// The Signal accessors return the field directly, so before Bind they return null rather
        /// than throwing.
        /// </summary>
        public virtual Signal<ShowUseHeartEffectCommand> ShowUseHeartEffect
        {
            get { return this._ShowUseHeartEffect; }
            set { this._ShowUseHeartEffect = value; }
        }

        public virtual Signal<ShowUseTowerEffectCommand> ShowUseTowerEffect
        {
            get { return this._ShowUseTowerEffect; }
            set { this._ShowUseTowerEffect = value; }
        }

        public virtual Signal<InitRoleScreenCmdCommand> InitRoleScreenCmd
        {
            get { return this._InitRoleScreenCmd; }
            set { this._InitRoleScreenCmd = value; }
        }

        public virtual Signal<StartOpenBoxCmdCommand> StartOpenBoxCmd
        {
            get { return this._StartOpenBoxCmd; }
            set { this._StartOpenBoxCmd = value; }
        }

        public virtual Signal<ColletBoxCmdCommand> ColletBoxCmd
        {
            get { return this._ColletBoxCmd; }
            set { this._ColletBoxCmd = value; }
        }

        public virtual Signal<PayForCollectBoxCmdCommand> PayForCollectBoxCmd
        {
            get { return this._PayForCollectBoxCmd; }
            set { this._PayForCollectBoxCmd = value; }
        }

        public virtual Signal<RefreshBoxCommand> RefreshBox
        {
            get { return this._RefreshBox; }
            set { this._RefreshBox = value; }
        }

        /// <summary>
        /// UsePropCmd, like the other seven Signal properties, has no plain wrapper, so callers go
        /// through the Signal object itself.
        /// </summary>
        public virtual Signal<UsePropCmdCommand> UsePropCmd
        {
            get { return this._UsePropCmd; }
            set { this._UsePropCmd = value; }
        }

        /// <summary>
        /// Must run before any plain value property is used. A second call replaces every signal, P
        /// object and collection with new ones, so views or other code holding the old objects keep
        /// the previous instances.
        /// </summary>
        public override void Bind()
        {
            base.Bind();
            // Each signal is created with this view model passed in, replacing any object a setter
            // stored earlier.
            this._ShowUseHeartEffect = new Signal<ShowUseHeartEffectCommand>(this);
            this._ShowUseTowerEffect = new Signal<ShowUseTowerEffectCommand>(this);
            this._InitRoleScreenCmd = new Signal<InitRoleScreenCmdCommand>(this);
            this._StartOpenBoxCmd = new Signal<StartOpenBoxCmdCommand>(this);
            this._ColletBoxCmd = new Signal<ColletBoxCmdCommand>(this);
            this._PayForCollectBoxCmd = new Signal<PayForCollectBoxCmdCommand>(this);
            this._RefreshBox = new Signal<RefreshBoxCommand>(this);
            this._UsePropCmd = new Signal<UsePropCmdCommand>(this);
            // The name string given to each P matches its plain wrapper property's name exactly.
            // The names are literals, so renaming a property leaves the string as it was unless
            // both are changed.
            this._IsCompoundingProperty = new P<bool>(this, "IsCompounding");
            this._GATypeProperty = new P<int>(this, "GAType");
            this._GBTypeProperty = new P<int>(this, "GBType");
            this._GCTypeProperty = new P<int>(this, "GCType");
            this._PlayerIDProperty = new P<string>(this, "PlayerID");
            this._PlayerLevelProperty = new P<int>(this, "PlayerLevel");
            this._GACountProperty = new P<int>(this, "GACount");
            this._GBCountProperty = new P<int>(this, "GBCount");
            this._GCCountProperty = new P<int>(this, "GCCount");
            this._GBIsUsingProperty = new P<bool>(this, "GBIsUsing");
            this._GCIsUsingProperty = new P<bool>(this, "GCIsUsing");
            this._GBUsingRemainTimeProperty = new P<int>(this, "GBUsingRemainTime");
            this._GCUsingRemainTimeProperty = new P<int>(this, "GCUsingRemainTime");
            this._GBoxIsOpeningProperty = new P<bool>(this, "GBoxIsOpening");
            this._GBoxOpenRemainTimeProperty = new P<int>(this, "GBoxOpenRemainTime");
            this._GBoxCountProperty = new P<int>(this, "GBoxCount");
            this._CanUseGAProperty = new P<bool>(this, "CanUseGA");
            this._CanUseGBProperty = new P<bool>(this, "CanUseGB");
            this._CanUseGCProperty = new P<bool>(this, "CanUseGC");
            // The compound slots are created like the value fields, so their P objects exist after
            // this. The code here assigns no CompoundAItemViewModel, CompoundBItemViewModel or
            // CompoundCItemViewModel into them.
            this._AViewModelProperty = new P<CompoundAItemViewModel>(this, "AViewModel");
            this._BViewModelProperty = new P<CompoundBItemViewModel>(this, "BViewModel");
            this._CViewModelProperty = new P<CompoundCItemViewModel>(this, "CViewModel");
            this._SelectSkillProperty = new P<MainObjectSkillType>(this, "SelectSkill");
            this._SelectSkinProperty = new P<int>(this, "SelectSkin");
            this._CurrentIsOpeningIndexProperty = new P<int>(this, "CurrentIsOpeningIndex");
            this._GATipTextShowProperty = new P<string>(this, "GATipTextShow");
            this._GBTipTextShowProperty = new P<string>(this, "GBTipTextShow");
            // GCTipTextShow is the last P created, and the 28 calls above cover every P field
            // declared in the class.
            this._GCTipTextShowProperty = new P<string>(this, "GCTipTextShow");
            // The collections come last and start empty; no items are added here.
            this._SkinItemCollection = new ViewModelCollection<SnailSkinItemViewModel>();
            this._SkillItemCollection = new ViewModelCollection<SkillItemViewModel>();
            this._OpenBoxItemCollection = new ViewModelCollection<OpenBoxItemViewModel>();
        }
    }
}
