/*
 * Connects a RoleScreenViewModel to a Unity screen view through the uFrame MVVM binding layer.
 * Values set in the inspector live in hidden serialized fields, and InitializeViewModel copies
 * them onto a new view model. Bind then attaches property handlers, item-view collections and
 * command handlers, each one gated by its own _Bind flag. Those handlers are empty virtual methods
 * for a subclass to fill in, so this class draws nothing by itself. The Execute methods go the
 * other way: they push command objects into the view model's command streams with Sender set to
 * the current view model, so they and Bind's enabled bindings all need ViewModelObject to hold a
 * RoleScreenViewModel.
 */
using System;
using UniRx;
using uFrame.Attributes;
using UnityEngine;
using UnityEngine.Serialization;
using uFrame.MVVM;
using uFrame.MVVM.Bindings;
using uFrame.Serialization;
using uFrame.Kernel;
using uFrame.MVVM.Services;
using UFrame.MVVM.DataBindings;
using Invert.uFrame;
using Invert.uFrame.ECS;


namespace RenleDor.BRIREREN {
    
    
    /// <summary>
    /// Adds the role-screen specific state and wiring on top of CenterCommonScreenView. Both
    /// overrides below call the base version first and then add their own work.
    /// </summary>
    public class RoleScreenViewBase : CenterCommonScreenView {
        
        /// <summary>
        /// Starting value for the view model's IsCompounding, copied in InitializeViewModel. Like
        /// every field in this View Model Properties group, it is serialized but hidden from the
        /// default inspector. It only seeds the view model, and nothing in this class writes later
        /// view model changes back to it.
        /// </summary>
        [UFGroup(@"View Model Properties")]
        [SerializeField]
        [HideInInspector]
        public bool _IsCompounding;
        
        /// <summary>
        /// Holds a view, not a view model. InitializeViewModel fetches that view's view model
        /// through ViewService and casts it with as, so a missing view gives null, and a view model
        /// of the wrong type also gives null rather than throwing. _BViewModel and _CViewModel work
        /// the same way with their own target types.
        /// </summary>
        [UFGroup(@"View Model Properties")]
        [SerializeField]
        [HideInInspector]
        public ViewBase _AViewModel;
        
        [UFGroup(@"View Model Properties")]
        [SerializeField]
        [HideInInspector]
        public ViewBase _BViewModel;
        
        [UFGroup(@"View Model Properties")]
        [SerializeField]
        [HideInInspector]
        public ViewBase _CViewModel;
        
        /// <summary>
        /// Plain int seed passed through unchanged with no range check. For example, 3 in the
        /// inspector makes the view model's GAType 3.
        /// </summary>
        [UFGroup(@"View Model Properties")]
        [SerializeField]
        [HideInInspector]
        public int _GAType;
        
        [UFGroup(@"View Model Properties")]
        [SerializeField]
        [HideInInspector]
        public int _GBType;
        
        [UFGroup(@"View Model Properties")]
        [SerializeField]
        [HideInInspector]
        public int _GCType;
        
        /// <summary>
        /// SelectSkill has no binding in Bind, so changing it on the view model calls no hook in
        /// this class; it is only seeded here.
        /// </summary>
        [UFGroup(@"View Model Properties")]
        [SerializeField]
        [HideInInspector]
        public MainObjectSkillType _SelectSkill;
        
        [UFGroup(@"View Model Properties")]
        [SerializeField]
        [HideInInspector]
        public string _PlayerID;
        
        [UFGroup(@"View Model Properties")]
        [SerializeField]
        [HideInInspector]
        public int _PlayerLevel;
        
        [UFGroup(@"View Model Properties")]
        [SerializeField]
        [HideInInspector]
        public int _GACount;
        
        [UFGroup(@"View Model Properties")]
        [SerializeField]
        [HideInInspector]
        public int _GBCount;
        
        [UFGroup(@"View Model Properties")]
        [SerializeField]
        [HideInInspector]
        public int _GCCount;
        
        /// <summary>
        /// SelectSkin, like SelectSkill, is seeded but never bound, so it has no Changed hook.
        /// </summary>
        [UFGroup(@"View Model Properties")]
        [SerializeField]
        [HideInInspector]
        public int _SelectSkin;
        
        [UFGroup(@"View Model Properties")]
        [SerializeField]
        [HideInInspector]
        public bool _GBIsUsing;
        
