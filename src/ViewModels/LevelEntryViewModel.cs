/*
 * Holds the state of one level entry. This covers whether it can be played and receive clicks, an
 * int status, star count and id, a box flag and LevelEntryBoxState, the StageInfo assigned to it,
 * and four signals. Bind builds them after ViewModel.Bind, and every field is null before that, so
 * the plain properties throw if used early. Nothing here derives one value from another.
 */
using uFrame.Kernel;
using uFrame.MVVM;

namespace RenleDor.BRIREREN
{
    public class LevelEntryViewModel : ViewModel
    {
        /// <summary>
        /// IsCanPlay and CanReceiveClick are separate flags, and this class does not make one
        /// depend on the other. An entry can be playable while refusing clicks, or the reverse.
        /// </summary>
        private P<bool> _IsCanPlayProperty;

        /// <summary>
        /// A raw int with no enum or range check here, so any int is stored as given.
        /// </summary>
        private P<int> _LevelStatusProperty;

        /// <summary>
        /// No upper or lower bound is applied in this class. A negative or oversized count is kept
        /// as it is.
        /// </summary>
        private P<int> _StarCountProperty;

        /// <summary>
        /// Held apart from StageInfo, and nothing here checks that the two describe the same level.
        /// </summary>
        private P<int> _LevelIDProperty;

        private P<bool> _CanReceiveClickProperty;

        /// <summary>
        /// BoxState and IsBoxLevel are independent. Setting IsBoxLevel to false does not clear
        /// BoxState, and changing BoxState does not set IsBoxLevel.
        /// </summary>
        private P<LevelEntryBoxState> _BoxStateProperty;

        private P<bool> _IsBoxLevelProperty;

        /// <summary>
        /// Holds whatever StageInfo object was assigned. This class creates none, so it stays unset
        /// until a caller assigns one.
        /// </summary>
        private P<StageInfo> _StageInfoProperty;

        /// <summary>
        /// IniitLevelEntry, PlayEffect, UpdateLevelEntry and SelectLevel are created in Bind with
        /// this entry as owner. Their setters let callers replace them afterwards.
        /// </summary>
        private Signal<IniitLevelEntryCommand> _IniitLevelEntry;

        private Signal<PlayEffectCommand> _PlayEffect;

        private Signal<UpdateLevelEntryCommand> _UpdateLevelEntry;

        private Signal<SelectLevelCommand> _SelectLevel;

        public LevelEntryViewModel(IEventAggregator aggregator) : base(aggregator)
        {
        }

        /// <summary>
        /// Assigning this accessor replaces the whole P&lt;bool&gt;. IsCanPlay reads through this
        /// virtual getter, while Bind writes the private field.
        /// </summary>
        public virtual P<bool> IsCanPlayProperty
        {
            get { return this._IsCanPlayProperty; }
            set { this._IsCanPlayProperty = value; }
        }

        public virtual bool IsCanPlay
        {
            get { return IsCanPlayProperty.Value; }
            set { IsCanPlayProperty.Value = value; }
        }

        public virtual P<int> LevelStatusProperty
        {
            get { return this._LevelStatusProperty; }
            set { this._LevelStatusProperty = value; }
        }

        public virtual int LevelStatus
        {
            get { return LevelStatusProperty.Value; }
            set { LevelStatusProperty.Value = value; }
        }

        public virtual P<int> StarCountProperty
        {
            get { return this._StarCountProperty; }
            set { this._StarCountProperty = value; }
        }

        public virtual int StarCount
        {
            get { return StarCountProperty.Value; }
            set { StarCountProperty.Value = value; }
        }

        public virtual P<int> LevelIDProperty
        {
            get { return this._LevelIDProperty; }
            set { this._LevelIDProperty = value; }
        }

        public virtual int LevelID
        {
            get { return LevelIDProperty.Value; }
            set { LevelIDProperty.Value = value; }
        }

        public virtual P<bool> CanReceiveClickProperty
        {
            get { return this._CanReceiveClickProperty; }
            set { this._CanReceiveClickProperty = value; }
        }

        public virtual bool CanReceiveClick
        {
            get { return CanReceiveClickProperty.Value; }
            set { CanReceiveClickProperty.Value = value; }
        }

        public virtual P<LevelEntryBoxState> BoxStateProperty
        {
            get { return this._BoxStateProperty; }
            set { this._BoxStateProperty = value; }
        }

        public virtual LevelEntryBoxState BoxState
        {
            get { return BoxStateProperty.Value; }
            set { BoxStateProperty.Value = value; }
        }

        public virtual P<bool> IsBoxLevelProperty
        {
            get { return this._IsBoxLevelProperty; }
            set { this._IsBoxLevelProperty = value; }
        }

        public virtual bool IsBoxLevel
        {
            get { return IsBoxLevelProperty.Value; }
            set { IsBoxLevelProperty.Value = value; }
        }

        public virtual P<StageInfo> StageInfoProperty
        {
            get { return this._StageInfoProperty; }
            set { this._StageInfoProperty = value; }
        }

        public virtual StageInfo StageInfo
        {
            get { return StageInfoProperty.Value; }
            set { StageInfoProperty.Value = value; }
        }

        public virtual Signal<IniitLevelEntryCommand> IniitLevelEntry
        {
            get { return this._IniitLevelEntry; }
            set { this._IniitLevelEntry = value; }
        }

        public virtual Signal<PlayEffectCommand> PlayEffect
        {
            get { return this._PlayEffect; }
            set { this._PlayEffect = value; }
        }

        public virtual Signal<UpdateLevelEntryCommand> UpdateLevelEntry
        {
            get { return this._UpdateLevelEntry; }
            set { this._UpdateLevelEntry = value; }
        }

        public virtual Signal<SelectLevelCommand> SelectLevel
        {
            get { return this._SelectLevel; }
            set { this._SelectLevel = value; }
        }

        /// <summary>
        /// Base setup runs first, then the four signals, then the eight properties. Calling Bind
        /// again replaces every instance, so values set earlier are no longer reachable from this
        /// entry.
        /// </summary>
        public override void Bind()
        {
            base.Bind();
            this._IniitLevelEntry = new Signal<IniitLevelEntryCommand>(this);
            this._PlayEffect = new Signal<PlayEffectCommand>(this);
            this._UpdateLevelEntry = new Signal<UpdateLevelEntryCommand>(this);
            this._SelectLevel = new Signal<SelectLevelCommand>(this);
            this._IsCanPlayProperty = new P<bool>(this, "IsCanPlay");
            this._LevelStatusProperty = new P<int>(this, "LevelStatus");
            this._StarCountProperty = new P<int>(this, "StarCount");
            this._LevelIDProperty = new P<int>(this, "LevelID");
            this._CanReceiveClickProperty = new P<bool>(this, "CanReceiveClick");
            this._BoxStateProperty = new P<LevelEntryBoxState>(this, "BoxState");
            this._IsBoxLevelProperty = new P<bool>(this, "IsBoxLevel");
            // StageInfo is created last. After this line every field declared in this class holds
            // an instance.
            this._StageInfoProperty = new P<StageInfo>(this, "StageInfo");
        }
    }
}
