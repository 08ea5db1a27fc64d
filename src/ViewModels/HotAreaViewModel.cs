/*
 * Holds a hot area's cooldown state: remaining seconds as a float, an IsActiveSkill flag, and a
 * CoolDownStatus object whose Value is an Invert.StateMachine State. It also holds five signals:
 * left and right click, their Try variants, and HotArea_StartGame. Bind builds them all after
 * base.Bind, and every field is null before that.
 */
using Invert.StateMachine;
using uFrame.Kernel;
using uFrame.MVVM;

namespace RenleDor.BRIREREN
{
    public class HotAreaViewModel : ViewModel
    {
        private P<float> _CoolDownRemainSecondsProperty;

        private P<bool> _IsActiveSkillProperty;

        /// <summary>
        /// Unlike the other fields, this is not a P&lt;T&gt; but a CoolDownStatus object. It is
        /// still created in Bind with the owner and the name "CoolDownStatus".
        /// </summary>
        private CoolDownStatus _CoolDownStatusProperty;

        private Signal<LeftAreaBeClickedCommand> _LeftAreaBeClicked;

        private Signal<RightAreaBeClickedCommand> _RightAreaBeClicked;

        private Signal<HotArea_StartGameCommand> _HotArea_StartGame;

        private Signal<TryLeftAreaBeClickedCommand> _TryLeftAreaBeClicked;

        private Signal<TryRightAreaBeClickedCommand> _TryRightAreaBeClicked;

        public HotAreaViewModel(IEventAggregator aggregator) : base(aggregator)
        {
        }

        public virtual P<float> CoolDownRemainSecondsProperty
        {
            get { return this._CoolDownRemainSecondsProperty; }
            set { this._CoolDownRemainSecondsProperty = value; }
        }

        /// <summary>
        /// No clamping is done here, so negative values or any other float are stored as given.
        /// </summary>
        public virtual float CoolDownRemainSeconds
        {
            get { return CoolDownRemainSecondsProperty.Value; }
            set { CoolDownRemainSecondsProperty.Value = value; }
        }

        public virtual P<bool> IsActiveSkillProperty
        {
            get { return this._IsActiveSkillProperty; }
            set { this._IsActiveSkillProperty = value; }
        }

        public virtual bool IsActiveSkill
        {
            get { return IsActiveSkillProperty.Value; }
            set { IsActiveSkillProperty.Value = value; }
        }

        /// <summary>
        /// Named like the P&lt;T&gt; accessors but typed CoolDownStatus. Assigning here swaps the
        /// whole object, whereas the CoolDownStatus property changes only the State it holds.
        /// </summary>
        public virtual CoolDownStatus CoolDownStatusProperty
        {
            get { return this._CoolDownStatusProperty; }
            set { this._CoolDownStatusProperty = value; }
        }

        /// <summary>
        /// Gets and sets the State held in CoolDownStatusProperty.Value. It dereferences that
        /// object, so it cannot be used before Bind.
        /// </summary>
        public virtual State CoolDownStatus
        {
            get { return CoolDownStatusProperty.Value; }
            set { CoolDownStatusProperty.Value = value; }
        }

        public virtual Signal<LeftAreaBeClickedCommand> LeftAreaBeClicked
        {
            get { return this._LeftAreaBeClicked; }
            set { this._LeftAreaBeClicked = value; }
        }

        public virtual Signal<RightAreaBeClickedCommand> RightAreaBeClicked
        {
            get { return this._RightAreaBeClicked; }
            set { this._RightAreaBeClicked = value; }
        }

        public virtual Signal<HotArea_StartGameCommand> HotArea_StartGame
        {
            get { return this._HotArea_StartGame; }
            set { this._HotArea_StartGame = value; }
        }

        public virtual Signal<TryLeftAreaBeClickedCommand> TryLeftAreaBeClicked
        {
            get { return this._TryLeftAreaBeClicked; }
            set { this._TryLeftAreaBeClicked = value; }
        }

        public virtual Signal<TryRightAreaBeClickedCommand> TryRightAreaBeClicked
        {
            get { return this._TryRightAreaBeClicked; }
            set { this._TryRightAreaBeClicked = value; }
        }

        public override void Bind()
        {
            base.Bind();
            this._LeftAreaBeClicked = new Signal<LeftAreaBeClickedCommand>(this);
            this._RightAreaBeClicked = new Signal<RightAreaBeClickedCommand>(this);
            this._HotArea_StartGame = new Signal<HotArea_StartGameCommand>(this);
            // The Try signals are separate instances from LeftAreaBeClicked and
            // RightAreaBeClicked. Nothing here links firing one to firing the other.
            this._TryLeftAreaBeClicked = new Signal<TryLeftAreaBeClickedCommand>(this);
            this._TryRightAreaBeClicked = new Signal<TryRightAreaBeClickedCommand>(this);
            this._CoolDownRemainSecondsProperty = new P<float>(this, "CoolDownRemainSeconds");
            this._IsActiveSkillProperty = new P<bool>(this, "IsActiveSkill");
            this._CoolDownStatusProperty = new CoolDownStatus(this, "CoolDownStatus");
        }
    }
}
