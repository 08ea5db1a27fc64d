/*
 * Holds the bindable state of one box entry and the command signals that can be raised for it. The
 * state is integer, enum and boolean values, each wrapped in a P<T>; the signals are named for
 * refreshing, opening free, paying, collecting, getting a temporary box and two tip-screen
 * actions. The class has no logic of its own. It only creates these members in Bind, after the
 * base binding: first all seven signals, then all seven property wrappers. Every field stays null
 * until Bind runs, so the value shortcuts throw and the signal properties return null before that.
 */
using uFrame.Kernel;
using uFrame.MVVM;

namespace RenleDor.BRIREREN
{
    public class OpenBoxItemViewModel : ViewModel
    {
        private P<int> _NeedDiamondProperty;

        private P<int> _RemainTimeProperty;

        /// <summary>
        /// Holds an OpenBoxState enum value. IsHaveBox, IsOpeningBox and CanOpenBox are separate
        /// fields, and nothing in this class keeps them in step with this enum, so whoever sets one
        /// has to set the others.
        /// </summary>
        private P<OpenBoxState> _OpenBoxItemStateProperty;

        private P<bool> _IsHaveBoxProperty;

        private P<bool> _IsOpeningBoxProperty;

        private P<bool> _CanOpenBoxProperty;

        /// <summary>
        /// This class never assigns Index itself, so it keeps whatever value the wrapper starts
        /// with until a caller sets it.
        /// </summary>
        private P<int> _IndexProperty;

        /// <summary>
        /// Each of the seven signals is typed by its own command class, and each Bind call replaces
        /// it with a fresh instance.
        /// </summary>
        private Signal<RefreshOpenBoxItemCommand> _RefreshOpenBoxItem;

        private Signal<OpenBoxFreeCommand> _OpenBoxFree;

        private Signal<PayForOpenBoxCommand> _PayForOpenBox;

        private Signal<CollectBoxCommand> _CollectBox;

        private Signal<GetTemporaryBoxCommand> _GetTemporaryBox;

        private Signal<CollectBoxAtBoxTipScreenCommand> _CollectBoxAtBoxTipScreen;

        private Signal<TipScreenPayForOpenBoxCommand> _TipScreenPayForOpenBox;

        public OpenBoxItemViewModel(IEventAggregator aggregator) : base(aggregator)
        {
        }

        public virtual P<int> NeedDiamondProperty
        {
            get { return this._NeedDiamondProperty; }
            set { this._NeedDiamondProperty = value; }
        }

        /// <summary>
        /// Each shortcut forwards to the wrapper returned by its virtual ...Property getter, so
        /// overriding that getter also redirects the shortcut.
        /// </summary>
        public virtual int NeedDiamond
        {
            get { return NeedDiamondProperty.Value; }
            set { NeedDiamondProperty.Value = value; }
        }

        public virtual P<int> RemainTimeProperty
        {
            get { return this._RemainTimeProperty; }
            set { this._RemainTimeProperty = value; }
        }

        public virtual int RemainTime
        {
            get { return RemainTimeProperty.Value; }
            set { RemainTimeProperty.Value = value; }
        }

        public virtual P<OpenBoxState> OpenBoxItemStateProperty
        {
            get { return this._OpenBoxItemStateProperty; }
            set { this._OpenBoxItemStateProperty = value; }
        }

        /// <summary>
        /// Reading or writing this before Bind throws, because OpenBoxItemStateProperty is still
        /// null.
        /// </summary>
        public virtual OpenBoxState OpenBoxItemState
        {
            get { return OpenBoxItemStateProperty.Value; }
            set { OpenBoxItemStateProperty.Value = value; }
        }

        public virtual P<bool> IsHaveBoxProperty
        {
            get { return this._IsHaveBoxProperty; }
            set { this._IsHaveBoxProperty = value; }
        }

        public virtual bool IsHaveBox
        {
            get { return IsHaveBoxProperty.Value; }
            set { IsHaveBoxProperty.Value = value; }
        }

        public virtual P<bool> IsOpeningBoxProperty
        {
            get { return this._IsOpeningBoxProperty; }
            set { this._IsOpeningBoxProperty = value; }
        }

