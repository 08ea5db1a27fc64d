/*
 * A view model that adds no properties or commands; its Bind only runs the uFrame base binding.
 */
using uFrame.Kernel;
using uFrame.MVVM;

namespace RenleDor.BRIREREN
{
    public class CompoundAItemViewModel : ViewModel
    {
        public CompoundAItemViewModel(IEventAggregator aggregator) : base(aggregator)
        {
        }

        public override void Bind()
        {
            base.Bind();
        }
    }
}
