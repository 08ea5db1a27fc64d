/*
 * Holds the state and commands of the main game object on top of StageElementViewModel. It covers
 * a ball-turn flag, a drop count, Vector3 position and velocity, flying seconds, a test string, a
 * Status state machine and twenty-one command signals. Status differs from the other members: its
 * backing field is an Invert.StateMachine StateMachine rather than a value wrapper, and the Status
 * accessor reads and writes that machine's current State. Everything is created in Bind after the
 * base Bind. Before then, all fields are null and every accessor throws.
 */
using Invert.StateMachine;
using uFrame.Kernel;
using uFrame.MVVM;
using UnityEngine;

namespace RenleDor.BRIREREN
{
    public class MainObjectViewModel : StageElementViewModel
    {
        private P<bool> _NeedTurnToBallProperty;

        /// <summary>
        /// CountOfDrop is a plain int. This class neither increments nor resets it, so whatever
        /// counts drops owns its value.
        /// </summary>
        private P<int> _CountOfDropProperty;

        /// <summary>
        /// Position and Velocity are stored values that nothing in this class updates. Both are
        /// Vector3, so the getters return copies; write a whole new vector through the setter to
        /// change them.
        /// </summary>
        private P<Vector3> _PositionProperty;

        private P<Vector3> _VelocityProperty;

        /// <summary>
        /// FlyingSeconds is stored exactly as given; this class attaches no unit conversion, range
        /// or reset to it.
        /// </summary>
        private P<float> _FlyingSecondsProperty;

        private P<string> _MainObjectPropertiesTestProperty;

        /// <summary>
        /// StatusProperty exposes the StateMachine itself, while Status exposes only its current
        /// State. Keep these two apart when binding views.
        /// </summary>
        private StateMachine _StatusProperty;

        private Signal<EasyTouchEventCommand> _EasyTouchEvent;

        private Signal<TargetArrivedCommand> _TargetArrived;

        private Signal<MainObject_BlinkHighlightCommand> _MainObject_BlinkHighlight;

        private Signal<ReachTargetCommand> _ReachTarget;

        private Signal<Anim_ToBallCommand> _Anim_ToBall;

        private Signal<Skeleton_DisappearCommand> _Skeleton_Disappear;

        private Signal<MainObject_WinGameCommand> _MainObject_WinGame;

        private Signal<Anim_ToFlyCommand> _Anim_ToFly;

        private Signal<SnailFaceToCommand> _SnailFaceTo;

        private Signal<Anim_ToNormalCommand> _Anim_ToNormal;

        private Signal<PassPortalCommand> _PassPortal;

        private Signal<Mark4RecordingCommand> _Mark4Recording;

        private Signal<RestartMainObjectCommand> _RestartMainObject;

        private Signal<SetKinematicCommand> _SetKinematic;

        private Signal<MiscCMDCommand> _MiscCMD;

        private Signal<MainObjectStatusToNormalCommand> _MainObjectStatusToNormal;

        private Signal<MainObjectStatusToSilentCommand> _MainObjectStatusToSilent;

        private Signal<PickUpCollectableCommand> _PickUpCollectable;

        private Signal<OutOfWorldEdgeCommand> _OutOfWorldEdge;

        private Signal<PerformSkillCommand> _PerformSkill;

        private Signal<SpecialInitCommand> _SpecialInit;

        public MainObjectViewModel(IEventAggregator aggregator) : base(aggregator)
        {
        }

        public virtual P<bool> NeedTurnToBallProperty
        {
            get { return this._NeedTurnToBallProperty; }
            set { this._NeedTurnToBallProperty = value; }
        }

        public virtual bool NeedTurnToBall
        {
            get { return NeedTurnToBallProperty.Value; }
            set { NeedTurnToBallProperty.Value = value; }
        }

        public virtual P<int> CountOfDropProperty
        {
            get { return this._CountOfDropProperty; }
            set { this._CountOfDropProperty = value; }
        }

        public virtual int CountOfDrop
        {
            get { return CountOfDropProperty.Value; }
            set { CountOfDropProperty.Value = value; }
        }

        public virtual P<Vector3> PositionProperty
        {
            get { return this._PositionProperty; }
            set { this._PositionProperty = value; }
        }

        public virtual Vector3 Position
        {
            get { return PositionProperty.Value; }
            set { PositionProperty.Value = value; }
        }

