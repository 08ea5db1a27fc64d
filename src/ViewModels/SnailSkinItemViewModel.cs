/*
 * Describes one entry in a snail skin list: selection and ownership flags, name, description, sort
 * order, level and id, each in its own holder, plus three signals. Bind must run before any plain
 * property is used, since every getter and setter goes through a holder that is null until then.
 * The values are stored side by side, and no relation between them is enforced.
 */
using uFrame.Kernel;
using uFrame.MVVM;

namespace RenleDor.BRIREREN
{
    public class SnailSkinItemViewModel : ViewModel
    {
        /// <summary>
        /// IsSelect and IsOwn are separate bools, so this class lets an item be selected while not
        /// owned.
        /// </summary>
        private P<bool> _IsSelectProperty;

        private P<bool> _IsOwnProperty;

        private P<string> _SkinNameProperty;

        /// <summary>
        /// SortOrder, SkinLevel and SkinId carry no range or uniqueness checks here, so two items
        /// may share an id or an order.
        /// </summary>
        private P<int> _SortOrderProperty;

        private P<int> _SkinLevelProperty;

        /// <summary>
        /// SkinId is an int here, whereas StageSkinItemViewModel keeps its SkinID as a string.
        /// </summary>
        private P<int> _SkinIdProperty;

        private P<string> _SkinDescribeProperty;

        private Signal<RefreshItemCommand> _RefreshItem;

        private Signal<RefreshItemFontCommand> _RefreshItemFont;

        private Signal<ChangeCurrentSkinCmdCommand> _ChangeCurrentSkinCmd;

        public SnailSkinItemViewModel(IEventAggregator aggregator) : base(aggregator)
        {
        }

        /// <summary>
        /// Setting a new holder here redirects IsSelect to it. Assigning null makes IsSelect throw
        /// on its next use.
        /// </summary>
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

        public virtual P<bool> IsOwnProperty
        {
            get { return this._IsOwnProperty; }
            set { this._IsOwnProperty = value; }
        }

        public virtual bool IsOwn
        {
            get { return IsOwnProperty.Value; }
            set { IsOwnProperty.Value = value; }
        }

        public virtual P<string> SkinNameProperty
        {
            get { return this._SkinNameProperty; }
            set { this._SkinNameProperty = value; }
        }

        public virtual string SkinName
        {
            get { return SkinNameProperty.Value; }
            set { SkinNameProperty.Value = value; }
        }

        public virtual P<int> SortOrderProperty
        {
            get { return this._SortOrderProperty; }
            set { this._SortOrderProperty = value; }
        }

        public virtual int SortOrder
        {
            get { return SortOrderProperty.Value; }
            set { SortOrderProperty.Value = value; }
        }

        public virtual P<int> SkinLevelProperty
        {
            get { return this._SkinLevelProperty; }
            set { this._SkinLevelProperty = value; }
        }

        public virtual int SkinLevel
        {
            get { return SkinLevelProperty.Value; }
            set { SkinLevelProperty.Value = value; }
        }

        public virtual P<int> SkinIdProperty
        {
            get { return this._SkinIdProperty; }
            set { this._SkinIdProperty = value; }
        }

        public virtual int SkinId
        {
            get { return SkinIdProperty.Value; }
            set { SkinIdProperty.Value = value; }
        }

        public virtual P<string> SkinDescribeProperty
        {
            get { return this._SkinDescribeProperty; }
            set { this._SkinDescribeProperty = value; }
        }

        public virtual string SkinDescribe
        {
            get { return SkinDescribeProperty.Value; }
            set { SkinDescribeProperty.Value = value; }
        }

        public virtual Signal<RefreshItemCommand> RefreshItem
        {
            get { return this._RefreshItem; }
            set { this._RefreshItem = value; }
        }

        public virtual Signal<RefreshItemFontCommand> RefreshItemFont
        {
            get { return this._RefreshItemFont; }
            set { this._RefreshItemFont = value; }
        }

        public virtual Signal<ChangeCurrentSkinCmdCommand> ChangeCurrentSkinCmd
        {
            get { return this._ChangeCurrentSkinCmd; }
            set { this._ChangeCurrentSkinCmd = value; }
        }

        /// <summary>
        /// Creates the three signals, then the seven holders, each with a name string equal to its
        /// plain property name.
        /// </summary>
        public override void Bind()
        {
            base.Bind();
            this._RefreshItem = new Signal<RefreshItemCommand>(this);
            this._RefreshItemFont = new Signal<RefreshItemFontCommand>(this);
            this._ChangeCurrentSkinCmd = new Signal<ChangeCurrentSkinCmdCommand>(this);
            this._IsSelectProperty = new P<bool>(this, "IsSelect");
            this._IsOwnProperty = new P<bool>(this, "IsOwn");
            this._SkinNameProperty = new P<string>(this, "SkinName");
            this._SortOrderProperty = new P<int>(this, "SortOrder");
            this._SkinLevelProperty = new P<int>(this, "SkinLevel");
            this._SkinIdProperty = new P<int>(this, "SkinId");
            this._SkinDescribeProperty = new P<string>(this, "SkinDescribe");
        }
    }
}
