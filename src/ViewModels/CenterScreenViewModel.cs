/*
 * Extends MenuCommonScreenViewModel with a string GUIAnimationFlag value, a collection of
 * CenterCommonScreenViewModel entries and two Signal<T> objects typed by CloseToMainCommand and
 * ChangeCurrentScreenTypeCommand. All four are created in Bind after base.Bind, and the
 * GUIAnimationFlag wrapper throws NullReferenceException before that.
 */
using uFrame.Kernel;
using uFrame.MVVM;

namespace RenleDor.BRIREREN
{
    public class CenterScreenViewModel : MenuCommonScreenViewModel
    {
        private P<string> _GUIAnimationFlagProperty;

        /// <summary>
        /// Typed by CenterCommonScreenViewModel, so it can hold instances of that class or of any
        /// class derived from it.
        /// </summary>
        private ViewModelCollection<CenterCommonScreenViewModel> _CenterScreens;

        private Signal<CloseToMainCommand> _CloseToMain;

        private Signal<ChangeCurrentScreenTypeCommand> _ChangeCurrentScreenType;

        public CenterScreenViewModel(IEventAggregator aggregator) : base(aggregator)
        {
        }

        public virtual P<string> GUIAnimationFlagProperty
        {
            get { return this._GUIAnimationFlagProperty; }
            set { this._GUIAnimationFlagProperty = value; }
        }

        public virtual string GUIAnimationFlag
        {
            get { return GUIAnimationFlagProperty.Value; }
            set { GUIAnimationFlagProperty.Value = value; }
        }

        public virtual ViewModelCollection<CenterCommonScreenViewModel> CenterScreens
        {
            get { return this._CenterScreens; }
            set { this._CenterScreens = value; }
        }

        public virtual Signal<CloseToMainCommand> CloseToMain
        {
            get { return this._CloseToMain; }
            set { this._CloseToMain = value; }
        }

        /// <summary>
        /// Its command carries a System.Type Argument, so a sender names a type rather than passing
        /// an instance.
        /// </summary>
        public virtual Signal<ChangeCurrentScreenTypeCommand> ChangeCurrentScreenType
        {
            get { return this._ChangeCurrentScreenType; }
            set { this._ChangeCurrentScreenType = value; }
        }

        public override void Bind()
        {
            base.Bind();
            this._CloseToMain = new Signal<CloseToMainCommand>(this);
            this._ChangeCurrentScreenType = new Signal<ChangeCurrentScreenTypeCommand>(this);
            this._GUIAnimationFlagProperty = new P<string>(this, "GUIAnimationFlag");
            // A fresh empty collection replaces any earlier one on each Bind call.
            this._CenterScreens = new ViewModelCollection<CenterCommonScreenViewModel>();
        }
    }
}
