using System;
using UnityEngine;
using uFrame.MVVM.Bindings;
namespace RenleDor.BRIREREN 
{
	/// <summary>
	/// This is the view for one achievement entry. The serialized underscore fields are initial
	/// values that are copied into the view model, and Bind subscribes the Changed methods selected
	/// by the _Bind toggles.
	/// </summary>
	public class AchievementItemViewBase : uFrame.MVVM.ViewBase
	{
	    /// <summary>
	    /// The initial Title Property Value
	    /// </summary>
	    [UnityEngine.HideInInspector][UnityEngine.SerializeField][UFGroup("View Model Properties")]public string _Title;
	    /// <summary>
	    /// The initial Describe Property Value
	    /// </summary>
	    [UnityEngine.HideInInspector][UnityEngine.SerializeField][UFGroup("View Model Properties")]public string _Describe;
	    /// <summary>
	    /// The initial CurrentLevel Property Value
	    /// </summary>
	    [UnityEngine.HideInInspector][UnityEngine.SerializeField][UFGroup("View Model Properties")]public int _CurrentLevel;
	    /// <summary>
	    /// The initial SortNum Property Value
	    /// </summary>
	    [UnityEngine.HideInInspector][UnityEngine.SerializeField][UFGroup("View Model Properties")]public int _SortNum;
	    /// <summary>
	    /// The initial AwardList Property Value
	    /// </summary>
	    [UnityEngine.HideInInspector][UnityEngine.SerializeField][UFGroup("View Model Properties")]public System.Collections.Generic.List<Award> _AwardList;
	    /// <summary>
	    /// The initial IsNewComplete Property Value
	    /// </summary>
	    [UnityEngine.HideInInspector][UnityEngine.SerializeField][UFGroup("View Model Properties")]public bool _IsNewComplete;
	    /// <summary>
	    /// The initial TotalCount Property Value
	    /// </summary>
	    [UnityEngine.HideInInspector][UnityEngine.SerializeField][UFGroup("View Model Properties")]public int _TotalCount;
	    /// <summary>
	    /// The initial CurrentCount Property Value
	    /// </summary>
	    [UnityEngine.HideInInspector][UnityEngine.SerializeField][UFGroup("View Model Properties")]public int _CurrentCount;
	    /// <summary>
	    /// The initial CanGetAward Property Value
	    /// </summary>
	    [UnityEngine.HideInInspector][UnityEngine.SerializeField][UFGroup("View Model Properties")]public bool _CanGetAward;
	    /// <summary>
	    /// The initial AwardLevel Property Value
	    /// </summary>
	    [UnityEngine.HideInInspector][UnityEngine.SerializeField][UFGroup("View Model Properties")]public int _AwardLevel;
		/// <summary>
		/// The FormerlySerializedAs name keeps flags saved under the older lower-case
		/// "onlyWhenChanged" spelling. Without it, those saved values fall back to false in
		/// existing scenes and prefabs. Each flag is passed to BindProperty as its third argument.
		/// </summary>
		[UnityEngine.Serialization.FormerlySerializedAs("_CurrentLevelonlyWhenChanged")]
	    [UnityEngine.SerializeField]
	    [UnityEngine.HideInInspector]
	    [UFGroup("CurrentLevel")]
	    protected bool _CurrentLevelOnlyWhenChanged;
	    
	    /// <summary>
	    /// Specifies if this view should only refresh its DescribeChanged method when the value changes
	    /// </summary>
	    [UnityEngine.Serialization.FormerlySerializedAs("_DescribeonlyWhenChanged")][UnityEngine.SerializeField][UnityEngine.HideInInspector][UFGroup("Describe")]protected bool _DescribeOnlyWhenChanged;

		[UnityEngine.Serialization.FormerlySerializedAs("_TitleonlyWhenChanged")]
	    [UnityEngine.SerializeField]
	    [UnityEngine.HideInInspector]
	    [UFGroup("Title")]
	    protected bool _TitleOnlyWhenChanged;
	    
		[UnityEngine.Serialization.FormerlySerializedAs("_TotalCountonlyWhenChanged")]
	    [UnityEngine.SerializeField]
	    [UnityEngine.HideInInspector]
	    [UFGroup("TotalCount")]
	    protected bool _TotalCountOnlyWhenChanged;
	    
		[UnityEngine.Serialization.FormerlySerializedAs("_AwardListonlyWhenChanged")]
	    [UnityEngine.SerializeField]
	    [UnityEngine.HideInInspector]
	    [UFGroup("AwardList")]
	    protected bool _AwardListOnlyWhenChanged;
	    
		[UnityEngine.Serialization.FormerlySerializedAs("_CurrentCountonlyWhenChanged")]
	    [UnityEngine.SerializeField]
	    [UnityEngine.HideInInspector]
	    [UFGroup("CurrentCount")]
	    protected bool _CurrentCountOnlyWhenChanged;
	    
		[UnityEngine.Serialization.FormerlySerializedAs("_IsNewCompleteonlyWhenChanged")]
	    [UnityEngine.SerializeField]
	    [UnityEngine.HideInInspector]
	    [UFGroup("IsNewComplete")]
	    protected bool _IsNewCompleteOnlyWhenChanged;
	    
		[UnityEngine.Serialization.FormerlySerializedAs("_CanGetAwardonlyWhenChanged")]
	    [UnityEngine.SerializeField]
	    [UnityEngine.HideInInspector]
	    [UFGroup("CanGetAward")]
	    protected bool _CanGetAwardOnlyWhenChanged;
	    
		[UnityEngine.Serialization.FormerlySerializedAs("_AwardLevelonlyWhenChanged")]
	    [UnityEngine.SerializeField]
	    [UnityEngine.HideInInspector]
	    [UFGroup("AwardLevel")]
	    protected bool _AwardLevelOnlyWhenChanged;
	    
