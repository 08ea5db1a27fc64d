/*
 * Links a scene object to a MainObjectViewModel through the uFrame MVVM framework.
 * InitializeViewModel copies four serialized inspector values into the view model once. Bind then
 * subscribes, flag by flag, to the view model's state property, two value properties and a set of
 * command streams, and routes each to an empty virtual handler that a subclass can override. Bind
 * ends by starting two per-frame streams that write computed position and velocity into the view
 * model. The Execute methods work in the other direction: they push commands onto the view model's
 * subjects with Sender set to the view model, so a view model must be bound before Bind or any of
 * them runs.
 */
using System;
using UnityEngine;
using uFrame.Attributes;
using uFrame.Kernel;
using UniRx;
using uFrame.MVVM;
using uFrame.MVVM.Bindings;
using RenleDor.BRIREREN;

namespace RenleDor.BRIREREN
{
    public class MainObjectViewBase : StageElementView
    {
    	
    	/// <summary>
    	/// Initial value only: InitializeViewModel copies it into the view model once, and nothing
    	/// in this class copies later edits of these four fields.
    	/// </summary>
    	[SerializeField]
    	[UnityEngine.HideInInspector]
    	[UFGroup("View Model Properties")]
        public Vector3 _Position;
        
    	[SerializeField]
    	[UnityEngine.HideInInspector]
    	[UFGroup("View Model Properties")]
        public Vector3 _Velocity;
        
        [SerializeField]
        [UnityEngine.HideInInspector]
        [UFGroup("View Model Properties")]
        public float _FlyingSeconds;
        
        [SerializeField]
        [UnityEngine.HideInInspector]
        [UFGroup("View Model Properties")]
        public string _MainObjectPropertiesTest;
        /// <summary>
        /// Passed as the onlyWhenChanged argument of the Status binding. FormerlySerializedAs lets
        /// Unity load values saved under the older, differently cased field name.
        /// </summary>
        [SerializeField]
        [UnityEngine.Serialization.FormerlySerializedAs("_StatusonlyWhenChanged")]
        [UnityEngine.HideInInspector]
        [UFGroup("Status")]
        protected bool _StatusOnlyWhenChanged;

        /// <summary>
        /// Each _Bind flag is read once, inside Bind. Clearing one before Bind skips that
        /// subscription, and changing it after Bind has no effect on bindings already made.
        /// </summary>
        [UFToggleGroup("Status")]
        [UnityEngine.HideInInspector]
        public bool _BindStatus = true;

        /// <summary>
        /// Can be left unassigned in the inspector, because the EasyTouchTapAnyWhere property fills
        /// it on first read.
        /// </summary>
        [SerializeField]
        private EasyTouchTapAnyWhere _EasyTouchTapAnyWhere;

        [UFToggleGroup("EasyTouchEvent")]
        [UnityEngine.HideInInspector]
        public bool _BindEasyTouchEvent = true;

        [UFToggleGroup("TargetArrived")]
        [UnityEngine.HideInInspector]
        public bool _BindTargetArrived = true;

        [UFToggleGroup("MainObject_BlinkHighlight")]
        [UnityEngine.HideInInspector]
        public bool _BindMainObject_BlinkHighlight = true;

        [UFToggleGroup("ReachTarget")]
        [UnityEngine.HideInInspector]
        public bool _BindReachTarget = true;

        [UFToggleGroup("Anim_ToBall")]
        [UnityEngine.HideInInspector]
        public bool _BindAnim_ToBall = true;

        [UFToggleGroup("Skeleton_Disappear")]
        [UnityEngine.HideInInspector]
        public bool _BindSkeleton_Disappear = true;
        /// <summary>
        /// Passed as onlyWhenChanged to the NeedTurnToBall property binding. The old, differently
        /// cased name is kept for loading saved data.
        /// </summary>
        [SerializeField]
        [UnityEngine.Serialization.FormerlySerializedAs("_NeedTurnToBallonlyWhenChanged")]
        [UnityEngine.HideInInspector]
        [UFGroup("NeedTurnToBall")]
        protected bool _NeedTurnToBallOnlyWhenChanged;

        [UFToggleGroup("NeedTurnToBall")]
        [UnityEngine.HideInInspector]
        public bool _BindNeedTurnToBall = true;

        [UFToggleGroup("MainObject_WinGame")]
        [UnityEngine.HideInInspector]
        public bool _BindMainObject_WinGame = true;

