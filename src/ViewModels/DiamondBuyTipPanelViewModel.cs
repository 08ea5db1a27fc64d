/*
 * Holds a description string, a needed diamond count and one command signal, all kept in uFrame
 * wrappers that only exist after Bind runs; the plain Describe and NeedDiamondCount properties
 * read and write through those wrappers.
 */
using uFrame.Kernel;
using uFrame.MVVM;

namespace RenleDor.BRIREREN
{
    public class DiamondBuyTipPanelViewModel : MenuCommonScreenViewModel
    {
        private P<string> _DescribeProperty;

        private P<int> _NeedDiamondCountProperty;

        private Signal<DiamondBuyCmdCommand> _DiamondBuyCmd;

        public DiamondBuyTipPanelViewModel(IEventAggregator aggregator) : base(aggregator)
        {
        }

        public virtual P<string> DescribeProperty
        {
            get { return this._DescribeProperty; }
            set { this._DescribeProperty = value; }
        }

        /// <summary>
        /// Goes through the virtual DescribeProperty, so using it before Bind dereferences a null
        /// wrapper and throws.
        /// </summary>
        public virtual string Describe
        {
            get { return DescribeProperty.Value; }
            set { DescribeProperty.Value = value; }
        }

        public virtual P<int> NeedDiamondCountProperty
        {
            get { return this._NeedDiamondCountProperty; }
            set { this._NeedDiamondCountProperty = value; }
        }

        public virtual int NeedDiamondCount
        {
            get { return NeedDiamondCountProperty.Value; }
            set { NeedDiamondCountProperty.Value = value; }
        }

        public virtual Signal<DiamondBuyCmdCommand> DiamondBuyCmd
        {
            get { return this._DiamondBuyCmd; }
            set { this._DiamondBuyCmd = value; }
        }

        /// <summary>
        /// Assigns the backing fields directly, so a wrapper installed earlier through a property
        /// setter is replaced here.
        /// </summary>
        public override void Bind()
        {
            base.Bind();
            this._DiamondBuyCmd = new Signal<DiamondBuyCmdCommand>(this);
            this._DescribeProperty = new P<string>(this, "Describe");
            this._NeedDiamondCountProperty = new P<int>(this, "NeedDiamondCount");
        }
    }
}