        [UFGroup(@"View Model Properties")]
        [SerializeField]
        [HideInInspector]
        public bool _GCIsUsing;
        
        /// <summary>
        /// The remain-time ints are copied as is, and Bind passes later changes to their Changed
        /// hooks without any conversion here.
        /// </summary>
        [UFGroup(@"View Model Properties")]
        [SerializeField]
        [HideInInspector]
        public int _GBUsingRemainTime;
        
        [UFGroup(@"View Model Properties")]
        [SerializeField]
        [HideInInspector]
        public int _GCUsingRemainTime;
        
        [UFGroup(@"View Model Properties")]
        [SerializeField]
        [HideInInspector]
        public int _GBoxOpenRemainTime;
        
        [UFGroup(@"View Model Properties")]
        [SerializeField]
        [HideInInspector]
        public bool _GBoxIsOpening;
        
        [UFGroup(@"View Model Properties")]
        [SerializeField]
        [HideInInspector]
        public int _GBoxCount;
        
        /// <summary>
        /// CurrentIsOpeningIndex is only seeded. Bind attaches nothing to it, so index changes
        /// reach no hook in this class.
        /// </summary>
        [UFGroup(@"View Model Properties")]
        [SerializeField]
        [HideInInspector]
        public int _CurrentIsOpeningIndex;
        
        /// <summary>
        /// The three tip-text strings are seed-only as well: they have no _Bind flag and no Changed
        /// hook.
        /// </summary>
        [UFGroup(@"View Model Properties")]
        [SerializeField]
        [HideInInspector]
        public string _GATipTextShow;
        
        [UFGroup(@"View Model Properties")]
        [SerializeField]
        [HideInInspector]
        public string _GBTipTextShow;
        
        [UFGroup(@"View Model Properties")]
        [SerializeField]
        [HideInInspector]
        public string _GCTipTextShow;
        
        [UFGroup(@"View Model Properties")]
        [SerializeField]
        [HideInInspector]
        public bool _CanUseGA;
        
        [UFGroup(@"View Model Properties")]
        [SerializeField]
        [HideInInspector]
        public bool _CanUseGB;
        
        [UFGroup(@"View Model Properties")]
        [SerializeField]
        [HideInInspector]
        public bool _CanUseGC;
        
        /// <summary>
        /// Each OnlyWhenChanged flag is passed as the last argument of its property's BindProperty
        /// call in Bind. FormerlySerializedAs lets values saved under the older lowercase field
        /// name load into this field, so removing the attribute would reset those saved settings to
        /// false.
        /// </summary>
        [UFGroup(@"IsCompounding")]
        [FormerlySerializedAs("_IsCompoundingonlyWhenChanged")]
        [SerializeField]
        [HideInInspector]
        protected bool _IsCompoundingOnlyWhenChanged;
        
        [UFGroup(@"GAType")]
        [FormerlySerializedAs("_GATypeonlyWhenChanged")]
        [SerializeField]
        [HideInInspector]
        protected bool _GATypeOnlyWhenChanged;
        
        [UFGroup(@"GBType")]
        [FormerlySerializedAs("_GBTypeonlyWhenChanged")]
        [SerializeField]
        [HideInInspector]
        protected bool _GBTypeOnlyWhenChanged;
        
        [UFGroup(@"GCType")]
        [FormerlySerializedAs("_GCTypeonlyWhenChanged")]
        [SerializeField]
        [HideInInspector]
        protected bool _GCTypeOnlyWhenChanged;
        
        [UFGroup(@"PlayerID")]
        [FormerlySerializedAs("_PlayerIDonlyWhenChanged")]
        [SerializeField]
        [HideInInspector]
        protected bool _PlayerIDOnlyWhenChanged;
        
        [UFGroup(@"PlayerLevel")]
        [FormerlySerializedAs("_PlayerLevelonlyWhenChanged")]
        [SerializeField]
        [HideInInspector]
        protected bool _PlayerLevelOnlyWhenChanged;
        
        [UFGroup(@"GACount")]
        [FormerlySerializedAs("_GACountonlyWhenChanged")]
        [SerializeField]
        [HideInInspector]
        protected bool _GACountOnlyWhenChanged;
        
        [UFGroup(@"GBCount")]
        [FormerlySerializedAs("_GBCountonlyWhenChanged")]
        [SerializeField]
        [HideInInspector]
        protected bool _GBCountOnlyWhenChanged;
        