        [UFToggleGroup("Anim_ToFly")]
        [UnityEngine.HideInInspector]
        public bool _BindAnim_ToFly = true;
        /// <summary>
        /// Passed as onlyWhenChanged to the CountOfDrop property binding. The old, differently
        /// cased name is kept for loading saved data.
        /// </summary>
        [SerializeField]
        [UnityEngine.Serialization.FormerlySerializedAs("_CountOfDroponlyWhenChanged")]
        [UnityEngine.HideInInspector]
        [UFGroup("CountOfDrop")]
        protected bool _CountOfDropOnlyWhenChanged;

        [UFToggleGroup("CountOfDrop")]
        [UnityEngine.HideInInspector]
        public bool _BindCountOfDrop = true;

        [UFToggleGroup("SnailFaceTo")]
        [UnityEngine.HideInInspector]
        public bool _BindSnailFaceTo = true;

        [UFToggleGroup("Anim_ToNormal")]
        [UnityEngine.HideInInspector]
        public bool _BindAnim_ToNormal = true;

        [UFToggleGroup("PassPortal")]
        [UnityEngine.HideInInspector]
        public bool _BindPassPortal = true;

        [UFToggleGroup("Mark4Recording")]
        [UnityEngine.HideInInspector]
        public bool _BindMark4Recording = true;

        [UFToggleGroup("RestartMainObject")]
        [UnityEngine.HideInInspector]
        public bool _BindRestartMainObject = true;

        [UFToggleGroup("SetKinematic")]
        [UnityEngine.HideInInspector]
        public bool _BindSetKinematic = true;

        [UFToggleGroup("MiscCMD")]
        [UnityEngine.HideInInspector]
        public bool _BindMiscCMD = true;

        /// <summary>
        /// Can be left unassigned, because the SnailInGameVC property fills it on first read.
        /// </summary>
        [SerializeField]
        private SnailInGameVC _SnailInGameVC;
        /// <summary>
        /// Hold the current per-frame subscriptions so that ResetPosition and ResetVelocity can
        /// dispose the previous one before they replace it.
        /// </summary>
        private IDisposable _PositionDisposable;
        private IDisposable _VelocityDisposable;

        public override string DefaultIdentifier
        {
            get
            {
                return base.DefaultIdentifier;
            }
        }

        /// <summary>
        /// Reports the same type that the MainObject getter and InitializeViewModel cast to.
        /// </summary>
        public override Type ViewModelType
        {
            get
            {
                return typeof(MainObjectViewModel);
            }
        }

        public MainObjectViewModel MainObject
        {
            get
            {
                // Direct cast: a view model of another type throws InvalidCastException, and
                // with no view model this returns null. In that case every Execute method below
                // throws NullReferenceException.
                return (MainObjectViewModel)ViewModelObject;
            }
        }

        public virtual EasyTouchTapAnyWhere EasyTouchTapAnyWhere
        {
            get
            {
                // The ??= pattern calls EnsureComponent only while the field is null, then caches
                // the result so later reads skip the lookup.
                return _EasyTouchTapAnyWhere ?? (_EasyTouchTapAnyWhere = ViewBindings.EnsureComponent<EasyTouchTapAnyWhere>(gameObject));
            }
        }

        public virtual SnailInGameVC SnailInGameVC
        {
            get
            {
                // Same lazy lookup and caching as EasyTouchTapAnyWhere.
                return _SnailInGameVC ?? (_SnailInGameVC = ViewBindings.EnsureComponent<SnailInGameVC>(gameObject));
            }
        }

        /// <summary>
        /// Disposing the old subscription first means that a second call, for example on a second
        /// Bind, leaves one stream writing PositionProperty instead of two.
        /// </summary>
        public virtual void ResetPosition()
        {
            if (_PositionDisposable != null)
            {
                _PositionDisposable.Dispose();
            }
            // Each Update frame's CalculatePosition result is pushed into PositionProperty.
            // DisposeWith also registers the subscription for disposal with this view.
            _PositionDisposable = GetPositionObservable().Subscribe(MainObject.PositionProperty).DisposeWith(this);
        }
        public virtual void ResetVelocity()
        {
            if (_VelocityDisposable != null)
            {
                _VelocityDisposable.Dispose();
            }
            // Mirrors ResetPosition, but for CalculateVelocity and VelocityProperty.
            _VelocityDisposable = GetVelocityObservable().Subscribe(MainObject.VelocityProperty).DisposeWith(this);
        }

