/*
 * Holds the bindable state of one task entry: two flags, for anchor task and completion, and two
 * display strings. Alongside them are five signals whose names read as commands to start, refresh
 * and initialise that state. Each value pairs a virtual holder property with a plain accessor that
 * reads or writes the holder's Value. Bind creates all holders, so the accessors only work once
 * Bind has run.
 */
using uFrame.Kernel;
using uFrame.MVVM;

namespace RenleDor.BRIREREN
{
    public class TaskInfoViewModel : ViewModel
    {
        private P<bool> _IsAnchorTaskProperty;

        private P<bool> _IsCompleteProperty;

        private P<string> _DescribeTextShowProperty;

        private P<string> _ValueTextShowProperty;

        /// <summary>
        /// Five signals follow, each with its own command type; nothing in this class raises them
        /// or changes state in reply to them.
        /// </summary>
        private Signal<StartAnchorTaskCmdCommand> _StartAnchorTaskCmd;

        private Signal<RefreshDecribeCmdCommand> _RefreshDecribeCmd;

        private Signal<RefreshValueTextCmdCommand> _RefreshValueTextCmd;

        private Signal<RefreshIsCompleteCommand> _RefreshIsComplete;

        private Signal<InitTaskInfoCmdCommand> _InitTaskInfoCmd;

        public TaskInfoViewModel(IEventAggregator aggregator) : base(aggregator)
        {
        }

        /// <summary>
        /// Virtual and settable, so a subclass or caller can swap the whole holder; the
        /// IsAnchorTask accessor then reads the new one, while anything bound to the old holder
        /// keeps the old one.
        /// </summary>
        public virtual P<bool> IsAnchorTaskProperty
        {
            get { return this._IsAnchorTaskProperty; }
            set { this._IsAnchorTaskProperty = value; }
        }

        /// <summary>
        /// Goes through IsAnchorTaskProperty each time, so before Bind this dereferences a null
        /// field; after Bind, writing it changes only the holder's Value.
        /// </summary>
        public virtual bool IsAnchorTask
        {
            get { return IsAnchorTaskProperty.Value; }
            set { IsAnchorTaskProperty.Value = value; }
        }

        public virtual P<bool> IsCompleteProperty
        {
            get { return this._IsCompleteProperty; }
            set { this._IsCompleteProperty = value; }
        }

        public virtual bool IsComplete
        {
            get { return IsCompleteProperty.Value; }
            set { IsCompleteProperty.Value = value; }
        }

        public virtual P<string> DescribeTextShowProperty
        {
            get { return this._DescribeTextShowProperty; }
            set { this._DescribeTextShowProperty = value; }
        }

        public virtual string DescribeTextShow
        {
            get { return DescribeTextShowProperty.Value; }
            set { DescribeTextShowProperty.Value = value; }
        }

        public virtual P<string> ValueTextShowProperty
        {
            get { return this._ValueTextShowProperty; }
            set { this._ValueTextShowProperty = value; }
        }

        /// <summary>
        /// ValueTextShow and DescribeTextShow are separate strings; this class does not derive
        /// either from the flags or from each other.
        /// </summary>
        public virtual string ValueTextShow
        {
            get { return ValueTextShowProperty.Value; }
            set { ValueTextShowProperty.Value = value; }
        }

        public virtual Signal<StartAnchorTaskCmdCommand> StartAnchorTaskCmd
        {
            get { return this._StartAnchorTaskCmd; }
            set { this._StartAnchorTaskCmd = value; }
        }

        public virtual Signal<RefreshDecribeCmdCommand> RefreshDecribeCmd
        {
            get { return this._RefreshDecribeCmd; }
            set { this._RefreshDecribeCmd = value; }
        }

        public virtual Signal<RefreshValueTextCmdCommand> RefreshValueTextCmd
        {
            get { return this._RefreshValueTextCmd; }
            set { this._RefreshValueTextCmd = value; }
        }

        public virtual Signal<RefreshIsCompleteCommand> RefreshIsComplete
        {
            get { return this._RefreshIsComplete; }
            set { this._RefreshIsComplete = value; }
        }

        public virtual Signal<InitTaskInfoCmdCommand> InitTaskInfoCmd
        {
            get { return this._InitTaskInfoCmd; }
            set { this._InitTaskInfoCmd = value; }
        }

        /// <summary>
        /// Runs the base Bind first, then builds the five signals and the four holders, each given
        /// this view model as owner. Calling it again swaps in new objects, so anything still
        /// holding an old one no longer sees changes made through the accessors.
        /// </summary>
        public override void Bind()
        {
            base.Bind();
            this._StartAnchorTaskCmd = new Signal<StartAnchorTaskCmdCommand>(this);
            this._RefreshDecribeCmd = new Signal<RefreshDecribeCmdCommand>(this);
            this._RefreshValueTextCmd = new Signal<RefreshValueTextCmdCommand>(this);
            this._RefreshIsComplete = new Signal<RefreshIsCompleteCommand>(this);
            this._InitTaskInfoCmd = new Signal<InitTaskInfoCmdCommand>(this);
            // Each holder gets the same name as the plain accessor it backs, for example
            // IsAnchorTask here and ValueTextShow below.
            this._IsAnchorTaskProperty = new P<bool>(this, "IsAnchorTask");
            this._IsCompleteProperty = new P<bool>(this, "IsComplete");
            this._DescribeTextShowProperty = new P<string>(this, "DescribeTextShow");
            this._ValueTextShowProperty = new P<string>(this, "ValueTextShow");
        }
    }
}