        [UFGroup(@"GCCount")]
        [FormerlySerializedAs("_GCCountonlyWhenChanged")]
        [SerializeField]
        [HideInInspector]
        protected bool _GCCountOnlyWhenChanged;
        
        /// <summary>
        /// Transform passed to BindToViewCollection for SkinItemCollection. The Skill and OpenBox
        /// collections each have their own parent field of the same kind.
        /// </summary>
        [UFGroup(@"SkinItemCollection")]
        [FormerlySerializedAs("_SkinItemCollectionparent")]
        [SerializeField]
        [HideInInspector]
        protected Transform _SkinItemCollectionParent;
        
        /// <summary>
        /// Passed as the final BindToViewCollection argument for this collection; its effect is
        /// decided by the binding call, not by code in this class.
        /// </summary>
        [UFGroup(@"SkinItemCollection")]
        [FormerlySerializedAs("_SkinItemCollectionviewFirst")]
        [SerializeField]
        [HideInInspector]
        protected bool _SkinItemCollectionViewFirst;
        
        [UFGroup(@"SkillItemCollection")]
        [FormerlySerializedAs("_SkillItemCollectionparent")]
        [SerializeField]
        [HideInInspector]
        protected Transform _SkillItemCollectionParent;
        
        [UFGroup(@"SkillItemCollection")]
        [FormerlySerializedAs("_SkillItemCollectionviewFirst")]
        [SerializeField]
        [HideInInspector]
        protected bool _SkillItemCollectionViewFirst;
        
        [UFGroup(@"GBIsUsing")]
        [FormerlySerializedAs("_GBIsUsingonlyWhenChanged")]
        [SerializeField]
        [HideInInspector]
        protected bool _GBIsUsingOnlyWhenChanged;
        
        [UFGroup(@"GCIsUsing")]
        [FormerlySerializedAs("_GCIsUsingonlyWhenChanged")]
        [SerializeField]
        [HideInInspector]
        protected bool _GCIsUsingOnlyWhenChanged;
        
        [UFGroup(@"GBUsingRemainTime")]
        [FormerlySerializedAs("_GBUsingRemainTimeonlyWhenChanged")]
        [SerializeField]
        [HideInInspector]
        protected bool _GBUsingRemainTimeOnlyWhenChanged;
        
        [UFGroup(@"GCUsingRemainTime")]
        [FormerlySerializedAs("_GCUsingRemainTimeonlyWhenChanged")]
        [SerializeField]
        [HideInInspector]
        protected bool _GCUsingRemainTimeOnlyWhenChanged;
        
        [UFGroup(@"GBoxIsOpening")]
        [FormerlySerializedAs("_GBoxIsOpeningonlyWhenChanged")]
        [SerializeField]
        [HideInInspector]
        protected bool _GBoxIsOpeningOnlyWhenChanged;
        
        [UFGroup(@"GBoxOpenRemainTime")]
        [FormerlySerializedAs("_GBoxOpenRemainTimeonlyWhenChanged")]
        [SerializeField]
        [HideInInspector]
        protected bool _GBoxOpenRemainTimeOnlyWhenChanged;
        
        [UFGroup(@"GBoxCount")]
        [FormerlySerializedAs("_GBoxCountonlyWhenChanged")]
        [SerializeField]
        [HideInInspector]
        protected bool _GBoxCountOnlyWhenChanged;
        
        [UFGroup(@"OpenBoxItemCollection")]
        [FormerlySerializedAs("_OpenBoxItemCollectionparent")]
        [SerializeField]
        [HideInInspector]
        protected Transform _OpenBoxItemCollectionParent;
        
        [UFGroup(@"OpenBoxItemCollection")]
        [FormerlySerializedAs("_OpenBoxItemCollectionviewFirst")]
        [SerializeField]
        [HideInInspector]
        protected bool _OpenBoxItemCollectionViewFirst;
        
        [UFGroup(@"CanUseGA")]
        [FormerlySerializedAs("_CanUseGAonlyWhenChanged")]
        [SerializeField]
        [HideInInspector]
        protected bool _CanUseGAOnlyWhenChanged;
        
        [UFGroup(@"CanUseGB")]
        [FormerlySerializedAs("_CanUseGBonlyWhenChanged")]
        [SerializeField]
        [HideInInspector]
        protected bool _CanUseGBOnlyWhenChanged;
        
