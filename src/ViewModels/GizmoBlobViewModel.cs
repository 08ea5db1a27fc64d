/*
 * Has no fields, signals or properties beyond GizmoViewModel. Bind simply defers to the base.
 */
using uFrame.Kernel;
using uFrame.MVVM;

namespace RenleDor.BRIREREN
{
    public class GizmoBlobViewModel : GizmoViewModel
    {
        public GizmoBlobViewModel(IEventAggregator aggregator) : base(aggregator)
        {
        }

        public override void Bind()
        {
            base.Bind();
        }
    }
}
