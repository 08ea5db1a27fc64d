/*
 * Defines a view model with no state of its own; its Bind only runs the base class Bind.
 */
using uFrame.Kernel;
using uFrame.MVVM;

namespace RenleDor.BRIREREN
{
    public class GameMechanismViewModel : ViewModel
    {
        public GameMechanismViewModel(IEventAggregator aggregator) : base(aggregator)
        {
        }

        public override void Bind()
        {
            base.Bind();
        }
    }
}