        [UFGroup(@"CanUseGC")]
        [FormerlySerializedAs("_CanUseGConlyWhenChanged")]
        [SerializeField]
        [HideInInspector]
        protected bool _CanUseGCOnlyWhenChanged;
        
        /// <summary>
        /// Each _Bind flag defaults to true and decides in Bind whether its binding is created at
        /// all. Turning one off in the inspector means this class never attaches the matching hook.
        /// These fields need no SerializeField because Unity already serializes public fields of
        /// these types.
        /// </summary>
        [UFToggleGroup(@"IsCompounding")]
        [HideInInspector]
        public bool _BindIsCompounding = true;
        
        [UFToggleGroup(@"GAType")]
        [HideInInspector]
        public bool _BindGAType = true;
        
        [UFToggleGroup(@"GBType")]
        [HideInInspector]
        public bool _BindGBType = true;
        
        [UFToggleGroup(@"GCType")]
        [HideInInspector]
        public bool _BindGCType = true;
        
        [UFToggleGroup(@"PlayerID")]
        [HideInInspector]
        public bool _BindPlayerID = true;
        
        [UFToggleGroup(@"PlayerLevel")]
        [HideInInspector]
        public bool _BindPlayerLevel = true;
        
        [UFToggleGroup(@"GACount")]
        [HideInInspector]
        public bool _BindGACount = true;
        
        [UFToggleGroup(@"GBCount")]
        [HideInInspector]
        public bool _BindGBCount = true;
        
        [UFToggleGroup(@"GCCount")]
        [HideInInspector]
        public bool _BindGCCount = true;
        
        [UFToggleGroup(@"SkinItemCollection")]
        [HideInInspector]
        public bool _BindSkinItemCollection = true;
        
        [UFToggleGroup(@"SkillItemCollection")]
        [HideInInspector]
        public bool _BindSkillItemCollection = true;
        
        [UFToggleGroup(@"GBIsUsing")]
        [HideInInspector]
        public bool _BindGBIsUsing = true;
        
        [UFToggleGroup(@"GCIsUsing")]
        [HideInInspector]
        public bool _BindGCIsUsing = true;
        
        [UFToggleGroup(@"GBUsingRemainTime")]
        [HideInInspector]
        public bool _BindGBUsingRemainTime = true;
        
        [UFToggleGroup(@"GCUsingRemainTime")]
        [HideInInspector]
        public bool _BindGCUsingRemainTime = true;
        
        [UFToggleGroup(@"GBoxIsOpening")]
        [HideInInspector]
        public bool _BindGBoxIsOpening = true;
        
        [UFToggleGroup(@"GBoxOpenRemainTime")]
        [HideInInspector]
        public bool _BindGBoxOpenRemainTime = true;
        
        [UFToggleGroup(@"GBoxCount")]
        [HideInInspector]
        public bool _BindGBoxCount = true;
        
        [UFToggleGroup(@"OpenBoxItemCollection")]
        [HideInInspector]
        public bool _BindOpenBoxItemCollection = true;
        
        /// <summary>
        /// ShowUseHeartEffect and ShowUseTowerEffect are commands, not properties. Their flags gate
        /// BindCommandExecuted, and they have no OnlyWhenChanged partner.
        /// </summary>
        [UFToggleGroup(@"ShowUseHeartEffect")]
        [HideInInspector]
        public bool _BindShowUseHeartEffect = true;
        
        [UFToggleGroup(@"ShowUseTowerEffect")]
        [HideInInspector]
        public bool _BindShowUseTowerEffect = true;
        
        [UFToggleGroup(@"CanUseGA")]
        [HideInInspector]
        public bool _BindCanUseGA = true;
        
        [UFToggleGroup(@"CanUseGB")]
        [HideInInspector]
        public bool _BindCanUseGB = true;
        
        [UFToggleGroup(@"CanUseGC")]
        [HideInInspector]
        public bool _BindCanUseGC = true;
        
        /// <summary>
        /// Returns the base identifier unchanged, giving subclasses a point to override.
        /// </summary>
        public override string DefaultIdentifier {
            get {
                return base.DefaultIdentifier;
            }
        }
        
        /// <summary>
        /// Names the view model type this view works with. RoleScreen casts ViewModelObject to the
        /// same type, so the two must stay in step.
        /// </summary>
        public override System.Type ViewModelType {
            get {
                return typeof(RoleScreenViewModel);
            }
        }
        
