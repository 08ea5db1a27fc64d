/*
 * Serves as the uFrame MVVM view base for a screen backed by PhysicalInteractionScreenViewModel,
 * connecting inspector-serialized values, view-model properties and commands. When a view model is
 * initialized, InitializeViewModel copies the serialized underscore fields into it. Bind then
 * subscribes each property or collection whose _Bind toggle is set to a matching virtual handler.
 * Every handler here is empty except the view-creation hooks, so subclasses supply the behaviour.
 * Each Execute method sets Sender to the current view model and pushes the command into that view
 * model's command stream.
 */
using System;
using uFrame.MVVM;
using uFrame.MVVM.Bindings;
using UniRx;
using uFrame.Kernel;

#pragma warning disable 414 , 168

namespace RenleDor.BRIREREN
{
	/// <summary>
	/// Derives from MenuCommonScreenView, and every override here calls its base version first, so
	/// the shared menu-screen setup and bindings run before this screen's own.
	/// </summary>
	public  class PhysicalInteractionScreenViewBase : MenuCommonScreenView  
	{
		/// <summary>
		/// Each value field in this group is copied into the same-named view-model property by
		/// InitializeViewModel. The copy happens only at initialization, so editing a field later
		/// in the inspector does not reach an already-initialized model.
		/// </summary>
		[UFGroup("View Model Properties")]
		[UnityEngine.SerializeField]
		[UnityEngine.HideInInspector]
		public int _PhysicalCurrentCount;
		[UFGroup("View Model Properties")]
		[UnityEngine.SerializeField]
		[UnityEngine.HideInInspector]
		public int _PhysicalMaxCount;
		[UFGroup("View Model Properties")]
		[UnityEngine.SerializeField]
		[UnityEngine.HideInInspector]
		public int _PhysicalRemainTime;
		[UnityEngine.HideInInspector]
		[UFGroup("View Model Properties")]
		[UnityEngine.SerializeField]
		public int _PhysicalExtraGroupCount;
		[UFGroup("View Model Properties")]
		[UnityEngine.HideInInspector]
		[UnityEngine.SerializeField]
		public int _PhysicalTotalTime;
		[UnityEngine.HideInInspector]
		[UnityEngine.SerializeField]
		[UFGroup("View Model Properties")]
		public int _FriendCount;
		[UnityEngine.HideInInspector]
		[UFGroup("View Model Properties")]
		[UnityEngine.SerializeField]
		public int _PhysicalPeriodCut;
		[UFGroup("View Model Properties")]
		[UnityEngine.HideInInspector]
		[UnityEngine.SerializeField]
		public int _PhysicalCountPerGroup;
		[UnityEngine.HideInInspector]
		[UFGroup("View Model Properties")]
		[UnityEngine.SerializeField]
		public int _PhysicalExtraCount;
		/// <summary>
		/// The four FriendLevel counts are copied into the model at initialization, but Bind has no
		/// toggle or change handler for them. A view that must react to later changes in these
		/// counts needs its own subscription.
		/// </summary>
		[UFGroup("View Model Properties")]
		[UnityEngine.SerializeField]
		[UnityEngine.HideInInspector]
		public int _FriendLevel1Count;
		[UFGroup("View Model Properties")]
		[UnityEngine.SerializeField]
		[UnityEngine.HideInInspector]
		public int _FriendLevel2Count;
		[UnityEngine.HideInInspector]
		[UFGroup("View Model Properties")]
		[UnityEngine.SerializeField]
		public int _FriendLevel3Count;
		[UnityEngine.HideInInspector]
		[UnityEngine.SerializeField]
		[UFGroup("View Model Properties")]
		public int _FriendLevel4Count;
		/// <summary>
		/// These three boolean seeds give IsSendLoading, IsReceiveLoading and SucceededLinkFacebook
		/// their starting values; each of them is also bound in Bind.
		/// </summary>
		[UnityEngine.SerializeField]
		[UnityEngine.HideInInspector]
		[UFGroup("View Model Properties")]
		public bool _IsSendLoading;
		[UnityEngine.HideInInspector]
		[UFGroup("View Model Properties")]
		[UnityEngine.SerializeField]
		public bool _IsReceiveLoading;
		[UFGroup("View Model Properties")]
		[UnityEngine.SerializeField]
		[UnityEngine.HideInInspector]
		public bool _SucceededLinkFacebook;
		/// <summary>
		/// Each OnlyWhenChanged flag is passed unchanged as the last argument of the matching
		/// BindProperty call in Bind. FormerlySerializedAs lets Unity load a value saved under the
		/// lowercase-suffixed name, so scenes and prefabs keep their setting after the rename.
		/// </summary>
		[UnityEngine.SerializeField]
		[UnityEngine.Serialization.FormerlySerializedAs("_PhysicalTotalTimeonlyWhenChanged")]
		[UnityEngine.HideInInspector]
		[UFGroup("PhysicalTotalTime")]
		protected bool _PhysicalTotalTimeOnlyWhenChanged;
		[UFGroup("PhysicalRemainTime")]
		[UnityEngine.HideInInspector]
		[UnityEngine.Serialization.FormerlySerializedAs("_PhysicalRemainTimeonlyWhenChanged")]
		[UnityEngine.SerializeField]
		protected bool _PhysicalRemainTimeOnlyWhenChanged;
		[UnityEngine.SerializeField]
		[UnityEngine.HideInInspector]
		[UnityEngine.Serialization.FormerlySerializedAs("_PhysicalPeriodCutonlyWhenChanged")]
		[UFGroup("PhysicalPeriodCut")]
		protected bool _PhysicalPeriodCutOnlyWhenChanged;
		[UnityEngine.Serialization.FormerlySerializedAs("_PhysicalMaxCountonlyWhenChanged")]
		[UFGroup("PhysicalMaxCount")]
		[UnityEngine.HideInInspector]
		[UnityEngine.SerializeField]
		protected bool _PhysicalMaxCountOnlyWhenChanged;
		[UnityEngine.HideInInspector]
		[UFGroup("PhysicalExtraGroupCount")]
		[UnityEngine.Serialization.FormerlySerializedAs("_PhysicalExtraGroupCountonlyWhenChanged")]
		[UnityEngine.SerializeField]
		protected bool _PhysicalExtraGroupCountOnlyWhenChanged;
		[UnityEngine.HideInInspector]
		[UnityEngine.SerializeField]
		[UnityEngine.Serialization.FormerlySerializedAs("_PhysicalCurrentCountonlyWhenChanged")]
		[UFGroup("PhysicalCurrentCount")]
		protected bool _PhysicalCurrentCountOnlyWhenChanged;
		[UnityEngine.SerializeField]
		[UnityEngine.Serialization.FormerlySerializedAs("_FriendCountonlyWhenChanged")]
		[UFGroup("FriendCount")]
		[UnityEngine.HideInInspector]
		protected bool _FriendCountOnlyWhenChanged;
		[UnityEngine.HideInInspector]
		[UnityEngine.Serialization.FormerlySerializedAs("_PhysicalCountPerGrouponlyWhenChanged")]
		[UnityEngine.SerializeField]
		[UFGroup("PhysicalCountPerGroup")]
		protected bool _PhysicalCountPerGroupOnlyWhenChanged;
		[UFGroup("PhysicalExtraCount")]
		[UnityEngine.HideInInspector]
		[UnityEngine.SerializeField]
		[UnityEngine.Serialization.FormerlySerializedAs("_PhysicalExtraCountonlyWhenChanged")]
		protected bool _PhysicalExtraCountOnlyWhenChanged;
		/// <summary>
		/// GUIAnimationFlag has a binding flag but no seed field, so InitializeViewModel leaves
		/// that string property at whatever the model already holds.
		/// </summary>
		[UFGroup("GUIAnimationFlag")]
		[UnityEngine.Serialization.FormerlySerializedAs("_GUIAnimationFlagonlyWhenChanged")]
		[UnityEngine.SerializeField]
		[UnityEngine.HideInInspector]
		protected bool _GUIAnimationFlagOnlyWhenChanged;
		/// <summary>
		/// The parent Transform and ViewFirst flag for each collection are passed directly as the
		/// last two arguments of BindToViewCollection. They decide where the created item views are
		/// attached and what the framework does first when binding.
		/// </summary>
		[UnityEngine.SerializeField]
		[UnityEngine.Serialization.FormerlySerializedAs("_ReceiveFriendCollectionparent")]
		[UnityEngine.HideInInspector]
		[UFGroup("ReceiveFriendCollection")]
		protected UnityEngine.Transform _ReceiveFriendCollectionParent;
		[UnityEngine.HideInInspector]
		[UnityEngine.Serialization.FormerlySerializedAs("_ReceiveFriendCollectionviewFirst")]
		[UFGroup("ReceiveFriendCollection")]
		[UnityEngine.SerializeField]
		protected bool _ReceiveFriendCollectionViewFirst;
		[UFGroup("SendFriendCollection")]
		[UnityEngine.Serialization.FormerlySerializedAs("_SendFriendCollectionparent")]
		[UnityEngine.SerializeField]
		[UnityEngine.HideInInspector]
		protected UnityEngine.Transform _SendFriendCollectionParent;
		[UFGroup("SendFriendCollection")]
		[UnityEngine.HideInInspector]
		[UnityEngine.SerializeField]
		[UnityEngine.Serialization.FormerlySerializedAs("_SendFriendCollectionviewFirst")]
		protected bool _SendFriendCollectionViewFirst;
		[UnityEngine.HideInInspector]
		[UFGroup("IsSendLoading")]
		[UnityEngine.SerializeField]
		[UnityEngine.Serialization.FormerlySerializedAs("_IsSendLoadingonlyWhenChanged")]
		protected bool _IsSendLoadingOnlyWhenChanged;
		[UFGroup("IsReceiveLoading")]
		[UnityEngine.HideInInspector]
		[UnityEngine.SerializeField]
		[UnityEngine.Serialization.FormerlySerializedAs("_IsReceiveLoadingonlyWhenChanged")]
		protected bool _IsReceiveLoadingOnlyWhenChanged;
		[UnityEngine.SerializeField]
		[UFGroup("SucceededLinkFacebook")]
		[UnityEngine.Serialization.FormerlySerializedAs("_SucceededLinkFacebookonlyWhenChanged")]
		[UnityEngine.HideInInspector]
		protected bool _SucceededLinkFacebookOnlyWhenChanged;
		/// <summary>
		/// Every _Bind toggle defaults to true. Setting one to false makes Bind skip that
		/// subscription entirely, so the matching handler, or the create/add/remove hooks for a
		/// collection, is never called.
		/// </summary>
		[UFToggleGroup("PhysicalTotalTime")]
		[UnityEngine.HideInInspector]
		public bool _BindPhysicalTotalTime = true;
		[UnityEngine.HideInInspector]
		[UFToggleGroup("PhysicalRemainTime")]
		public bool _BindPhysicalRemainTime = true;
		[UnityEngine.HideInInspector]
		[UFToggleGroup("PhysicalPeriodCut")]
		public bool _BindPhysicalPeriodCut = true;
		[UnityEngine.HideInInspector]
		[UFToggleGroup("PhysicalMaxCount")]
		public bool _BindPhysicalMaxCount = true;
		[UnityEngine.HideInInspector]
		[UFToggleGroup("PhysicalExtraGroupCount")]
		public bool _BindPhysicalExtraGroupCount = true;
		[UFToggleGroup("PhysicalCurrentCount")]
		[UnityEngine.HideInInspector]
		public bool _BindPhysicalCurrentCount = true;
		[UnityEngine.HideInInspector]
		[UFToggleGroup("FriendCount")]
		public bool _BindFriendCount = true;
		[UnityEngine.HideInInspector]
		[UFToggleGroup("PhysicalCountPerGroup")]
		public bool _BindPhysicalCountPerGroup = true;
		[UFToggleGroup("PhysicalExtraCount")]
		[UnityEngine.HideInInspector]
		public bool _BindPhysicalExtraCount = true;
		[UnityEngine.HideInInspector]
		[UFToggleGroup("GUIAnimationFlag")]
		public bool _BindGUIAnimationFlag = true;
		[UnityEngine.HideInInspector]
		[UFToggleGroup("ReceiveFriendCollection")]
		public bool _BindReceiveFriendCollection = true;
		[UFToggleGroup("SendFriendCollection")]
		[UnityEngine.HideInInspector]
		public bool _BindSendFriendCollection = true;
		[UnityEngine.HideInInspector]
		[UFToggleGroup("IsSendLoading")]
		public bool _BindIsSendLoading = true;
		[UnityEngine.HideInInspector]
		[UFToggleGroup("IsReceiveLoading")]
		public bool _BindIsReceiveLoading = true;
		[UnityEngine.HideInInspector]
		[UFToggleGroup("SucceededLinkFacebook")]
		public bool _BindSucceededLinkFacebook = true;


		
		/// <summary>
		/// Returns the base identifier unchanged, so this screen takes its identity from
		/// MenuCommonScreenView.
		/// </summary>
		public override string DefaultIdentifier
		{
			get
			{
				return base.DefaultIdentifier;
			}
		}
		
