/*
 * Root view model that holds a Game view model, three string ids (NextTSNid, RollbackTSNid and
 * tsn_id), a TiiStatus state machine, and eight signals. The signals pair add and clear for dialog
 * box, black mask, stage and demo. Each member is a virtual holder property. Each value also has a
 * plain accessor that goes through the holder's Value. Bind builds every holder after the base
 * setup, so any accessor used before Bind reaches a null field.
 */
using Invert.StateMachine;
using uFrame.Kernel;
using uFrame.MVVM;

namespace RenleDor.BRIREREN
{
    public class TIIRootViewModel : ViewModel
    {
        private P<GameViewModel> _GameProperty;

        private P<string> _NextTSNidProperty;

        private P<string> _RollbackTSNidProperty;

        private P<string> _tsn_idProperty;

        /// <summary>
        /// Unlike the other values, the status is held by a StateMachine rather than a P, and its
        /// Value is a State, which TiiStatus reads and writes.
        /// </summary>
        private StateMachine _TiiStatusProperty;

        private Signal<TIIAddDialogBoxCommand> _TIIAddDialogBox;

        private Signal<TIIClearDialogBoxCommand> _TIIClearDialogBox;

        private Signal<TIIAddBlackMaskCommand> _TIIAddBlackMask;

        private Signal<TIIClearBlackMaskCommand> _TIIClearBlackMask;

        private Signal<TIIAddStageCommand> _TIIAddStage;

        private Signal<TIIClearStageCommand> _TIIClearStage;

        private Signal<TiiAddDemoCommand> _TiiAddDemo;

        private Signal<TiiClearDemoCommand> _TiiClearDemo;

        public TIIRootViewModel(IEventAggregator aggregator) : base(aggregator)
        {
        }

        /// <summary>
        /// The setter swaps the whole holder, so anything still holding the previous one stays
        /// attached to it and misses later writes made through Game.
        /// </summary>
        public virtual P<GameViewModel> GameProperty
        {
            get { return this._GameProperty; }
            set { this._GameProperty = value; }
        }

        /// <summary>
        /// Game returns the GameViewModel reference stored in GameProperty's Value; setting it
        /// replaces that reference rather than changing the fields of the old game view model.
        /// </summary>
        public virtual GameViewModel Game
        {
            get { return GameProperty.Value; }
            set { GameProperty.Value = value; }
        }

        public virtual P<string> NextTSNidProperty
        {
            get { return this._NextTSNidProperty; }
            set { this._NextTSNidProperty = value; }
        }

        public virtual string NextTSNid
        {
            get { return NextTSNidProperty.Value; }
            set { NextTSNidProperty.Value = value; }
        }

        public virtual P<string> RollbackTSNidProperty
        {
            get { return this._RollbackTSNidProperty; }
            set { this._RollbackTSNidProperty = value; }
        }

        public virtual string RollbackTSNid
        {
            get { return RollbackTSNidProperty.Value; }
            set { RollbackTSNidProperty.Value = value; }
        }

        public virtual P<string> tsn_idProperty
        {
            get { return this._tsn_idProperty; }
            set { this._tsn_idProperty = value; }
        }

        public virtual string tsn_id
        {
            get { return tsn_idProperty.Value; }
            set { tsn_idProperty.Value = value; }
        }

        public virtual StateMachine TiiStatusProperty
        {
            get { return this._TiiStatusProperty; }
            set { this._TiiStatusProperty = value; }
        }

        /// <summary>
        /// Reads and writes the current State through TiiStatusProperty, so it throws on a null
        /// field if used before Bind.
        /// </summary>
        public virtual State TiiStatus
        {
            get { return TiiStatusProperty.Value; }
            set { TiiStatusProperty.Value = value; }
        }

        public virtual Signal<TIIAddDialogBoxCommand> TIIAddDialogBox
        {
            get { return this._TIIAddDialogBox; }
            set { this._TIIAddDialogBox = value; }
        }

        public virtual Signal<TIIClearDialogBoxCommand> TIIClearDialogBox
        {
            get { return this._TIIClearDialogBox; }
            set { this._TIIClearDialogBox = value; }
        }

        public virtual Signal<TIIAddBlackMaskCommand> TIIAddBlackMask
        {
            get { return this._TIIAddBlackMask; }
            set { this._TIIAddBlackMask = value; }
        }

        public virtual Signal<TIIClearBlackMaskCommand> TIIClearBlackMask
        {
            get { return this._TIIClearBlackMask; }
            set { this._TIIClearBlackMask = value; }
        }

        public virtual Signal<TIIAddStageCommand> TIIAddStage
        {
            get { return this._TIIAddStage; }
            set { this._TIIAddStage = value; }
        }

        public virtual Signal<TIIClearStageCommand> TIIClearStage
        {
            get { return this._TIIClearStage; }
            set { this._TIIClearStage = value; }
        }

        public virtual Signal<TiiAddDemoCommand> TiiAddDemo
        {
            get { return this._TiiAddDemo; }
            set { this._TiiAddDemo = value; }
        }

        public virtual Signal<TiiClearDemoCommand> TiiClearDemo
        {
            get { return this._TiiClearDemo; }
            set { this._TiiClearDemo = value; }
        }

        /// <summary>
        /// Creates the eight signals first and the five value holders after, each given this view
        /// model as owner. The names passed match the accessors, for example Game and TiiStatus. A
        /// second call replaces every object and leaves anything bound to the old ones detached.
        /// </summary>
        public override void Bind()
        {
            base.Bind();
            this._TIIAddDialogBox = new Signal<TIIAddDialogBoxCommand>(this);
            this._TIIClearDialogBox = new Signal<TIIClearDialogBoxCommand>(this);
            this._TIIAddBlackMask = new Signal<TIIAddBlackMaskCommand>(this);
            this._TIIClearBlackMask = new Signal<TIIClearBlackMaskCommand>(this);
            this._TIIAddStage = new Signal<TIIAddStageCommand>(this);
            this._TIIClearStage = new Signal<TIIClearStageCommand>(this);
            this._TiiAddDemo = new Signal<TiiAddDemoCommand>(this);
            this._TiiClearDemo = new Signal<TiiClearDemoCommand>(this);
            this._GameProperty = new P<GameViewModel>(this, "Game");
            this._NextTSNidProperty = new P<string>(this, "NextTSNid");
            this._RollbackTSNidProperty = new P<string>(this, "RollbackTSNid");
            this._tsn_idProperty = new P<string>(this, "tsn_id");
            // The StateMachine is built here with only its owner and a name; no states or
            // transitions are set up in this class.
            this._TiiStatusProperty = new StateMachine(this, "TiiStatus");
        }
    }
}
