/*
 * Bindable state and command signals for one path object, layered on StageElementViewModel. It
 * carries ten P<T> values, including a mode, a length, a type, a design time, several flags, a
 * forced type and a reference to another PathObjectViewModel. It also has two Invert state
 * machines and twenty-four command signals, named for breaking, design, shape creation, physics
 * and the closed-shape hint. Nothing here acts on these values; Bind only constructs them, after
 * the base binding: signals first, then properties, then the two state machines. Every field is
 * null until Bind, so the shortcut getters throw and the signal getters return null before it.
 */
using Invert.StateMachine;
using uFrame.Kernel;
using uFrame.MVVM;

namespace RenleDor.BRIREREN
{
    /// <summary>
    /// Derives from StageElementViewModel, so base.Bind in Bind runs that class's binding before
    /// anything here is created.
    /// </summary>
    public class PathObjectViewModel : StageElementViewModel
    {
        /// <summary>
        /// Holds a PathObjectMode enum. PathObjectType, ForceType and ForceCircle are separate
        /// values, and nothing in this class reconciles them with this mode.
        /// </summary>
        private P<PathObjectMode> _PathObjectModeProperty;

        /// <summary>
        /// This class enforces no range or sign on the length, so any check on the float value
        /// belongs to whoever sets it.
        /// </summary>
        private P<float> _PathObjectLengthProperty;

        private P<bool> _NeedHidePathProperty;

        private P<bool> _AutoGenerateProperty;

        private P<PathObjectType> _PathObjectTypeProperty;

        /// <summary>
        /// An integer this class never changes itself; any counting or timing with it is done by
        /// callers.
        /// </summary>
        private P<int> _PathObjectDesignTimeProperty;

        private P<bool> _BeStepLimitProperty;

        /// <summary>
        /// Holds a reference to another PathObjectViewModel, or null. Pointing it at a different
        /// object goes through the wrapper's setter; changes made inside the referenced object do
        /// not.
        /// </summary>
        private P<PathObjectViewModel> _TargetBreakPathObjectProperty;

        /// <summary>
        /// Uses the same PathObjectType enum as PathObjectType but is stored separately, so setting
        /// one never changes the other.
        /// </summary>
        private P<PathObjectType> _ForceTypeProperty;

        private P<bool> _ForceCircleProperty;

        /// <summary>
        /// The two state machines come from Invert.StateMachine and are exposed as StateMachine
        /// objects rather than P&lt;T&gt; wrappers; their current state is read and written as a
        /// State through Value.
        /// </summary>
        private StateMachine _ClosedShapeHintStateProperty;

        private StateMachine _StateProperty;

        /// <summary>
        /// This is the first of twenty-four signals, one per command type. Like the properties,
        /// each is built in Bind, and every Bind call replaces it with a fresh instance.
        /// </summary>
        private Signal<PathObjectBreakCommand> _PathObjectBreak;

        /// <summary>
        /// The lower-case name is used as is for the field, the property and the command type.
        /// </summary>
        private Signal<refreshCurrentPathCommand> _refreshCurrentPath;

        private Signal<AutoGenerateSelfCommand> _AutoGenerateSelf;

        private Signal<DisableCommand> _Disable;

        private Signal<EndBreakTrailCommand> _EndBreakTrail;

        private Signal<StartBreakTrailCommand> _StartBreakTrail;

        private Signal<SetBreakTrailCommand> _SetBreakTrail;

        private Signal<RefreshBreakPathCommand> _RefreshBreakPath;

        private Signal<ClearBreakPathCommand> _ClearBreakPath;

        private Signal<DeleteCommand> _Delete;

        private Signal<CreateCirclePathCommand> _CreateCirclePath;

        private Signal<GeneratePhysicsCommand> _GeneratePhysics;

        private Signal<SetPathLengthTipCircleCommand> _SetPathLengthTipCircle;

        private Signal<AbortDesignCommand> _AbortDesign;

        private Signal<CreateRectPathCommand> _CreateRectPath;

        private Signal<StartDesignCommand> _StartDesign;

        private Signal<FinishDesignCommand> _FinishDesign;

        private Signal<CancelDesignCommand> _CancelDesign;

        private Signal<PathObjectOutWorldCommand> _PathObjectOutWorld;

        private Signal<OpenClosedShapeHintCommand> _OpenClosedShapeHint;

        private Signal<CloseClosedShapeHintCommand> _CloseClosedShapeHint;

        private Signal<SetSelfToLastNeedPayCommand> _SetSelfToLastNeedPay;

        private Signal<SolidPathObjectBreakCommand> _SolidPathObjectBreak;