		/// <summary>
		/// Reports the concrete view-model type the framework should associate with this view; it
		/// must stay consistent with the casts in PhysicalInteractionScreen and
		/// InitializeViewModel.
		/// </summary>
		public override Type ViewModelType
		{
			get
			{
				return typeof(PhysicalInteractionScreenViewModel);
			}
		}
		
		/// <summary>
		/// Typed access to ViewModelObject used by Bind and all Execute methods. The direct cast
		/// throws InvalidCastException if a view model of a different type is attached, and yields
		/// null when none is attached.
		/// </summary>
		public PhysicalInteractionScreenViewModel PhysicalInteractionScreen
		{
			get
			{
				return ((PhysicalInteractionScreenViewModel)(ViewModelObject));
			}
		}

		/// <summary>
		/// Runs base initialization before overwriting this screen's properties, so the values from
		/// the serialized fields win over anything the base set for these properties.
		/// </summary>
		protected override void InitializeViewModel ( ViewModel model )
		{
			base.InitializeViewModel ( model );

			// A direct cast, so a model of any other type fails here with an exception before any
			// property is assigned.
			var casted = ((PhysicalInteractionScreenViewModel)(model));
			casted.PhysicalCurrentCount = this._PhysicalCurrentCount;
			casted.PhysicalMaxCount = this._PhysicalMaxCount;
			casted.PhysicalRemainTime = this._PhysicalRemainTime;
			casted.PhysicalExtraGroupCount = this._PhysicalExtraGroupCount;
			casted.PhysicalTotalTime = this._PhysicalTotalTime;
			casted.FriendCount = this._FriendCount;
			casted.PhysicalPeriodCut = this._PhysicalPeriodCut;
			casted.PhysicalCountPerGroup = this._PhysicalCountPerGroup;
			casted.PhysicalExtraCount = this._PhysicalExtraCount;
			casted.FriendLevel1Count = this._FriendLevel1Count;
			casted.FriendLevel2Count = this._FriendLevel2Count;
			casted.FriendLevel3Count = this._FriendLevel3Count;
			casted.FriendLevel4Count = this._FriendLevel4Count;
			casted.IsSendLoading = this._IsSendLoading;
			casted.IsReceiveLoading = this._IsReceiveLoading;
			casted.SucceededLinkFacebook = this._SucceededLinkFacebook;
		}
		