        public virtual P<Vector3> VelocityProperty
        {
            get { return this._VelocityProperty; }
            set { this._VelocityProperty = value; }
        }

        public virtual Vector3 Velocity
        {
            get { return VelocityProperty.Value; }
            set { VelocityProperty.Value = value; }
        }

        public virtual P<float> FlyingSecondsProperty
        {
            get { return this._FlyingSecondsProperty; }
            set { this._FlyingSecondsProperty = value; }
        }

        public virtual float FlyingSeconds
        {
            get { return FlyingSecondsProperty.Value; }
            set { FlyingSecondsProperty.Value = value; }
        }

        public virtual P<string> MainObjectPropertiesTestProperty
        {
            get { return this._MainObjectPropertiesTestProperty; }
            set { this._MainObjectPropertiesTestProperty = value; }
        }

        public virtual string MainObjectPropertiesTest
        {
            get { return MainObjectPropertiesTestProperty.Value; }
            set { MainObjectPropertiesTestProperty.Value = value; }
        }

        public virtual StateMachine StatusProperty
        {
            get { return this._StatusProperty; }
            set { this._StatusProperty = value; }
        }

        /// <summary>
        /// Writing Status hands the State straight to the machine's Value setter. This class adds
        /// no transition checks of its own.
        /// </summary>
        public virtual State Status
        {
            get { return StatusProperty.Value; }
            set { StatusProperty.Value = value; }
        }

        /// <summary>
        /// From here on there is one signal per command type. Each getter returns null until Bind
        /// has run, or whatever was last assigned through its setter.
        /// </summary>
        public virtual Signal<EasyTouchEventCommand> EasyTouchEvent
        {
            get { return this._EasyTouchEvent; }
            set { this._EasyTouchEvent = value; }
        }

        public virtual Signal<TargetArrivedCommand> TargetArrived
        {
            get { return this._TargetArrived; }
            set { this._TargetArrived = value; }
        }

        public virtual Signal<MainObject_BlinkHighlightCommand> MainObject_BlinkHighlight
        {
            get { return this._MainObject_BlinkHighlight; }
            set { this._MainObject_BlinkHighlight = value; }
        }

        public virtual Signal<ReachTargetCommand> ReachTarget
        {
            get { return this._ReachTarget; }
            set { this._ReachTarget = value; }
        }

        public virtual Signal<Anim_ToBallCommand> Anim_ToBall
        {
            get { return this._Anim_ToBall; }
            set { this._Anim_ToBall = value; }
        }

        public virtual Signal<Skeleton_DisappearCommand> Skeleton_Disappear
        {
            get { return this._Skeleton_Disappear; }
            set { this._Skeleton_Disappear = value; }
        }

        public virtual Signal<MainObject_WinGameCommand> MainObject_WinGame
        {
            get { return this._MainObject_WinGame; }
            set { this._MainObject_WinGame = value; }
        }

        public virtual Signal<Anim_ToFlyCommand> Anim_ToFly
        {
            get { return this._Anim_ToFly; }
            set { this._Anim_ToFly = value; }
        }

        public virtual Signal<SnailFaceToCommand> SnailFaceTo
        {
            get { return this._SnailFaceTo; }
            set { this._SnailFaceTo = value; }
        }

        public virtual Signal<Anim_ToNormalCommand> Anim_ToNormal
        {
            get { return this._Anim_ToNormal; }
            set { this._Anim_ToNormal = value; }
        }

        public virtual Signal<PassPortalCommand> PassPortal
        {
            get { return this._PassPortal; }
            set { this._PassPortal = value; }
        }

        public virtual Signal<Mark4RecordingCommand> Mark4Recording
        {
            get { return this._Mark4Recording; }
            set { this._Mark4Recording = value; }
        }

        public virtual Signal<RestartMainObjectCommand> RestartMainObject
        {
            get { return this._RestartMainObject; }
            set { this._RestartMainObject = value; }
        }

        public virtual Signal<SetKinematicCommand> SetKinematic
        {
            get { return this._SetKinematic; }
            set { this._SetKinematic = value; }
        }

        public virtual Signal<MiscCMDCommand> MiscCMD
        {
            get { return this._MiscCMD; }
            set { this._MiscCMD = value; }
        }

