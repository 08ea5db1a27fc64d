/*
 * Holds the state a video sub-screen binds to: a stage name, a record count, a stage number, a
 * collection of record item view models, and two signals. Bind runs after the base class's Bind
 * and creates every holder. Until then, plain accessors such as StageName read through fields that
 * are still null.
 */
using uFrame.Kernel;
using uFrame.MVVM;

namespace RenleDor.BRIREREN
{
    public class VideoSubScreenViewModel : CenterCommonScreenViewModel
    {
        private P<string> _StageNameProperty;

        private P<int> _RecordCountProperty;

        private P<int> _CureentStageNumberProperty;

        /// <summary>
        /// The collection holds RecordItemViewModel entries and is exposed through a virtual,
        /// settable property, so callers may replace it outright.
        /// </summary>
        private ViewModelCollection<RecordItemViewModel> _RecordCollectionItem;

        private Signal<ActiveMinMapCmdCommand> _ActiveMinMapCmd;

        private Signal<BackVideoScreenCmdCommand> _BackVideoScreenCmd;

        public VideoSubScreenViewModel(IEventAggregator aggregator) : base(aggregator)
        {
        }

        public virtual P<string> StageNameProperty
        {
            get { return this._StageNameProperty; }
            set { this._StageNameProperty = value; }
        }

        public virtual string StageName
        {
            get { return StageNameProperty.Value; }
            set { StageNameProperty.Value = value; }
        }

        public virtual P<int> RecordCountProperty
        {
            get { return this._RecordCountProperty; }
            set { this._RecordCountProperty = value; }
        }

        /// <summary>
        /// RecordCount is a separate value; nothing in this class keeps it equal to the number of
        /// items in RecordCollectionItem, so code that fills the collection sets it on its own.
        /// </summary>
        public virtual int RecordCount
        {
            get { return RecordCountProperty.Value; }
            set { RecordCountProperty.Value = value; }
        }

        public virtual P<int> CureentStageNumberProperty
        {
            get { return this._CureentStageNumberProperty; }
            set { this._CureentStageNumberProperty = value; }
        }

        public virtual int CureentStageNumber
        {
            get { return CureentStageNumberProperty.Value; }
            set { CureentStageNumberProperty.Value = value; }
        }

        public virtual ViewModelCollection<RecordItemViewModel> RecordCollectionItem
        {
            get { return this._RecordCollectionItem; }
            set { this._RecordCollectionItem = value; }
        }

        public virtual Signal<ActiveMinMapCmdCommand> ActiveMinMapCmd
        {
            get { return this._ActiveMinMapCmd; }
            set { this._ActiveMinMapCmd = value; }
        }

        public virtual Signal<BackVideoScreenCmdCommand> BackVideoScreenCmd
        {
            get { return this._BackVideoScreenCmd; }
            set { this._BackVideoScreenCmd = value; }
        }

        public override void Bind()
        {
            base.Bind();
            this._ActiveMinMapCmd = new Signal<ActiveMinMapCmdCommand>(this);
            this._BackVideoScreenCmd = new Signal<BackVideoScreenCmdCommand>(this);
            this._StageNameProperty = new P<string>(this, "StageName");
            this._RecordCountProperty = new P<int>(this, "RecordCount");
            this._CureentStageNumberProperty = new P<int>(this, "CureentStageNumber");
            // Unlike the holders and signals, the collection is built without this view model as
            // an argument; calling Bind again replaces it with an empty one.
            this._RecordCollectionItem = new ViewModelCollection<RecordItemViewModel>();
        }
    }
}
