/*
 * Connects a path object in the scene to its PathObjectViewModel. When the view model is
 * initialized, inspector-set values are copied into it. Bind then subscribes overridable handlers
 * to the view model's state machines, properties and commands, one subscription per toggle that is
 * switched on. Execute methods push new or caller-made commands into the view model's command
 * streams, with the view model as sender. Bind must run after a view model is attached, because
 * every subscription and the length feed go through PathObject. Derived views fill in the empty
 * handlers and can override the length calculation, which is sampled through an observable and
 * written into the PathObjectLength property.
 */
namespace RenleDor.BRIREREN
{
    using System;
    using System.Linq;
    using UnityEngine;
    using UnityEngine.Serialization;
    using Invert.Data;
	using uFrame.Attributes;
	using uFrame.Kernel;
	using Invert.StateMachine;
	using uFrame.Kernel.Serialization;
	using uFrame.Logging;
	using uFrame.MVVM;
	using uFrame.IOC;
	using uFrame.MVVM.Bindings;
	using uFrame.MVVM.Commands;
	using uFrame.MVVM.Services;
	using uFrame.MVVM.Signals;
	using UnityEngine.EventSystems;
	using UnityEngine.Events;
	using Object = UnityEngine.Object;
	using UniRx;

	/// <summary>
	/// Extends StageElementView, and both InitializeViewModel and Bind call the base version first
	/// before adding path-specific work.
	/// </summary>
	public class PathObjectViewBase : StageElementView {
		
		/// <summary>
		/// Optional scene references. When one is left empty, the matching property below fetches
		/// or adds that component on this game object the first time it is read.
		/// </summary>
		[SerializeField]
		private PathObjectEasyTouchComponent _PathObjectEasyTouchComponent;

		[SerializeField]
		private CreatedStartPoint _CreatedStartPoint;

		[SerializeField]
		private CreatedEndPoint _CreatedEndPoint;

		/// <summary>
		/// Holds the current length subscription so ResetPathObjectLength can dispose it before
		/// making a new one, keeping at most one live feed from this class.
		/// </summary>
		private System.IDisposable _PathObjectLengthDisposable ;

		/// <summary>
		/// Inspector values in the View Model Properties group are read in this class only by
		/// InitializeViewModel, which copies them into the new view model; nothing here writes view
		/// model changes back into them.
		/// </summary>
		[UFGroup("View Model Properties")]
		[HideInInspector]
		[SerializeField]
		public bool _AutoGenerate;

		[UFGroup("View Model Properties")]
		[HideInInspector]
		[SerializeField]
		public PathObjectType _PathObjectType;
		
		[SerializeField]
		[HideInInspector]
		[UFGroup("View Model Properties")]
		public PathObjectMode _PathObjectMode;
		
		[SerializeField]
		[HideInInspector]
		[UFGroup("View Model Properties")]
		public float _PathObjectLength;
		
		[SerializeField]
		[HideInInspector]
		[UFGroup("View Model Properties")]
		public int _PathObjectDesignTime;

		[UFGroup("View Model Properties")]
		[HideInInspector]
		[SerializeField]
		public bool _BeStepLimit;
		
		/// <summary>
		/// Stored as a view rather than a view model; InitializeViewModel resolves it to the other
		/// path's view model through ViewService.
		/// </summary>
		[SerializeField]
		[HideInInspector]
		[UFGroup("View Model Properties")]
		public ViewBase _TargetBreakPathObject;
		
		[SerializeField]
		[HideInInspector]
		[UFGroup("View Model Properties")]
		public PathObjectType _ForceType;

		[UFGroup("View Model Properties")]
		[HideInInspector]
		[SerializeField]
		public bool _ForceCircle;

		/// <summary>
		/// Each OnlyWhenChanged flag is passed as the last argument of the matching state or
		/// property binding in Bind.
		/// </summary>
		[UFGroup("State")]
		[HideInInspector]
		[SerializeField]
		[FormerlySerializedAs("_StateonlyWhenChanged")]
		protected bool _StateOnlyWhenChanged;

		[UFGroup("PathObjectMode")]
		[HideInInspector]
		[SerializeField]
		[FormerlySerializedAs("_PathObjectModeonlyWhenChanged")]
		protected bool _PathObjectModeOnlyWhenChanged;

