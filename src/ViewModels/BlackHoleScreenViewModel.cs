/*
 * Extends MenuCommonScreenViewModel with an int RemainTime value and a
 * Signal<ReplayBlackHoleLevelCmdCommand>, both created in Bind after base.Bind has run.
 */
using uFrame.Kernel;
using uFrame.MVVM;

namespace RenleDor.BRIREREN
{
    public class BlackHoleScreenViewModel : MenuCommonScreenViewModel
    {
        private P<int> _RemainTimeProperty;

        private Signal<ReplayBlackHoleLevelCmdCommand> _ReplayBlackHoleLevelCmd;

        public BlackHoleScreenViewModel(IEventAggregator aggregator) : base(aggregator)
        {
        }

        public virtual P<int> RemainTimeProperty
        {
            get { return this._RemainTimeProperty; }
            set { this._RemainTimeProperty = value; }
        }

        /// <summary>
        /// Reads and writes RemainTimeProperty.Value, so it throws NullReferenceException until
        /// Bind has created the P&lt;int&gt; or a caller has assigned one.
        /// </summary>
        public virtual int RemainTime
        {
            get { return RemainTimeProperty.Value; }
            set { RemainTimeProperty.Value = value; }
        }

        public virtual Signal<ReplayBlackHoleLevelCmdCommand> ReplayBlackHoleLevelCmd
        {
            get { return this._ReplayBlackHoleLevelCmd; }
            set { this._ReplayBlackHoleLevelCmd = value; }
        }

        public override void Bind()
        {
            base.Bind();
            this._ReplayBlackHoleLevelCmd = new Signal<ReplayBlackHoleLevelCmdCommand>(this);
            // Calling Bind again replaces both objects, and code still holding the previous
            // instances keeps using those.
            this._RemainTimeProperty = new P<int>(this, "RemainTime");
        }
    }
}