		/// <summary>
		/// The base bindings are set up before this screen's. After that, properties and
		/// collections are bound in the order listed. Each BindProperty pairs a view-model property
		/// with its handler and that property's OnlyWhenChanged flag.
		/// </summary>
		public override void Bind()
		{
			base.Bind();
			//Properties 
			if ( _BindPhysicalTotalTime )
			{
				// For example, with _BindPhysicalTotalTime true and
				// _PhysicalTotalTimeOnlyWhenChanged false, PhysicalTotalTimeChanged is registered
				// with false as the only-when-changed argument. If the toggle is false, this line
				// is skipped and the handler is never wired.
				this.BindProperty<System.Int32>(PhysicalInteractionScreen.PhysicalTotalTimeProperty, PhysicalTotalTimeChanged, _PhysicalTotalTimeOnlyWhenChanged);
			}
			if ( _BindPhysicalRemainTime )
			{
				this.BindProperty<System.Int32>(PhysicalInteractionScreen.PhysicalRemainTimeProperty, PhysicalRemainTimeChanged, _PhysicalRemainTimeOnlyWhenChanged);
			}
			if ( _BindPhysicalPeriodCut )
			{
				this.BindProperty<System.Int32>(PhysicalInteractionScreen.PhysicalPeriodCutProperty, PhysicalPeriodCutChanged, _PhysicalPeriodCutOnlyWhenChanged);
			}
			if ( _BindPhysicalMaxCount )
			{
				this.BindProperty<System.Int32>(PhysicalInteractionScreen.PhysicalMaxCountProperty, PhysicalMaxCountChanged, _PhysicalMaxCountOnlyWhenChanged);
			}
			if ( _BindPhysicalExtraGroupCount )
			{
				this.BindProperty<System.Int32>(PhysicalInteractionScreen.PhysicalExtraGroupCountProperty, PhysicalExtraGroupCountChanged, _PhysicalExtraGroupCountOnlyWhenChanged);
			}
			if ( _BindPhysicalCurrentCount )
			{
				this.BindProperty<System.Int32>(PhysicalInteractionScreen.PhysicalCurrentCountProperty, PhysicalCurrentCountChanged, _PhysicalCurrentCountOnlyWhenChanged);
			}
			if ( _BindFriendCount )
			{
				this.BindProperty<System.Int32>(PhysicalInteractionScreen.FriendCountProperty, FriendCountChanged, _FriendCountOnlyWhenChanged);
			}
			if ( _BindPhysicalCountPerGroup )
			{
				this.BindProperty<System.Int32>(PhysicalInteractionScreen.PhysicalCountPerGroupProperty, PhysicalCountPerGroupChanged, _PhysicalCountPerGroupOnlyWhenChanged);
			}
			if ( _BindPhysicalExtraCount )
			{
				this.BindProperty<System.Int32>(PhysicalInteractionScreen.PhysicalExtraCountProperty, PhysicalExtraCountChanged, _PhysicalExtraCountOnlyWhenChanged);
			}
			if ( _BindGUIAnimationFlag )
			{
				// The only string-typed binding; the other property bindings here use Int32 or
				// Boolean.
				this.BindProperty<System.String>(PhysicalInteractionScreen.GUIAnimationFlagProperty, GUIAnimationFlagChanged, _GUIAnimationFlagOnlyWhenChanged);
			}
			//View Collections 
			if ( _BindReceiveFriendCollection )
			{
				// Receive items are PhysicalFriendItemViewModel instances. For each one,
				// ReceiveFriendCollectionCreateView builds the view, and the Added and Removed
				// hooks are called as views enter and leave, under _ReceiveFriendCollectionParent.
				this.BindToViewCollection<PhysicalFriendItemViewModel>(PhysicalInteractionScreen.ReceiveFriendCollection, ReceiveFriendCollectionCreateView, ReceiveFriendCollectionAdded, ReceiveFriendCollectionRemoved, _ReceiveFriendCollectionParent, _ReceiveFriendCollectionViewFirst);
			}
			if ( _BindSendFriendCollection )
			{
				// Mirrors the receive binding with its own create, add and remove hooks, parent
				// Transform and ViewFirst flag. The two lists can therefore be laid out and
				// handled separately.
				this.BindToViewCollection<PhysicalFriendItemViewModel>(PhysicalInteractionScreen.SendFriendCollection, SendFriendCollectionCreateView, SendFriendCollectionAdded, SendFriendCollectionRemoved, _SendFriendCollectionParent, _SendFriendCollectionViewFirst);
			}
			if ( _BindIsSendLoading )
			{
				this.BindProperty<System.Boolean>(PhysicalInteractionScreen.IsSendLoadingProperty, IsSendLoadingChanged, _IsSendLoadingOnlyWhenChanged);
			}
			if ( _BindIsReceiveLoading )
			{
				this.BindProperty<System.Boolean>(PhysicalInteractionScreen.IsReceiveLoadingProperty, IsReceiveLoadingChanged, _IsReceiveLoadingOnlyWhenChanged);
			}
			if ( _BindSucceededLinkFacebook )
			{
				this.BindProperty<System.Boolean>(PhysicalInteractionScreen.SucceededLinkFacebookProperty, SucceededLinkFacebookChanged, _SucceededLinkFacebookOnlyWhenChanged);
			}
		}
		