		[UFGroup("PathObjectLength")]
		[HideInInspector]
		[SerializeField]
		[FormerlySerializedAs("_PathObjectLengthonlyWhenChanged")]
		protected bool _PathObjectLengthOnlyWhenChanged;

		[UFGroup("ClosedShapeHintState")]
		[HideInInspector]
		[SerializeField]
		[FormerlySerializedAs("_ClosedShapeHintStateonlyWhenChanged")]
		protected bool _ClosedShapeHintStateOnlyWhenChanged;

		[UFGroup("NeedHidePath")]
		[HideInInspector]
		[SerializeField]
		[FormerlySerializedAs("_NeedHidePathonlyWhenChanged")]
		protected bool _NeedHidePathOnlyWhenChanged;

		/// <summary>
		/// Each _Bind toggle gates exactly one subscription in Bind. Turning a toggle off means
		/// this view never calls that handler, while the matching Execute method still sends the
		/// command.
		/// </summary>
		[HideInInspector]
		[UFToggleGroup("State")]
		public bool _BindState = true;

		[HideInInspector]
		[UFToggleGroup("PathObjectBreak")]
		public bool _BindPathObjectBreak = true;

		[HideInInspector]
		[UFToggleGroup("refreshCurrentPath")]
		public bool _BindrefreshCurrentPath = true;

		[HideInInspector]
		[UFToggleGroup("AutoGenerateSelf")]
		public bool _BindAutoGenerateSelf = true;

		[HideInInspector]
		[UFToggleGroup("PathObjectMode")]
		public bool _BindPathObjectMode = true;

		[HideInInspector]
		[UFToggleGroup("Disable")]
		public bool _BindDisable = true;

		[HideInInspector]
		[UFToggleGroup("PathObjectLength")]
		public bool _BindPathObjectLength = true;

		[HideInInspector]
		[UFToggleGroup("ClosedShapeHintState")]
		public bool _BindClosedShapeHintState = true;

		[HideInInspector]
		[UFToggleGroup("NeedHidePath")]
		public bool _BindNeedHidePath = true;

		[HideInInspector]
		[UFToggleGroup("EndBreakTrail")]
		public bool _BindEndBreakTrail = true;

		[HideInInspector]
		[UFToggleGroup("StartBreakTrail")]
		public bool _BindStartBreakTrail = true;

		[HideInInspector]
		[UFToggleGroup("SetBreakTrail")]
		public bool _BindSetBreakTrail = true;

		[HideInInspector]
		[UFToggleGroup("RefreshBreakPath")]
		public bool _BindRefreshBreakPath = true;

		[HideInInspector]
		[UFToggleGroup("ClearBreakPath")]
		public bool _BindClearBreakPath = true;

		[HideInInspector]
		[UFToggleGroup("Delete")]
		public bool _BindDelete = true;

		[HideInInspector]
		[UFToggleGroup("CreateCirclePath")]
		public bool _BindCreateCirclePath = true;

		[HideInInspector]
		[UFToggleGroup("GeneratePhysics")]
		public bool _BindGeneratePhysics = true;

		[HideInInspector]
		[UFToggleGroup("SetPathLengthTipCircle")]
		public bool _BindSetPathLengthTipCircle = true;

		[HideInInspector]
		[UFToggleGroup("AbortDesign")]
		public bool _BindAbortDesign = true;

		[HideInInspector]
		[UFToggleGroup("CreateRectPath")]
		public bool _BindCreateRectPath = true;

		public override string DefaultIdentifier { 
			get {
				
				return base.DefaultIdentifier;
			}
		}

		/// <summary>
		/// Names the view model type this view works with; the PathObject property and
		/// InitializeViewModel both cast to it.
		/// </summary>
		public override System.Type ViewModelType { 
			get {
				
				return typeof(PathObjectViewModel);
			}
		}

		public PathObjectViewModel PathObject { 
			get {
				// A view model of another type throws InvalidCastException here, and with no view
				// model attached this returns null. Members that dereference it therefore need a
				// view model to be attached first.
				return (PathObjectViewModel)this.ViewModelObject;
			}
		}

