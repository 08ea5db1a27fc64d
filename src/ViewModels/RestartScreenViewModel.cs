/*
 * A view model that adds two signals, RestartCmd and PlayTutorialCmd, to its
 * MenuCommonScreenViewModel base. Bind runs the base Bind and then creates both signals, so each
 * holds null until then.
 */
using uFrame.Kernel;
using uFrame.MVVM;

namespace RenleDor.BRIREREN
{
    public class RestartScreenViewModel : MenuCommonScreenViewModel
    {
        private Signal<RestartCmdCommand> _RestartCmd;

        private Signal<PlayTutorialCmdCommand> _PlayTutorialCmd;

        public RestartScreenViewModel(IEventAggregator aggregator) : base(aggregator)
        {
        }

        public virtual Signal<RestartCmdCommand> RestartCmd
        {
            get { return this._RestartCmd; }
            set { this._RestartCmd = value; }
        }

        public virtual Signal<PlayTutorialCmdCommand> PlayTutorialCmd
        {
            get { return this._PlayTutorialCmd; }
            set { this._PlayTutorialCmd = value; }
        }

        public override void Bind()
        {
            base.Bind();
            // A new Signal replaces whatever the setter stored earlier, so an assignment made
            // before Bind is lost.
            this._RestartCmd = new Signal<RestartCmdCommand>(this);
            this._PlayTutorialCmd = new Signal<PlayTutorialCmdCommand>(this);
        }
    }
}
