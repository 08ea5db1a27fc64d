/*
 * Extends MapCommonScreenViewModel with one string holder for a stage id and three signals for
 * shock, draw-tip and black-hole-style commands. All of these are created in Bind, after the base
 * class has bound its own members.
 */
using uFrame.Kernel;
using uFrame.MVVM;

namespace RenleDor.BRIREREN
{
    public class GamePlayScreenViewModel : MapCommonScreenViewModel
    {
        /// <summary>
        /// Null until Bind, so reading or writing StageId before Bind throws
        /// NullReferenceException.
        /// </summary>
        private P<string> _StageIdProperty;

        private Signal<GamePlayScreen_ShockCommand> _GamePlayScreen_Shock;

        private Signal<GamePlayScreen_DrawTipCommand> _GamePlayScreen_DrawTip;

        private Signal<BG_BlackHoleStyleCommand> _BG_BlackHoleStyle;

        public GamePlayScreenViewModel(IEventAggregator aggregator) : base(aggregator)
        {
        }

        public virtual P<string> StageIdProperty
        {
            get { return this._StageIdProperty; }
            set { this._StageIdProperty = value; }
        }

        /// <summary>
        /// Stores nothing itself and passes straight through to StageIdProperty.Value.
        /// </summary>
        public virtual string StageId
        {
            get { return StageIdProperty.Value; }
            set { StageIdProperty.Value = value; }
        }

        public virtual Signal<GamePlayScreen_ShockCommand> GamePlayScreen_Shock
        {
            get { return this._GamePlayScreen_Shock; }
            set { this._GamePlayScreen_Shock = value; }
        }

        public virtual Signal<GamePlayScreen_DrawTipCommand> GamePlayScreen_DrawTip
        {
            get { return this._GamePlayScreen_DrawTip; }
            set { this._GamePlayScreen_DrawTip = value; }
        }

        public virtual Signal<BG_BlackHoleStyleCommand> BG_BlackHoleStyle
        {
            get { return this._BG_BlackHoleStyle; }
            set { this._BG_BlackHoleStyle = value; }
        }

        public override void Bind()
        {
            // Runs first so the base class finishes its own binding before these members exist.
            base.Bind();
            this._GamePlayScreen_Shock = new Signal<GamePlayScreen_ShockCommand>(this);
            this._GamePlayScreen_DrawTip = new Signal<GamePlayScreen_DrawTipCommand>(this);
            this._BG_BlackHoleStyle = new Signal<BG_BlackHoleStyleCommand>(this);
            // The name given is "StageId", spelled like the plain accessor that reads this holder.
            this._StageIdProperty = new P<string>(this, "StageId");
        }
    }
}