		public virtual PathObjectEasyTouchComponent PathObjectEasyTouchComponent { 
			get {
				
 	            // The ?? assignment stores the found or added component in the serialized field,
 	            // so EnsureComponent runs only while the field is null and later reads reuse the
 	            // stored reference.
 	            return _PathObjectEasyTouchComponent = _PathObjectEasyTouchComponent??ViewBindings.EnsureComponent<PathObjectEasyTouchComponent>(this.gameObject);
			}
		}

		public virtual CreatedStartPoint CreatedStartPoint { 
			get {
				
 	            return _CreatedStartPoint = _CreatedStartPoint??ViewBindings.EnsureComponent<CreatedStartPoint>(this.gameObject);
			}
		}

		public virtual CreatedEndPoint CreatedEndPoint { 
			get {
				
 	            return _CreatedEndPoint = _CreatedEndPoint??ViewBindings.EnsureComponent<CreatedEndPoint>(this.gameObject);
			}
		}

		/// <summary>
		/// Replaces the length feed: dispose any earlier subscription, then pipe
		/// GetPathObjectLengthObservable into PathObjectLengthProperty. DisposeWith(this) also ties
		/// the new subscription to this view's lifetime. Calling it again, for example after
		/// overriding the observable's source state, is how the feed is restarted.
		/// </summary>
		public virtual void ResetPathObjectLength(){
			if(_PathObjectLengthDisposable!=null){
				_PathObjectLengthDisposable.Dispose();
			}
			_PathObjectLengthDisposable = GetPathObjectLengthObservable().Subscribe(PathObject.PathObjectLengthProperty).DisposeWith(this);
		}
		
		/// <summary>
		/// Override point for the measured length. A subclass that measures its path here gets the
		/// result written into PathObjectLengthProperty on each feed emission without other wiring.
		/// The default always returns 0.
		/// </summary>
		protected virtual float CalculatePathObjectLength(){
			return 0f;
		}
		
		/// <summary>
		/// Maps each UpdateAsObservable emission to a fresh CalculatePathObjectLength call, so the
		/// property is resampled on every emission. With the default calculation this writes 0 over
		/// the value InitializeViewModel copied from _PathObjectLength.
		/// </summary>
		protected virtual IObservable<float> GetPathObjectLengthObservable(){
			return Observable.Select(UpdateAsObservable(), p=>CalculatePathObjectLength());
		}

		protected override void InitializeViewModel(uFrame.MVVM.ViewModel model) {
			
 	        base.InitializeViewModel(model);
			// The cast assumes the model matches ViewModelType; any other model type throws here.
			var viewModel = (PathObjectViewModel)model;
			viewModel.AutoGenerate = _AutoGenerate;
			viewModel.PathObjectType = _PathObjectType;
			viewModel.PathObjectMode = _PathObjectMode;
			viewModel.PathObjectLength = _PathObjectLength;
			viewModel.PathObjectDesignTime = _PathObjectDesignTime;
			viewModel.BeStepLimit = _BeStepLimit;
			// An unset reference stays null. A set one is looked up through ViewService, and the
			// as cast yields null if that view's model is not a PathObjectViewModel.
			viewModel.TargetBreakPathObject = _TargetBreakPathObject == null ? null : ViewService.FetchViewModel(_TargetBreakPathObject) as PathObjectViewModel;
			viewModel.ForceType = _ForceType;
			viewModel.ForceCircle = _ForceCircle;
		}

