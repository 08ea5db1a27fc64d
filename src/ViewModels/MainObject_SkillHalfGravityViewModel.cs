/*
 * Adds no state or behaviour to MainObjectViewModel; its constructor and Bind only pass through to
 * the base class.
 */
using uFrame.Kernel;
using uFrame.MVVM;

namespace RenleDor.BRIREREN
{
    public class MainObject_SkillHalfGravityViewModel : MainObjectViewModel
    {
        public MainObject_SkillHalfGravityViewModel(IEventAggregator aggregator) : base(aggregator)
        {
        }

        public override void Bind()
        {
            base.Bind();
        }
    }
}
