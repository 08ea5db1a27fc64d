/*
 * Settings screen view base on uFrame MVVM. InitializeViewModel copies inspector-serialized
 * defaults into the SettingScreenViewModel, then Bind subscribes the overridable handlers to
 * view-model properties and one command, each behind its own toggle. Every Execute method pushes a
 * command into the view model's stream with OnNext and sets Sender to the bound view model. The
 * handlers are empty, so subclasses override them to react. SettingScreen casts ViewModelObject,
 * so its members are usable only once a SettingScreenViewModel is attached.
 */
using uFrame.MVVM;
using uFrame.MVVM.Bindings;
using UnityEngine;
using UnityEngine.Serialization;
using RenleDor.BRIREREN;

namespace RenleDor.BRIREREN {
	/// <summary>
	/// Both overrides below call the base MenuCommonScreenView version first, so inherited
	/// initialization and bindings are in place before this level adds its own.
	/// </summary>
	public class SettingScreenViewBase : MenuCommonScreenView {
		#region Properties

		/// <summary>
		/// Backing field for <see cref="SuccessLinkFaceBook"/>.
		/// </summary>
		[UFGroup("View Model Properties")]
		[HideInInspector]
		[SerializeField]
		public bool _SuccessLinkFaceBook;

		/// <summary>
		/// Backing field for <see cref="PlayFabID"/>.
		/// </summary>
		[SerializeField]
		[HideInInspector]
		[UFGroup("View Model Properties")]
		public string _PlayFabID;

		/// <summary>
		/// Backing field for <see cref="UserName"/>.
		/// </summary>
		[UFGroup("View Model Properties")]
		[HideInInspector]
		[SerializeField]
		public string _UserName;

		/// <summary>
		/// Backing field for <see cref="Effect"/>.
		/// </summary>
		[SerializeField]
		[HideInInspector]
		[UFGroup("View Model Properties")]
		public bool _Effect;

		/// <summary>
		/// Backing field for <see cref="Sound"/>.
		/// </summary>
		[UFGroup("View Model Properties")]
		[SerializeField]
		[HideInInspector]
		public bool _Sound;

		/// <summary>
		/// Backing field for <see cref="LinkedGooglePlay"/>.
		/// </summary>
		[UFGroup("View Model Properties")]
		[SerializeField]
		[HideInInspector]
		public bool _LinkedGooglePlay;
		#endregion

		#region Fields
	
		/// <summary>
		/// Each OnlyWhenChanged flag is passed unchanged as the third argument of the matching
		/// BindProperty call in Bind; nothing else in this class reads it.
		/// </summary>
		[SerializeField]
		[HideInInspector]
		[FormerlySerializedAs("_SuccessLinkFaceBookonlyWhenChanged")]
		[UFGroup("SuccessLinkFaceBook")]
		protected bool _SuccessLinkFaceBookOnlyWhenChanged;
	
		/// <summary>
		/// GUIAnimationFlag has no backing field in the Properties region and is not written in
		/// InitializeViewModel, so this class only observes it and never seeds it.
		/// </summary>
		[SerializeField]
		[HideInInspector]
		[FormerlySerializedAs("_GUIAnimationFlagonlyWhenChanged")]
		[UFGroup("GUIAnimationFlag")]
		protected bool _GUIAnimationFlagOnlyWhenChanged;
	
		[FormerlySerializedAs("_PlayFabIDonlyWhenChanged")]
		[UFGroup("PlayFabID")]
		[SerializeField]
		[HideInInspector]
		protected bool _PlayFabIDOnlyWhenChanged;
	
		[FormerlySerializedAs("_UserNameonlyWhenChanged")]
		[UFGroup("UserName")]
		[SerializeField]
		[HideInInspector]
		protected bool _UserNameOnlyWhenChanged;
	