        private Signal<SetSolidBreakEnabledCommand> _SetSolidBreakEnabled;

        /// <summary>
        /// The constructor only hands the aggregator to the base. All state is created later in
        /// Bind, so a freshly constructed instance has only null fields until Bind runs.
        /// </summary>
        public PathObjectViewModel(IEventAggregator aggregator) : base(aggregator)
        {
        }

        public virtual P<PathObjectMode> PathObjectModeProperty
        {
            get { return this._PathObjectModeProperty; }
            set { this._PathObjectModeProperty = value; }
        }

        /// <summary>
        /// Each shortcut forwards to its virtual ...Property getter, so a subclass that overrides a
        /// wrapper property also changes what the shortcut reads and writes.
        /// </summary>
        public virtual PathObjectMode PathObjectMode
        {
            get { return PathObjectModeProperty.Value; }
            set { PathObjectModeProperty.Value = value; }
        }

        public virtual P<float> PathObjectLengthProperty
        {
            get { return this._PathObjectLengthProperty; }
            set { this._PathObjectLengthProperty = value; }
        }

        public virtual float PathObjectLength
        {
            get { return PathObjectLengthProperty.Value; }
            set { PathObjectLengthProperty.Value = value; }
        }

        public virtual P<bool> NeedHidePathProperty
        {
            get { return this._NeedHidePathProperty; }
            set { this._NeedHidePathProperty = value; }
        }

        public virtual bool NeedHidePath
        {
            get { return NeedHidePathProperty.Value; }
            set { NeedHidePathProperty.Value = value; }
        }

        public virtual P<bool> AutoGenerateProperty
        {
            get { return this._AutoGenerateProperty; }
            set { this._AutoGenerateProperty = value; }
        }

        public virtual bool AutoGenerate
        {
            get { return AutoGenerateProperty.Value; }
            set { AutoGenerateProperty.Value = value; }
        }

        public virtual P<PathObjectType> PathObjectTypeProperty
        {
            get { return this._PathObjectTypeProperty; }
            set { this._PathObjectTypeProperty = value; }
        }

        public virtual PathObjectType PathObjectType
        {
            get { return PathObjectTypeProperty.Value; }
            set { PathObjectTypeProperty.Value = value; }
        }

        public virtual P<int> PathObjectDesignTimeProperty
        {
            get { return this._PathObjectDesignTimeProperty; }
            set { this._PathObjectDesignTimeProperty = value; }
        }

        public virtual int PathObjectDesignTime
        {
            get { return PathObjectDesignTimeProperty.Value; }
            set { PathObjectDesignTimeProperty.Value = value; }
        }

        public virtual P<bool> BeStepLimitProperty
        {
            get { return this._BeStepLimitProperty; }
            set { this._BeStepLimitProperty = value; }
        }

        public virtual bool BeStepLimit
        {
            get { return BeStepLimitProperty.Value; }
            set { BeStepLimitProperty.Value = value; }
        }

        public virtual P<PathObjectViewModel> TargetBreakPathObjectProperty
        {
            get { return this._TargetBreakPathObjectProperty; }
            set { this._TargetBreakPathObjectProperty = value; }
        }

        /// <summary>
        /// Dereferences TargetBreakPathObjectProperty, so it throws before Bind; after Bind it
        /// returns the stored reference, which may be null.
        /// </summary>
        public virtual PathObjectViewModel TargetBreakPathObject
        {
            get { return TargetBreakPathObjectProperty.Value; }
            set { TargetBreakPathObjectProperty.Value = value; }
        }

        public virtual P<PathObjectType> ForceTypeProperty
        {
            get { return this._ForceTypeProperty; }
            set { this._ForceTypeProperty = value; }
        }

        public virtual PathObjectType ForceType
        {
            get { return ForceTypeProperty.Value; }
            set { ForceTypeProperty.Value = value; }
        }

        public virtual P<bool> ForceCircleProperty
        {
            get { return this._ForceCircleProperty; }
            set { this._ForceCircleProperty = value; }
        }

        public virtual bool ForceCircle
        {
            get { return ForceCircleProperty.Value; }
            set { ForceCircleProperty.Value = value; }
        }

        /// <summary>
        /// The setter replaces the whole machine. Code holding the previous StateMachine keeps that
        /// instance and does not see the new one.
        /// </summary>
        public virtual StateMachine ClosedShapeHintStateProperty
        {
            get { return this._ClosedShapeHintStateProperty; }
            set { this._ClosedShapeHintStateProperty = value; }
        }