        /// <summary>
        /// MainObjectStatusToNormal and MainObjectStatusToSilent are ordinary signals, and sending
        /// them does not touch Status here. Any change to the state machine happens wherever these
        /// commands are handled.
        /// </summary>
        public virtual Signal<MainObjectStatusToNormalCommand> MainObjectStatusToNormal
        {
            get { return this._MainObjectStatusToNormal; }
            set { this._MainObjectStatusToNormal = value; }
        }

        public virtual Signal<MainObjectStatusToSilentCommand> MainObjectStatusToSilent
        {
            get { return this._MainObjectStatusToSilent; }
            set { this._MainObjectStatusToSilent = value; }
        }

        public virtual Signal<PickUpCollectableCommand> PickUpCollectable
        {
            get { return this._PickUpCollectable; }
            set { this._PickUpCollectable = value; }
        }

        public virtual Signal<OutOfWorldEdgeCommand> OutOfWorldEdge
        {
            get { return this._OutOfWorldEdge; }
            set { this._OutOfWorldEdge = value; }
        }

        public virtual Signal<PerformSkillCommand> PerformSkill
        {
            get { return this._PerformSkill; }
            set { this._PerformSkill = value; }
        }

        /// <summary>
        /// SpecialInit is the last of the twenty-one signals; like the rest, it is created in Bind
        /// and is not invoked anywhere in this class.
        /// </summary>
        public virtual Signal<SpecialInitCommand> SpecialInit
        {
            get { return this._SpecialInit; }
            set { this._SpecialInit = value; }
        }

        /// <summary>
        /// The base Bind runs first, then the signals, then the six value wrappers, and finally the
        /// state machine. Each assignment is independent, so the order carries no dependency. A
        /// second call replaces all of them, including Status, with fresh objects.
        /// </summary>
        public override void Bind()
        {
            base.Bind();
            this._EasyTouchEvent = new Signal<EasyTouchEventCommand>(this);
            this._TargetArrived = new Signal<TargetArrivedCommand>(this);
            this._MainObject_BlinkHighlight = new Signal<MainObject_BlinkHighlightCommand>(this);
            this._ReachTarget = new Signal<ReachTargetCommand>(this);
            this._Anim_ToBall = new Signal<Anim_ToBallCommand>(this);
            this._Skeleton_Disappear = new Signal<Skeleton_DisappearCommand>(this);
            this._MainObject_WinGame = new Signal<MainObject_WinGameCommand>(this);
            this._Anim_ToFly = new Signal<Anim_ToFlyCommand>(this);
            this._SnailFaceTo = new Signal<SnailFaceToCommand>(this);
            this._Anim_ToNormal = new Signal<Anim_ToNormalCommand>(this);
            this._PassPortal = new Signal<PassPortalCommand>(this);
            this._Mark4Recording = new Signal<Mark4RecordingCommand>(this);
            this._RestartMainObject = new Signal<RestartMainObjectCommand>(this);
            this._SetKinematic = new Signal<SetKinematicCommand>(this);
            this._MiscCMD = new Signal<MiscCMDCommand>(this);
            this._MainObjectStatusToNormal = new Signal<MainObjectStatusToNormalCommand>(this);
            this._MainObjectStatusToSilent = new Signal<MainObjectStatusToSilentCommand>(this);
            this._PickUpCollectable = new Signal<PickUpCollectableCommand>(this);
            this._OutOfWorldEdge = new Signal<OutOfWorldEdgeCommand>(this);
            this._PerformSkill = new Signal<PerformSkillCommand>(this);
            this._SpecialInit = new Signal<SpecialInitCommand>(this);
            // Each name string matches its plain accessor (NeedTurnToBall, CountOfDrop and so on),
            // so rename the accessor and the string together.
            this._NeedTurnToBallProperty = new P<bool>(this, "NeedTurnToBall");
            this._CountOfDropProperty = new P<int>(this, "CountOfDrop");
            this._PositionProperty = new P<Vector3>(this, "Position");
            this._VelocityProperty = new P<Vector3>(this, "Velocity");
            this._FlyingSecondsProperty = new P<float>(this, "FlyingSeconds");
            this._MainObjectPropertiesTestProperty = new P<string>(this, "MainObjectPropertiesTest");
            // The machine gets the same kind of owner-and-name pair as the wrappers, with "Status"
            // matching the Status accessor. It is created last, but nothing else in Bind reads it.
            this._StatusProperty = new StateMachine(this, "Status");
        }
    }
}