		[SerializeField]
		[HideInInspector]
		[FormerlySerializedAs("_EffectonlyWhenChanged")]
		[UFGroup("Effect")]
		protected bool _EffectOnlyWhenChanged;
	
		[FormerlySerializedAs("_SoundonlyWhenChanged")]
		[UFGroup("Sound")]
		[SerializeField]
		[HideInInspector]
		protected bool _SoundOnlyWhenChanged;
	
		[SerializeField]
		[FormerlySerializedAs("_LinkedGooglePlayonlyWhenChanged")]
		[HideInInspector]
		[UFGroup("LinkedGooglePlay")]
		protected bool _LinkedGooglePlayOnlyWhenChanged;

		/// <summary>
		/// When a Bind toggle is false, Bind skips that subscription, so the matching handler is
		/// never wired up by this class.
		/// </summary>
		[UFToggleGroup("SuccessLinkFaceBook")]
		[HideInInspector]
		public bool _BindSuccessLinkFaceBook = true;
	
		[UFToggleGroup("GUIAnimationFlag")]
		[HideInInspector]
		public bool _BindGUIAnimationFlag = true;
	
		[UFToggleGroup("PlayFabID")]
		[HideInInspector]
		public bool _BindPlayFabID = true;
	
		[UFToggleGroup("UserName")]
		[HideInInspector]
		public bool _BindUserName = true;
	
		[HideInInspector]
		[UFToggleGroup("Effect")]
		public bool _BindEffect = true;

		[HideInInspector]
		[UFToggleGroup("Sound")]
		public bool _BindSound = true;
	
		[UFToggleGroup("LinkedGooglePlay")]
		[HideInInspector]
		public bool _BindLinkedGooglePlay = true;
	
		/// <summary>
		/// This is the only command toggle; the other commands here are only sent through Execute
		/// methods, and none are observed.
		/// </summary>
		[HideInInspector]
		[UFToggleGroup("LogInOutGooglePlayCmd")]
		public bool _BindLogInOutGooglePlayCmd = true;
		#endregion

		/// <summary>
		/// This only defers to the base value and exists as a point to override.
		/// </summary>
		public override string DefaultIdentifier {
			get { return base.DefaultIdentifier; }
		}
		
		/// <summary>
		/// Names the view model type this view expects; it has to match the casts in SettingScreen
		/// and InitializeViewModel.
		/// </summary>
		public override System.Type ViewModelType { 
			get{ return typeof(SettingScreenViewModel); }
		}
		
		/// <summary>
		/// A direct cast: it throws InvalidCastException if ViewModelObject is some other type and
		/// yields null if no view model is set.
		/// </summary>
		public SettingScreenViewModel SettingScreen { 
			get{ return (SettingScreenViewModel)ViewModelObject; }
		}

		/// <summary>
		/// Initializes the <see cref="ViewModel"/>.  This method can be overridden for custom initializations of the <see cref="SettingScreenViewModel"/>.
		/// </summary>
		/// <param name="model">The <see cref="SettingScreenViewModel"/> being initialized.</param>
		protected override void InitializeViewModel(ViewModel model){
			base.InitializeViewModel(model);
			// The cast runs after base initialization and throws if the model passed in is not a
			// SettingScreenViewModel.
			var typedModel = (SettingScreenViewModel)model;
			// Each serialized field is written over whatever the model held, so a model whose
			// Sound was true gets false here if the inspector's _Sound is false.
			typedModel.SuccessLinkFaceBook = _SuccessLinkFaceBook;
			typedModel.PlayFabID = _PlayFabID;
			typedModel.UserName = _UserName;
			typedModel.Effect = _Effect;
			typedModel.Sound = _Sound;
			typedModel.LinkedGooglePlay = _LinkedGooglePlay;
		}

