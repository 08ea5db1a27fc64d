/*
 * Holds what the level start screen shows and sends, layered on LeaderboardRightScreenViewModel.
 * It has fourteen value holders, covering level name, score, start count, stage state, the
 * GA/GB/GC type and count fields, skill choice and several flags, plus six command signals. Every
 * holder and signal is created in Bind after base.Bind. Each plain property reads and writes its
 * holder's Value through a virtual accessor, so reading one before Bind throws
 * NullReferenceException. The class only stores values; it does no arithmetic on scores or counts.
 */
using uFrame.Kernel;
using uFrame.MVVM;

namespace RenleDor.BRIREREN
{
    public class StartScreenViewModel : LeaderboardRightScreenViewModel
    {
        private P<string> _LevelNameProperty;

        /// <summary>
        /// LevelScore and LevelStartCount have no limits here, so negative values pass through to
        /// the holder.
        /// </summary>
        private P<int> _LevelScoreProperty;

        private P<int> _LevelStartCountProperty;

        /// <summary>
        /// StageState is a bare int; this class attaches no enum or range to it.
        /// </summary>
        private P<int> _StageStateProperty;

        /// <summary>
        /// GAType, GBType and GCType line up by name with GACount, GBCount and GCCount below. Each
        /// of the six has its own holder, so updating a type leaves its count unchanged, and the
        /// reverse.
        /// </summary>
        private P<int> _GATypeProperty;

        private P<int> _GBTypeProperty;

        private P<int> _GCTypeProperty;

        /// <summary>
        /// IsHavePhyToPlay is only a stored flag; nothing here computes it from other values.
        /// </summary>
        private P<bool> _IsHavePhyToPlayProperty;

        /// <summary>
        /// SelectSkill has no range check. ChangeSelectSkillCmd sits beside it, but nothing in this
        /// class connects that signal to this value.
        /// </summary>
        private P<int> _SelectSkillProperty;

        private P<int> _GACountProperty;

        private P<int> _GBCountProperty;

        private P<int> _GCCountProperty;

        /// <summary>
        /// IsUsingGBProp and GBCount are independent holders, so this class allows the flag to be
        /// true while GBCount is zero.
        /// </summary>
        private P<bool> _IsUsingGBPropProperty;

        private P<bool> _HaveBoxProperty;

        /// <summary>
        /// The six signals below are null until Bind, and their accessors return the field
        /// directly, so reading one early gives null rather than throwing.
        /// </summary>
        private Signal<ClickStartGameButtonCmdCommand> _ClickStartGameButtonCmd;

        private Signal<ClickPlayRecordCmdCommand> _ClickPlayRecordCmd;

        private Signal<UpdateStartScreenCommand> _UpdateStartScreen;

        private Signal<ClickScoreLockSelfCommand> _ClickScoreLockSelf;

        private Signal<ClickCloseToMenuCommand> _ClickCloseToMenu;

        private Signal<ChangeSelectSkillCmdCommand> _ChangeSelectSkillCmd;

        public StartScreenViewModel(IEventAggregator aggregator) : base(aggregator)
        {
        }

        public virtual P<string> LevelNameProperty
        {
            get { return this._LevelNameProperty; }
            set { this._LevelNameProperty = value; }
        }

        public virtual string LevelName
        {
            get { return LevelNameProperty.Value; }
            set { LevelNameProperty.Value = value; }
        }

        public virtual P<int> LevelScoreProperty
        {
            get { return this._LevelScoreProperty; }
            set { this._LevelScoreProperty = value; }
        }

        public virtual int LevelScore
        {
            get { return LevelScoreProperty.Value; }
            set { LevelScoreProperty.Value = value; }
        }

        public virtual P<int> LevelStartCountProperty
        {
            get { return this._LevelStartCountProperty; }
            set { this._LevelStartCountProperty = value; }
        }

        public virtual int LevelStartCount
        {
            get { return LevelStartCountProperty.Value; }
            set { LevelStartCountProperty.Value = value; }
        }

        public virtual P<int> StageStateProperty
        {
            get { return this._StageStateProperty; }
            set { this._StageStateProperty = value; }
        }

        public virtual int StageState
        {
            get { return StageStateProperty.Value; }
            set { StageStateProperty.Value = value; }
        }

        public virtual P<int> GATypeProperty
        {
            get { return this._GATypeProperty; }
            set { this._GATypeProperty = value; }
        }

        public virtual int GAType
        {
            get { return GATypeProperty.Value; }
            set { GATypeProperty.Value = value; }
        }

        public virtual P<int> GBTypeProperty
        {
            get { return this._GBTypeProperty; }
            set { this._GBTypeProperty = value; }
        }

        public virtual int GBType
        {
            get { return GBTypeProperty.Value; }
            set { GBTypeProperty.Value = value; }
        }

        public virtual P<int> GCTypeProperty
        {
            get { return this._GCTypeProperty; }
            set { this._GCTypeProperty = value; }
        }

        public virtual int GCType
        {
            get { return GCTypeProperty.Value; }
            set { GCTypeProperty.Value = value; }
        }

        public virtual P<bool> IsHavePhyToPlayProperty
        {
            get { return this._IsHavePhyToPlayProperty; }
            set { this._IsHavePhyToPlayProperty = value; }
        }

        public virtual bool IsHavePhyToPlay
        {
            get { return IsHavePhyToPlayProperty.Value; }
            set { IsHavePhyToPlayProperty.Value = value; }
        }

