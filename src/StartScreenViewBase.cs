/*
 * Defines the generated uFrame MVVM base view for the start screen and drives the data both ways
 * between the view and its StartScreenViewModel. When the view model is initialized, the
 * serialized inspector fields are copied into it as starting values. Bind then subscribes one
 * virtual Changed handler to each view-model property whose _Bind toggle is set, passing that
 * property's OnlyWhenChanged flag along. In the other direction, the Execute methods wrap user
 * actions in command objects, stamp the view model as Sender and push them into the view model's
 * command streams. The handlers and Execute methods are virtual, so a subclass adds behaviour by
 * overriding them.
 */
using System;
using uFrame.MVVM;
using uFrame.Attributes;
using uFrame.MVVM.Services;
using RenleDor.BRIREREN;

namespace RenleDor.BRIREREN {
	/// <summary>
	/// Derives from LeaderboardRightScreenView and relies on its InitializeViewModel and Bind,
	/// which are always called first. Every member below assumes the bound view model is a
	/// StartScreenViewModel.
	/// </summary>
	public class StartScreenViewBase : LeaderboardRightScreenView {
		
		/// <summary>
		/// The fields from here through _HaveBox hold initial values for the view model and are
		/// hidden from the default inspector. In this class they are only read in
		/// InitializeViewModel, so editing them after initialization does not reach the view model.
		/// </summary>
		[UFGroup("View Model Properties")]
		[UnityEngine.SerializeField]
		[UnityEngine.HideInInspector]
		public string _LevelName;
		[UFGroup("View Model Properties")]
		[UnityEngine.SerializeField]
		[UnityEngine.HideInInspector]
		public int _LevelStartCount;
		[UFGroup("View Model Properties")]
		[UnityEngine.SerializeField]
		[UnityEngine.HideInInspector]
		public int _LevelScore;
		[UFGroup("View Model Properties")]
		[UnityEngine.SerializeField]
		[UnityEngine.HideInInspector]
		public int _StageState;
		[UFGroup("View Model Properties")]
		[UnityEngine.SerializeField]
		[UnityEngine.HideInInspector]
		public int _GAType;
		[UFGroup("View Model Properties")]
		[UnityEngine.SerializeField]
		[UnityEngine.HideInInspector]
		public int _GBType;
		[UFGroup("View Model Properties")]
		[UnityEngine.SerializeField]
		[UnityEngine.HideInInspector]
		public int _GCType;
		[UFGroup("View Model Properties")]
		[UnityEngine.SerializeField]
		[UnityEngine.HideInInspector]
		public bool _IsHavePhyToPlay;
		[UFGroup("View Model Properties")]
		[UnityEngine.SerializeField]
		[UnityEngine.HideInInspector]
		public int _SelectSkill;
		[UFGroup("View Model Properties")]
		[UnityEngine.SerializeField]
		[UnityEngine.HideInInspector]
		public int _GACount;
		[UFGroup("View Model Properties")]
		[UnityEngine.SerializeField]
		[UnityEngine.HideInInspector]
		public int _GBCount;
		[UFGroup("View Model Properties")]
		[UnityEngine.SerializeField]
		[UnityEngine.HideInInspector]
		public int _GCCount;
		[UFGroup("View Model Properties")]
		[UnityEngine.SerializeField]
		[UnityEngine.HideInInspector]
		public bool _IsUsingGBProp;
		[UFGroup("View Model Properties")]
		[UnityEngine.SerializeField]
		[UnityEngine.HideInInspector]
		public bool _HaveBox;

