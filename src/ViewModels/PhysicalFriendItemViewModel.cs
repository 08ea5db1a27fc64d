/*
 * Holds one friend entry's name, selection flag and PlayFabId as observable values, where each
 * plain accessor reads or writes the Value of a P wrapper that exists only after Bind has run.
 */
using uFrame.Kernel;
using uFrame.MVVM;

namespace RenleDor.BRIREREN
{
    public class PhysicalFriendItemViewModel : ViewModel
    {
        private P<string> _NameProperty;

        private P<bool> _IsSelectProperty;

        private P<string> _PlayFabIdProperty;

        public PhysicalFriendItemViewModel(IEventAggregator aggregator) : base(aggregator)
        {
        }

        public virtual P<string> NameProperty
        {
            get { return this._NameProperty; }
            set { this._NameProperty = value; }
        }

        /// <summary>
        /// Goes through NameProperty, so it throws a NullReferenceException if used before Bind or
        /// after the wrapper property has been set to null.
        /// </summary>
        public virtual string Name
        {
            get { return NameProperty.Value; }
            set { NameProperty.Value = value; }
        }

        public virtual P<bool> IsSelectProperty
        {
            get { return this._IsSelectProperty; }
            set { this._IsSelectProperty = value; }
        }

        public virtual bool IsSelect
        {
            get { return IsSelectProperty.Value; }
            set { IsSelectProperty.Value = value; }
        }

        public virtual P<string> PlayFabIdProperty
        {
            get { return this._PlayFabIdProperty; }
            set { this._PlayFabIdProperty = value; }
        }

        public virtual string PlayFabId
        {
            get { return PlayFabIdProperty.Value; }
            set { PlayFabIdProperty.Value = value; }
        }

        /// <summary>
        /// The name string given to each P matches its plain accessor, which ties the wrapper to
        /// the property name it serves.
        /// </summary>
        public override void Bind()
        {
            base.Bind();
            this._NameProperty = new P<string>(this, "Name");
            this._IsSelectProperty = new P<bool>(this, "IsSelect");
            this._PlayFabIdProperty = new P<string>(this, "PlayFabId");
        }
    }
}