		/// <summary>
	    /// Specifies if this view should bind to the AchievementItem.CurrentLevel property
	    /// </summary>
	    [UnityEngine.HideInInspector][UFToggleGroup("CurrentLevel")]public bool _BindCurrentLevel = true;

		/// <summary>
	    /// Specifies if this view should bind to the AchievementItem.Describe property
	    /// </summary>
	    [UnityEngine.HideInInspector][UFToggleGroup("Describe")]public bool _BindDescribe = true;

		/// <summary>
	    /// Specifies if this view should bind to the AchievementItem.Title property
	    /// </summary>
	    [UnityEngine.HideInInspector][UFToggleGroup("Title")]public bool _BindTitle = true;

		/// <summary>
	    /// Specifies if this view should bind to the AchievementItem.TotalCount property
	    /// </summary>
	    [UnityEngine.HideInInspector][UFToggleGroup("TotalCount")]public bool _BindTotalCount = true;

		/// <summary>
	    /// Specifies if this view should bind to the AchievementItem.AwardList property
	    /// </summary>
	    [UnityEngine.HideInInspector][UFToggleGroup("AwardList")]public bool _BindAwardList = true;

		/// <summary>
	    /// Specifies if this view should bind to the AchievementItem.CurrentCount property
	    /// </summary>
	    [UnityEngine.HideInInspector][UFToggleGroup("CurrentCount")]public bool _BindCurrentCount = true;

		/// <summary>
	    /// Specifies if this view should bind to the AchievementItem.IsNewComplete property
	    /// </summary>
	    [UnityEngine.HideInInspector][UFToggleGroup("IsNewComplete")]public bool _BindIsNewComplete = true;

		/// <summary>
	    /// Specifies if this view should bind to the AchievementItem.CanGetAward property
	    /// </summary>
	    [UnityEngine.HideInInspector][UFToggleGroup("CanGetAward")]public bool _BindCanGetAward = true;

		/// <summary>
	    /// Specifies if this view should bind to the AchievementItem.AwardLevel property
	    /// </summary>
	    [UnityEngine.HideInInspector][UFToggleGroup("AwardLevel")]public bool _BindAwardLevel = true;

		/// <summary>
	    /// Specifies if this view should invoke the UpdateaAchievementItemDateCmdExecuted method when the UpdateaAchievementItemDateCmd signal is sent through the view model
	    /// </summary>
	    [UnityEngine.HideInInspector][UFToggleGroup("UpdateaAchievementItemDateCmd")]public bool _BindUpdateaAchievementItemDateCmd = true;

		/// <summary>
		/// This only defers to the base. A subclass can override it to give this view its own
		/// identifier.
		/// </summary>
		public override string DefaultIdentifier
		{
		    get
		    {
		        return base.DefaultIdentifier;
		    }
		}
	    /// <summary>
	    /// This must name the same type that AchievementItem and InitializeViewModel cast to. If it
	    /// differs, those casts throw InvalidCastException on first use.
	    /// </summary>
	    public override Type ViewModelType
	    {
	        get 
	        {
	            
				return typeof(AchievementItemViewModel);
	            
	        }
	    }

	    /// <summary>
	    /// This property will convienently cast the ViewModelObject to AchievementItemViewModel - this ViewModel will be synchronized with the visual controls on this view
	    /// </summary>
	    public AchievementItemViewModel AchievementItem
	    {
	        get
	        {
	            // A ViewModelObject of another type throws InvalidCastException here. A null one
	            // yields null, and Bind then fails at its first member access.
	            return (AchievementItemViewModel)ViewModelObject;
	        }
	    }

		/// <summary>
	    /// Used to initialize the view model when it is created.
	    /// </summary>
		/// <param name="model">The model that should be initialized</param>
	    protected override void InitializeViewModel(uFrame.MVVM.ViewModel model)
	    {
	        // The serialized fields are assigned after the base call, so they are the last values
	        // this method writes into the model.
	        base.InitializeViewModel(model);
		    // This throws InvalidCastException if the model is not an AchievementItemViewModel.
		    var concreteModel = (AchievementItemViewModel)model;
		    concreteModel.Title = this._Title;
			concreteModel.Describe = this._Describe;
			concreteModel.CurrentLevel = this._CurrentLevel;
			// SortNum is only seeded. Bind never subscribes to it, so no handler in this class
			// reacts when it changes later.
			concreteModel.SortNum = this._SortNum;
			// The list reference is handed straight to the view model, and nothing here makes a
			// copy of it. Edits made to that list through the view model can therefore show up in
			// this component's field too.
			concreteModel.AwardList = this._AwardList;
			concreteModel.IsNewComplete = this._IsNewComplete;
			concreteModel.TotalCount = this._TotalCount;
			concreteModel.CurrentCount = this._CurrentCount;
			concreteModel.CanGetAward = this._CanGetAward;
			concreteModel.AwardLevel = this._AwardLevel;
	    }
	    
