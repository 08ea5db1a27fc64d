/*
 * Adds one signal, ClickScoreToLockSelf, to the MenuCommonScreenViewModel members. Bind sets up
 * the base first and then creates it, so the signal is null before Bind runs.
 */
using uFrame.Kernel;
using uFrame.MVVM;

namespace RenleDor.BRIREREN
{
    public class LeaderboardRightScreenViewModel : MenuCommonScreenViewModel
    {
        private Signal<ClickScoreToLockSelfCommand> _ClickScoreToLockSelf;

        public LeaderboardRightScreenViewModel(IEventAggregator aggregator) : base(aggregator)
        {
        }

        public virtual Signal<ClickScoreToLockSelfCommand> ClickScoreToLockSelf
        {
            get { return this._ClickScoreToLockSelf; }
            set { this._ClickScoreToLockSelf = value; }
        }

        public override void Bind()
        {
            base.Bind();
            this._ClickScoreToLockSelf = new Signal<ClickScoreToLockSelfCommand>(this);
        }
    }
}
