/*
 * Stage element view model with one OutOfCommand signal, OutOf, which stays null until Bind, where
 * after the base binding it becomes a new signal owned by this view model.
 */
using uFrame.Kernel;
using uFrame.MVVM;

namespace RenleDor.BRIREREN
{
    public class WorldEdgeViewModel : StageElementViewModel
    {
        private Signal<OutOfCommand> _OutOf;

        public WorldEdgeViewModel(IEventAggregator aggregator) : base(aggregator)
        {
        }

        public virtual Signal<OutOfCommand> OutOf
        {
            get { return this._OutOf; }
            set { this._OutOf = value; }
        }

        public override void Bind()
        {
            base.Bind();
            this._OutOf = new Signal<OutOfCommand>(this);
        }
    }
}