	    public override void Bind ()
	    {
	        // The base binding runs first. Every block below reads AchievementItem, so the view
	        // model has to be set before Bind is called.
	        base.Bind ();
			// Each toggle only decides whether the subscription is made. When a toggle is false,
			// this class never calls the matching Changed method.
			if(this._BindCurrentLevel)
			{
				// The third argument is the serialized flag that limits the handler to real value
				// changes.
				this.BindProperty(this.AchievementItem.CurrentLevelProperty, CurrentLevelChanged, this._CurrentLevelOnlyWhenChanged);
			}
			if(this._BindDescribe)
			{
				this.BindProperty(this.AchievementItem.DescribeProperty, DescribeChanged, this._DescribeOnlyWhenChanged);
			}
			if(this._BindTitle)
			{
				this.BindProperty(this.AchievementItem.TitleProperty, TitleChanged, this._TitleOnlyWhenChanged);
			}
			if(this._BindTotalCount)
			{
				this.BindProperty(this.AchievementItem.TotalCountProperty, TotalCountChanged, this._TotalCountOnlyWhenChanged);
			}
			if(this._BindAwardList)
			{
				this.BindProperty(this.AchievementItem.AwardListProperty, AwardListChanged, this._AwardListOnlyWhenChanged);
			}
			if(this._BindCurrentCount)
			{
				this.BindProperty(this.AchievementItem.CurrentCountProperty, CurrentCountChanged, this._CurrentCountOnlyWhenChanged);
			}
			if(this._BindIsNewComplete)
			{
				this.BindProperty(this.AchievementItem.IsNewCompleteProperty, IsNewCompleteChanged, this._IsNewCompleteOnlyWhenChanged);
			}
			if(this._BindCanGetAward)
			{
				this.BindProperty(this.AchievementItem.CanGetAwardProperty, CanGetAwardChanged, this._CanGetAwardOnlyWhenChanged);
			}
			if(this._BindAwardLevel)
			{
				this.BindProperty(this.AchievementItem.AwardLevelProperty, AwardLevelChanged, this._AwardLevelOnlyWhenChanged);
			}
			if(this._BindUpdateaAchievementItemDateCmd)
			{
			    // A command is bound with BindCommandExecuted, so the handler runs when the
			    // command executes, not when a property value changes.
			    this.BindCommandExecuted(this.AchievementItem.UpdateaAchievementItemDateCmd, UpdateaAchievementItemDateCmdExecuted);
			}
	    }

	    /// <summary>
	    /// This will be invoked when the CurrentLevel Property Changes.
	    /// </summary>
		/// <param name="arg1">The initial value of the property</param>
		public virtual void CurrentLevelChanged(System.Int32 arg1){}

	    /// <summary>
	    /// This will be invoked when the Describe Property Changes.
	    /// </summary>
		/// <param name="arg1">The initial value of the property</param>
		public virtual void DescribeChanged(System.String arg1){}

	    /// <summary>
	    /// This will be invoked when the Title Property Changes.
	    /// </summary>
		/// <param name="arg1">The initial value of the property</param>
		public virtual void TitleChanged(System.String arg1){}

	    /// <summary>
	    /// This will be invoked when the TotalCount Property Changes.
	    /// </summary>
		/// <param name="arg1">The initial value of the property</param>
		public virtual void TotalCountChanged(System.Int32 arg1){}

	    /// <summary>
	    /// This will be invoked when the AwardList Property Changes.
	    /// </summary>
		/// <param name="arg1">The initial value of the property</param>
		public virtual void AwardListChanged(System.Collections.Generic.List<Award> arg1){}

	    /// <summary>
	    /// This will be invoked when the CurrentCount Property Changes.
	    /// </summary>
		/// <param name="arg1">The initial value of the property</param>
		public virtual void CurrentCountChanged(System.Int32 arg1){}

	    /// <summary>
	    /// This will be invoked when the IsNewComplete Property Changes.
	    /// </summary>
		/// <param name="arg1">The initial value of the property</param>
		public virtual void IsNewCompleteChanged(System.Boolean arg1){}

	    /// <summary>
	    /// This will be invoked when the CanGetAward Property Changes.
	    /// </summary>
		/// <param name="arg1">The initial value of the property</param>
		public virtual void CanGetAwardChanged(System.Boolean arg1){}

	    /// <summary>
	    /// This will be invoked when the AwardLevel Property Changes.
	    /// </summary>
		/// <param name="arg1">The initial value of the property</param>
		public virtual void AwardLevelChanged(System.Int32 arg1){}

	    /// <summary>
	    /// This method will be called when the UpdateaAchievementItemDateCmd command is executed.
	    /// </summary>
		/// <param name="command">The parameters that should be on the command</param>
	    public virtual void UpdateaAchievementItemDateCmdExecuted(UpdateaAchievementItemDateCmdCommand command){}


	    /// <summary>
	    /// This method can be used to publish the UpdateaAchievementItemDateCmd on the AchievementItem ViewModel
	    /// </summary>
	    public virtual void ExecuteUpdateaAchievementItemDateCmd()
	    {
	        var command = new UpdateaAchievementItemDateCmdCommand ();
	        // Sender is set before OnNext because subscribers receive the command as soon as it is
	        // pushed.
	        command.Sender = this.AchievementItem;
	        
			this.AchievementItem.UpdateaAchievementItemDateCmd.OnNext(command);
	    }


	    /// <summary>
	    /// This method can be used to publish the GetAward on the AchievementItem ViewModel
	    /// </summary>
	    public virtual void ExecuteGetAward()
	    {
	        // GetAward and InitAchievementItemCmd can be published from this view, but Bind has no
	        // toggle or handler for either of them.
	        var command = new GetAwardCommand ();
	        command.Sender = this.AchievementItem;
	        
			this.AchievementItem.GetAward.OnNext(command);
	    }


	    /// <summary>
	    /// This method can be used to publish the InitAchievementItemCmd on the AchievementItem ViewModel
	    /// </summary>
	    public virtual void ExecuteInitAchievementItemCmd()
	    {
	        var command = new InitAchievementItemCmdCommand ();
	        command.Sender = this.AchievementItem;
	        
			this.AchievementItem.InitAchievementItemCmd.OnNext(command);
	    }