        /// <summary>
        /// Returns (0,0,0). Without an override, the stream started in Bind writes zero into
        /// Position every frame, replacing the _Position value copied during initialization.
        /// </summary>
        protected virtual Vector3 CalculatePosition()
        {
            return default(Vector3);
        }
        /// <summary>
        /// Returns (0,0,0). Without an override, Velocity is set to zero every frame.
        /// </summary>
        protected virtual Vector3 CalculateVelocity()
        {
            return default(Vector3);
        }

        /// <summary>
        /// Maps each Update tick to a new CalculatePosition call. Override this to feed Position
        /// from a different stream, such as one that emits only on change.
        /// </summary>
        protected virtual IObservable<Vector3> GetPositionObservable()
        {
            return UpdateAsObservable().Select(p => { return CalculatePosition(); });
        }
        protected virtual IObservable<Vector3> GetVelocityObservable()
        {
            return UpdateAsObservable().Select(p => { return CalculateVelocity(); });
        }

        /// <summary>
        /// Base initialization runs first, then the four serialized fields are written. The cast
        /// throws InvalidCastException if model is not a MainObjectViewModel.
        /// </summary>
        protected override void InitializeViewModel(ViewModel model)
        {
            base.InitializeViewModel(model);
            MainObjectViewModel mainObject = ((MainObjectViewModel)model);
            mainObject.Position = _Position;
            mainObject.Velocity = _Velocity;
            mainObject.FlyingSeconds = _FlyingSeconds;
            mainObject.MainObjectPropertiesTest = _MainObjectPropertiesTest;
        }

        /// <summary>
        /// Calls base.Bind, adds one binding for each flag that is true, and finally starts the
        /// position and velocity streams. MainObject is read for every enabled binding, so a
        /// missing view model throws here.
        /// </summary>
        public override void Bind()
        {
            base.Bind();
            if (_BindStatus)
            {
                // Routes each state of StatusProperty to StatusChanged, which dispatches on the
                // state's type.
                ViewBindings.BindStateProperty<Invert.StateMachine.State>(this, MainObject.StatusProperty, StatusChanged, _StatusOnlyWhenChanged);
            }
            if (_BindEasyTouchEvent)
            {
                // Each BindCommandExecuted call calls the matching ...Executed method every time
                // that command stream emits, whether the command came from this view's Execute
                // methods or from elsewhere.
                ViewBindings.BindCommandExecuted<EasyTouchEventCommand>(this, MainObject.EasyTouchEvent, EasyTouchEventExecuted);
            }
            if (_BindTargetArrived)
            {
                ViewBindings.BindCommandExecuted<TargetArrivedCommand>(this, MainObject.TargetArrived, TargetArrivedExecuted);
            }
            if (_BindMainObject_BlinkHighlight)
            {
                ViewBindings.BindCommandExecuted<MainObject_BlinkHighlightCommand>(this, MainObject.MainObject_BlinkHighlight, MainObject_BlinkHighlightExecuted);
            }
            if (_BindReachTarget)
            {
                ViewBindings.BindCommandExecuted<ReachTargetCommand>(this, MainObject.ReachTarget, ReachTargetExecuted);
            }
            if (_BindAnim_ToBall)
            {
                ViewBindings.BindCommandExecuted<Anim_ToBallCommand>(this, MainObject.Anim_ToBall, Anim_ToBallExecuted);
            }
            if (_BindSkeleton_Disappear)
            {
                ViewBindings.BindCommandExecuted<Skeleton_DisappearCommand>(this, MainObject.Skeleton_Disappear, Skeleton_DisappearExecuted);
            }
            if (_BindNeedTurnToBall)
            {
                // NeedTurnToBall and CountOfDrop are bound as value properties rather than
                // commands, and each has its own onlyWhenChanged flag.
                ViewBindings.BindProperty(this, MainObject.NeedTurnToBallProperty, NeedTurnToBallChanged, _NeedTurnToBallOnlyWhenChanged);
            }
            if (_BindMainObject_WinGame)
            {
                ViewBindings.BindCommandExecuted<MainObject_WinGameCommand>(this, MainObject.MainObject_WinGame, MainObject_WinGameExecuted);
            }
            if (_BindAnim_ToFly)
            {
                ViewBindings.BindCommandExecuted<Anim_ToFlyCommand>(this, MainObject.Anim_ToFly, Anim_ToFlyExecuted);
            }
            if (_BindCountOfDrop)
            {
                ViewBindings.BindProperty(this, MainObject.CountOfDropProperty, CountOfDropChanged, _CountOfDropOnlyWhenChanged);
            }
            if (_BindSnailFaceTo)
            {
                ViewBindings.BindCommandExecuted<SnailFaceToCommand>(this, MainObject.SnailFaceTo, SnailFaceToExecuted);
            }
            if (_BindAnim_ToNormal)
            {
                ViewBindings.BindCommandExecuted<Anim_ToNormalCommand>(this, MainObject.Anim_ToNormal, Anim_ToNormalExecuted);
            }
            if (_BindPassPortal)
            {
                ViewBindings.BindCommandExecuted<PassPortalCommand>(this, MainObject.PassPortal, PassPortalExecuted);
            }
            if (_BindMark4Recording)
            {
                ViewBindings.BindCommandExecuted<Mark4RecordingCommand>(this, MainObject.Mark4Recording, Mark4RecordingExecuted);
            }
            if (_BindRestartMainObject)
            {
                ViewBindings.BindCommandExecuted<RestartMainObjectCommand>(this, MainObject.RestartMainObject, RestartMainObjectExecuted);
            }
            if (_BindSetKinematic)
            {
                ViewBindings.BindCommandExecuted<SetKinematicCommand>(this, MainObject.SetKinematic, SetKinematicExecuted);
            }
            if (_BindMiscCMD)
            {
                ViewBindings.BindCommandExecuted<MiscCMDCommand>(this, MainObject.MiscCMD, MiscCMDExecuted);
            }
            // These two streams start whatever the _Bind flags say, after all the other bindings.
            ResetPosition();
            ResetVelocity();
        }