        /// <summary>
        /// Returns the current State of the hint machine; assigning here writes through
        /// StateMachine.Value rather than a P&lt;T&gt; setter.
        /// </summary>
        public virtual State ClosedShapeHintState
        {
            get { return ClosedShapeHintStateProperty.Value; }
            set { ClosedShapeHintStateProperty.Value = value; }
        }

        /// <summary>
        /// The main state machine is kept apart from the hint machine, so changing one never
        /// changes the other.
        /// </summary>
        public virtual StateMachine StateProperty
        {
            get { return this._StateProperty; }
            set { this._StateProperty = value; }
        }

        /// <summary>
        /// The property is named State and typed State. The same pattern as ClosedShapeHintState
        /// applies, reading and writing through StateProperty.Value.
        /// </summary>
        public virtual State State
        {
            get { return StateProperty.Value; }
            set { StateProperty.Value = value; }
        }

        /// <summary>
        /// Every signal below is exposed the same way: a virtual getter over its field and a public
        /// setter that swaps the instance.
        /// </summary>
        public virtual Signal<PathObjectBreakCommand> PathObjectBreak
        {
            get { return this._PathObjectBreak; }
            set { this._PathObjectBreak = value; }
        }

        public virtual Signal<refreshCurrentPathCommand> refreshCurrentPath
        {
            get { return this._refreshCurrentPath; }
            set { this._refreshCurrentPath = value; }
        }

        public virtual Signal<AutoGenerateSelfCommand> AutoGenerateSelf
        {
            get { return this._AutoGenerateSelf; }
            set { this._AutoGenerateSelf = value; }
        }

        public virtual Signal<DisableCommand> Disable
        {
            get { return this._Disable; }
            set { this._Disable = value; }
        }

        public virtual Signal<EndBreakTrailCommand> EndBreakTrail
        {
            get { return this._EndBreakTrail; }
            set { this._EndBreakTrail = value; }
        }

        public virtual Signal<StartBreakTrailCommand> StartBreakTrail
        {
            get { return this._StartBreakTrail; }
            set { this._StartBreakTrail = value; }
        }

        public virtual Signal<SetBreakTrailCommand> SetBreakTrail
        {
            get { return this._SetBreakTrail; }
            set { this._SetBreakTrail = value; }
        }

        public virtual Signal<RefreshBreakPathCommand> RefreshBreakPath
        {
            get { return this._RefreshBreakPath; }
            set { this._RefreshBreakPath = value; }
        }

        public virtual Signal<ClearBreakPathCommand> ClearBreakPath
        {
            get { return this._ClearBreakPath; }
            set { this._ClearBreakPath = value; }
        }

        public virtual Signal<DeleteCommand> Delete
        {
            get { return this._Delete; }
            set { this._Delete = value; }
        }

        public virtual Signal<CreateCirclePathCommand> CreateCirclePath
        {
            get { return this._CreateCirclePath; }
            set { this._CreateCirclePath = value; }
        }

        public virtual Signal<GeneratePhysicsCommand> GeneratePhysics
        {
            get { return this._GeneratePhysics; }
            set { this._GeneratePhysics = value; }
        }

        public virtual Signal<SetPathLengthTipCircleCommand> SetPathLengthTipCircle
        {
            get { return this._SetPathLengthTipCircle; }
            set { this._SetPathLengthTipCircle = value; }
        }

        public virtual Signal<AbortDesignCommand> AbortDesign
        {
            get { return this._AbortDesign; }
            set { this._AbortDesign = value; }
        }

        public virtual Signal<CreateRectPathCommand> CreateRectPath
        {
            get { return this._CreateRectPath; }
            set { this._CreateRectPath = value; }
        }

        public virtual Signal<StartDesignCommand> StartDesign
        {
            get { return this._StartDesign; }
            set { this._StartDesign = value; }
        }

        public virtual Signal<FinishDesignCommand> FinishDesign
        {
            get { return this._FinishDesign; }
            set { this._FinishDesign = value; }
        }

        public virtual Signal<CancelDesignCommand> CancelDesign
        {
            get { return this._CancelDesign; }
            set { this._CancelDesign = value; }
        }

        public virtual Signal<PathObjectOutWorldCommand> PathObjectOutWorld
        {
            get { return this._PathObjectOutWorld; }
            set { this._PathObjectOutWorld = value; }
        }

        public virtual Signal<OpenClosedShapeHintCommand> OpenClosedShapeHint
        {
            get { return this._OpenClosedShapeHint; }
            set { this._OpenClosedShapeHint = value; }
        }

        public virtual Signal<CloseClosedShapeHintCommand> CloseClosedShapeHint
        {
            get { return this._CloseClosedShapeHint; }
            set { this._CloseClosedShapeHint = value; }
        }