		/// <summary>
		/// Runs in this order: base binding, then each toggled subscription, then the length feed.
		/// ResetPathObjectLength runs last and regardless of _BindPathObjectLength, so
		/// PathObjectLengthChanged sees the feed's values only when that toggle is on.
		/// </summary>
		public override void Bind() {
			base.Bind();
			if(_BindState) {
				// State changes go to StateChanged, which dispatches to OnDead, OnDesign or
				// OnLive.
				ViewBindings.BindStateProperty(this, PathObject.StateProperty, StateChanged, _StateOnlyWhenChanged);
			}

			if(_BindPathObjectBreak) {
				ViewBindings.BindCommandExecuted<PathObjectBreakCommand>(this, PathObject.PathObjectBreak, PathObjectBreakExecuted );
			}

			if(_BindrefreshCurrentPath) {
				ViewBindings.BindCommandExecuted<refreshCurrentPathCommand>(this, PathObject.refreshCurrentPath, refreshCurrentPathExecuted );
			}

			if(_BindAutoGenerateSelf) {
				ViewBindings.BindCommandExecuted<AutoGenerateSelfCommand>(this, PathObject.AutoGenerateSelf, AutoGenerateSelfExecuted );
			}

			if(_BindPathObjectMode) {
				// Property bindings pass the new value to the handler; PathObjectMode,
				// PathObjectLength and NeedHidePath use the same pattern.
				ViewBindings.BindProperty(this, PathObject.PathObjectModeProperty, PathObjectModeChanged , _PathObjectModeOnlyWhenChanged);
			}

			if(_BindDisable) {
				ViewBindings.BindCommandExecuted<DisableCommand>(this, PathObject.Disable, DisableExecuted );
			}

			if(_BindPathObjectLength) {
				ViewBindings.BindProperty(this, PathObject.PathObjectLengthProperty, PathObjectLengthChanged , _PathObjectLengthOnlyWhenChanged);
			}

			if(_BindClosedShapeHintState) {
				ViewBindings.BindStateProperty(this, PathObject.ClosedShapeHintStateProperty, ClosedShapeHintStateChanged, _ClosedShapeHintStateOnlyWhenChanged);
			}

			if(_BindNeedHidePath) {
				ViewBindings.BindProperty(this, PathObject.NeedHidePathProperty, NeedHidePathChanged , _NeedHidePathOnlyWhenChanged);
			}

			if(_BindEndBreakTrail) {
				ViewBindings.BindCommandExecuted<EndBreakTrailCommand>(this, PathObject.EndBreakTrail, EndBreakTrailExecuted );
			}

			if(_BindStartBreakTrail) {
				ViewBindings.BindCommandExecuted<StartBreakTrailCommand>(this, PathObject.StartBreakTrail, StartBreakTrailExecuted );
			}

			if(_BindSetBreakTrail) {
				ViewBindings.BindCommandExecuted<SetBreakTrailCommand>(this, PathObject.SetBreakTrail, SetBreakTrailExecuted );
			}

			if(_BindRefreshBreakPath) {
				ViewBindings.BindCommandExecuted<RefreshBreakPathCommand>(this, PathObject.RefreshBreakPath, RefreshBreakPathExecuted );
			}

			if(_BindClearBreakPath) {
				ViewBindings.BindCommandExecuted<ClearBreakPathCommand>(this, PathObject.ClearBreakPath, ClearBreakPathExecuted );
			}

			if(_BindDelete) {
				ViewBindings.BindCommandExecuted<DeleteCommand>(this, PathObject.Delete, DeleteExecuted );
			}

			if(_BindCreateCirclePath) {
				ViewBindings.BindCommandExecuted<CreateCirclePathCommand>(this, PathObject.CreateCirclePath, CreateCirclePathExecuted );
			}

			if(_BindGeneratePhysics) {
				ViewBindings.BindCommandExecuted<GeneratePhysicsCommand>(this, PathObject.GeneratePhysics, GeneratePhysicsExecuted );
			}

			if(_BindSetPathLengthTipCircle) {
				ViewBindings.BindCommandExecuted<SetPathLengthTipCircleCommand>(this, PathObject.SetPathLengthTipCircle, SetPathLengthTipCircleExecuted );
			}

			if(_BindAbortDesign) {
				ViewBindings.BindCommandExecuted<AbortDesignCommand>(this, PathObject.AbortDesign, AbortDesignExecuted );
			}

			if(_BindCreateRectPath) {
				ViewBindings.BindCommandExecuted<CreateRectPathCommand>(this, PathObject.CreateRectPath, CreateRectPathExecuted );
			}

			ResetPathObjectLength();
		}

		/// <summary>
		/// Each type check runs on its own rather than as else-if. A state matching none of Dead,
		/// Design or Live therefore calls no hook, and all three hooks stay empty until a subclass
		/// overrides them.
		/// </summary>
		public virtual void StateChanged(Invert.StateMachine.State arg1) {
			

 	        if ((arg1 is Dead)) {
				  OnDead();
			}
			

 	        if ((arg1 is Design)) {
				  OnDesign();
			}
			

 	        if ((arg1 is Live)) {
				  OnLive();
			}
		}