	    /// <summary>
	    /// This method can be used to publish the UpdateaAchievementItemDateCmd on the AchievementItem ViewModel
	    /// </summary>
		/// <param name="command">The command that should be published</param>
	    public virtual void ExecuteUpdateaAchievementItemDateCmd(UpdateaAchievementItemDateCmdCommand command)
	    {
			// Any Sender the caller already put on the command is overwritten with this view's
			// model.
			command.Sender = this.AchievementItem;
	        this.AchievementItem.UpdateaAchievementItemDateCmd.OnNext(command);
	    }


	    /// <summary>
	    /// This method can be used to publish the GetAward on the AchievementItem ViewModel
	    /// </summary>
		/// <param name="command">The command that should be published</param>
	    public virtual void ExecuteGetAward(GetAwardCommand command)
	    {
			command.Sender = this.AchievementItem;
	        this.AchievementItem.GetAward.OnNext(command);
	    }


	    /// <summary>
	    /// This method can be used to publish the InitAchievementItemCmd on the AchievementItem ViewModel
	    /// </summary>
		/// <param name="command">The command that should be published</param>
	    public virtual void ExecuteInitAchievementItemCmd(InitAchievementItemCmdCommand command)
	    {
			command.Sender = this.AchievementItem;
	        this.AchievementItem.InitAchievementItemCmd.OnNext(command);
	    }

	}
	/// <summary>
	/// This is the screen view for the achievements list. It seeds no view model properties. It
	/// binds AchievementCollection to child views, plus one string property and one command.
	/// </summary>
	public class AchievementScreenViewBase : MenuCommonScreenView
	{
	    /// <summary>
	    /// The transform that is used to parent new views when they are added to the AchievementCollection.
	    /// </summary>
		[UnityEngine.HideInInspector][UFGroup("AchievementCollection")]
	    [UnityEngine.Serialization.FormerlySerializedAs("_AchievementCollectionparent")]
	    [UnityEngine.SerializeField]
	    protected UnityEngine.Transform _AchievementCollectionParent;
	    
	    /// <summary>
	    /// Specifies if bound views should be added as direct children of the parent transform
	    /// </summary>
	    [UnityEngine.HideInInspector][UnityEngine.Serialization.FormerlySerializedAs("_AchievementCollectionviewFirst")][UnityEngine.SerializeField][UFGroup("AchievementCollection")]
		protected bool _AchievementCollectionViewFirst;

		/// <summary>
		/// The former lower-case name keeps the saved flag value when the scene or prefab is
		/// loaded.
		/// </summary>
		[UnityEngine.Serialization.FormerlySerializedAs("_GUIAnimationFlagonlyWhenChanged")]
	    [UnityEngine.SerializeField]
	    [UnityEngine.HideInInspector]
	    [UFGroup("GUIAnimationFlag")]
	    protected bool _GUIAnimationFlagOnlyWhenChanged;
	    
		/// <summary>
	    /// Specifies if this view should bind to the AchievementScreen.AchievementCollection collection
	    /// </summary>
	    [UFToggleGroup("AchievementCollection")]
	    [UnityEngine.HideInInspector]
	    public bool _BindAchievementCollection = true;

		/// <summary>
	    /// Specifies if this view should bind to the AchievementScreen.GUIAnimationFlag property
	    /// </summary>
	    [UnityEngine.HideInInspector][UFToggleGroup("GUIAnimationFlag")]public bool _BindGUIAnimationFlag = true;

		/// <summary>
	    /// Specifies if this view should invoke the LockFirstCompleteAchievementCmdExecuted method when the LockFirstCompleteAchievementCmd signal is sent through the view model
	    /// </summary>
	    [UFToggleGroup("LockFirstCompleteAchievementCmd")]
	    [UnityEngine.HideInInspector]
	    public bool _BindLockFirstCompleteAchievementCmd = true;

		/// <summary>
		/// This only defers to the base, and a subclass may override it.
		/// </summary>
		public override string DefaultIdentifier
		{
		    get
		    {
		        return base.DefaultIdentifier;
		    }
		}
	    public override Type ViewModelType
	    {
	        get 
	        {
	            
				// This must match the cast in AchievementScreen, or that property throws on first
				// use.
				return typeof(AchievementScreenViewModel);
	            
	        }
	    }

	    /// <summary>
	    /// This property will convienently cast the ViewModelObject to AchievementScreenViewModel - this ViewModel will be synchronized with the visual controls on this view
	    /// </summary>
	    public AchievementScreenViewModel AchievementScreen
	    {
	        get
	        {
	            // This throws InvalidCastException if the bound model is not an
	            // AchievementScreenViewModel.
	            return (AchievementScreenViewModel)ViewModelObject;
	        }
	    }

		/// <summary>
	    /// Used to initialize the view model when it is created.
	    /// </summary>
		/// <param name="model">The model that should be initialized</param>
	    protected override void InitializeViewModel(uFrame.MVVM.ViewModel model)
	    {
	        // This screen has no serialized initial values, so only the base initialization runs.
	        base.InitializeViewModel(model);
	    }
	    
	    public override void Bind ()
	    {
	        // The MenuCommonScreenView binding runs before the collection, flag and command
	        // bindings below.
	        base.Bind ();
			if(this._BindAchievementCollection)
			{
				// Each item view comes from AchievementCollectionCreateView and is placed under
				// _AchievementCollectionParent. AchievementCollectionAdded and
				// AchievementCollectionRemoved are then called once per view.
				this.BindToViewCollection(this.AchievementScreen.AchievementCollection, AchievementCollectionCreateView, AchievementCollectionAdded, AchievementCollectionRemoved, _AchievementCollectionParent, _AchievementCollectionViewFirst);
			}
			if(this._BindGUIAnimationFlag)
			{
				this.BindProperty(this.AchievementScreen.GUIAnimationFlagProperty, GUIAnimationFlagChanged, this._GUIAnimationFlagOnlyWhenChanged);
			}
			if(this._BindLockFirstCompleteAchievementCmd)
			{
			    this.BindCommandExecuted(this.AchievementScreen.LockFirstCompleteAchievementCmd, LockFirstCompleteAchievementCmdExecuted);
			}
	    }