        /// <summary>
        /// Typed access to ViewModelObject, read by Bind and by every Execute method. The direct
        /// cast throws InvalidCastException if a view model of another type is attached; a null
        /// ViewModelObject comes back as null.
        /// </summary>
        public RoleScreenViewModel RoleScreen {
            get {
                return ((RoleScreenViewModel)(ViewModelObject));
            }
        }
        
        /// <summary>
        /// Seeds a new view model from the serialized fields above. base.InitializeViewModel runs
        /// first, so if the base writes any of these same properties, the values from this view
        /// overwrite them.
        /// </summary>
        protected override void InitializeViewModel(ViewModel model) {
            base.InitializeViewModel(model);
            // Hard cast, like RoleScreen: a model of any other type throws here before any
            // property is set.
            RoleScreenViewModel castedModel = ((RoleScreenViewModel)(model));
            castedModel.IsCompounding = this._IsCompounding;
            // For a field whose type derives from UnityEngine.Object, the == null test is also
            // true for a destroyed view. In that case FetchViewModel is skipped and the property
            // gets null.
            castedModel.AViewModel = ((this._AViewModel == null) ? null : (ViewService.FetchViewModel(_AViewModel) as CompoundAItemViewModel));
            castedModel.BViewModel = ((this._BViewModel == null) ? null : (ViewService.FetchViewModel(_BViewModel) as CompoundBItemViewModel));
            castedModel.CViewModel = ((this._CViewModel == null) ? null : (ViewService.FetchViewModel(_CViewModel) as CompoundCItemViewModel));
            // Every remaining property is copied field for field with no checks, so negative
            // counts, times or indexes pass straight through to the view model.
            castedModel.GAType = this._GAType;
            castedModel.GBType = this._GBType;
            castedModel.GCType = this._GCType;
            castedModel.SelectSkill = this._SelectSkill;
            castedModel.PlayerID = this._PlayerID;
            castedModel.PlayerLevel = this._PlayerLevel;
            castedModel.GACount = this._GACount;
            castedModel.GBCount = this._GBCount;
            castedModel.GCCount = this._GCCount;
            castedModel.SelectSkin = this._SelectSkin;
            castedModel.GBIsUsing = this._GBIsUsing;
            castedModel.GCIsUsing = this._GCIsUsing;
            castedModel.GBUsingRemainTime = this._GBUsingRemainTime;
            castedModel.GCUsingRemainTime = this._GCUsingRemainTime;
            castedModel.GBoxOpenRemainTime = this._GBoxOpenRemainTime;
            castedModel.GBoxIsOpening = this._GBoxIsOpening;
            castedModel.GBoxCount = this._GBoxCount;
            castedModel.CurrentIsOpeningIndex = this._CurrentIsOpeningIndex;
            castedModel.GATipTextShow = this._GATipTextShow;
            castedModel.GBTipTextShow = this._GBTipTextShow;
            castedModel.GCTipTextShow = this._GCTipTextShow;
            castedModel.CanUseGA = this._CanUseGA;
            castedModel.CanUseGB = this._CanUseGB;
            castedModel.CanUseGC = this._CanUseGC;
        }
        