        public virtual Signal<SetSelfToLastNeedPayCommand> SetSelfToLastNeedPay
        {
            get { return this._SetSelfToLastNeedPay; }
            set { this._SetSelfToLastNeedPay = value; }
        }

        public virtual Signal<SolidPathObjectBreakCommand> SolidPathObjectBreak
        {
            get { return this._SolidPathObjectBreak; }
            set { this._SolidPathObjectBreak = value; }
        }

        public virtual Signal<SetSolidBreakEnabledCommand> SetSolidBreakEnabled
        {
            get { return this._SetSolidBreakEnabled; }
            set { this._SetSolidBreakEnabled = value; }
        }

        /// <summary>
        /// Order is base.Bind, then signals, then P&lt;T&gt; properties, then the two state
        /// machines. A subclass overriding Bind should call this method before touching any of
        /// these members, since they do not exist until it has run.
        /// </summary>
        public override void Bind()
        {
            base.Bind();
            // Each signal is constructed with this view model as its owner.
            this._PathObjectBreak = new Signal<PathObjectBreakCommand>(this);
            this._refreshCurrentPath = new Signal<refreshCurrentPathCommand>(this);
            this._AutoGenerateSelf = new Signal<AutoGenerateSelfCommand>(this);
            this._Disable = new Signal<DisableCommand>(this);
            this._EndBreakTrail = new Signal<EndBreakTrailCommand>(this);
            this._StartBreakTrail = new Signal<StartBreakTrailCommand>(this);
            this._SetBreakTrail = new Signal<SetBreakTrailCommand>(this);
            this._RefreshBreakPath = new Signal<RefreshBreakPathCommand>(this);
            this._ClearBreakPath = new Signal<ClearBreakPathCommand>(this);
            this._Delete = new Signal<DeleteCommand>(this);
            this._CreateCirclePath = new Signal<CreateCirclePathCommand>(this);
            this._GeneratePhysics = new Signal<GeneratePhysicsCommand>(this);
            this._SetPathLengthTipCircle = new Signal<SetPathLengthTipCircleCommand>(this);
            this._AbortDesign = new Signal<AbortDesignCommand>(this);
            this._CreateRectPath = new Signal<CreateRectPathCommand>(this);
            this._StartDesign = new Signal<StartDesignCommand>(this);
            this._FinishDesign = new Signal<FinishDesignCommand>(this);
            this._CancelDesign = new Signal<CancelDesignCommand>(this);
            this._PathObjectOutWorld = new Signal<PathObjectOutWorldCommand>(this);
            this._OpenClosedShapeHint = new Signal<OpenClosedShapeHintCommand>(this);
            this._CloseClosedShapeHint = new Signal<CloseClosedShapeHintCommand>(this);
            this._SetSelfToLastNeedPay = new Signal<SetSelfToLastNeedPayCommand>(this);
            this._SolidPathObjectBreak = new Signal<SolidPathObjectBreakCommand>(this);
            this._SetSolidBreakEnabled = new Signal<SetSolidBreakEnabledCommand>(this);
            // The string given to each wrapper mirrors its shortcut name, for example
            // PathObjectMode for PathObjectModeProperty.
            this._PathObjectModeProperty = new P<PathObjectMode>(this, "PathObjectMode");
            this._PathObjectLengthProperty = new P<float>(this, "PathObjectLength");
            this._NeedHidePathProperty = new P<bool>(this, "NeedHidePath");
            this._AutoGenerateProperty = new P<bool>(this, "AutoGenerate");
            this._PathObjectTypeProperty = new P<PathObjectType>(this, "PathObjectType");
            this._PathObjectDesignTimeProperty = new P<int>(this, "PathObjectDesignTime");
            this._BeStepLimitProperty = new P<bool>(this, "BeStepLimit");
            // Bind replaces only the wrapper; a previously referenced PathObjectViewModel is
            // simply no longer held by the new one.
            this._TargetBreakPathObjectProperty = new P<PathObjectViewModel>(this, "TargetBreakPathObject");
            this._ForceTypeProperty = new P<PathObjectType>(this, "ForceType");
            this._ForceCircleProperty = new P<bool>(this, "ForceCircle");
            // The state machines are created last and take the same owner-and-name pair as the
            // P<T> values, with each name matching its shortcut property.
            this._ClosedShapeHintStateProperty = new StateMachine(this, "ClosedShapeHintState");
            // Because this machine is built anew on each Bind, a repeated Bind discards its
            // previous current state along with the old instance.
            this._StateProperty = new StateMachine(this, "State");
        }
    }
}