		/// <summary>
	    /// Use this method as a factory to create the views when view models are added to this bound collection.
	    /// </summary>
		/// <param name="viewModel">The view model that this create view method should accept.</param>
	    public virtual uFrame.MVVM.ViewBase AchievementCollectionCreateView(uFrame.MVVM.ViewModel viewModel)
        {
            // Override this to supply a different view for a given view model; by default the
            // choice is left to InstantiateView.
            return this.InstantiateView(viewModel);
        }   
        
	    /// <summary>
	    /// Invoked when a view is added through the binding of the AchievementCollection collection.
	    /// </summary>
		/// <param name="view">The view that was added</param>
	    public virtual void AchievementCollectionAdded(uFrame.MVVM.ViewBase view)
	    {
	
	    }

	    /// <summary>
	    /// Invoked when a view is removed through the binding of the AchievementCollection collection.
	    /// </summary>
		/// <param name="view">The view that was removed</param>
	    public virtual void AchievementCollectionRemoved(uFrame.MVVM.ViewBase view)
	    {
	
	    }

	    /// <summary>
	    /// This will be invoked when the GUIAnimationFlag Property Changes.
	    /// </summary>
		/// <param name="arg1">The initial value of the property</param>
		public virtual void GUIAnimationFlagChanged(System.String arg1){}

	    /// <summary>
	    /// This method will be called when the LockFirstCompleteAchievementCmd command is executed.
	    /// </summary>
		/// <param name="command">The parameters that should be on the command</param>
	    public virtual void LockFirstCompleteAchievementCmdExecuted(LockFirstCompleteAchievementCmdCommand command){}


	    /// <summary>
	    /// This method can be used to publish the UpdateAchievementList on the AchievementScreen ViewModel
	    /// </summary>
	    public virtual void ExecuteUpdateAchievementList()
	    {
	        // UpdateAchievementList can be sent from this view, but Bind has no handler toggle for
	        // it.
	        var command = new UpdateAchievementListCommand ();
	        command.Sender = this.AchievementScreen;
	        
			this.AchievementScreen.UpdateAchievementList.OnNext(command);
	    }


	    /// <summary>
	    /// This method can be used to publish the LockFirstCompleteAchievementCmd on the AchievementScreen ViewModel
	    /// </summary>
	    public virtual void ExecuteLockFirstCompleteAchievementCmd()
	    {
	        var command = new LockFirstCompleteAchievementCmdCommand ();
	        command.Sender = this.AchievementScreen;
	        
			this.AchievementScreen.LockFirstCompleteAchievementCmd.OnNext(command);
	    }

	    /// <summary>
	    /// This method can be used to publish the UpdateAchievementList on the AchievementScreen ViewModel
	    /// </summary>
		/// <param name="command">The command that should be published</param>
	    public virtual void ExecuteUpdateAchievementList(UpdateAchievementListCommand command)
	    {
			// Any Sender the caller set is replaced with this screen's model.
			command.Sender = this.AchievementScreen;
	        this.AchievementScreen.UpdateAchievementList.OnNext(command);
	    }


	    /// <summary>
	    /// This method can be used to publish the LockFirstCompleteAchievementCmd on the AchievementScreen ViewModel
	    /// </summary>
		/// <param name="command">The command that should be published</param>
	    public virtual void ExecuteLockFirstCompleteAchievementCmd(LockFirstCompleteAchievementCmdCommand command)
	    {
			command.Sender = this.AchievementScreen;
	        this.AchievementScreen.LockFirstCompleteAchievementCmd.OnNext(command);
	    }

	}
	/// <summary>
	/// This is the entry for one friend. It seeds IsSelect, Name and PlayFabId into its view model
	/// and binds all three.
	/// </summary>
	public class PhysicalFriendItemViewBase : uFrame.MVVM.ViewBase
	{
	    /// <summary>
	    /// The initial IsSelect Property Value
	    /// </summary>
	    [UnityEngine.HideInInspector][UnityEngine.SerializeField][UFGroup("View Model Properties")]public bool _IsSelect;
	    /// <summary>
	    /// The initial Name Property Value
	    /// </summary>
	    [UnityEngine.HideInInspector][UnityEngine.SerializeField][UFGroup("View Model Properties")]public string _Name;
	    /// <summary>
	    /// The initial PlayFabId Property Value
	    /// </summary>
	    [UnityEngine.HideInInspector][UnityEngine.SerializeField][UFGroup("View Model Properties")]public string _PlayFabId;
		/// <summary>
		/// The FormerlySerializedAs names keep flags saved under the lower-case spelling. Removing
		/// them resets those values to false.
		/// </summary>
		[UnityEngine.Serialization.FormerlySerializedAs("_NameonlyWhenChanged")]
	    [UnityEngine.SerializeField]
	    [UnityEngine.HideInInspector]
	    [UFGroup("Name")]
	    protected bool _NameOnlyWhenChanged;
	    
		[UnityEngine.Serialization.FormerlySerializedAs("_IsSelectonlyWhenChanged")]
	    [UnityEngine.SerializeField]
	    [UnityEngine.HideInInspector]
	    [UFGroup("IsSelect")]
	    protected bool _IsSelectOnlyWhenChanged;
	    