        /// <summary>
        /// States other than MainObject_Silent and MainObject_Normal call nothing. The two checks
        /// are separate and use is, so a state whose class derives from one of these types also
        /// triggers its hook.
        /// </summary>
        public virtual void StatusChanged(Invert.StateMachine.State arg1)
        {
            if (arg1 is MainObject_Silent)
            {
                OnMainObject_Silent();
            }
            if (arg1 is MainObject_Normal)
            {
                OnMainObject_Normal();
            }
        }
        /// <summary>
        /// Empty hook, called only from StatusChanged when the state is a MainObject_Silent.
        /// </summary>
        public virtual void OnMainObject_Silent()
        {
        }
        /// <summary>
        /// Empty hook, called only from StatusChanged when the state is a MainObject_Normal.
        /// </summary>
        public virtual void OnMainObject_Normal()
        {
        }

        /// <summary>
        /// The ...Executed and ...Changed handlers are all empty here. Each one is called only if
        /// its _Bind flag was true when Bind ran.
        /// </summary>
        public virtual void EasyTouchEventExecuted(EasyTouchEventCommand command)
        {
        }
        public virtual void TargetArrivedExecuted(TargetArrivedCommand command)
        {
        }
        public virtual void MainObject_BlinkHighlightExecuted(MainObject_BlinkHighlightCommand command)
        {
        }
        public virtual void ReachTargetExecuted(ReachTargetCommand command)
        {
        }
        public virtual void Anim_ToBallExecuted(Anim_ToBallCommand command)
        {
        }
        public virtual void Skeleton_DisappearExecuted(Skeleton_DisappearCommand command)
        {
        }
        /// <summary>
        /// arg1 is the value that NeedTurnToBallProperty emitted.
        /// </summary>
        public virtual void NeedTurnToBallChanged(bool arg1)
        {
        }
        public virtual void MainObject_WinGameExecuted(MainObject_WinGameCommand command)
        {
        }
        public virtual void Anim_ToFlyExecuted(Anim_ToFlyCommand command)
        {
        }
        /// <summary>
        /// arg1 is the value that CountOfDropProperty emitted.
        /// </summary>
        public virtual void CountOfDropChanged(int arg1)
        {
        }
        public virtual void SnailFaceToExecuted(SnailFaceToCommand command)
        {
        }
        public virtual void Anim_ToNormalExecuted(Anim_ToNormalCommand command)
        {
        }
        public virtual void PassPortalExecuted(PassPortalCommand command)
        {
        }
        public virtual void Mark4RecordingExecuted(Mark4RecordingCommand command)
        {
        }
        public virtual void RestartMainObjectExecuted(RestartMainObjectCommand command)
        {
        }
        public virtual void SetKinematicExecuted(SetKinematicCommand command)
        {
        }
        public virtual void MiscCMDExecuted(MiscCMDCommand command)
        {
        }