		/// <summary>
		/// The property-change handlers from here down are empty virtual methods called by the
		/// bindings set in Bind. Override them in a subclass to update the UI; the argument is the
		/// property value being delivered.
		/// </summary>
		public virtual void PhysicalTotalTimeChanged(int arg1)
		{
		}
		
		public virtual void PhysicalRemainTimeChanged(int arg1)
		{
		}
		
		public virtual void PhysicalPeriodCutChanged(int arg1)
		{
		}
		
		public virtual void PhysicalMaxCountChanged(int arg1)
		{
		}
		
		public virtual void PhysicalExtraGroupCountChanged(int arg1)
		{
		}
		
		public virtual void PhysicalCurrentCountChanged(int arg1)
		{
		}
		
		public virtual void FriendCountChanged(int arg1)
		{
		}
		
		public virtual void PhysicalCountPerGroupChanged(int arg1)
		{
		}
		
		public virtual void PhysicalExtraCountChanged(int arg1)
		{
		}
		
		public virtual void GUIAnimationFlagChanged(System.String arg1)
		{
		}
		
		/// <summary>
		/// By default, builds the item view through InstantiateView from the item's view model.
		/// Override this to choose a different prefab or to set up the view before it is added
		/// under the collection parent.
		/// </summary>
		public virtual ViewBase ReceiveFriendCollectionCreateView(ViewModel viewModel)
		{
			return InstantiateView(viewModel);
		}