        public virtual bool IsOpeningBox
        {
            get { return IsOpeningBoxProperty.Value; }
            set { IsOpeningBoxProperty.Value = value; }
        }

        public virtual P<bool> CanOpenBoxProperty
        {
            get { return this._CanOpenBoxProperty; }
            set { this._CanOpenBoxProperty = value; }
        }

        public virtual bool CanOpenBox
        {
            get { return CanOpenBoxProperty.Value; }
            set { CanOpenBoxProperty.Value = value; }
        }

        public virtual P<int> IndexProperty
        {
            get { return this._IndexProperty; }
            set { this._IndexProperty = value; }
        }

        public virtual int Index
        {
            get { return IndexProperty.Value; }
            set { IndexProperty.Value = value; }
        }

        /// <summary>
        /// Signal properties have public setters. Assigning one after Bind changes the instance
        /// that later OnNext calls reach, so anything subscribed to the old instance no longer
        /// receives those calls.
        /// </summary>
        public virtual Signal<RefreshOpenBoxItemCommand> RefreshOpenBoxItem
        {
            get { return this._RefreshOpenBoxItem; }
            set { this._RefreshOpenBoxItem = value; }
        }

        public virtual Signal<OpenBoxFreeCommand> OpenBoxFree
        {
            get { return this._OpenBoxFree; }
            set { this._OpenBoxFree = value; }
        }

        public virtual Signal<PayForOpenBoxCommand> PayForOpenBox
        {
            get { return this._PayForOpenBox; }
            set { this._PayForOpenBox = value; }
        }

        public virtual Signal<CollectBoxCommand> CollectBox
        {
            get { return this._CollectBox; }
            set { this._CollectBox = value; }
        }

        public virtual Signal<GetTemporaryBoxCommand> GetTemporaryBox
        {
            get { return this._GetTemporaryBox; }
            set { this._GetTemporaryBox = value; }
        }

        public virtual Signal<CollectBoxAtBoxTipScreenCommand> CollectBoxAtBoxTipScreen
        {
            get { return this._CollectBoxAtBoxTipScreen; }
            set { this._CollectBoxAtBoxTipScreen = value; }
        }

        public virtual Signal<TipScreenPayForOpenBoxCommand> TipScreenPayForOpenBox
        {
            get { return this._TipScreenPayForOpenBox; }
            set { this._TipScreenPayForOpenBox = value; }
        }

        /// <summary>
        /// Runs the base binding first. It then constructs the signals and finally the property
        /// wrappers, each with this view model as its owner.
        /// </summary>
        public override void Bind()
        {
            base.Bind();
            this._RefreshOpenBoxItem = new Signal<RefreshOpenBoxItemCommand>(this);
            this._OpenBoxFree = new Signal<OpenBoxFreeCommand>(this);
            this._PayForOpenBox = new Signal<PayForOpenBoxCommand>(this);
            this._CollectBox = new Signal<CollectBoxCommand>(this);
            this._GetTemporaryBox = new Signal<GetTemporaryBoxCommand>(this);
            this._CollectBoxAtBoxTipScreen = new Signal<CollectBoxAtBoxTipScreenCommand>(this);
            this._TipScreenPayForOpenBox = new Signal<TipScreenPayForOpenBoxCommand>(this);
            // The string given to each P<T> mirrors its shortcut name, for example NeedDiamond for
            // NeedDiamondProperty, so the two should be renamed together.
            this._NeedDiamondProperty = new P<int>(this, "NeedDiamond");
            this._RemainTimeProperty = new P<int>(this, "RemainTime");
            this._OpenBoxItemStateProperty = new P<OpenBoxState>(this, "OpenBoxItemState");
            this._IsHaveBoxProperty = new P<bool>(this, "IsHaveBox");
            this._IsOpeningBoxProperty = new P<bool>(this, "IsOpeningBox");
            this._CanOpenBoxProperty = new P<bool>(this, "CanOpenBox");
            this._IndexProperty = new P<int>(this, "Index");
        }
    }
}