		/// <summary>
		/// Binds the <see cref="SettingScreenViewModel"/> to the View.
		/// </summary>
		public override void Bind() {
			// Base bindings are set up first; the property bindings below then follow in a fixed
			// order.
			base.Bind();
			if (this._BindSuccessLinkFaceBook){
				this.BindProperty(SettingScreen.SuccessLinkFaceBookProperty, SuccessLinkFaceBookChanged, this._SuccessLinkFaceBookOnlyWhenChanged);
			}
		
			if (this._BindGUIAnimationFlag){
				this.BindProperty(SettingScreen.GUIAnimationFlagProperty, GUIAnimationFlagChanged, this._GUIAnimationFlagOnlyWhenChanged);
			}
		
			if (this._BindPlayFabID){
				this.BindProperty(SettingScreen.PlayFabIDProperty, PlayFabIDChanged, this._PlayFabIDOnlyWhenChanged);
			}
		
			if (this._BindUserName){
				this.BindProperty(SettingScreen.UserNameProperty, UserNameChanged, this._UserNameOnlyWhenChanged);
			}
		
			if (this._BindEffect){
				this.BindProperty(SettingScreen.EffectProperty, EffectChanged, this._EffectOnlyWhenChanged);
			}
		
			if (this._BindSound){
				this.BindProperty(SettingScreen.SoundProperty, SoundChanged, this._SoundOnlyWhenChanged);
			}
		
			if (this._BindLinkedGooglePlay){
				this.BindProperty(SettingScreen.LinkedGooglePlayProperty, LinkedGooglePlayChanged, this._LinkedGooglePlayOnlyWhenChanged);
			}
		
			// Routes the LogInOutGooglePlayCmd stream to LogInOutGooglePlayCmdExecuted, which
			// receives the command object itself.
			if (this._BindLogInOutGooglePlayCmd){
				this.BindCommandExecuted(SettingScreen.LogInOutGooglePlayCmd,LogInOutGooglePlayCmdExecuted);
			}
		}

		/// <summary>
		/// The property handlers are empty hooks that receive the bound property's value; overrides
		/// hold any real behavior.
		/// </summary>
		public virtual void SuccessLinkFaceBookChanged(bool arg1) {
		}
		
		public virtual void GUIAnimationFlagChanged(string arg1) {
		}
		
		public virtual void PlayFabIDChanged(string arg1) {
		}
		
		public virtual void UserNameChanged(string arg1) {
		}
		
		public virtual void EffectChanged(bool arg1) {
		}
		
		public virtual void SoundChanged(bool arg1) {
		}
		
		public virtual void LinkedGooglePlayChanged(bool arg1) {
		}
		/// <summary>
		/// Unlike the property hooks, this one receives the command object itself, so an override
		/// can read its Sender.
		/// </summary>
		public virtual void LogInOutGooglePlayCmdExecuted(LogInOutGooglePlayCmdCommand command) {
		}

		/// <summary>
		/// Executes the <see cref="SettingScreenViewModel"/> command: <see cref="LinkFaceBook"/>
		/// </summary>
		public virtual void ExecuteLinkFaceBook () {
			// The parameterless Execute overloads build a fresh command carrying only Sender and
			// push it into the view model's stream.
			SettingScreen.LinkFaceBook.OnNext(new LinkFaceBookCommand {
				Sender = SettingScreen,
			});
		}
		
		/// <summary>
		/// Executes the <see cref="SettingScreenViewModel"/> command: <see cref="InitSettingScreenCmd"/>
		/// </summary>
		public virtual void ExecuteInitSettingScreenCmd () {
			SettingScreen.InitSettingScreenCmd.OnNext(new InitSettingScreenCmdCommand {
				Sender = SettingScreen,
			});
		}
		
		/// <summary>
		/// Executes the <see cref="SettingScreenViewModel"/> command: <see cref="BackToMain"/>
		/// </summary>
		public virtual void ExecuteBackToMain () {
			SettingScreen.BackToMain.OnNext(new BackToMainCommand {
				Sender = SettingScreen,
			});
		}
		
