/*
 * A GizmoViewModel subclass with no members of its own. Bind only runs the base setup.
 */
using uFrame.Kernel;
using uFrame.MVVM;

namespace RenleDor.BRIREREN
{
    public class GizmoAxisViewModel : GizmoViewModel
    {
        public GizmoAxisViewModel(IEventAggregator aggregator) : base(aggregator)
        {
        }

        public override void Bind()
        {
            base.Bind();
        }
    }
}