        /// <summary>
        /// Attaches handlers to the view model in a fixed order, after base.Bind. Properties use
        /// BindProperty with their OnlyWhenChanged flag. The three collections use
        /// BindToViewCollection with their CreateView, Added and Removed hooks. The two effect
        /// commands use BindCommandExecuted. Properties with no flag, such as SelectSkill or the
        /// tip texts, are never bound.
        /// </summary>
        public override void Bind() {
            base.Bind();
            if (_BindIsCompounding) {
                // Example: with _BindIsCompounding true and _IsCompoundingOnlyWhenChanged false,
                // IsCompoundingChanged is wired to IsCompoundingProperty with false as the last
                // argument; with _BindIsCompounding false, this line is skipped entirely.
                ViewBindings.BindProperty(this, RoleScreen.IsCompoundingProperty, IsCompoundingChanged, _IsCompoundingOnlyWhenChanged);
            }
            if (_BindGAType) {
                ViewBindings.BindProperty(this, RoleScreen.GATypeProperty, GATypeChanged, _GATypeOnlyWhenChanged);
            }
            if (_BindGBType) {
                ViewBindings.BindProperty(this, RoleScreen.GBTypeProperty, GBTypeChanged, _GBTypeOnlyWhenChanged);
            }
            if (_BindGCType) {
                ViewBindings.BindProperty(this, RoleScreen.GCTypeProperty, GCTypeChanged, _GCTypeOnlyWhenChanged);
            }
            if (_BindPlayerID) {
                ViewBindings.BindProperty(this, RoleScreen.PlayerIDProperty, PlayerIDChanged, _PlayerIDOnlyWhenChanged);
            }
            if (_BindPlayerLevel) {
                ViewBindings.BindProperty(this, RoleScreen.PlayerLevelProperty, PlayerLevelChanged, _PlayerLevelOnlyWhenChanged);
            }
            if (_BindGACount) {
                ViewBindings.BindProperty(this, RoleScreen.GACountProperty, GACountChanged, _GACountOnlyWhenChanged);
            }
            if (_BindGBCount) {
                ViewBindings.BindProperty(this, RoleScreen.GBCountProperty, GBCountChanged, _GBCountOnlyWhenChanged);
            }
            if (_BindGCCount) {
                ViewBindings.BindProperty(this, RoleScreen.GCCountProperty, GCCountChanged, _GCCountOnlyWhenChanged);
            }
            if (_BindSkinItemCollection) {
                // Collection binding with three hooks and two inspector settings. If
                // _SkinItemCollectionParent is left unset, null is passed on as the parent.
                ViewBindings.BindToViewCollection(this, RoleScreen.SkinItemCollection, SkinItemCollectionCreateView, SkinItemCollectionAdded, SkinItemCollectionRemoved, _SkinItemCollectionParent, _SkinItemCollectionViewFirst);
            }
            if (_BindSkillItemCollection) {
                ViewBindings.BindToViewCollection(this, RoleScreen.SkillItemCollection, SkillItemCollectionCreateView, SkillItemCollectionAdded, SkillItemCollectionRemoved, _SkillItemCollectionParent, _SkillItemCollectionViewFirst);
            }
            if (_BindGBIsUsing) {
                ViewBindings.BindProperty(this, RoleScreen.GBIsUsingProperty, GBIsUsingChanged, _GBIsUsingOnlyWhenChanged);
            }
            if (_BindGCIsUsing) {
                ViewBindings.BindProperty(this, RoleScreen.GCIsUsingProperty, GCIsUsingChanged, _GCIsUsingOnlyWhenChanged);
            }
            if (_BindGBUsingRemainTime) {
                ViewBindings.BindProperty(this, RoleScreen.GBUsingRemainTimeProperty, GBUsingRemainTimeChanged, _GBUsingRemainTimeOnlyWhenChanged);
            }
            if (_BindGCUsingRemainTime) {
                ViewBindings.BindProperty(this, RoleScreen.GCUsingRemainTimeProperty, GCUsingRemainTimeChanged, _GCUsingRemainTimeOnlyWhenChanged);
            }
            if (_BindGBoxIsOpening) {
                ViewBindings.BindProperty(this, RoleScreen.GBoxIsOpeningProperty, GBoxIsOpeningChanged, _GBoxIsOpeningOnlyWhenChanged);
            }
            if (_BindGBoxOpenRemainTime) {
                ViewBindings.BindProperty(this, RoleScreen.GBoxOpenRemainTimeProperty, GBoxOpenRemainTimeChanged, _GBoxOpenRemainTimeOnlyWhenChanged);
            }
            if (_BindGBoxCount) {
                ViewBindings.BindProperty(this, RoleScreen.GBoxCountProperty, GBoxCountChanged, _GBoxCountOnlyWhenChanged);
            }
            if (_BindOpenBoxItemCollection) {
                // Same pattern as the skin and skill collections, using the OpenBox hooks and the
                // OpenBox parent and viewFirst fields.
                ViewBindings.BindToViewCollection(this, RoleScreen.OpenBoxItemCollection, OpenBoxItemCollectionCreateView, OpenBoxItemCollectionAdded, OpenBoxItemCollectionRemoved, _OpenBoxItemCollectionParent, _OpenBoxItemCollectionViewFirst);
            }
            if (_BindShowUseHeartEffect) {
                // Registers ShowUseHeartEffectExecuted as the handler for the view model's
                // ShowUseHeartEffect command, the same command that ExecuteShowUseHeartEffect
                // pushes into.
                ViewBindings.BindCommandExecuted(this, RoleScreen.ShowUseHeartEffect, ShowUseHeartEffectExecuted);
            }
            if (_BindShowUseTowerEffect) {
                ViewBindings.BindCommandExecuted(this, RoleScreen.ShowUseTowerEffect, ShowUseTowerEffectExecuted);
            }
            if (_BindCanUseGA) {
                ViewBindings.BindProperty(this, RoleScreen.CanUseGAProperty, CanUseGAChanged, _CanUseGAOnlyWhenChanged);
            }
            if (_BindCanUseGB) {
                ViewBindings.BindProperty(this, RoleScreen.CanUseGBProperty, CanUseGBChanged, _CanUseGBOnlyWhenChanged);
            }
            if (_BindCanUseGC) {
                ViewBindings.BindProperty(this, RoleScreen.CanUseGCProperty, CanUseGCChanged, _CanUseGCOnlyWhenChanged);
            }
        }
        