        /// <summary>
        /// Each parameterless Execute method builds a new command with Sender set to the view model
        /// and pushes it onto that view model's subject. MainObjectStatusToNormal,
        /// MainObjectStatusToSilent, PickUpCollectable, OutOfWorldEdge, PerformSkill and
        /// SpecialInit have no handler bound in this class.
        /// </summary>
        public virtual void ExecuteMainObjectStatusToNormal()
        {
            MainObject.MainObjectStatusToNormal.OnNext(new MainObjectStatusToNormalCommand() {Sender = MainObject});
        }
        public virtual void ExecuteMainObjectStatusToSilent()
        {
            MainObject.MainObjectStatusToSilent.OnNext(new MainObjectStatusToSilentCommand() {Sender = MainObject});
        }
        public virtual void ExecutePickUpCollectable()
        {
            MainObject.PickUpCollectable.OnNext(new PickUpCollectableCommand() {Sender = MainObject});
        }
        public virtual void ExecuteReachTarget()
        {
            MainObject.ReachTarget.OnNext(new ReachTargetCommand() {Sender = MainObject});
        }
        public virtual void ExecuteOutOfWorldEdge()
        {
            MainObject.OutOfWorldEdge.OnNext(new OutOfWorldEdgeCommand() {Sender = MainObject});
        }
        public virtual void ExecutePerformSkill()
        {
            MainObject.PerformSkill.OnNext(new PerformSkillCommand() {Sender = MainObject});
        }
        public virtual void ExecuteTargetArrived()
        {
            MainObject.TargetArrived.OnNext(new TargetArrivedCommand() {Sender = MainObject});
        }
        public virtual void ExecuteMainObject_BlinkHighlight()
        {
            MainObject.MainObject_BlinkHighlight.OnNext(new MainObject_BlinkHighlightCommand() {Sender = MainObject});
        }
        public virtual void ExecuteAnim_ToBall()
        {
            MainObject.Anim_ToBall.OnNext(new Anim_ToBallCommand() {Sender = MainObject});
        }
        public virtual void ExecuteSkeleton_Disappear()
        {
            MainObject.Skeleton_Disappear.OnNext(new Skeleton_DisappearCommand() {Sender = MainObject});
        }
        public virtual void ExecuteMainObject_WinGame()
        {
            MainObject.MainObject_WinGame.OnNext(new MainObject_WinGameCommand() {Sender = MainObject});
        }
        public virtual void ExecuteAnim_ToFly()
        {
            MainObject.Anim_ToFly.OnNext(new Anim_ToFlyCommand() {Sender = MainObject});
        }
        public virtual void ExecuteAnim_ToNormal()
        {
            MainObject.Anim_ToNormal.OnNext(new Anim_ToNormalCommand() {Sender = MainObject});
        }
        public virtual void ExecuteSpecialInit()
        {
            MainObject.SpecialInit.OnNext(new SpecialInitCommand() {Sender = MainObject});
        }
        public virtual void ExecuteRestartMainObject()
        {
            MainObject.RestartMainObject.OnNext(new RestartMainObjectCommand() {Sender = MainObject});
        }

        /// <summary>
        /// The overloads that take a command overwrite any Sender the caller set, so the caller's
        /// command object is changed before it is pushed. A null command throws
        /// NullReferenceException.
        /// </summary>
        public virtual void ExecuteMainObjectStatusToNormal(MainObjectStatusToNormalCommand command)
        {
            command.Sender = MainObject;
            MainObject.MainObjectStatusToNormal.OnNext(command);
        }
        public virtual void ExecuteMainObjectStatusToSilent(MainObjectStatusToSilentCommand command)
        {
            command.Sender = MainObject;
            MainObject.MainObjectStatusToSilent.OnNext(command);
        }
        public virtual void ExecutePickUpCollectable(PickUpCollectableCommand command)
        {
            command.Sender = MainObject;
            MainObject.PickUpCollectable.OnNext(command);
        }
        public virtual void ExecuteReachTarget(ReachTargetCommand command)
        {
            command.Sender = MainObject;
            MainObject.ReachTarget.OnNext(command);
        }
        public virtual void ExecuteOutOfWorldEdge(OutOfWorldEdgeCommand command)
        {
            command.Sender = MainObject;
            MainObject.OutOfWorldEdge.OnNext(command);
        }
        public virtual void ExecutePerformSkill(PerformSkillCommand command)
        {
            command.Sender = MainObject;
            MainObject.PerformSkill.OnNext(command);
        }

