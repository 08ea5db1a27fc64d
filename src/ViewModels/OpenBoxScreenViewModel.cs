/*
 * Open-box screen view model. It extends the menu screen base with a list of Treasure gifts and
 * seven command signals. Bind chains to the menu base, which creates the IsActive wrapper, then
 * adds the signals and the gift list wrapper. ExecuteShowGiftCmd is the only helper here that
 * raises a signal itself; the other signals are raised by callers through OnNext on the exposed
 * Signal properties.
 */
using System.Collections.Generic;
using uFrame.Kernel;
using uFrame.MVVM;

namespace RenleDor.BRIREREN
{
    public class OpenBoxScreenViewModel : MenuCommonScreenViewModel
    {
        /// <summary>
        /// Wraps a reference to a List&lt;Treasure&gt;. Assigning GiftArray goes through the
        /// wrapper's setter, but adding to or removing from the current list changes the list
        /// itself and does not pass through that setter.
        /// </summary>
        private P<List<Treasure>> _GiftArrayProperty;

        private Signal<ShowGiftCmdCommand> _ShowGiftCmd;

        private Signal<GetDoubleAwardCmdCommand> _GetDoubleAwardCmd;

        private Signal<ShowSnailCmdCommand> _ShowSnailCmd;

        private Signal<ShowButtonsCommand> _ShowButtons;

        private Signal<FlyIndexGiftCmdCommand> _FlyIndexGiftCmd;

        private Signal<WatchAdsCmdCommand> _WatchAdsCmd;

        private Signal<ShowGiftOnStepCmdCommand> _ShowGiftOnStepCmd;

        public OpenBoxScreenViewModel(IEventAggregator aggregator) : base(aggregator)
        {
        }

        public virtual P<List<Treasure>> GiftArrayProperty
        {
            get { return this._GiftArrayProperty; }
            set { this._GiftArrayProperty = value; }
        }

        /// <summary>
        /// Throws before Bind, because GiftArrayProperty is still null; after Bind it returns
        /// whatever list was last assigned.
        /// </summary>
        public virtual List<Treasure> GiftArray
        {
            get { return GiftArrayProperty.Value; }
            set { GiftArrayProperty.Value = value; }
        }

        public virtual Signal<ShowGiftCmdCommand> ShowGiftCmd
        {
            get { return this._ShowGiftCmd; }
            set { this._ShowGiftCmd = value; }
        }

        public virtual Signal<GetDoubleAwardCmdCommand> GetDoubleAwardCmd
        {
            get { return this._GetDoubleAwardCmd; }
            set { this._GetDoubleAwardCmd = value; }
        }

        public virtual Signal<ShowSnailCmdCommand> ShowSnailCmd
        {
            get { return this._ShowSnailCmd; }
            set { this._ShowSnailCmd = value; }
        }

        public virtual Signal<ShowButtonsCommand> ShowButtons
        {
            get { return this._ShowButtons; }
            set { this._ShowButtons = value; }
        }

        public virtual Signal<FlyIndexGiftCmdCommand> FlyIndexGiftCmd
        {
            get { return this._FlyIndexGiftCmd; }
            set { this._FlyIndexGiftCmd = value; }
        }

        public virtual Signal<WatchAdsCmdCommand> WatchAdsCmd
        {
            get { return this._WatchAdsCmd; }
            set { this._WatchAdsCmd = value; }
        }

        public virtual Signal<ShowGiftOnStepCmdCommand> ShowGiftOnStepCmd
        {
            get { return this._ShowGiftOnStepCmd; }
            set { this._ShowGiftOnStepCmd = value; }
        }

        /// <summary>
        /// Calling Bind again builds new signals and a new gift wrapper, discarding both the
        /// previous instances and the list they held.
        /// </summary>
        public override void Bind()
        {
            // This resolves to MenuCommonScreenViewModel.Bind, which in turn calls the ViewModel
            // base, so IsActive is ready before the signals below are built.
            base.Bind();
            this._ShowGiftCmd = new Signal<ShowGiftCmdCommand>(this);
            this._GetDoubleAwardCmd = new Signal<GetDoubleAwardCmdCommand>(this);
            this._ShowSnailCmd = new Signal<ShowSnailCmdCommand>(this);
            this._ShowButtons = new Signal<ShowButtonsCommand>(this);
            this._FlyIndexGiftCmd = new Signal<FlyIndexGiftCmdCommand>(this);
            this._WatchAdsCmd = new Signal<WatchAdsCmdCommand>(this);
            this._ShowGiftOnStepCmd = new Signal<ShowGiftOnStepCmdCommand>(this);
            this._GiftArrayProperty = new P<List<Treasure>>(this, "GiftArray");
        }

        /// <summary>
        /// Raises ShowGiftCmd with a new ShowGiftCmdCommand from its parameterless constructor each
        /// time it is called. It reads the signal through the virtual property, so an overridden or
        /// reassigned ShowGiftCmd receives the call. Calling this before Bind throws, because the
        /// signal is still null.
        /// </summary>
        public virtual void ExecuteShowGiftCmd()
        {
            this.ShowGiftCmd.OnNext(new ShowGiftCmdCommand());
        }
    }
}