        public virtual P<int> SelectSkillProperty
        {
            get { return this._SelectSkillProperty; }
            set { this._SelectSkillProperty = value; }
        }

        public virtual int SelectSkill
        {
            // Reads through SelectSkillProperty, so an override of that accessor changes where
            // SelectSkill is stored.
            get { return SelectSkillProperty.Value; }
            set { SelectSkillProperty.Value = value; }
        }

        public virtual P<int> GACountProperty
        {
            get { return this._GACountProperty; }
            set { this._GACountProperty = value; }
        }

        public virtual int GACount
        {
            get { return GACountProperty.Value; }
            set { GACountProperty.Value = value; }
        }

        public virtual P<int> GBCountProperty
        {
            get { return this._GBCountProperty; }
            set { this._GBCountProperty = value; }
        }

        public virtual int GBCount
        {
            get { return GBCountProperty.Value; }
            set { GBCountProperty.Value = value; }
        }

        public virtual P<int> GCCountProperty
        {
            get { return this._GCCountProperty; }
            set { this._GCCountProperty = value; }
        }

        public virtual int GCCount
        {
            get { return GCCountProperty.Value; }
            set { GCCountProperty.Value = value; }
        }

        public virtual P<bool> IsUsingGBPropProperty
        {
            get { return this._IsUsingGBPropProperty; }
            set { this._IsUsingGBPropProperty = value; }
        }

        public virtual bool IsUsingGBProp
        {
            get { return IsUsingGBPropProperty.Value; }
            set { IsUsingGBPropProperty.Value = value; }
        }

        public virtual P<bool> HaveBoxProperty
        {
            get { return this._HaveBoxProperty; }
            set { this._HaveBoxProperty = value; }
        }

        public virtual bool HaveBox
        {
            get { return HaveBoxProperty.Value; }
            set { HaveBoxProperty.Value = value; }
        }

        /// <summary>
        /// Hands out the signal created in Bind. Assigning another signal here replaces it until
        /// Bind runs again.
        /// </summary>
        public virtual Signal<ClickStartGameButtonCmdCommand> ClickStartGameButtonCmd
        {
            get { return this._ClickStartGameButtonCmd; }
            set { this._ClickStartGameButtonCmd = value; }
        }

        public virtual Signal<ClickPlayRecordCmdCommand> ClickPlayRecordCmd
        {
            get { return this._ClickPlayRecordCmd; }
            set { this._ClickPlayRecordCmd = value; }
        }

        public virtual Signal<UpdateStartScreenCommand> UpdateStartScreen
        {
            get { return this._UpdateStartScreen; }
            set { this._UpdateStartScreen = value; }
        }

        public virtual Signal<ClickScoreLockSelfCommand> ClickScoreLockSelf
        {
            get { return this._ClickScoreLockSelf; }
            set { this._ClickScoreLockSelf = value; }
        }

        public virtual Signal<ClickCloseToMenuCommand> ClickCloseToMenu
        {
            get { return this._ClickCloseToMenu; }
            set { this._ClickCloseToMenu = value; }
        }

        public virtual Signal<ChangeSelectSkillCmdCommand> ChangeSelectSkillCmd
        {
            get { return this._ChangeSelectSkillCmd; }
            set { this._ChangeSelectSkillCmd = value; }
        }

        /// <summary>
        /// Creates six signals and fourteen holders, twenty objects in all. Calling it again swaps
        /// each for a new instance, and references taken earlier stay on the old ones.
        /// </summary>
        public override void Bind()
        {
            // base.Bind runs first, so the leaderboard base finishes its own setup before this
            // class adds its members.
            base.Bind();
            this._ClickStartGameButtonCmd = new Signal<ClickStartGameButtonCmdCommand>(this);
            this._ClickPlayRecordCmd = new Signal<ClickPlayRecordCmdCommand>(this);
            this._UpdateStartScreen = new Signal<UpdateStartScreenCommand>(this);
            this._ClickScoreLockSelf = new Signal<ClickScoreLockSelfCommand>(this);
            this._ClickCloseToMenu = new Signal<ClickCloseToMenuCommand>(this);
            this._ChangeSelectSkillCmd = new Signal<ChangeSelectSkillCmdCommand>(this);
            // Each holder receives this view model and a string matching its plain property name.
            // Renaming a property without updating its string leaves them different.
            this._LevelNameProperty = new P<string>(this, "LevelName");
            this._LevelScoreProperty = new P<int>(this, "LevelScore");
            this._LevelStartCountProperty = new P<int>(this, "LevelStartCount");
            this._StageStateProperty = new P<int>(this, "StageState");
            this._GATypeProperty = new P<int>(this, "GAType");
            this._GBTypeProperty = new P<int>(this, "GBType");
            this._GCTypeProperty = new P<int>(this, "GCType");
            this._IsHavePhyToPlayProperty = new P<bool>(this, "IsHavePhyToPlay");
            this._SelectSkillProperty = new P<int>(this, "SelectSkill");
            this._GACountProperty = new P<int>(this, "GACount");
            this._GBCountProperty = new P<int>(this, "GBCount");
            this._GCCountProperty = new P<int>(this, "GCCount");
            this._IsUsingGBPropProperty = new P<bool>(this, "IsUsingGBProp");
            this._HaveBoxProperty = new P<bool>(this, "HaveBox");
        }
    }
}
