/*
 * View model adding no members; its Bind override only defers to the base class.
 */
using uFrame.Kernel;
using uFrame.MVVM;

namespace RenleDor.BRIREREN
{
    public class TrailObjectViewModel : ViewModel
    {
        public TrailObjectViewModel(IEventAggregator aggregator) : base(aggregator)
        {
        }

        public override void Bind()
        {
            base.Bind();
        }
    }
}
