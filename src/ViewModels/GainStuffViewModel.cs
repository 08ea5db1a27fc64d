/*
 * Carries four bindable integers, a coin amount and three power values named for props A, B and C,
 * each in a uFrame P<int> wrapper that Bind creates after the base binding.
 */
using uFrame.Kernel;
using uFrame.MVVM;

namespace RenleDor.BRIREREN
{
    public class GainStuffViewModel : ViewModel
    {
        private P<int> _GainCoinsProperty;

        private P<int> _GainPropAPowerProperty;

        private P<int> _GainPropBPowerProperty;

        private P<int> _GainPropCPowerProperty;

        public GainStuffViewModel(IEventAggregator aggregator) : base(aggregator)
        {
        }

        public virtual P<int> GainCoinsProperty
        {
            get { return this._GainCoinsProperty; }
            set { this._GainCoinsProperty = value; }
        }

        /// <summary>
        /// Forwards to the virtual GainCoinsProperty, so an override of that wrapper property also
        /// changes what GainCoins reads and writes.
        /// </summary>
        public virtual int GainCoins
        {
            get { return GainCoinsProperty.Value; }
            set { GainCoinsProperty.Value = value; }
        }

        public virtual P<int> GainPropAPowerProperty
        {
            get { return this._GainPropAPowerProperty; }
            set { this._GainPropAPowerProperty = value; }
        }

        /// <summary>
        /// The setter passes the int on as given: nothing here clamps negatives or limits how large
        /// callers let it grow.
        /// </summary>
        public virtual int GainPropAPower
        {
            get { return GainPropAPowerProperty.Value; }
            set { GainPropAPowerProperty.Value = value; }
        }

        public virtual P<int> GainPropBPowerProperty
        {
            get { return this._GainPropBPowerProperty; }
            set { this._GainPropBPowerProperty = value; }
        }

        public virtual int GainPropBPower
        {
            get { return GainPropBPowerProperty.Value; }
            set { GainPropBPowerProperty.Value = value; }
        }

        public virtual P<int> GainPropCPowerProperty
        {
            get { return this._GainPropCPowerProperty; }
            set { this._GainPropCPowerProperty = value; }
        }

        public virtual int GainPropCPower
        {
            get { return GainPropCPowerProperty.Value; }
            set { GainPropCPowerProperty.Value = value; }
        }

        /// <summary>
        /// The four wrappers are null until this runs; the name string given to each matches its
        /// plain property, for example GainCoins for _GainCoinsProperty.
        /// </summary>
        public override void Bind()
        {
            base.Bind();
            this._GainCoinsProperty = new P<int>(this, "GainCoins");
            this._GainPropAPowerProperty = new P<int>(this, "GainPropAPower");
            this._GainPropBPowerProperty = new P<int>(this, "GainPropBPower");
            this._GainPropCPowerProperty = new P<int>(this, "GainPropCPower");
        }
    }
}