		/// <summary>
		/// Each OnlyWhenChanged flag is passed as the last argument of the matching BindProperty
		/// call in Bind. FormerlySerializedAs lets values that scenes or prefabs saved under the
		/// older "onlyWhenChanged" spelling still load into these fields.
		/// </summary>
		[UFGroup("LevelName")]
		[UnityEngine.SerializeField]
		[UnityEngine.HideInInspector]
		[UnityEngine.Serialization.FormerlySerializedAs("_LevelNameonlyWhenChanged")]
		protected bool _LevelNameOnlyWhenChanged;
		[UFGroup("LevelScore")]
		[UnityEngine.SerializeField]
		[UnityEngine.HideInInspector]
		[UnityEngine.Serialization.FormerlySerializedAs("_LevelScoreonlyWhenChanged")]
		protected bool _LevelScoreOnlyWhenChanged;
		[UFGroup("LevelStartCount")]
		[UnityEngine.SerializeField]
		[UnityEngine.HideInInspector]
		[UnityEngine.Serialization.FormerlySerializedAs("_LevelStartCountonlyWhenChanged")]
		protected bool _LevelStartCountOnlyWhenChanged;
		[UFGroup("StageState")]
		[UnityEngine.SerializeField]
		[UnityEngine.HideInInspector]
		[UnityEngine.Serialization.FormerlySerializedAs("_StageStateonlyWhenChanged")]
		protected bool _StageStateOnlyWhenChanged;
		[UFGroup("GAType")]
		[UnityEngine.SerializeField]
		[UnityEngine.HideInInspector]
		[UnityEngine.Serialization.FormerlySerializedAs("_GATypeonlyWhenChanged")]
		protected bool _GATypeOnlyWhenChanged;
		[UFGroup("GBType")]
		[UnityEngine.SerializeField]
		[UnityEngine.HideInInspector]
		[UnityEngine.Serialization.FormerlySerializedAs("_GBTypeonlyWhenChanged")]
		protected bool _GBTypeOnlyWhenChanged;
		[UFGroup("GCType")]
		[UnityEngine.SerializeField]
		[UnityEngine.HideInInspector]
		[UnityEngine.Serialization.FormerlySerializedAs("_GCTypeonlyWhenChanged")]
		protected bool _GCTypeOnlyWhenChanged;
		[UFGroup("IsHavePhyToPlay")]
		[UnityEngine.SerializeField]
		[UnityEngine.HideInInspector]
		[UnityEngine.Serialization.FormerlySerializedAs("_IsHavePhyToPlayonlyWhenChanged")]
		protected bool _IsHavePhyToPlayOnlyWhenChanged;
		[UFGroup("SelectSkill")]
		[UnityEngine.SerializeField]
		[UnityEngine.HideInInspector]
		[UnityEngine.Serialization.FormerlySerializedAs("_SelectSkillonlyWhenChanged")]
		protected bool _SelectSkillOnlyWhenChanged;
		[UFGroup("GACount")]
		[UnityEngine.SerializeField]
		[UnityEngine.HideInInspector]
		[UnityEngine.Serialization.FormerlySerializedAs("_GACountonlyWhenChanged")]
		protected bool _GACountOnlyWhenChanged;
		[UFGroup("GBCount")]
		[UnityEngine.SerializeField]
		[UnityEngine.HideInInspector]
		[UnityEngine.Serialization.FormerlySerializedAs("_GBCountonlyWhenChanged")]
		protected bool _GBCountOnlyWhenChanged;
		[UFGroup("GCCount")]
		[UnityEngine.SerializeField]
		[UnityEngine.HideInInspector]
		[UnityEngine.Serialization.FormerlySerializedAs("_GCCountonlyWhenChanged")]
		protected bool _GCCountOnlyWhenChanged;
		[UFGroup("IsUsingGBProp")]
		[UnityEngine.SerializeField]
		[UnityEngine.HideInInspector]
		[UnityEngine.Serialization.FormerlySerializedAs("_IsUsingGBProponlyWhenChanged")]
		protected bool _IsUsingGBPropOnlyWhenChanged;
		[UFGroup("HaveBox")]
		[UnityEngine.SerializeField]
		[UnityEngine.HideInInspector]
		[UnityEngine.Serialization.FormerlySerializedAs("_HaveBoxonlyWhenChanged")]
		protected bool _HaveBoxOnlyWhenChanged;