		public virtual void OnDead() {
		}
		
		public virtual void OnDesign() {
		}
		
		public virtual void OnLive() {
		}

		/// <summary>
		/// This and the other Executed and Changed handlers are empty hooks. Bind wires them to the
		/// view model, and a subclass supplies the behavior.
		/// </summary>
		public virtual void PathObjectBreakExecuted(PathObjectBreakCommand command) {
			
		}

		public virtual void refreshCurrentPathExecuted(refreshCurrentPathCommand command) {
			
		}

		public virtual void AutoGenerateSelfExecuted(AutoGenerateSelfCommand command) {
			
		}

		public virtual void PathObjectModeChanged(PathObjectMode arg1) {
			
		}

		public virtual void DisableExecuted(DisableCommand command) {
			
		}

		public virtual void PathObjectLengthChanged(float arg1) {
			
		}

		/// <summary>
		/// Same dispatch as StateChanged, but for the closed shape hint machine: Opened and Closed
		/// map to their hooks, and any other state does nothing.
		/// </summary>
		public virtual void ClosedShapeHintStateChanged(Invert.StateMachine.State arg1) {
			

 	        if ((arg1 is ClosedShapeHintState_Opened)) {
				  OnClosedShapeHintState_Opened();
			}
			

 	        if ((arg1 is ClosedShapeHintState_Closed)) {
				  OnClosedShapeHintState_Closed();
			}
		}

		public virtual void OnClosedShapeHintState_Opened() {
		}
		
		public virtual void OnClosedShapeHintState_Closed() {
		}

		public virtual void NeedHidePathChanged(bool arg1) {
			
		}

		public virtual void EndBreakTrailExecuted(EndBreakTrailCommand command) {
			
		}

		public virtual void StartBreakTrailExecuted(StartBreakTrailCommand command) {
			
		}

		public virtual void SetBreakTrailExecuted(SetBreakTrailCommand command) {
			
		}

		public virtual void RefreshBreakPathExecuted(RefreshBreakPathCommand command) {
			
		}

		public virtual void ClearBreakPathExecuted(ClearBreakPathCommand command) {
			
		}

		public virtual void DeleteExecuted(DeleteCommand command) {
			
		}

		public virtual void CreateCirclePathExecuted(CreateCirclePathCommand command) {
			
		}

		public virtual void GeneratePhysicsExecuted(GeneratePhysicsCommand command) {
			
		}

		public virtual void SetPathLengthTipCircleExecuted(SetPathLengthTipCircleCommand command) {
			
		}

		public virtual void AbortDesignExecuted(AbortDesignCommand command) {
			
		}

		public virtual void CreateRectPathExecuted(CreateRectPathCommand command) {
			
		}

		/// <summary>
		/// Each no-argument Execute method builds a fresh command with the view model as Sender and
		/// pushes it into the view model's matching command stream. None of them checks the _Bind
		/// toggles.
		/// </summary>
		public virtual void ExecuteStartDesign() {
			this.PathObject.StartDesign.OnNext(new StartDesignCommand() {
			    Sender = this.PathObject
			});
		}

		public virtual void ExecuteFinishDesign() {
			this.PathObject.FinishDesign.OnNext(new FinishDesignCommand() {
			    Sender = this.PathObject
			});
		}

		public virtual void ExecuteCancelDesign() {
			this.PathObject.CancelDesign.OnNext(new CancelDesignCommand() {
			    Sender = this.PathObject
			});
		}

		public virtual void ExecuteDelete() {
			this.PathObject.Delete.OnNext(new DeleteCommand() {
			    Sender = this.PathObject
			});
		}

		public virtual void ExecuterefreshCurrentPath() {
			this.PathObject.refreshCurrentPath.OnNext(new refreshCurrentPathCommand() {
			    Sender = this.PathObject
			});
		}

		public virtual void ExecuteAutoGenerateSelf() {
			this.PathObject.AutoGenerateSelf.OnNext(new AutoGenerateSelfCommand() {
			    Sender = this.PathObject
			});
		}

