/*
 * Holds no state of its own; the constructor and Bind only pass through to the uFrame ViewModel
 * base.
 */
using uFrame.Kernel;
using uFrame.MVVM;

namespace RenleDor.BRIREREN
{
    public class CompoundBItemViewModel : ViewModel
    {
        public CompoundBItemViewModel(IEventAggregator aggregator) : base(aggregator)
        {
        }

        public override void Bind()
        {
            base.Bind();
        }
    }
}
