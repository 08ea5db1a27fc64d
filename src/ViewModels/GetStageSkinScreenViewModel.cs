/*
 * Holds one string property, GetSkinId, and two signals, ShowGetStageSkinScreenEffect and
 * UseSkinCmd, on top of what MenuCommonScreenViewModel provides. Bind runs base.Bind first and
 * then creates all three. Until Bind runs, every field here is null, so neither GetSkinId nor the
 * signals can be used before it.
 */
using uFrame.Kernel;
using uFrame.MVVM;

namespace RenleDor.BRIREREN
{
    public class GetStageSkinScreenViewModel : MenuCommonScreenViewModel
    {
        private P<string> _GetSkinIdProperty;

        private Signal<ShowGetStageSkinScreenEffectCommand> _ShowGetStageSkinScreenEffect;

        private Signal<UseSkinCmdCommand> _UseSkinCmd;

        public GetStageSkinScreenViewModel(IEventAggregator aggregator) : base(aggregator)
        {
        }

        /// <summary>
        /// Assigning this replaces the whole P&lt;string&gt;, not its value. GetSkinId reads
        /// through this virtual getter, while Bind writes the private field directly. An override
        /// that returns a different instance would therefore leave GetSkinId out of step with what
        /// Bind created.
        /// </summary>
        public virtual P<string> GetSkinIdProperty
        {
            get { return this._GetSkinIdProperty; }
            set { this._GetSkinIdProperty = value; }
        }

        public virtual string GetSkinId
        {
            get { return GetSkinIdProperty.Value; }
            set { GetSkinIdProperty.Value = value; }
        }

        public virtual Signal<ShowGetStageSkinScreenEffectCommand> ShowGetStageSkinScreenEffect
        {
            get { return this._ShowGetStageSkinScreenEffect; }
            set { this._ShowGetStageSkinScreenEffect = value; }
        }

        public virtual Signal<UseSkinCmdCommand> UseSkinCmd
        {
            get { return this._UseSkinCmd; }
            set { this._UseSkinCmd = value; }
        }

        public override void Bind()
        {
            base.Bind();
            this._ShowGetStageSkinScreenEffect = new Signal<ShowGetStageSkinScreenEffectCommand>(this);
            this._UseSkinCmd = new Signal<UseSkinCmdCommand>(this);
            // The name string "GetSkinId" matches the plain GetSkinId property. Keep the two in
            // step if either is renamed.
            this._GetSkinIdProperty = new P<string>(this, "GetSkinId");
        }
    }
}