		/// <summary>
		/// Each _Bind toggle defaults to true and decides in Bind whether its property is
		/// subscribed at all. With a toggle false, the matching Changed handler is never wired,
		/// even if a subclass overrides it.
		/// </summary>
		[UFToggleGroup("LevelName")]
		[UnityEngine.HideInInspector]
		public bool _BindLevelName = true;
		[UFToggleGroup("LevelScore")]
		[UnityEngine.HideInInspector]
		public bool _BindLevelScore = true;
		[UFToggleGroup("LevelStartCount")]
		[UnityEngine.HideInInspector]
		public bool _BindLevelStartCount = true;
		[UFToggleGroup("StageState")]
		[UnityEngine.HideInInspector]
		public bool _BindStageState = true;
		[UFToggleGroup("GAType")]
		[UnityEngine.HideInInspector]
		public bool _BindGAType = true;
		[UFToggleGroup("GBType")]
		[UnityEngine.HideInInspector]
		public bool _BindGBType = true;
		[UFToggleGroup("GCType")]
		[UnityEngine.HideInInspector]
		public bool _BindGCType = true;
		[UFToggleGroup("IsHavePhyToPlay")]
		[UnityEngine.HideInInspector]
		public bool _BindIsHavePhyToPlay = true;
		[UFToggleGroup("SelectSkill")]
		[UnityEngine.HideInInspector]
		public bool _BindSelectSkill = true;
		[UFToggleGroup("GACount")]
		[UnityEngine.HideInInspector]
		public bool _BindGACount = true;
		[UFToggleGroup("GBCount")]
		[UnityEngine.HideInInspector]
		public bool _BindGBCount = true;
		[UFToggleGroup("GCCount")]
		[UnityEngine.HideInInspector]
		public bool _BindGCCount = true;
		[UFToggleGroup("IsUsingGBProp")]
		[UnityEngine.HideInInspector]
		public bool _BindIsUsingGBProp = true;
		[UFToggleGroup("HaveBox")]
		[UnityEngine.HideInInspector]
		public bool _BindHaveBox = true;

		/// <summary>
		/// Adds nothing here and returns the base identifier unchanged.
		/// </summary>
		public override string DefaultIdentifier {
			get {
				return base.DefaultIdentifier;
			}
		}
		
		/// <summary>
		/// Reports StartScreenViewModel as the view model type. The casts in StartScreen and
		/// InitializeViewModel depend on the bound model really being this type.
		/// </summary>
		public override System.Type ViewModelType {
			get {
				return typeof(StartScreenViewModel);
			}
		}
		
		/// <summary>
		/// Typed access to ViewModelObject through an explicit cast. A view model of another type
		/// throws InvalidCastException. A null ViewModelObject yields null, and Bind and every
		/// Execute method then fail with NullReferenceException when they use its members.
		/// </summary>
		public StartScreenViewModel StartScreen {
			get {
				return ((StartScreenViewModel)(this.ViewModelObject));
			}
		}
		
		/// <summary>
		/// The base runs first, and then the fourteen serialized values overwrite the matching
		/// view-model properties. For example, with _LevelScore set to 120 in the inspector,
		/// vm.LevelScore starts at 120 whatever the base set. A model that is not a
		/// StartScreenViewModel throws here at the cast.
		/// </summary>
		protected override void InitializeViewModel(ViewModel model) {
			base.InitializeViewModel(model);
			var vm = ((StartScreenViewModel)(model));
			vm.LevelName = this._LevelName;
			vm.LevelStartCount = this._LevelStartCount;
			vm.LevelScore = this._LevelScore;
			vm.StageState = this._StageState;
			vm.GAType = this._GAType;
			vm.GBType = this._GBType;
			vm.GCType = this._GCType;
			vm.IsHavePhyToPlay = this._IsHavePhyToPlay;
			vm.SelectSkill = this._SelectSkill;
			vm.GACount = this._GACount;
			vm.GBCount = this._GBCount;
			vm.GCCount = this._GCCount;
			vm.IsUsingGBProp = this._IsUsingGBProp;
			vm.HaveBox = this._HaveBox;
		}

