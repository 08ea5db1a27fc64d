/*
 * Adds no members of its own to the shared menu-screen view model.
 */
using uFrame.Kernel;
using uFrame.MVVM;

namespace RenleDor.BRIREREN
{
    public class RateScreenViewModel : MenuCommonScreenViewModel
    {
        public RateScreenViewModel(IEventAggregator aggregator) : base(aggregator)
        {
        }

        public override void Bind()
        {
            base.Bind();
        }
    }
}
