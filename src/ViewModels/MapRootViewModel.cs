/*
 * Root view model of the map. It tracks which screen type is current, holds a hot area view model,
 * and keeps a collection of map screen view models. All three members are built in Bind after the
 * base binding. Before that, the CurrentScreenType and HotArea shortcuts throw, and Screens
 * returns null.
 */
using System;
using uFrame.Kernel;
using uFrame.MVVM;

namespace RenleDor.BRIREREN
{
    public class MapRootViewModel : ViewModel
    {
        private P<Type> _CurrentScreenTypeProperty;

        private P<HotAreaViewModel> _HotAreaProperty;

        private ViewModelCollection<MapCommonScreenViewModel> _Screens;

        public MapRootViewModel(IEventAggregator aggregator) : base(aggregator)
        {
        }

        public virtual P<Type> CurrentScreenTypeProperty
        {
            get { return this._CurrentScreenTypeProperty; }
            set { this._CurrentScreenTypeProperty = value; }
        }

        /// <summary>
        /// Stores a System.Type, not a screen instance, so matching a screen against it needs
        /// GetType() or a typeof value.
        /// </summary>
        public virtual Type CurrentScreenType
        {
            get { return CurrentScreenTypeProperty.Value; }
            set { CurrentScreenTypeProperty.Value = value; }
        }

        public virtual P<HotAreaViewModel> HotAreaProperty
        {
            get { return this._HotAreaProperty; }
            set { this._HotAreaProperty = value; }
        }

        public virtual HotAreaViewModel HotArea
        {
            get { return HotAreaProperty.Value; }
            set { HotAreaProperty.Value = value; }
        }

        /// <summary>
        /// The collection has a public setter, so replacing it swaps the whole list rather than
        /// changing its contents.
        /// </summary>
        public virtual ViewModelCollection<MapCommonScreenViewModel> Screens
        {
            get { return this._Screens; }
            set { this._Screens = value; }
        }

        public override void Bind()
        {
            base.Bind();
            this._CurrentScreenTypeProperty = new P<Type>(this, "CurrentScreenType");
            this._HotAreaProperty = new P<HotAreaViewModel>(this, "HotArea");
            // Each Bind call creates a new, empty collection, so calling Bind again drops any
            // screens added to the previous one.
            this._Screens = new ViewModelCollection<MapCommonScreenViewModel>();
        }
    }
}
