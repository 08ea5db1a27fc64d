/*
 * Adds no members to MenuCommonScreenViewModel; Bind only calls base.Bind, and
 * CenterScreenViewModel keeps instances of this type in its CenterScreens collection.
 */
using uFrame.Kernel;
using uFrame.MVVM;

namespace RenleDor.BRIREREN
{
    public class CenterCommonScreenViewModel : MenuCommonScreenViewModel
    {
        public CenterCommonScreenViewModel(IEventAggregator aggregator) : base(aggregator)
        {
        }

        public override void Bind()
        {
            base.Bind();
        }
    }
}
