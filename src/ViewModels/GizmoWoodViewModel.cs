/*
 * Empty GizmoViewModel subclass. The constructor and Bind only pass through to the base.
 */
using uFrame.Kernel;
using uFrame.MVVM;

namespace RenleDor.BRIREREN
{
    public class GizmoWoodViewModel : GizmoViewModel
    {
        public GizmoWoodViewModel(IEventAggregator aggregator) : base(aggregator)
        {
        }

        public override void Bind()
        {
            base.Bind();
        }
    }
}