		/// <summary>
		/// Executes the <see cref="SettingScreenViewModel"/> command: <see cref="StartTutorialCmd"/>
		/// </summary>
		public virtual void ExecuteStartTutorialCmd () {
			SettingScreen.StartTutorialCmd.OnNext(new StartTutorialCmdCommand {
				Sender = SettingScreen,
			});
		}
		
		/// <summary>
		/// Executes the <see cref="SettingScreenViewModel"/> command: <see cref="LinkOutFaceBookCmd"/>
		/// </summary>
		public virtual void ExecuteLinkOutFaceBookCmd () {
			SettingScreen.LinkOutFaceBookCmd.OnNext(new LinkOutFaceBookCmdCommand {
				Sender = SettingScreen,
			});
		}
		
		/// <summary>
		/// Executes the <see cref="SettingScreenViewModel"/> command: <see cref="LogInOutGooglePlayCmd"/>
		/// </summary>
		public virtual void ExecuteLogInOutGooglePlayCmd () {
			SettingScreen.LogInOutGooglePlayCmd.OnNext(new LogInOutGooglePlayCmdCommand {
				Sender = SettingScreen,
			});
		}
		
		/// <summary>
		/// The command-taking overloads overwrite any Sender the caller set, changing the caller's
		/// own object before it is pushed.
		/// </summary>
		public virtual void ExecuteLinkFaceBook (LinkFaceBookCommand command) {
			command.Sender = SettingScreen;
			SettingScreen.LinkFaceBook.OnNext(command);
		}
		
		/// <summary>
		/// Same pattern as above: Sender is reset to the bound view model, then the command goes to
		/// SoundSwitchCmd.
		/// </summary>
		public virtual void ExecuteSoundSwitchCmd (SoundSwitchCmdCommand command) {
			command.Sender = SettingScreen;
			SettingScreen.SoundSwitchCmd.OnNext(command);
		}
		
		public virtual void ExecuteEffectSwitchCmd (EffectSwitchCmdCommand command) {
			command.Sender = SettingScreen;
			SettingScreen.EffectSwitchCmd.OnNext(command);
		}
		
		/// <summary>
		/// The command is handed to the FriendReceiveSwitchCmd stream after Sender is replaced.
		/// </summary>
		public virtual void ExecuteFriendReceiveSwitchCmd (FriendReceiveSwitchCmdCommand command) {
			command.Sender = SettingScreen;
			SettingScreen.FriendReceiveSwitchCmd.OnNext(command);
		}
		
		public virtual void ExecutePowerReceiveSwitchCmd (PowerReceiveSwitchCmdCommand command) {
			command.Sender = SettingScreen;
			SettingScreen.PowerReceiveSwitchCmd.OnNext(command);
		}
		
		/// <summary>
		/// The passed command reaches AllSoundSwitchCmd with its Sender forced to this view's
		/// model.
		/// </summary>
		public virtual void ExecuteAllSoundSwitchCmd (AllSoundSwitchCmdCommand command) {
			command.Sender = SettingScreen;
			SettingScreen.AllSoundSwitchCmd.OnNext(command);
		}
		
		public virtual void ExecuteAllMessageSwitchCmd (AllMessageSwitchCmdCommand command) {
			command.Sender = SettingScreen;
			SettingScreen.AllMessageSwitchCmd.OnNext(command);
		}
		
		/// <summary>
		/// Lets a caller reuse a prebuilt InitSettingScreenCmdCommand; only its Sender is touched.
		/// </summary>
		public virtual void ExecuteInitSettingScreenCmd (InitSettingScreenCmdCommand command) {
			command.Sender = SettingScreen;
			SettingScreen.InitSettingScreenCmd.OnNext(command);
		}
		
		public virtual void ExecuteBackToMain (BackToMainCommand command) {
			command.Sender = SettingScreen;
			SettingScreen.BackToMain.OnNext(command);
		}
		