		/// <summary>
		/// Empty hook called with each item view the collection binding adds; the removal hook
		/// below pairs with it.
		/// </summary>
		public virtual void ReceiveFriendCollectionAdded(ViewBase view)
		{
		}

		public virtual void ReceiveFriendCollectionRemoved(ViewBase view)
		{
		}
		
		/// <summary>
		/// Same default as the receive collection: InstantiateView on the item's view model.
		/// </summary>
		public virtual ViewBase SendFriendCollectionCreateView(ViewModel viewModel)
		{
			return InstantiateView(viewModel);
		}

		public virtual void SendFriendCollectionAdded(ViewBase view)
		{
		}

		public virtual void SendFriendCollectionRemoved(ViewBase view)
		{
		}
		
		/// <summary>
		/// These three boolean handlers receive the current IsSendLoading, IsReceiveLoading and
		/// SucceededLinkFacebook values, for example to show or hide loading indicators.
		/// </summary>
		public virtual void IsSendLoadingChanged(System.Boolean arg1)
		{
		}
		
		public virtual void IsReceiveLoadingChanged(System.Boolean arg1)
		{
		}
		
		public virtual void SucceededLinkFacebookChanged(System.Boolean arg1)
		{
		}
		
		/// <summary>
		/// The parameterless Execute methods each create a new command object and set Sender to the
		/// current view model. They then publish it with OnNext on the view model's matching
		/// command subject, where its subscribers handle it.
		/// </summary>
		public virtual void ExecuteGetExtraMaxLifeCmd()
		{
			// A new instance is created on every call, so no command object is shared between
			// executions.
			var command = new GetExtraMaxLifeCmdCommand();
			command.Sender = PhysicalInteractionScreen;
			PhysicalInteractionScreen.GetExtraMaxLifeCmd.OnNext(command);
		}

