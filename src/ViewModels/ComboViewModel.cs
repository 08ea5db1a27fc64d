/*
 * Derives directly from ViewModel rather than from a screen base, adding an int Level, a float
 * LastSecond and three Signal<T> objects typed by ComboInCommand, ComboOutCommand and
 * ComboOutQuickCommand. Bind calls base.Bind and then creates all five backing objects, so the
 * Level and LastSecond wrappers throw NullReferenceException until it has run.
 */
using uFrame.Kernel;
using uFrame.MVVM;

namespace RenleDor.BRIREREN
{
    public class ComboViewModel : ViewModel
    {
        private P<int> _LevelProperty;

        /// <summary>
        /// LastSecond is a float, so a value such as 0.1 is stored only approximately and exact
        /// equality tests on it can fail.
        /// </summary>
        private P<float> _LastSecondProperty;

        private Signal<ComboInCommand> _ComboIn;

        private Signal<ComboOutCommand> _ComboOut;

        private Signal<ComboOutQuickCommand> _ComboOutQuick;

        public ComboViewModel(IEventAggregator aggregator) : base(aggregator)
        {
        }

        public virtual P<int> LevelProperty
        {
            get { return this._LevelProperty; }
            set { this._LevelProperty = value; }
        }

        /// <summary>
        /// No range check is made, so zero or negative levels are stored as given.
        /// </summary>
        public virtual int Level
        {
            get { return LevelProperty.Value; }
            set { LevelProperty.Value = value; }
        }

        public virtual P<float> LastSecondProperty
        {
            get { return this._LastSecondProperty; }
            set { this._LastSecondProperty = value; }
        }

        public virtual float LastSecond
        {
            get { return LastSecondProperty.Value; }
            set { LastSecondProperty.Value = value; }
        }

        public virtual Signal<ComboInCommand> ComboIn
        {
            get { return this._ComboIn; }
            set { this._ComboIn = value; }
        }

        public virtual Signal<ComboOutCommand> ComboOut
        {
            get { return this._ComboOut; }
            set { this._ComboOut = value; }
        }

        /// <summary>
        /// ComboOutQuick uses its own command type, distinct from ComboOutCommand, so a signal of
        /// one cannot carry the other.
        /// </summary>
        public virtual Signal<ComboOutQuickCommand> ComboOutQuick
        {
            get { return this._ComboOutQuick; }
            set { this._ComboOutQuick = value; }
        }

        public override void Bind()
        {
            base.Bind();
            this._ComboIn = new Signal<ComboInCommand>(this);
            this._ComboOut = new Signal<ComboOutCommand>(this);
            this._ComboOutQuick = new Signal<ComboOutQuickCommand>(this);
            this._LevelProperty = new P<int>(this, "Level");
            this._LastSecondProperty = new P<float>(this, "LastSecond");
        }
    }
}