		/// <summary>
		/// The DiamondSwitchCmd stream gets the caller's command with Sender replaced.
		/// </summary>
		public virtual void ExecuteDiamondSwitchCmd (DiamondSwitchCmdCommand command) {
			command.Sender = SettingScreen;
			SettingScreen.DiamondSwitchCmd.OnNext(command);
		}
		
		public virtual void ExecuteStartTutorialCmd (StartTutorialCmdCommand command) {
			command.Sender = SettingScreen;
			SettingScreen.StartTutorialCmd.OnNext(command);
		}
		
		/// <summary>
		/// Sender is replaced before the command goes to LinkOutFaceBookCmd, so downstream code
		/// sees this view's model as the source.
		/// </summary>
		public virtual void ExecuteLinkOutFaceBookCmd (LinkOutFaceBookCmdCommand command) {
			command.Sender = SettingScreen;
			SettingScreen.LinkOutFaceBookCmd.OnNext(command);
		}
		
		public virtual void ExecuteLogInOutGooglePlayCmd (LogInOutGooglePlayCmdCommand command) {
			command.Sender = SettingScreen;
			SettingScreen.LogInOutGooglePlayCmd.OnNext(command);
		}
		
		/// <summary>
		/// The bool overloads wrap the value in Argument, so ExecuteSoundSwitchCmd(false) sends a
		/// SoundSwitchCmdCommand with Argument false and Sender set to SettingScreen.
		/// </summary>
		public virtual void ExecuteSoundSwitchCmd (bool arg) {
			SettingScreen.SoundSwitchCmd.OnNext(new SoundSwitchCmdCommand {
				Sender = SettingScreen,
				Argument = arg,
			});
		}
		
		public virtual void ExecuteEffectSwitchCmd (bool arg) {
			SettingScreen.EffectSwitchCmd.OnNext(new EffectSwitchCmdCommand {
				Sender = SettingScreen,
				Argument = arg,
			});
		}
		
		/// <summary>
		/// Same wrapping: the bool becomes the command's Argument for FriendReceiveSwitchCmd.
		/// </summary>
		public virtual void ExecuteFriendReceiveSwitchCmd (bool arg) {
			SettingScreen.FriendReceiveSwitchCmd.OnNext(new FriendReceiveSwitchCmdCommand {
				Sender = SettingScreen,
				Argument = arg,
			});
		}
		
		public virtual void ExecutePowerReceiveSwitchCmd (bool arg) {
			SettingScreen.PowerReceiveSwitchCmd.OnNext(new PowerReceiveSwitchCmdCommand {
				Sender = SettingScreen,
				Argument = arg,
			});
		}
		
		/// <summary>
		/// AllSoundSwitchCmd gets a new command whose Argument is the passed bool.
		/// </summary>
		public virtual void ExecuteAllSoundSwitchCmd (bool arg) {
			SettingScreen.AllSoundSwitchCmd.OnNext(new AllSoundSwitchCmdCommand {
				Sender = SettingScreen,
				Argument = arg,
			});
		}
		
		/// <summary>
		/// Builds an AllMessageSwitchCmdCommand from the bool, so a caller does not need to build
		/// the command.
		/// </summary>
		public virtual void ExecuteAllMessageSwitchCmd (bool arg) {
			SettingScreen.AllMessageSwitchCmd.OnNext(new AllMessageSwitchCmdCommand {
				Sender = SettingScreen,
				Argument = arg,
			});
		}
		
		/// <summary>
		/// Last of the bool overloads; it builds the command the same way and sends it to
		/// DiamondSwitchCmd.
		/// </summary>
		public virtual void ExecuteDiamondSwitchCmd (bool arg) {
			SettingScreen.DiamondSwitchCmd.OnNext(new DiamondSwitchCmdCommand {
				Sender = SettingScreen,
				Argument = arg,
			});
		}
	}
}
