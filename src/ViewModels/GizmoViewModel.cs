/*
 * Shared base for the Axis, Belt, Blob, Portal and Wood gizmo view models. It adds no members, and
 * Bind only defers to ViewModel.
 */
using uFrame.Kernel;
using uFrame.MVVM;

namespace RenleDor.BRIREREN
{
    public class GizmoViewModel : ViewModel
    {
        public GizmoViewModel(IEventAggregator aggregator) : base(aggregator)
        {
        }

        public override void Bind()
        {
            base.Bind();
        }
    }
}