        /// <summary>
        /// EasyTouchEvent has no parameterless overload. The caller either passes a command or uses
        /// the bool overload further down.
        /// </summary>
        public virtual void ExecuteEasyTouchEvent(EasyTouchEventCommand command)
        {
            command.Sender = MainObject;
            MainObject.EasyTouchEvent.OnNext(command);
        }
        public virtual void ExecuteTargetArrived(TargetArrivedCommand command)
        {
            command.Sender = MainObject;
            MainObject.TargetArrived.OnNext(command);
        }
        public virtual void ExecuteMainObject_BlinkHighlight(MainObject_BlinkHighlightCommand command)
        {
            command.Sender = MainObject;
            MainObject.MainObject_BlinkHighlight.OnNext(command);
        }
        public virtual void ExecuteAnim_ToBall(Anim_ToBallCommand command)
        {
            command.Sender = MainObject;
            MainObject.Anim_ToBall.OnNext(command);
        }
        public virtual void ExecuteSkeleton_Disappear(Skeleton_DisappearCommand command)
        {
            command.Sender = MainObject;
            MainObject.Skeleton_Disappear.OnNext(command);
        }
        public virtual void ExecuteMainObject_WinGame(MainObject_WinGameCommand command)
        {
            command.Sender = MainObject;
            MainObject.MainObject_WinGame.OnNext(command);
        }
        public virtual void ExecuteAnim_ToFly(Anim_ToFlyCommand command)
        {
            command.Sender = MainObject;
            MainObject.Anim_ToFly.OnNext(command);
        }
        /// <summary>
        /// SnailFaceTo has only this overload, so callers must build the command themselves.
        /// </summary>
        public virtual void ExecuteSnailFaceTo(SnailFaceToCommand command)
        {
            command.Sender = MainObject;
            MainObject.SnailFaceTo.OnNext(command);
        }
        public virtual void ExecuteAnim_ToNormal(Anim_ToNormalCommand command)
        {
            command.Sender = MainObject;
            MainObject.Anim_ToNormal.OnNext(command);
        }
        /// <summary>
        /// SpecialInit is pushed but not bound to any handler in this class.
        /// </summary>
        public virtual void ExecuteSpecialInit(SpecialInitCommand command)
        {
            command.Sender = MainObject;
            MainObject.SpecialInit.OnNext(command);
        }
        public virtual void ExecutePassPortal(PassPortalCommand command)
        {
            command.Sender = MainObject;
            MainObject.PassPortal.OnNext(command);
        }
        public virtual void ExecuteRestartMainObject(RestartMainObjectCommand command)
        {
            command.Sender = MainObject;
            MainObject.RestartMainObject.OnNext(command);
        }
        public virtual void ExecuteSetKinematic(SetKinematicCommand command)
        {
            command.Sender = MainObject;
            MainObject.SetKinematic.OnNext(command);
        }
        /// <summary>
        /// MiscCMD also has only this overload, so callers must build the command themselves.
        /// </summary>
        public virtual void ExecuteMiscCMD(MiscCMDCommand command)
        {
            command.Sender = MainObject;
            MainObject.MiscCMD.OnNext(command);
        }

        /// <summary>
        /// The argument overloads wrap the value in a new command's Argument, with Sender set to
        /// the view model.
        /// </summary>
        public virtual void ExecuteEasyTouchEvent(bool arg)
        {
            MainObject.EasyTouchEvent.OnNext(new EasyTouchEventCommand() {Sender = MainObject, Argument = arg});
        }
        /// <summary>
        /// arg is passed through as Argument without checks, so null reaches PassPortal subscribers
        /// unchanged.
        /// </summary>
        public virtual void ExecutePassPortal(GizmoPortalViewModel arg)
        {
            MainObject.PassPortal.OnNext(new PassPortalCommand() {Sender = MainObject, Argument = arg});
        }
        public virtual void ExecuteSetKinematic(bool arg)
        {
            MainObject.SetKinematic.OnNext(new SetKinematicCommand() {Sender = MainObject, Argument = arg});
        }
    }
}
