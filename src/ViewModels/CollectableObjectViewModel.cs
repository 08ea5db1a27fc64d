/*
 * Derives straight from ViewModel with no added state or signals; Bind only forwards to base.Bind.
 */
using uFrame.Kernel;
using uFrame.MVVM;

namespace RenleDor.BRIREREN
{
    public class CollectableObjectViewModel : ViewModel
    {
        public CollectableObjectViewModel(IEventAggregator aggregator) : base(aggregator)
        {
        }

        public override void Bind()
        {
            base.Bind();
        }
    }
}
