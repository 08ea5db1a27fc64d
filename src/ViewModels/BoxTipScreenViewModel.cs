/*
 * Extends MenuCommonScreenViewModel with two Signal<T> objects, typed by GetStoreBoxCommand and
 * GiveUpBoxCommand, which stay null until Bind creates them after base.Bind.
 */
using uFrame.Kernel;
using uFrame.MVVM;

namespace RenleDor.BRIREREN
{
    public class BoxTipScreenViewModel : MenuCommonScreenViewModel
    {
        private Signal<GetStoreBoxCommand> _GetStoreBox;

        private Signal<GiveUpBoxCommand> _GiveUpBox;

        public BoxTipScreenViewModel(IEventAggregator aggregator) : base(aggregator)
        {
        }

        public virtual Signal<GetStoreBoxCommand> GetStoreBox
        {
            get { return this._GetStoreBox; }
            set { this._GetStoreBox = value; }
        }

        /// <summary>
        /// The setter can swap in another Signal, but a later Bind call overwrites it with a new
        /// one.
        /// </summary>
        public virtual Signal<GiveUpBoxCommand> GiveUpBox
        {
            get { return this._GiveUpBox; }
            set { this._GiveUpBox = value; }
        }

        public override void Bind()
        {
            base.Bind();
            this._GetStoreBox = new Signal<GetStoreBoxCommand>(this);
            this._GiveUpBox = new Signal<GiveUpBoxCommand>(this);
        }
    }
}
