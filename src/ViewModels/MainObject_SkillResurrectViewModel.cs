/*
 * Extends MainObjectViewModel with one integer value, ExtraLifes, and one command signal,
 * PreformResurrect. Both backing objects are created only in Bind, after base.Bind has run, so the
 * property wrapper and the signal stay null until Bind is called.
 */
using uFrame.Kernel;
using uFrame.MVVM;

namespace RenleDor.BRIREREN
{
    public class MainObject_SkillResurrectViewModel : MainObjectViewModel
    {
        private P<int> _ExtraLifesProperty;

        private Signal<PreformResurrectCommand> _PreformResurrect;

        public MainObject_SkillResurrectViewModel(IEventAggregator aggregator) : base(aggregator)
        {
        }

        public virtual P<int> ExtraLifesProperty
        {
            get { return this._ExtraLifesProperty; }
            set { this._ExtraLifesProperty = value; }
        }

        public virtual int ExtraLifes
        {
            // Reads through ExtraLifesProperty, so it throws NullReferenceException before Bind;
            // the wrapper applies no range check, so a negative count is stored as given.
            get { return ExtraLifesProperty.Value; }
            set { ExtraLifesProperty.Value = value; }
        }

        public virtual Signal<PreformResurrectCommand> PreformResurrect
        {
            get { return this._PreformResurrect; }
            set { this._PreformResurrect = value; }
        }

        public override void Bind()
        {
            base.Bind();
            this._PreformResurrect = new Signal<PreformResurrectCommand>(this);
            this._ExtraLifesProperty = new P<int>(this, "ExtraLifes");
        }
    }
}
