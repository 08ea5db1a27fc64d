/*
 * Adds one string, Discribe, to the common menu screen view model; its holder is made in Bind
 * after the base setup, and reading Discribe before Bind dereferences a null field.
 */
using uFrame.Kernel;
using uFrame.MVVM;

namespace RenleDor.BRIREREN
{
    public class TipScreenViewModel : MenuCommonScreenViewModel
    {
        private P<string> _DiscribeProperty;

        public TipScreenViewModel(IEventAggregator aggregator) : base(aggregator)
        {
        }

        public virtual P<string> DiscribeProperty
        {
            get { return this._DiscribeProperty; }
            set { this._DiscribeProperty = value; }
        }

        public virtual string Discribe
        {
            get { return DiscribeProperty.Value; }
            set { DiscribeProperty.Value = value; }
        }

        public override void Bind()
        {
            base.Bind();
            this._DiscribeProperty = new P<string>(this, "Discribe");
        }
    }
}