		public virtual void ExecuteDisable() {
			this.PathObject.Disable.OnNext(new DisableCommand() {
			    Sender = this.PathObject
			});
		}

		/// <summary>
		/// The OutWorld, closed shape hint and SetSelfToLastNeedPay commands are only sent from
		/// this view; Bind subscribes no handler to them.
		/// </summary>
		public virtual void ExecutePathObjectOutWorld() {
			this.PathObject.PathObjectOutWorld.OnNext(new PathObjectOutWorldCommand() {
			    Sender = this.PathObject
			});
		}

		public virtual void ExecuteOpenClosedShapeHint() {
			this.PathObject.OpenClosedShapeHint.OnNext(new OpenClosedShapeHintCommand() {
			    Sender = this.PathObject
			});
		}

		public virtual void ExecuteCloseClosedShapeHint() {
			this.PathObject.CloseClosedShapeHint.OnNext(new CloseClosedShapeHintCommand() {
			    Sender = this.PathObject
			});
		}

		public virtual void ExecuteEndBreakTrail() {
			this.PathObject.EndBreakTrail.OnNext(new EndBreakTrailCommand() {
			    Sender = this.PathObject
			});
		}

		public virtual void ExecuteRefreshBreakPath() {
			this.PathObject.RefreshBreakPath.OnNext(new RefreshBreakPathCommand() {
			    Sender = this.PathObject
			});
		}

		public virtual void ExecuteClearBreakPath() {
			this.PathObject.ClearBreakPath.OnNext(new ClearBreakPathCommand() {
			    Sender = this.PathObject
			});
		}

		public virtual void ExecuteGeneratePhysics() {
			this.PathObject.GeneratePhysics.OnNext(new GeneratePhysicsCommand() {
			    Sender = this.PathObject
			});
		}

		public virtual void ExecuteAbortDesign() {
			this.PathObject.AbortDesign.OnNext(new AbortDesignCommand() {
			    Sender = this.PathObject
			});
		}

		public virtual void ExecuteSetSelfToLastNeedPay() {
			this.PathObject.SetSelfToLastNeedPay.OnNext(new SetSelfToLastNeedPayCommand() {
			    Sender = this.PathObject
			});
		}

		/// <summary>
		/// Overloads taking a command overwrite its Sender with this view's model before pushing
		/// it, so a caller-set Sender is discarded while any other fields the caller filled are
		/// kept.
		/// </summary>
		public virtual void ExecuteStartDesign(StartDesignCommand command) {
			command.Sender = this.PathObject;
			this.PathObject.StartDesign.OnNext(command);
		}

		public virtual void ExecuteFinishDesign(FinishDesignCommand command) {
			command.Sender = this.PathObject;
			this.PathObject.FinishDesign.OnNext(command);
		}

		public virtual void ExecuteCancelDesign(CancelDesignCommand command) {
			command.Sender = this.PathObject;
			this.PathObject.CancelDesign.OnNext(command);
		}

		public virtual void ExecuteDelete(DeleteCommand command) {
			command.Sender = this.PathObject;
			this.PathObject.Delete.OnNext(command);
		}

		public virtual void ExecutePathObjectBreak(PathObjectBreakCommand command) {
			command.Sender = this.PathObject;
			this.PathObject.PathObjectBreak.OnNext(command);
		}

		public virtual void ExecuterefreshCurrentPath(refreshCurrentPathCommand command) {
			command.Sender = this.PathObject;
			this.PathObject.refreshCurrentPath.OnNext(command);
		}

		public virtual void ExecuteAutoGenerateSelf(AutoGenerateSelfCommand command) {
			command.Sender = this.PathObject;
			this.PathObject.AutoGenerateSelf.OnNext(command);
		}

		public virtual void ExecuteDisable(DisableCommand command) {
			command.Sender = this.PathObject;
			this.PathObject.Disable.OnNext(command);
		}

		public virtual void ExecutePathObjectOutWorld(PathObjectOutWorldCommand command) {
			command.Sender = this.PathObject;
			this.PathObject.PathObjectOutWorld.OnNext(command);
		}

		public virtual void ExecuteOpenClosedShapeHint(OpenClosedShapeHintCommand command) {
			command.Sender = this.PathObject;
			this.PathObject.OpenClosedShapeHint.OnNext(command);
		}

