/*
 * Tracks one stage skin item by a string id and an ownership flag, with two signals, all created
 * in Bind.
 */
using uFrame.Kernel;
using uFrame.MVVM;

namespace RenleDor.BRIREREN
{
    public class StageSkinItemViewModel : ViewModel
    {
        /// <summary>
        /// The id is stored as a string that this class neither parses nor validates, so any text,
        /// including empty or null, is accepted.
        /// </summary>
        private P<string> _SkinIDProperty;

        private P<bool> _IsOwnProperty;

        private Signal<ShowGetStageSkinEffectCommand> _ShowGetStageSkinEffect;

        private Signal<UpdateStageSkinItemCommand> _UpdateStageSkinItem;

        public StageSkinItemViewModel(IEventAggregator aggregator) : base(aggregator)
        {
        }

        public virtual P<string> SkinIDProperty
        {
            get { return this._SkinIDProperty; }
            set { this._SkinIDProperty = value; }
        }

        public virtual string SkinID
        {
            // Forwards to SkinIDProperty.Value, so it throws NullReferenceException if read before
            // Bind.
            get { return SkinIDProperty.Value; }
            set { SkinIDProperty.Value = value; }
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

        public virtual Signal<ShowGetStageSkinEffectCommand> ShowGetStageSkinEffect
        {
            get { return this._ShowGetStageSkinEffect; }
            set { this._ShowGetStageSkinEffect = value; }
        }

        public virtual Signal<UpdateStageSkinItemCommand> UpdateStageSkinItem
        {
            get { return this._UpdateStageSkinItem; }
            set { this._UpdateStageSkinItem = value; }
        }

        /// <summary>
        /// Builds the two signals, then the two holders. A second call swaps in new ones, and
        /// references taken earlier stay on the old objects.
        /// </summary>
        public override void Bind()
        {
            base.Bind();
            this._ShowGetStageSkinEffect = new Signal<ShowGetStageSkinEffectCommand>(this);
            this._UpdateStageSkinItem = new Signal<UpdateStageSkinItemCommand>(this);
            this._SkinIDProperty = new P<string>(this, "SkinID");
            this._IsOwnProperty = new P<bool>(this, "IsOwn");
        }
    }
}