	    /// <summary>
	    /// Specifies if this view should only refresh its PlayFabIdChanged method when the value changes
	    /// </summary>
	    [UnityEngine.Serialization.FormerlySerializedAs("_PlayFabIdonlyWhenChanged")][UnityEngine.SerializeField][UnityEngine.HideInInspector][UFGroup("PlayFabId")]protected bool _PlayFabIdOnlyWhenChanged;

		/// <summary>
	    /// Specifies if this view should bind to the PhysicalFriendItem.Name property
	    /// </summary>
	    [UFToggleGroup("Name")]
	    [UnityEngine.HideInInspector]
	    public bool _BindName = true;

		/// <summary>
	    /// Specifies if this view should bind to the PhysicalFriendItem.IsSelect property
	    /// </summary>
	    [UFToggleGroup("IsSelect")]
	    [UnityEngine.HideInInspector]
	    public bool _BindIsSelect = true;

		/// <summary>
	    /// Specifies if this view should bind to the PhysicalFriendItem.PlayFabId property
	    /// </summary>
	    [UnityEngine.HideInInspector][UFToggleGroup("PlayFabId")]public bool _BindPlayFabId = true;

		/// <summary>
		/// This only defers to the base, and a subclass may override it.
		/// </summary>
		public override string DefaultIdentifier
		{
		    get
		    {
		        return base.DefaultIdentifier;
		    }
		}
	    public override Type ViewModelType
	    {
	        get 
	        {
	            
				// This must match the casts in PhysicalFriendItem and InitializeViewModel.
				return typeof(PhysicalFriendItemViewModel);
	            
	        }
	    }

	    /// <summary>
	    /// This property will convienently cast the ViewModelObject to PhysicalFriendItemViewModel - this ViewModel will be synchronized with the visual controls on this view
	    /// </summary>
	    public PhysicalFriendItemViewModel PhysicalFriendItem
	    {
	        get
	        {
	            // This throws InvalidCastException for a view model of another type.
	            return (PhysicalFriendItemViewModel)ViewModelObject;
	        }
	    }

		/// <summary>
	    /// Used to initialize the view model when it is created.
	    /// </summary>
		/// <param name="model">The model that should be initialized</param>
	    protected override void InitializeViewModel(uFrame.MVVM.ViewModel model)
	    {
	        base.InitializeViewModel(model);
		    // This throws InvalidCastException if the model is not a PhysicalFriendItemViewModel.
		    var concreteModel = (PhysicalFriendItemViewModel)model;
		    concreteModel.IsSelect = this._IsSelect;
			concreteModel.Name = this._Name;
			concreteModel.PlayFabId = this._PlayFabId;
	    }
	    
	    public override void Bind ()
	    {
	        // PhysicalFriendItem is read in each block below, so the view model must already be
	        // set.
	        base.Bind ();
			if(this._BindName)
			{
				this.BindProperty(this.PhysicalFriendItem.NameProperty, NameChanged, this._NameOnlyWhenChanged);
			}
			if(this._BindIsSelect)
			{
				this.BindProperty(this.PhysicalFriendItem.IsSelectProperty, IsSelectChanged, this._IsSelectOnlyWhenChanged);
			}
			if(this._BindPlayFabId)
			{
				this.BindProperty(this.PhysicalFriendItem.PlayFabIdProperty, PlayFabIdChanged, this._PlayFabIdOnlyWhenChanged);
			}
	    }

	    /// <summary>
	    /// This will be invoked when the Name Property Changes.
	    /// </summary>
		/// <param name="arg1">The initial value of the property</param>
		public virtual void NameChanged(System.String arg1){}

	    /// <summary>
	    /// This will be invoked when the IsSelect Property Changes.
	    /// </summary>
		/// <param name="arg1">The initial value of the property</param>
		public virtual void IsSelectChanged(System.Boolean arg1){}

	    /// <summary>
	    /// This will be invoked when the PlayFabId Property Changes.
	    /// </summary>
		/// <param name="arg1">The initial value of the property</param>
		public virtual void PlayFabIdChanged(System.String arg1){}

	}
	/// <summary>
	/// This is the entry for one skin. It seeds seven properties but binds only five of them, plus
	/// two commands.
	/// </summary>
	public class SnailSkinItemViewBase : uFrame.MVVM.ViewBase
	{
	    /// <summary>
	    /// The initial SkinId Property Value
	    /// </summary>
	    [UnityEngine.HideInInspector][UnityEngine.SerializeField][UFGroup("View Model Properties")]public int _SkinId;
	    /// <summary>
	    /// The initial IsSelect Property Value
	    /// </summary>
	    [UnityEngine.HideInInspector][UnityEngine.SerializeField][UFGroup("View Model Properties")]public bool _IsSelect;
	    /// <summary>
	    /// The initial IsOwn Property Value
	    /// </summary>
	    [UnityEngine.HideInInspector][UnityEngine.SerializeField][UFGroup("View Model Properties")]public bool _IsOwn;
	    /// <summary>
	    /// The initial SkinName Property Value
	    /// </summary>
	    [UnityEngine.HideInInspector][UnityEngine.SerializeField][UFGroup("View Model Properties")]public string _SkinName;
	    /// <summary>
	    /// The initial SortOrder Property Value
	    /// </summary>
	    [UnityEngine.HideInInspector][UnityEngine.SerializeField][UFGroup("View Model Properties")]public int _SortOrder;
	    /// <summary>
	    /// The initial SkinLevel Property Value
	    /// </summary>
	    [UnityEngine.HideInInspector][UnityEngine.SerializeField][UFGroup("View Model Properties")]public int _SkinLevel;
	    /// <summary>
	    /// The initial SkinDescribe Property Value
	    /// </summary>
	    [UnityEngine.HideInInspector][UnityEngine.SerializeField][UFGroup("View Model Properties")]public string _SkinDescribe;
		/// <summary>
		/// The FormerlySerializedAs names keep flag values saved under the older spelling in
		/// existing prefabs.
		/// </summary>
		[UnityEngine.Serialization.FormerlySerializedAs("_IsSelectonlyWhenChanged")]
	    [UnityEngine.SerializeField]
	    [UnityEngine.HideInInspector]
	    [UFGroup("IsSelect")]
	    protected bool _IsSelectOnlyWhenChanged;
	    
