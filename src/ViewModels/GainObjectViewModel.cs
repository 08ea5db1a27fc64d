/*
 * Stores the bindable data for one object: two positions, two float timings named DelayTime and
 * FlyDuration, a type string, a float multiplier and a Status state machine, plus two command
 * signals. Every value lives in a uFrame wrapper created in Bind, and each plain property forwards
 * to its wrapper's Value. Status differs from the rest: its wrapper is a StateMachine, so reading
 * or setting it works in State objects rather than a raw value.
 */
using Invert.StateMachine;
using uFrame.Kernel;
using uFrame.MVVM;
using UnityEngine;

namespace RenleDor.BRIREREN
{
    public class GainObjectViewModel : ViewModel
    {
        private P<Vector3> _PositionProperty;

        private P<float> _DelayTimeProperty;

        private P<string> _GainsTypeProperty;

        private P<float> _FlyDurationProperty;

        private P<Vector3> _TargetPositionProperty;

        private P<float> _MultipleProperty;

        /// <summary>
        /// Unlike the P wrappers this is a StateMachine, whose Value is a State; Bind creates it
        /// under the name Status.
        /// </summary>
        private StateMachine _StatusProperty;

        private Signal<BeGainedCommand> _BeGained;

        private Signal<ShineCommand> _Shine;

        public GainObjectViewModel(IEventAggregator aggregator) : base(aggregator)
        {
        }

        public virtual P<Vector3> PositionProperty
        {
            get { return this._PositionProperty; }
            set { this._PositionProperty = value; }
        }

        /// <summary>
        /// Vector3 is a struct, so the getter hands back a copy; a copy taken from it and changed
        /// does not update the wrapper until the whole vector is assigned back to Position.
        /// </summary>
        public virtual Vector3 Position
        {
            get { return PositionProperty.Value; }
            set { PositionProperty.Value = value; }
        }

        public virtual P<float> DelayTimeProperty
        {
            get { return this._DelayTimeProperty; }
            set { this._DelayTimeProperty = value; }
        }

        public virtual float DelayTime
        {
            get { return DelayTimeProperty.Value; }
            set { DelayTimeProperty.Value = value; }
        }

        public virtual P<string> GainsTypeProperty
        {
            get { return this._GainsTypeProperty; }
            set { this._GainsTypeProperty = value; }
        }

        public virtual string GainsType
        {
            get { return GainsTypeProperty.Value; }
            set { GainsTypeProperty.Value = value; }
        }

        public virtual P<float> FlyDurationProperty
        {
            get { return this._FlyDurationProperty; }
            set { this._FlyDurationProperty = value; }
        }

        public virtual float FlyDuration
        {
            get { return FlyDurationProperty.Value; }
            set { FlyDurationProperty.Value = value; }
        }

        public virtual P<Vector3> TargetPositionProperty
        {
            get { return this._TargetPositionProperty; }
            set { this._TargetPositionProperty = value; }
        }

        public virtual Vector3 TargetPosition
        {
            get { return TargetPositionProperty.Value; }
            set { TargetPositionProperty.Value = value; }
        }

        public virtual P<float> MultipleProperty
        {
            get { return this._MultipleProperty; }
            set { this._MultipleProperty = value; }
        }

        /// <summary>
        /// No range check is made here; any float, including zero or a negative number, is passed
        /// to the wrapper as given.
        /// </summary>
        public virtual float Multiple
        {
            get { return MultipleProperty.Value; }
            set { MultipleProperty.Value = value; }
        }

        public virtual StateMachine StatusProperty
        {
            get { return this._StatusProperty; }
            set { this._StatusProperty = value; }
        }

        /// <summary>
        /// Reads and writes the current State through StatusProperty.Value, so it throws before
        /// Bind has created the state machine.
        /// </summary>
        public virtual State Status
        {
            get { return StatusProperty.Value; }
            set { StatusProperty.Value = value; }
        }

        public virtual Signal<BeGainedCommand> BeGained
        {
            get { return this._BeGained; }
            set { this._BeGained = value; }
        }

        public virtual Signal<ShineCommand> Shine
        {
            get { return this._Shine; }
            set { this._Shine = value; }
        }

        /// <summary>
        /// Builds both signals, the six P wrappers and the state machine, each with this view model
        /// passed in; every call makes fresh objects, so a second Bind replaces whatever the fields
        /// held.
        /// </summary>
        public override void Bind()
        {
            base.Bind();
            this._BeGained = new Signal<BeGainedCommand>(this);
            this._Shine = new Signal<ShineCommand>(this);
            this._PositionProperty = new P<Vector3>(this, "Position");
            this._DelayTimeProperty = new P<float>(this, "DelayTime");
            this._GainsTypeProperty = new P<string>(this, "GainsType");
            this._FlyDurationProperty = new P<float>(this, "FlyDuration");
            this._TargetPositionProperty = new P<Vector3>(this, "TargetPosition");
            this._MultipleProperty = new P<float>(this, "Multiple");
            this._StatusProperty = new StateMachine(this, "Status");
        }
    }
}
