/*
 * A view model with no members of its own; Bind just calls the base Bind.
 */
using uFrame.Kernel;
using uFrame.MVVM;

namespace RenleDor.BRIREREN
{
    public class SkillItemViewModel : ViewModel
    {
        public SkillItemViewModel(IEventAggregator aggregator) : base(aggregator)
        {
        }

        public override void Bind()
        {
            base.Bind();
        }
    }
}
