/*
 * Adds nothing to ShopSubScreenViewModel. Its Bind only calls base.Bind, so it carries exactly the
 * base members.
 */
using uFrame.Kernel;
using uFrame.MVVM;

namespace RenleDor.BRIREREN
{
    public class GiftBoxScreenViewModel : ShopSubScreenViewModel
    {
        public GiftBoxScreenViewModel(IEventAggregator aggregator) : base(aggregator)
        {
        }

        public override void Bind()
        {
            base.Bind();
        }
    }
}
