/*
 * Extends MenuCommonScreenViewModel with four values (a BuyTipState, a string and two ints) and
 * three Signal<T> objects typed by BuyGoldCmdCommand, BuyDiamondCmdCommand and
 * GetTicketCmdCommand. Bind runs base.Bind and then creates every backing object, signals first
 * and values second; nothing here depends on that order. Each value has a P<T> property and a
 * plain wrapper that goes through its Value, so the wrappers throw NullReferenceException until
 * Bind has run.
 */
using uFrame.Kernel;
using uFrame.MVVM;

namespace RenleDor.BRIREREN
{
    public class BuyTipScreenViewModel : MenuCommonScreenViewModel
    {
        private P<BuyTipState> _StateProperty;

        private P<string> _IsBuyDiamondProperty;

        private P<int> _NeedDiamondCountProperty;

        private P<int> _NeedBuyDiamondCountProperty;

        private Signal<BuyGoldCmdCommand> _BuyGoldCmd;

        private Signal<BuyDiamondCmdCommand> _BuyDiamondCmd;

        private Signal<GetTicketCmdCommand> _GetTicketCmd;

        public BuyTipScreenViewModel(IEventAggregator aggregator) : base(aggregator)
        {
        }

        public virtual P<BuyTipState> StateProperty
        {
            get { return this._StateProperty; }
            set { this._StateProperty = value; }
        }

        /// <summary>
        /// Any BuyTipState value written here is passed straight to the P&lt;BuyTipState&gt;
        /// without checks.
        /// </summary>
        public virtual BuyTipState State
        {
            get { return StateProperty.Value; }
            set { StateProperty.Value = value; }
        }

        public virtual P<string> IsBuyDiamondProperty
        {
            get { return this._IsBuyDiamondProperty; }
            set { this._IsBuyDiamondProperty = value; }
        }

        /// <summary>
        /// Holds text, not a bool, so code reading it compares strings, and a null string can be
        /// stored.
        /// </summary>
        public virtual string IsBuyDiamond
        {
            get { return IsBuyDiamondProperty.Value; }
            set { IsBuyDiamondProperty.Value = value; }
        }

        public virtual P<int> NeedDiamondCountProperty
        {
            get { return this._NeedDiamondCountProperty; }
            set { this._NeedDiamondCountProperty = value; }
        }

        /// <summary>
        /// NeedDiamondCount and NeedBuyDiamondCount are independent ints; nothing in this class
        /// keeps one consistent with the other or rejects negative values.
        /// </summary>
        public virtual int NeedDiamondCount
        {
            get { return NeedDiamondCountProperty.Value; }
            set { NeedDiamondCountProperty.Value = value; }
        }

        public virtual P<int> NeedBuyDiamondCountProperty
        {
            get { return this._NeedBuyDiamondCountProperty; }
            set { this._NeedBuyDiamondCountProperty = value; }
        }

        public virtual int NeedBuyDiamondCount
        {
            get { return NeedBuyDiamondCountProperty.Value; }
            set { NeedBuyDiamondCountProperty.Value = value; }
        }

        public virtual Signal<BuyGoldCmdCommand> BuyGoldCmd
        {
            get { return this._BuyGoldCmd; }
            set { this._BuyGoldCmd = value; }
        }

        public virtual Signal<BuyDiamondCmdCommand> BuyDiamondCmd
        {
            get { return this._BuyDiamondCmd; }
            set { this._BuyDiamondCmd = value; }
        }

        public virtual Signal<GetTicketCmdCommand> GetTicketCmd
        {
            get { return this._GetTicketCmd; }
            set { this._GetTicketCmd = value; }
        }

        public override void Bind()
        {
            base.Bind();
            this._BuyGoldCmd = new Signal<BuyGoldCmdCommand>(this);
            this._BuyDiamondCmd = new Signal<BuyDiamondCmdCommand>(this);
            this._GetTicketCmd = new Signal<GetTicketCmdCommand>(this);
            // Each P<T> receives this view model and a name equal to its wrapper property's name,
            // so renaming a wrapper without changing this string leaves the two different.
            this._StateProperty = new P<BuyTipState>(this, "State");
            this._IsBuyDiamondProperty = new P<string>(this, "IsBuyDiamond");
            this._NeedDiamondCountProperty = new P<int>(this, "NeedDiamondCount");
            this._NeedBuyDiamondCountProperty = new P<int>(this, "NeedBuyDiamondCount");
        }
    }
}
