/*
 * Adds no state of its own to the menu screen base; Bind only forwards to base.Bind.
 */
using uFrame.Kernel;
using uFrame.MVVM;

namespace RenleDor.BRIREREN
{
    public class ShopSubScreenViewModel : MenuCommonScreenViewModel
    {
        public ShopSubScreenViewModel(IEventAggregator aggregator) : base(aggregator)
        {
        }

        public override void Bind()
        {
            base.Bind();
        }
    }
}
