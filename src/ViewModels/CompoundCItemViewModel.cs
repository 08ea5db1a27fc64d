/*
 * Another pass-through view model: nothing is declared beyond the constructor and a Bind that
 * calls the base.
 */
using uFrame.Kernel;
using uFrame.MVVM;

namespace RenleDor.BRIREREN
{
    public class CompoundCItemViewModel : ViewModel
    {
        public CompoundCItemViewModel(IEventAggregator aggregator) : base(aggregator)
        {
        }

        public override void Bind()
        {
            base.Bind();
        }
    }
}
