/*
 * Base view model for menu screens, holding only an observable active flag bound under the name
 * IsActive. Subclasses such as OpenBoxScreenViewModel call base.Bind so this wrapper exists before
 * IsActive is read.
 */
using uFrame.Kernel;
using uFrame.MVVM;

namespace RenleDor.BRIREREN
{
    public class MenuCommonScreenViewModel : ViewModel
    {
        private P<bool> _IsActiveProperty;

        public MenuCommonScreenViewModel(IEventAggregator aggregator) : base(aggregator)
        {
        }

        public virtual P<bool> IsActiveProperty
        {
            get { return this._IsActiveProperty; }
            set { this._IsActiveProperty = value; }
        }

        public virtual bool IsActive
        {
            get { return IsActiveProperty.Value; }
            set { IsActiveProperty.Value = value; }
        }

        public override void Bind()
        {
            base.Bind();
            this._IsActiveProperty = new P<bool>(this, "IsActive");
        }
    }
}
