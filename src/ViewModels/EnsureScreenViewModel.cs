/*
 * Holds two bindable strings, Title and Discribe, each stored in a uFrame property wrapper that
 * Bind creates after the base binding has run.
 */
using uFrame.Kernel;
using uFrame.MVVM;

namespace RenleDor.BRIREREN
{
    public class EnsureScreenViewModel : MenuCommonScreenViewModel
    {
        private P<string> _DiscribeProperty;

        private P<string> _TitleProperty;

        public EnsureScreenViewModel(IEventAggregator aggregator) : base(aggregator)
        {
        }

        public virtual P<string> DiscribeProperty
        {
            get { return this._DiscribeProperty; }
            set { this._DiscribeProperty = value; }
        }

        /// <summary>
        /// The name passed to the wrapper in Bind uses this same spelling, Discribe, so renaming
        /// one without the other leaves them out of step.
        /// </summary>
        public virtual string Discribe
        {
            get { return DiscribeProperty.Value; }
            set { DiscribeProperty.Value = value; }
        }

        public virtual P<string> TitleProperty
        {
            get { return this._TitleProperty; }
            set { this._TitleProperty = value; }
        }

        public virtual string Title
        {
            get { return TitleProperty.Value; }
            set { TitleProperty.Value = value; }
        }

        /// <summary>
        /// Until this runs both wrapper fields are null, so Title and Discribe cannot be read or
        /// written.
        /// </summary>
        public override void Bind()
        {
            base.Bind();
            this._DiscribeProperty = new P<string>(this, "Discribe");
            this._TitleProperty = new P<string>(this, "Title");
        }
    }
}