        /// <summary>
        /// Empty hook for IsCompoundingProperty; override it in a subclass to update the screen.
        /// Every Changed method below follows the same pattern and takes a value of its own
        /// property's type.
        /// </summary>
        public virtual void IsCompoundingChanged(bool arg1) {
        }
        
        public virtual void GATypeChanged(int arg1) {
        }
        
        public virtual void GBTypeChanged(int arg1) {
        }
        
        public virtual void GCTypeChanged(int arg1) {
        }
        
        public virtual void PlayerIDChanged(string arg1) {
        }
        
        public virtual void PlayerLevelChanged(int arg1) {
        }
        
        public virtual void GACountChanged(int arg1) {
        }
        
        public virtual void GBCountChanged(int arg1) {
        }
        
        public virtual void GCCountChanged(int arg1) {
        }
        
        /// <summary>
        /// Default item-view factory for SkinItemCollection: it creates the view with
        /// InstantiateView from the item's view model. Override it to build item views another way.
        /// The Skill and OpenBox factories below do the same.
        /// </summary>
        public virtual ViewBase SkinItemCollectionCreateView(ViewModel viewModel) {
            return this.InstantiateView(viewModel);
        }
        
        /// <summary>
        /// The empty Added and Removed hooks receive the item view for each item the collection
        /// binding adds or removes. Override them for layout or effects.
        /// </summary>
        public virtual void SkinItemCollectionAdded(ViewBase view) {
        }
        
        public virtual void SkinItemCollectionRemoved(ViewBase view) {
        }
        
        public virtual ViewBase SkillItemCollectionCreateView(ViewModel viewModel) {
            return this.InstantiateView(viewModel);
        }
        
        public virtual void SkillItemCollectionAdded(ViewBase view) {
        }
        
        public virtual void SkillItemCollectionRemoved(ViewBase view) {
        }
        
        public virtual void GBIsUsingChanged(bool arg1) {
        }
        
        public virtual void GCIsUsingChanged(bool arg1) {
        }
        
        public virtual void GBUsingRemainTimeChanged(int arg1) {
        }
        
        public virtual void GCUsingRemainTimeChanged(int arg1) {
        }
        
        public virtual void GBoxIsOpeningChanged(bool arg1) {
        }
        
        public virtual void GBoxOpenRemainTimeChanged(int arg1) {
        }
        
        public virtual void GBoxCountChanged(int arg1) {
        }
        
        public virtual ViewBase OpenBoxItemCollectionCreateView(ViewModel viewModel) {
            return this.InstantiateView(viewModel);
        }
        
        public virtual void OpenBoxItemCollectionAdded(ViewBase view) {
        }
        
        public virtual void OpenBoxItemCollectionRemoved(ViewBase view) {
        }
        
        /// <summary>
        /// Empty handler that receives the ShowUseHeartEffect command object once the command
        /// binding reports it; override it to play the effect.
        /// </summary>
        public virtual void ShowUseHeartEffectExecuted(ShowUseHeartEffectCommand command) {
        }
        
        public virtual void ShowUseTowerEffectExecuted(ShowUseTowerEffectCommand command) {
        }
        
        public virtual void CanUseGAChanged(bool arg1) {
        }
        
        public virtual void CanUseGBChanged(bool arg1) {
        }
        
        public virtual void CanUseGCChanged(bool arg1) {
        }
        
        /// <summary>
        /// Builds a fresh command with Sender set to the current view model and pushes it with
        /// OnNext into the view model's matching stream. What happens next depends on whatever
        /// subscribes to that stream. The other parameterless Execute methods below work the same
        /// way.
        /// </summary>
        public virtual void ExecuteInitRoleScreenCmd() {
            RoleScreen.InitRoleScreenCmd.OnNext(new InitRoleScreenCmdCommand() {
                        Sender = RoleScreen});
        }
        