		/// <summary>
		/// The base bindings are set up before this view's own bindings. Each block below reads
		/// StartScreen, so the view model must already be assigned.
		/// </summary>
		public override void Bind() {
			base.Bind();
			// Property types must match the handler signatures: LevelName is string, the three
			// Is/Have flags are bool and the rest are int. Changing a property's type in the view
			// model means changing both the generic argument and the handler parameter.
			if ( _BindLevelName ) {
				uFrame.MVVM.Bindings.ViewBindings.BindProperty<System.String>(this, StartScreen.LevelNameProperty, this.LevelNameChanged, this._LevelNameOnlyWhenChanged);
			}
			if ( _BindLevelScore ) {
				uFrame.MVVM.Bindings.ViewBindings.BindProperty<System.Int32>(this, StartScreen.LevelScoreProperty, this.LevelScoreChanged, this._LevelScoreOnlyWhenChanged);
			}
			if ( _BindLevelStartCount ) {
				uFrame.MVVM.Bindings.ViewBindings.BindProperty<System.Int32>(this, StartScreen.LevelStartCountProperty, this.LevelStartCountChanged, this._LevelStartCountOnlyWhenChanged);
			}
			if ( _BindStageState ) {
				uFrame.MVVM.Bindings.ViewBindings.BindProperty<System.Int32>(this, StartScreen.StageStateProperty, this.StageStateChanged, this._StageStateOnlyWhenChanged);
			}
			if ( _BindGAType ) {
				uFrame.MVVM.Bindings.ViewBindings.BindProperty<System.Int32>(this, StartScreen.GATypeProperty, this.GATypeChanged, this._GATypeOnlyWhenChanged);
			}
			if ( _BindGBType ) {
				uFrame.MVVM.Bindings.ViewBindings.BindProperty<System.Int32>(this, StartScreen.GBTypeProperty, this.GBTypeChanged, this._GBTypeOnlyWhenChanged);
			}
			if ( _BindGCType ) {
				uFrame.MVVM.Bindings.ViewBindings.BindProperty<System.Int32>(this, StartScreen.GCTypeProperty, this.GCTypeChanged, this._GCTypeOnlyWhenChanged);
			}
			if ( _BindIsHavePhyToPlay ) {
				uFrame.MVVM.Bindings.ViewBindings.BindProperty<System.Boolean>(this, StartScreen.IsHavePhyToPlayProperty, this.IsHavePhyToPlayChanged, this._IsHavePhyToPlayOnlyWhenChanged);
			}
			if ( _BindSelectSkill ) {
				uFrame.MVVM.Bindings.ViewBindings.BindProperty<System.Int32>(this, StartScreen.SelectSkillProperty, this.SelectSkillChanged, this._SelectSkillOnlyWhenChanged);
			}
			if ( _BindGACount ) {
				uFrame.MVVM.Bindings.ViewBindings.BindProperty<System.Int32>(this, StartScreen.GACountProperty, this.GACountChanged, this._GACountOnlyWhenChanged);
			}
			if ( _BindGBCount ) {
				uFrame.MVVM.Bindings.ViewBindings.BindProperty<System.Int32>(this, StartScreen.GBCountProperty, this.GBCountChanged, this._GBCountOnlyWhenChanged);
			}
			if ( _BindGCCount ) {
				uFrame.MVVM.Bindings.ViewBindings.BindProperty<System.Int32>(this, StartScreen.GCCountProperty, this.GCCountChanged, this._GCCountOnlyWhenChanged);
			}
			if ( _BindIsUsingGBProp ) {
				uFrame.MVVM.Bindings.ViewBindings.BindProperty<System.Boolean>(this, StartScreen.IsUsingGBPropProperty, this.IsUsingGBPropChanged, this._IsUsingGBPropOnlyWhenChanged);
			}
			if ( _BindHaveBox ) {
				uFrame.MVVM.Bindings.ViewBindings.BindProperty<System.Boolean>(this, StartScreen.HaveBoxProperty, this.HaveBoxChanged, this._HaveBoxOnlyWhenChanged);
			}
		}

