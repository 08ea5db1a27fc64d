/*
 * Holds the view-facing state of one map screen: an observable IsActive flag and a CloseMapScreen
 * command signal. Both are created in Bind, after the base binding. Until Bind has run, the
 * backing fields are null, so reading or writing IsActive throws a NullReferenceException and
 * CloseMapScreen returns null.
 */
using uFrame.Kernel;
using uFrame.MVVM;

namespace RenleDor.BRIREREN
{
    public class MapCommonScreenViewModel : ViewModel
    {
        private P<bool> _IsActiveProperty;

        private Signal<CloseMapScreenCommand> _CloseMapScreen;

        public MapCommonScreenViewModel(IEventAggregator aggregator) : base(aggregator)
        {
        }

        public virtual P<bool> IsActiveProperty
        {
            get { return this._IsActiveProperty; }
            set { this._IsActiveProperty = value; }
        }

        /// <summary>
        /// Forwards to whatever wrapper the virtual IsActiveProperty getter returns, so a subclass
        /// that overrides that getter also changes what this flag reads and writes.
        /// </summary>
        public virtual bool IsActive
        {
            get { return IsActiveProperty.Value; }
            set { IsActiveProperty.Value = value; }
        }

        public virtual Signal<CloseMapScreenCommand> CloseMapScreen
        {
            get { return this._CloseMapScreen; }
            set { this._CloseMapScreen = value; }
        }

        public override void Bind()
        {
            base.Bind();
            this._CloseMapScreen = new Signal<CloseMapScreenCommand>(this);
            this._IsActiveProperty = new P<bool>(this, "IsActive");
        }
    }
}