        public virtual void ExecuteStartOpenBoxCmd() {
            RoleScreen.StartOpenBoxCmd.OnNext(new StartOpenBoxCmdCommand() {
                        Sender = RoleScreen});
        }
        
        public virtual void ExecuteColletBoxCmd() {
            RoleScreen.ColletBoxCmd.OnNext(new ColletBoxCmdCommand() {
                        Sender = RoleScreen});
        }
        
        public virtual void ExecutePayForCollectBoxCmd() {
            RoleScreen.PayForCollectBoxCmd.OnNext(new PayForCollectBoxCmdCommand() {
                        Sender = RoleScreen});
        }
        
        public virtual void ExecuteRefreshBox() {
            RoleScreen.RefreshBox.OnNext(new RefreshBoxCommand() {
                        Sender = RoleScreen});
        }
        
        /// <summary>
        /// Pushes into the same ShowUseHeartEffect command that Bind attached
        /// ShowUseHeartEffectExecuted to, when _BindShowUseHeartEffect is true.
        /// </summary>
        public virtual void ExecuteShowUseHeartEffect() {
            RoleScreen.ShowUseHeartEffect.OnNext(new ShowUseHeartEffectCommand() {
                        Sender = RoleScreen});
        }
        
        public virtual void ExecuteShowUseTowerEffect() {
            RoleScreen.ShowUseTowerEffect.OnNext(new ShowUseTowerEffectCommand() {
                        Sender = RoleScreen});
        }
        
        /// <summary>
        /// Overloads that take a command let the caller fill in extra fields first. Sender is
        /// always overwritten with RoleScreen before OnNext, so any Sender the caller set is
        /// discarded.
        /// </summary>
        public virtual void ExecuteInitRoleScreenCmd(InitRoleScreenCmdCommand command) {
            command.Sender = RoleScreen;
            RoleScreen.InitRoleScreenCmd.OnNext(command);
        }
        
        /// <summary>
        /// UsePropCmd has no parameterless overload; use this one or ExecuteUsePropCmd(int) below.
        /// </summary>
        public virtual void ExecuteUsePropCmd(UsePropCmdCommand command) {
            command.Sender = RoleScreen;
            RoleScreen.UsePropCmd.OnNext(command);
        }
        
        public virtual void ExecuteStartOpenBoxCmd(StartOpenBoxCmdCommand command) {
            command.Sender = RoleScreen;
            RoleScreen.StartOpenBoxCmd.OnNext(command);
        }
        
        public virtual void ExecuteColletBoxCmd(ColletBoxCmdCommand command) {
            command.Sender = RoleScreen;
            RoleScreen.ColletBoxCmd.OnNext(command);
        }
        
        public virtual void ExecutePayForCollectBoxCmd(PayForCollectBoxCmdCommand command) {
            command.Sender = RoleScreen;
            RoleScreen.PayForCollectBoxCmd.OnNext(command);
        }
        
        public virtual void ExecuteRefreshBox(RefreshBoxCommand command) {
            command.Sender = RoleScreen;
            RoleScreen.RefreshBox.OnNext(command);
        }
        
        /// <summary>
        /// Same as the parameterless version, except that the caller supplies the command object,
        /// which is then sent with its Sender replaced.
        /// </summary>
        public virtual void ExecuteShowUseHeartEffect(ShowUseHeartEffectCommand command) {
            command.Sender = RoleScreen;
            RoleScreen.ShowUseHeartEffect.OnNext(command);
        }
        
        public virtual void ExecuteShowUseTowerEffect(ShowUseTowerEffectCommand command) {
            command.Sender = RoleScreen;
            RoleScreen.ShowUseTowerEffect.OnNext(command);
        }
        
        /// <summary>
        /// Wraps an int in a new UsePropCmdCommand's Argument. For example, ExecuteUsePropCmd(2)
        /// pushes a command with Argument 2 and Sender set to the view model. The int is not
        /// checked here.
        /// </summary>
        public virtual void ExecuteUsePropCmd(int arg) {
            RoleScreen.UsePropCmd.OnNext(new UsePropCmdCommand() {
                        Sender = RoleScreen, 
                        Argument = arg});
        }
    }
}
