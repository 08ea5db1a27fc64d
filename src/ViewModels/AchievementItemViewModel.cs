/*
 * View model for one achievement item, with ten value slots held in P fields and three Signal
 * commands. The constructor creates none of them. Bind creates each Signal with this model, and
 * each P with this model and the name of its plain property, so CurrentLevel and the other plain
 * properties throw NullReferenceException until Bind has run. The plain properties read and write
 * the Value of their field, while the ...Property and command properties hand out or replace the
 * field itself.
 */
using System.Collections.Generic;
using uFrame.Kernel;
using uFrame.MVVM;

namespace RenleDor.BRIREREN
{
    public class AchievementItemViewModel : ViewModel
    {
        /// <summary>
        /// Every field stays null from construction until Bind.
        /// </summary>
        private P<int> _CurrentLevelProperty;

        private P<string> _DescribeProperty;

        private P<string> _TitleProperty;

        private P<int> _TotalCountProperty;

        private P<System.Collections.Generic.List<Award>> _AwardListProperty;

        private P<int> _CurrentCountProperty;

        private P<bool> _IsNewCompleteProperty;

        private P<bool> _CanGetAwardProperty;

        private P<int> _AwardLevelProperty;

        private P<int> _SortNumProperty;

        private Signal<UpdateaAchievementItemDateCmdCommand> _UpdateaAchievementItemDateCmd;

        private Signal<GetAwardCommand> _GetAward;

        private Signal<InitAchievementItemCmdCommand> _InitAchievementItemCmd;

        /// <summary>
        /// Only passes the aggregator to the base. The harness's Argument builds a model this way
        /// with the kernel's aggregator and then calls Bind.
        /// </summary>
        public AchievementItemViewModel(IEventAggregator aggregator) : base(aggregator)
        {
        }

        /// <summary>
        /// The setter swaps the whole object, and CurrentLevel then reads the new one's Value. A
        /// swap made before Bind is lost, because Bind assigns a new object.
        /// </summary>
        public virtual P<int> CurrentLevelProperty
        {
            get { return this._CurrentLevelProperty; }
            set { this._CurrentLevelProperty = value; }
        }

        /// <summary>
        /// For example, CurrentLevel = 3 stores 3 in CurrentLevelProperty.Value, and the getter
        /// reads it back from that same object.
        /// </summary>
        public virtual int CurrentLevel
        {
            get { return CurrentLevelProperty.Value; }
            set { CurrentLevelProperty.Value = value; }
        }

        public virtual P<string> DescribeProperty
        {
            get { return this._DescribeProperty; }
            set { this._DescribeProperty = value; }
        }

        public virtual string Describe
        {
            get { return DescribeProperty.Value; }
            set { DescribeProperty.Value = value; }
        }

        public virtual P<string> TitleProperty
        {
            get { return this._TitleProperty; }
            set { this._TitleProperty = value; }
        }

        public virtual string Title
        {
            get { return TitleProperty.Value; }
            set { TitleProperty.Value = value; }
        }

        public virtual P<int> TotalCountProperty
        {
            get { return this._TotalCountProperty; }
            set { this._TotalCountProperty = value; }
        }

        public virtual int TotalCount
        {
            get { return TotalCountProperty.Value; }
            set { TotalCountProperty.Value = value; }
        }

        /// <summary>
        /// The getter returns the list itself, so adding to it or removing from it does not pass
        /// through the AwardList setter.
        /// </summary>
        public virtual P<System.Collections.Generic.List<Award>> AwardListProperty
        {
            get { return this._AwardListProperty; }
            set { this._AwardListProperty = value; }
        }

        public virtual System.Collections.Generic.List<Award> AwardList
        {
            get { return AwardListProperty.Value; }
            set { AwardListProperty.Value = value; }
        }

        public virtual P<int> CurrentCountProperty
        {
            get { return this._CurrentCountProperty; }
            set { this._CurrentCountProperty = value; }
        }

        public virtual int CurrentCount
        {
            get { return CurrentCountProperty.Value; }
            set { CurrentCountProperty.Value = value; }
        }

        public virtual P<bool> IsNewCompleteProperty
        {
            get { return this._IsNewCompleteProperty; }
            set { this._IsNewCompleteProperty = value; }
        }

        public virtual bool IsNewComplete
        {
            get { return IsNewCompleteProperty.Value; }
            set { IsNewCompleteProperty.Value = value; }
        }

        public virtual P<bool> CanGetAwardProperty
        {
            get { return this._CanGetAwardProperty; }
            set { this._CanGetAwardProperty = value; }
        }

        public virtual bool CanGetAward
        {
            get { return CanGetAwardProperty.Value; }
            set { CanGetAwardProperty.Value = value; }
        }

        public virtual P<int> AwardLevelProperty
        {
            get { return this._AwardLevelProperty; }
            set { this._AwardLevelProperty = value; }
        }

        public virtual int AwardLevel
        {
            get { return AwardLevelProperty.Value; }
            set { AwardLevelProperty.Value = value; }
        }

        public virtual P<int> SortNumProperty
        {
            get { return this._SortNumProperty; }
            set { this._SortNumProperty = value; }
        }

        public virtual int SortNum
        {
            get { return SortNumProperty.Value; }
            set { SortNumProperty.Value = value; }
        }

        /// <summary>
        /// The setter replaces the Signal; a later Bind replaces it again.
        /// </summary>
        public virtual Signal<UpdateaAchievementItemDateCmdCommand> UpdateaAchievementItemDateCmd
        {
            get { return this._UpdateaAchievementItemDateCmd; }
            set { this._UpdateaAchievementItemDateCmd = value; }
        }

        public virtual Signal<GetAwardCommand> GetAward
        {
            get { return this._GetAward; }
            set { this._GetAward = value; }
        }

        public virtual Signal<InitAchievementItemCmdCommand> InitAchievementItemCmd
        {
            get { return this._InitAchievementItemCmd; }
            set { this._InitAchievementItemCmd = value; }
        }

        /// <summary>
        /// Each call makes new objects, so anything holding the earlier ones keeps the old ones.
        /// The string given to each P is the plain property's name, for example "CurrentLevel", so
        /// a harness action such as "... .CurrentLevel = 5" reaches it through Set and the plain
        /// property.
        /// </summary>
        public override void Bind()
        {
            // Runs before any field here is assigned, so during it these fields are still null on
            // a first Bind.
            base.Bind();
            this._UpdateaAchievementItemDateCmd = new Signal<UpdateaAchievementItemDateCmdCommand>(this);
            this._GetAward = new Signal<GetAwardCommand>(this);
            this._InitAchievementItemCmd = new Signal<InitAchievementItemCmdCommand>(this);
            this._CurrentLevelProperty = new P<int>(this, "CurrentLevel");
            this._DescribeProperty = new P<string>(this, "Describe");
            this._TitleProperty = new P<string>(this, "Title");
            this._TotalCountProperty = new P<int>(this, "TotalCount");
            this._AwardListProperty = new P<System.Collections.Generic.List<Award>>(this, "AwardList");
            this._CurrentCountProperty = new P<int>(this, "CurrentCount");
            this._IsNewCompleteProperty = new P<bool>(this, "IsNewComplete");
            this._CanGetAwardProperty = new P<bool>(this, "CanGetAward");
            this._AwardLevelProperty = new P<int>(this, "AwardLevel");
            this._SortNumProperty = new P<int>(this, "SortNum");
        }
    }
}