		public virtual void ExecuteCloseClosedShapeHint(CloseClosedShapeHintCommand command) {
			command.Sender = this.PathObject;
			this.PathObject.CloseClosedShapeHint.OnNext(command);
		}

		/// <summary>
		/// The solid break commands can be sent only through the command or argument overloads;
		/// this class has no no-argument form for them.
		/// </summary>
		public virtual void ExecuteSolidPathObjectBreak(SolidPathObjectBreakCommand command) {
			command.Sender = this.PathObject;
			this.PathObject.SolidPathObjectBreak.OnNext(command);
		}

		public virtual void ExecuteSetSolidBreakEnabled(SetSolidBreakEnabledCommand command) {
			command.Sender = this.PathObject;
			this.PathObject.SetSolidBreakEnabled.OnNext(command);
		}

		public virtual void ExecuteStartBreakTrail(StartBreakTrailCommand command) {
			command.Sender = this.PathObject;
			this.PathObject.StartBreakTrail.OnNext(command);
		}

		public virtual void ExecuteSetBreakTrail(SetBreakTrailCommand command) {
			command.Sender = this.PathObject;
			this.PathObject.SetBreakTrail.OnNext(command);
		}

		public virtual void ExecuteEndBreakTrail(EndBreakTrailCommand command) {
			command.Sender = this.PathObject;
			this.PathObject.EndBreakTrail.OnNext(command);
		}

		public virtual void ExecuteRefreshBreakPath(RefreshBreakPathCommand command) {
			command.Sender = this.PathObject;
			this.PathObject.RefreshBreakPath.OnNext(command);
		}

		public virtual void ExecuteClearBreakPath(ClearBreakPathCommand command) {
			command.Sender = this.PathObject;
			this.PathObject.ClearBreakPath.OnNext(command);
		}

		public virtual void ExecuteCreateCirclePath(CreateCirclePathCommand command) {
			command.Sender = this.PathObject;
			this.PathObject.CreateCirclePath.OnNext(command);
		}

		public virtual void ExecuteGeneratePhysics(GeneratePhysicsCommand command) {
			command.Sender = this.PathObject;
			this.PathObject.GeneratePhysics.OnNext(command);
		}

		public virtual void ExecuteSetPathLengthTipCircle(SetPathLengthTipCircleCommand command) {
			command.Sender = this.PathObject;
			this.PathObject.SetPathLengthTipCircle.OnNext(command);
		}

		public virtual void ExecuteAbortDesign(AbortDesignCommand command) {
			command.Sender = this.PathObject;
			this.PathObject.AbortDesign.OnNext(command);
		}

		public virtual void ExecuteSetSelfToLastNeedPay(SetSelfToLastNeedPayCommand command) {
			command.Sender = this.PathObject;
			this.PathObject.SetSelfToLastNeedPay.OnNext(command);
		}

		public virtual void ExecuteCreateRectPath(CreateRectPathCommand command) {
			command.Sender = this.PathObject;
			this.PathObject.CreateRectPath.OnNext(command);
		}
        
		/// <summary>
		/// Argument overloads wrap the value in a new command's Argument field along with the
		/// Sender, so callers pass only the bool or the position.
		/// </summary>
		public virtual void ExecuteSetSolidBreakEnabled(bool arg) {
			this.PathObject.SetSolidBreakEnabled.OnNext(new SetSolidBreakEnabledCommand() {
			    Sender = this.PathObject,
			    Argument = arg,
			});
		}

		/// <summary>
		/// The Vector3 is passed into the command unchanged; StartBreakTrail and SetBreakTrail are
		/// also bound in Bind, so their handlers here receive the same command.
		/// </summary>
		public virtual void ExecuteStartBreakTrail(UnityEngine.Vector3 arg) {
			this.PathObject.StartBreakTrail.OnNext(new StartBreakTrailCommand() {
			    Sender = this.PathObject,
			    Argument = arg,
			});
		}

		public virtual void ExecuteSetBreakTrail(UnityEngine.Vector3 arg) {
			this.PathObject.SetBreakTrail.OnNext(new SetBreakTrailCommand() {
			    Sender = this.PathObject,
			    Argument = arg,
			});
		}
	}
}