		/// <summary>
		/// Each Changed handler receives the new property value and is empty in this base. A
		/// subclass puts its UI updates in overrides, and they run only when the matching _Bind
		/// toggle is on.
		/// </summary>
		public virtual void LevelNameChanged( System.String arg1) {
		}
		public virtual void LevelScoreChanged( System.Int32 arg1) {
		}
		public virtual void LevelStartCountChanged( System.Int32 arg1) {
		}
		public virtual void StageStateChanged( System.Int32 arg1) {
		}
		public virtual void GATypeChanged( System.Int32 arg1) {
		}
		public virtual void GBTypeChanged( System.Int32 arg1) {
		}
		public virtual void GCTypeChanged( System.Int32 arg1) {
		}
		public virtual void IsHavePhyToPlayChanged( System.Boolean arg1) {
		}
		public virtual void SelectSkillChanged( System.Int32 arg1) {
		}
		public virtual void GACountChanged( System.Int32 arg1) {
		}
		public virtual void GBCountChanged( System.Int32 arg1) {
		}
		public virtual void GCCountChanged( System.Int32 arg1) {
		}
		public virtual void IsUsingGBPropChanged( System.Boolean arg1) {
		}
		public virtual void HaveBoxChanged( System.Boolean arg1) {
		}
		/// <summary>
		/// Each parameterless Execute method builds a fresh command, sets Sender to the current
		/// view model and publishes it with OnNext. Whatever subscribed to that command stream on
		/// the view model then handles it. Without a bound view model, Sender and OnNext fail on
		/// null.
		/// </summary>
		public virtual void ExecuteClickStartGameButtonCmd() {
			var command = new ClickStartGameButtonCmdCommand();
			command.Sender = StartScreen;
			StartScreen.ClickStartGameButtonCmd.OnNext(command);
		}
		public virtual void ExecuteClickPlayRecordCmd() {
			var command = new ClickPlayRecordCmdCommand();
			command.Sender = StartScreen;
			StartScreen.ClickPlayRecordCmd.OnNext(command);
		}
		/// <summary>
		/// Unlike the other five, this command is an update request rather than a click. It is
		/// published through the same path, so any caller, not only a button, can trigger a
		/// start-screen refresh.
		/// </summary>
		public virtual void ExecuteUpdateStartScreen() {
			var command = new UpdateStartScreenCommand();
			command.Sender = StartScreen;
			StartScreen.UpdateStartScreen.OnNext(command);
		}
		public virtual void ExecuteClickScoreLockSelf() {
			var command = new ClickScoreLockSelfCommand();
			command.Sender = StartScreen;
			StartScreen.ClickScoreLockSelf.OnNext(command);
		}
		public virtual void ExecuteClickCloseToMenu() {
			var command = new ClickCloseToMenuCommand();
			command.Sender = StartScreen;
			StartScreen.ClickCloseToMenu.OnNext(command);
		}
		public virtual void ExecuteChangeSelectSkillCmd() {
			var command = new ChangeSelectSkillCmdCommand();
			command.Sender = StartScreen;
			StartScreen.ChangeSelectSkillCmd.OnNext(command);
		}
		/// <summary>
		/// The overloads from here on accept a command the caller has already built, for example
		/// with extra data filled in. They overwrite any Sender it carried with the current view
		/// model before publishing. Passing a null command throws when Sender is assigned.
		/// </summary>
		public virtual void ExecuteClickStartGameButtonCmd( ClickStartGameButtonCmdCommand command) {
			command.Sender = StartScreen;
			StartScreen.ClickStartGameButtonCmd.OnNext(command);
		}
		public virtual void ExecuteClickPlayRecordCmd( ClickPlayRecordCmdCommand command) {
			command.Sender = StartScreen;
			StartScreen.ClickPlayRecordCmd.OnNext(command);
		}
		public virtual void ExecuteUpdateStartScreen( UpdateStartScreenCommand command) {
			command.Sender = StartScreen;
			StartScreen.UpdateStartScreen.OnNext(command);
		}
		public virtual void ExecuteClickScoreLockSelf( ClickScoreLockSelfCommand command) {
			command.Sender = StartScreen;
			StartScreen.ClickScoreLockSelf.OnNext(command);
		}
		public virtual void ExecuteClickCloseToMenu( ClickCloseToMenuCommand command) {
			command.Sender = StartScreen;
			StartScreen.ClickCloseToMenu.OnNext(command);
		}
		/// <summary>
		/// Sends a caller-built skill-change command to ChangeSelectSkillCmd. This method does not
		/// change SelectSkill itself. The view only sees a new value through SelectSkillChanged if
		/// the handler of that stream updates the property and the binding is enabled.
		/// </summary>
		public virtual void ExecuteChangeSelectSkillCmd( ChangeSelectSkillCmdCommand command) {
			command.Sender = StartScreen;
			StartScreen.ChangeSelectSkillCmd.OnNext(command);
		}
	}
}
