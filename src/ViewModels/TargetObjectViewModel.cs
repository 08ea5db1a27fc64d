/*
 * Extends the stage element view model with one Reach signal, built in Bind after the base setup,
 * so it is null until Bind has run.
 */
using uFrame.Kernel;
using uFrame.MVVM;

namespace RenleDor.BRIREREN
{
    public class TargetObjectViewModel : StageElementViewModel
    {
        private Signal<ReachCommand> _Reach;

        public TargetObjectViewModel(IEventAggregator aggregator) : base(aggregator)
        {
        }

        public virtual Signal<ReachCommand> Reach
        {
            get { return this._Reach; }
            set { this._Reach = value; }
        }

        public override void Bind()
        {
            base.Bind();
            this._Reach = new Signal<ReachCommand>(this);
        }
    }
}
