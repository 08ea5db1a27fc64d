/*
 * Extends MainObjectViewModel without new members; the constructor forwards the aggregator and
 * Bind simply runs the base binding.
 */
using uFrame.Kernel;
using uFrame.MVVM;

namespace RenleDor.BRIREREN
{
    public class MainObject_SkillStarMagnetViewModel : MainObjectViewModel
    {
        public MainObject_SkillStarMagnetViewModel(IEventAggregator aggregator) : base(aggregator)
        {
        }

        public override void Bind()
        {
            base.Bind();
        }
    }
}