		[UnityEngine.Serialization.FormerlySerializedAs("_IsOwnonlyWhenChanged")]
	    [UnityEngine.SerializeField]
	    [UnityEngine.HideInInspector]
	    [UFGroup("IsOwn")]
	    protected bool _IsOwnOnlyWhenChanged;
	    
		[UnityEngine.Serialization.FormerlySerializedAs("_SkinNameonlyWhenChanged")]
	    [UnityEngine.SerializeField]
	    [UnityEngine.HideInInspector]
	    [UFGroup("SkinName")]
	    protected bool _SkinNameOnlyWhenChanged;
	    
		[UnityEngine.Serialization.FormerlySerializedAs("_SortOrderonlyWhenChanged")]
	    [UnityEngine.SerializeField]
	    [UnityEngine.HideInInspector]
	    [UFGroup("SortOrder")]
	    protected bool _SortOrderOnlyWhenChanged;
	    
		[UnityEngine.Serialization.FormerlySerializedAs("_SkinLevelonlyWhenChanged")]
	    [UnityEngine.SerializeField]
	    [UnityEngine.HideInInspector]
	    [UFGroup("SkinLevel")]
	    protected bool _SkinLevelOnlyWhenChanged;
	    
		/// <summary>
	    /// Specifies if this view should bind to the SnailSkinItem.IsSelect property
	    /// </summary>
	    [UFToggleGroup("IsSelect")]
	    [UnityEngine.HideInInspector]
	    public bool _BindIsSelect = true;

		/// <summary>
	    /// Specifies if this view should bind to the SnailSkinItem.IsOwn property
	    /// </summary>
	    [UFToggleGroup("IsOwn")]
	    [UnityEngine.HideInInspector]
	    public bool _BindIsOwn = true;

		/// <summary>
	    /// Specifies if this view should invoke the RefreshItemExecuted method when the RefreshItem signal is sent through the view model
	    /// </summary>
	    [UnityEngine.HideInInspector][UFToggleGroup("RefreshItem")]public bool _BindRefreshItem = true;

		/// <summary>
	    /// Specifies if this view should invoke the RefreshItemFontExecuted method when the RefreshItemFont signal is sent through the view model
	    /// </summary>
	    [UFToggleGroup("RefreshItemFont")]
	    [UnityEngine.HideInInspector]
	    public bool _BindRefreshItemFont = true;

		/// <summary>
	    /// Specifies if this view should bind to the SnailSkinItem.SkinName property
	    /// </summary>
	    [UnityEngine.HideInInspector][UFToggleGroup("SkinName")]public bool _BindSkinName = true;

		/// <summary>
	    /// Specifies if this view should bind to the SnailSkinItem.SortOrder property
	    /// </summary>
	    [UFToggleGroup("SortOrder")]
	    [UnityEngine.HideInInspector]
	    public bool _BindSortOrder = true;

		/// <summary>
	    /// Specifies if this view should bind to the SnailSkinItem.SkinLevel property
	    /// </summary>
	    [UFToggleGroup("SkinLevel")]
	    [UnityEngine.HideInInspector]
	    public bool _BindSkinLevel = true;

		/// <summary>
		/// This only defers to the base, and a subclass may override it.
		/// </summary>
		public override string DefaultIdentifier
		{
		    get
		    {
		        return base.DefaultIdentifier;
		    }
		}
	    public override Type ViewModelType
	    {
	        get 
	        {
	            
				// This must match the casts in SnailSkinItem and InitializeViewModel, or they
				// throw InvalidCastException.
				return typeof(SnailSkinItemViewModel);
	            
	        }
	    }

	    /// <summary>
	    /// This property will convienently cast the ViewModelObject to SnailSkinItemViewModel - this ViewModel will be synchronized with the visual controls on this view
	    /// </summary>
	    public SnailSkinItemViewModel SnailSkinItem
	    {
	        get
	        {
	            // This throws InvalidCastException for a view model of another type, and returns
	            // null when none is set.
	            return (SnailSkinItemViewModel)ViewModelObject;
	        }
	    }

		/// <summary>
	    /// Used to initialize the view model when it is created.
	    /// </summary>
		/// <param name="model">The model that should be initialized</param>
	    protected override void InitializeViewModel(uFrame.MVVM.ViewModel model)
	    {
	        base.InitializeViewModel(model);
		    // This throws InvalidCastException if the model is not a SnailSkinItemViewModel.
		    var concreteModel = (SnailSkinItemViewModel)model;
		    // SkinId and SkinDescribe are only seeded. Bind has no subscription for them, so later
		    // changes reach no handler in this class.
		    concreteModel.SkinId = this._SkinId;
			concreteModel.IsSelect = this._IsSelect;
			concreteModel.IsOwn = this._IsOwn;
			concreteModel.SkinName = this._SkinName;
			concreteModel.SortOrder = this._SortOrder;
			concreteModel.SkinLevel = this._SkinLevel;
			concreteModel.SkinDescribe = this._SkinDescribe;
	    }
	    
