/*
 * A view model with no members of its own: its constructor and Bind only defer to ViewModel.
 */
using uFrame.Kernel;
using uFrame.MVVM;

namespace RenleDor.BRIREREN
{
    public class RecordItemViewModel : ViewModel
    {
        public RecordItemViewModel(IEventAggregator aggregator) : base(aggregator)
        {
        }

        public override void Bind()
        {
            base.Bind();
        }
    }
}