		public virtual void ExecuteInviteFriendsCmd()
		{
			var command = new InviteFriendsCmdCommand();
			command.Sender = PhysicalInteractionScreen;
			PhysicalInteractionScreen.InviteFriendsCmd.OnNext(command);
		}
		
		public virtual void ExecuteUpdatePhysicalScreenCmd()
		{
			var command = new UpdatePhysicalScreenCmdCommand();
			command.Sender = PhysicalInteractionScreen;
			PhysicalInteractionScreen.UpdatePhysicalScreenCmd.OnNext(command);
		}
		
		public virtual void ExecuteSendLifesCmd()
		{
			var command = new SendLifesCmdCommand();
			command.Sender = PhysicalInteractionScreen;
			PhysicalInteractionScreen.SendLifesCmd.OnNext(command);
		}

		public virtual void ExecuteReceiveLifesCmd()
		{
			var command = new ReceiveLifesCmdCommand();
			command.Sender = PhysicalInteractionScreen;
			PhysicalInteractionScreen.ReceiveLifesCmd.OnNext(command);
		}

		/// <summary>
		/// Same pattern as the other parameterless Execute methods, targeting WathchAdsCmd.
		/// </summary>
		public virtual void ExecuteWathchAdsCmd()
		{
			var command = new WathchAdsCmdCommand();
			command.Sender = PhysicalInteractionScreen;
			PhysicalInteractionScreen.WathchAdsCmd.OnNext(command);
		}

