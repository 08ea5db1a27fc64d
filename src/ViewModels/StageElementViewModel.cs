/*
 * Declares no properties or signals; Bind just calls base.Bind, so all behaviour comes from
 * ViewModel.
 */
using uFrame.Kernel;
using uFrame.MVVM;

namespace RenleDor.BRIREREN
{
    public class StageElementViewModel : ViewModel
    {
        public StageElementViewModel(IEventAggregator aggregator) : base(aggregator)
        {
        }

        public override void Bind()
        {
            base.Bind();
        }
    }
}