	    public override void Bind ()
	    {
	        // The base binding runs first. Each block below then reads SnailSkinItem, so the model
	        // must already be set.
	        base.Bind ();
			if(this._BindIsSelect)
			{
				this.BindProperty(this.SnailSkinItem.IsSelectProperty, IsSelectChanged, this._IsSelectOnlyWhenChanged);
			}
			if(this._BindIsOwn)
			{
				this.BindProperty(this.SnailSkinItem.IsOwnProperty, IsOwnChanged, this._IsOwnOnlyWhenChanged);
			}
			// Command and property subscriptions are interleaved and are made in the order
			// written.
			if(this._BindRefreshItem)
			{
			    this.BindCommandExecuted(this.SnailSkinItem.RefreshItem, RefreshItemExecuted);
			}
			if(this._BindRefreshItemFont)
			{
			    this.BindCommandExecuted(this.SnailSkinItem.RefreshItemFont, RefreshItemFontExecuted);
			}
			if(this._BindSkinName)
			{
				this.BindProperty(this.SnailSkinItem.SkinNameProperty, SkinNameChanged, this._SkinNameOnlyWhenChanged);
			}
			if(this._BindSortOrder)
			{
				this.BindProperty(this.SnailSkinItem.SortOrderProperty, SortOrderChanged, this._SortOrderOnlyWhenChanged);
			}
			if(this._BindSkinLevel)
			{
				this.BindProperty(this.SnailSkinItem.SkinLevelProperty, SkinLevelChanged, this._SkinLevelOnlyWhenChanged);
			}
	    }

	    /// <summary>
	    /// This will be invoked when the IsSelect Property Changes.
	    /// </summary>
		/// <param name="arg1">The initial value of the property</param>
		public virtual void IsSelectChanged(System.Boolean arg1){}

	    /// <summary>
	    /// This will be invoked when the IsOwn Property Changes.
	    /// </summary>
		/// <param name="arg1">The initial value of the property</param>
		public virtual void IsOwnChanged(System.Boolean arg1){}

	    /// <summary>
	    /// This method will be called when the RefreshItem command is executed.
	    /// </summary>
		/// <param name="command">The parameters that should be on the command</param>
	    public virtual void RefreshItemExecuted(RefreshItemCommand command){}


	    /// <summary>
	    /// This method will be called when the RefreshItemFont command is executed.
	    /// </summary>
		/// <param name="command">The parameters that should be on the command</param>
	    public virtual void RefreshItemFontExecuted(RefreshItemFontCommand command){}

	    /// <summary>
	    /// This will be invoked when the SkinName Property Changes.
	    /// </summary>
		/// <param name="arg1">The initial value of the property</param>
		public virtual void SkinNameChanged(System.String arg1){}

	    /// <summary>
	    /// This will be invoked when the SortOrder Property Changes.
	    /// </summary>
		/// <param name="arg1">The initial value of the property</param>
		public virtual void SortOrderChanged(System.Int32 arg1){}

	    /// <summary>
	    /// This will be invoked when the SkinLevel Property Changes.
	    /// </summary>
		/// <param name="arg1">The initial value of the property</param>
		public virtual void SkinLevelChanged(System.Int32 arg1){}

	    /// <summary>
	    /// This method can be used to publish the ChangeCurrentSkinCmd on the SnailSkinItem ViewModel
	    /// </summary>
	    public virtual void ExecuteChangeCurrentSkinCmd()
	    {
	        // ChangeCurrentSkinCmd can be published from this view, but this class binds no
	        // handler for it. Only RefreshItem and RefreshItemFont have bound handlers.
	        var command = new ChangeCurrentSkinCmdCommand ();
	        command.Sender = this.SnailSkinItem;
	        
			this.SnailSkinItem.ChangeCurrentSkinCmd.OnNext(command);
	    }


	    /// <summary>
	    /// This method can be used to publish the RefreshItem on the SnailSkinItem ViewModel
	    /// </summary>
	    public virtual void ExecuteRefreshItem()
	    {
	        var command = new RefreshItemCommand ();
	        command.Sender = this.SnailSkinItem;
	        
			this.SnailSkinItem.RefreshItem.OnNext(command);
	    }


	    /// <summary>
	    /// This method can be used to publish the RefreshItemFont on the SnailSkinItem ViewModel
	    /// </summary>
	    public virtual void ExecuteRefreshItemFont()
	    {
	        var command = new RefreshItemFontCommand ();
	        command.Sender = this.SnailSkinItem;
	        
			this.SnailSkinItem.RefreshItemFont.OnNext(command);
	    }

	    /// <summary>
	    /// This method can be used to publish the ChangeCurrentSkinCmd on the SnailSkinItem ViewModel
	    /// </summary>
		/// <param name="command">The command that should be published</param>
	    public virtual void ExecuteChangeCurrentSkinCmd(ChangeCurrentSkinCmdCommand command)
	    {
			// This overwrites any Sender already set on the passed command.
			command.Sender = this.SnailSkinItem;
	        this.SnailSkinItem.ChangeCurrentSkinCmd.OnNext(command);
	    }


	    /// <summary>
	    /// This method can be used to publish the RefreshItem on the SnailSkinItem ViewModel
	    /// </summary>
		/// <param name="command">The command that should be published</param>
	    public virtual void ExecuteRefreshItem(RefreshItemCommand command)
	    {
			command.Sender = this.SnailSkinItem;
	        this.SnailSkinItem.RefreshItem.OnNext(command);
	    }


	    /// <summary>
	    /// This method can be used to publish the RefreshItemFont on the SnailSkinItem ViewModel
	    /// </summary>
		/// <param name="command">The command that should be published</param>
	    public virtual void ExecuteRefreshItemFont(RefreshItemFontCommand command)
	    {
			command.Sender = this.SnailSkinItem;
	        this.SnailSkinItem.RefreshItemFont.OnNext(command);
	    }

	}
}