		/// <summary>
		/// The overloads that take a command let the caller fill in the command's own data first.
		/// Sender is still overwritten with the current view model before the command is published,
		/// so a caller-set Sender is discarded.
		/// </summary>
		public virtual void ExecuteGetExtraMaxLifeCmd(GetExtraMaxLifeCmdCommand command)
		{
			// Because Sender is assigned through the command, a null argument fails here with
			// NullReferenceException before anything is published.
			command.Sender = PhysicalInteractionScreen;
			PhysicalInteractionScreen.GetExtraMaxLifeCmd.OnNext(command);
		}
		
		public virtual void ExecuteInviteFriendsCmd(InviteFriendsCmdCommand command)
		{
			command.Sender = PhysicalInteractionScreen;
			PhysicalInteractionScreen.InviteFriendsCmd.OnNext(command);
		}
		
		public virtual void ExecuteUpdatePhysicalScreenCmd(UpdatePhysicalScreenCmdCommand command)
		{
			command.Sender = PhysicalInteractionScreen;
			PhysicalInteractionScreen.UpdatePhysicalScreenCmd.OnNext(command);
		}
		
		public virtual void ExecuteSendLifesCmd(SendLifesCmdCommand command)
		{
			command.Sender = PhysicalInteractionScreen;
			PhysicalInteractionScreen.SendLifesCmd.OnNext(command);
		}

		public virtual void ExecuteReceiveLifesCmd(ReceiveLifesCmdCommand command)
		{
			command.Sender = PhysicalInteractionScreen;
			PhysicalInteractionScreen.ReceiveLifesCmd.OnNext(command);
		}

		/// <summary>
		/// Last overload; like the others, it relies on a view model being attached, since
		/// PhysicalInteractionScreen is read twice and must not be null.
		/// </summary>
		public virtual void ExecuteWathchAdsCmd(WathchAdsCmdCommand command)
		{
			command.Sender = PhysicalInteractionScreen;
			PhysicalInteractionScreen.WathchAdsCmd.OnNext(command);
		}
	}
}
