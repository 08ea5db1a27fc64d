/*
 * Another empty GizmoViewModel subclass. It has only a constructor and a Bind that calls
 * base.Bind.
 */
using uFrame.Kernel;
using uFrame.MVVM;

namespace RenleDor.BRIREREN
{
    public class GizmoBeltViewModel : GizmoViewModel
    {
        public GizmoBeltViewModel(IEventAggregator aggregator) : base(aggregator)
        {
        }

        public override void Bind()
        {
            base.Bind();
        }
    }
}
