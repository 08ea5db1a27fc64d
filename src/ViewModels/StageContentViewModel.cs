/*
 * Pairs a stage number with a collection of level entry view models and two signals. The number
 * and the signals are null until Bind creates them, and the collection is replaced by a new
 * instance on each Bind.
 */
using uFrame.Kernel;
using uFrame.MVVM;

namespace RenleDor.BRIREREN
{
    public class StageContentViewModel : ViewModel
    {
        private P<int> _StageNumberProperty;

        /// <summary>
        /// Has no plain-value wrapper; callers work with the collection object directly.
        /// </summary>
        private ViewModelCollection<LevelEntryViewModel> _LevelEntrys;

        private Signal<LoadStageLevelsCommand> _LoadStageLevels;

        private Signal<UpdateAllEntrysCommand> _UpdateAllEntrys;

        public StageContentViewModel(IEventAggregator aggregator) : base(aggregator)
        {
        }

        public virtual P<int> StageNumberProperty
        {
            get { return this._StageNumberProperty; }
            set { this._StageNumberProperty = value; }
        }

        public virtual int StageNumber
        {
            get { return StageNumberProperty.Value; }
            set { StageNumberProperty.Value = value; }
        }

        public virtual ViewModelCollection<LevelEntryViewModel> LevelEntrys
        {
            get { return this._LevelEntrys; }
            set { this._LevelEntrys = value; }
        }

        public virtual Signal<LoadStageLevelsCommand> LoadStageLevels
        {
            get { return this._LoadStageLevels; }
            set { this._LoadStageLevels = value; }
        }

        public virtual Signal<UpdateAllEntrysCommand> UpdateAllEntrys
        {
            get { return this._UpdateAllEntrys; }
            set { this._UpdateAllEntrys = value; }
        }

        public override void Bind()
        {
            base.Bind();
            this._LoadStageLevels = new Signal<LoadStageLevelsCommand>(this);
            this._UpdateAllEntrys = new Signal<UpdateAllEntrysCommand>(this);
            this._StageNumberProperty = new P<int>(this, "StageNumber");
            // Unlike the holders, the collection is built with no owner or name argument. Because
            // each Bind replaces it, entries added to an earlier collection are not in the new
            // one.
            this._LevelEntrys = new ViewModelCollection<LevelEntryViewModel>();
        }
    }
}
