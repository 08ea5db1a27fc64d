/*
 * Holds the bindable state and command signals of a screen view model built on
 * MenuCommonScreenViewModel: seventeen P wrappers (counts, type codes, tutorial and visibility
 * flags, a level progress value, a nested StepScreenViewModel and three target positions) and
 * thirteen signals. Bind is the only place that creates any of them, base binding first, then
 * signals, then wrappers, so nothing here is usable until Bind has run. Each plain property reads
 * and writes Value on a virtual wrapper property, so a subclass can redirect storage by overriding
 * that wrapper property alone.
 */
using uFrame.Kernel;
using uFrame.MVVM;
using UnityEngine;

namespace RenleDor.BRIREREN
{
    public class GameHudScreenViewModel : MenuCommonScreenViewModel
    {
        /// <summary>
        /// Backing fields stay null until Bind; the public wrapper setters replace them directly,
        /// and Bind then overwrites whatever had been set.
        /// </summary>
        private P<int> _StarCountProperty;

        private P<int> _GATypeProperty;

        private P<int> _GBTypeProperty;

        private P<int> _GCTypeProperty;

        private P<int> _RemainPhysicalCountProperty;

        private P<int> _HeartCountProperty;

        /// <summary>
        /// The only wrapper here typed by an enum; SkillType reads and writes MainObjectSkillType
        /// values directly.
        /// </summary>
        private P<MainObjectSkillType> _SkillTypeProperty;

        private P<int> _GBRemainTimeProperty;

        private P<bool> _HaveTutorialBoxProperty;

        private P<bool> _IsTutorialLevelProperty;

        private P<int> _LevelProgressProperty;

        private P<bool> _ShowLevelProgressProperty;

        private P<bool> _ShowPauseButtonProperty;

        /// <summary>
        /// Holds a reference to another view model, not a copy: members changed on the returned
        /// StepScreen are shared with whoever else holds it, and only assigning StepScreen itself
        /// goes through the wrapper.
        /// </summary>
        private P<StepScreenViewModel> _StepScreenProperty;

        /// <summary>
        /// Three separate Vector3 wrappers rather than an array, so code picking a target by index
        /// has to switch among TargetPosition1, 2 and 3 itself.
        /// </summary>
        private P<Vector3> _TargetPosition1Property;

        private P<Vector3> _TargetPosition2Property;

        private P<Vector3> _TargetPosition3Property;

        /// <summary>
        /// Signal fields, like the wrappers, are only assigned in Bind; their getters just return
        /// the field, so reading one before Bind gives null instead of throwing.
        /// </summary>
        private Signal<FlyStarCmdCommand> _FlyStarCmd;

        private Signal<ShowReplayButtonCommand> _ShowReplayButton;

        private Signal<ShowTiiTextCommand> _ShowTiiText;

        private Signal<ShowGameTipCmdCommand> _ShowGameTipCmd;

        private Signal<FlyBoxAtTutorialCmdCommand> _FlyBoxAtTutorialCmd;

        private Signal<DeleteCloneBoxCmdCommand> _DeleteCloneBoxCmd;

        private Signal<GameHudPauseCmdCommand> _GameHudPauseCmd;

        private Signal<GameHudRefreshCmdCommand> _GameHudRefreshCmd;

        private Signal<GameHudClickStepCmdCommand> _GameHudClickStepCmd;

        private Signal<InitFromGameControllerCmdCommand> _InitFromGameControllerCmd;

        private Signal<GameHudReplayCmdCommand> _GameHudReplayCmd;

        private Signal<SetTiiTextCommand> _SetTiiText;

        private Signal<TutorialSwitchLevelCmdCommand> _TutorialSwitchLevelCmd;

        public GameHudScreenViewModel(IEventAggregator aggregator) : base(aggregator)
        {
        }

        /// <summary>
        /// Replacing this wrapper changes what StarCount reads and writes from then on, since
        /// StarCount looks the wrapper up on every access.
        /// </summary>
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

        public virtual P<int> GATypeProperty
        {
            get { return this._GATypeProperty; }
            set { this._GATypeProperty = value; }
        }

        /// <summary>
        /// GAType, GBType and GCType are three independent int values; nothing in this class ties
        /// them together or limits their range.
        /// </summary>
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

        public virtual P<int> RemainPhysicalCountProperty
        {
            get { return this._RemainPhysicalCountProperty; }
            set { this._RemainPhysicalCountProperty = value; }
        }

        /// <summary>
        /// Stored as given; this class does not stop the value from going below zero when callers
        /// subtract from it.
        /// </summary>
        public virtual int RemainPhysicalCount
        {
            get { return RemainPhysicalCountProperty.Value; }
            set { RemainPhysicalCountProperty.Value = value; }
        }

        public virtual P<int> HeartCountProperty
        {
            get { return this._HeartCountProperty; }
            set { this._HeartCountProperty = value; }
        }

        public virtual int HeartCount
        {
            get { return HeartCountProperty.Value; }
            set { HeartCountProperty.Value = value; }
        }

        public virtual P<MainObjectSkillType> SkillTypeProperty
        {
            get { return this._SkillTypeProperty; }
            set { this._SkillTypeProperty = value; }
        }

        public virtual MainObjectSkillType SkillType
        {
            get { return SkillTypeProperty.Value; }
            set { SkillTypeProperty.Value = value; }
        }

        public virtual P<int> GBRemainTimeProperty
        {
            get { return this._GBRemainTimeProperty; }
            set { this._GBRemainTimeProperty = value; }
        }

        /// <summary>
        /// An int, so a fractional value has to be converted by the caller with an explicit cast,
        /// which truncates: (int)2.7f stores 2.
        /// </summary>
        public virtual int GBRemainTime
        {
            get { return GBRemainTimeProperty.Value; }
            set { GBRemainTimeProperty.Value = value; }
        }

        public virtual P<bool> HaveTutorialBoxProperty
        {
            get { return this._HaveTutorialBoxProperty; }
            set { this._HaveTutorialBoxProperty = value; }
        }

        /// <summary>
        /// HaveTutorialBox and IsTutorialLevel are separate flags; nothing here keeps one
        /// consistent with the other, so each has to be set on its own.
        /// </summary>
        public virtual bool HaveTutorialBox
        {
            get { return HaveTutorialBoxProperty.Value; }
            set { HaveTutorialBoxProperty.Value = value; }
        }

        public virtual P<bool> IsTutorialLevelProperty
        {
            get { return this._IsTutorialLevelProperty; }
            set { this._IsTutorialLevelProperty = value; }
        }

        public virtual bool IsTutorialLevel
        {
            get { return IsTutorialLevelProperty.Value; }
            set { IsTutorialLevelProperty.Value = value; }
        }

        public virtual P<int> LevelProgressProperty
        {
            get { return this._LevelProgressProperty; }
            set { this._LevelProgressProperty = value; }
        }

        /// <summary>
        /// A plain int with no bounds applied here, so any scale it follows is kept only by the
        /// code that sets it.
        /// </summary>
        public virtual int LevelProgress
        {
            get { return LevelProgressProperty.Value; }
            set { LevelProgressProperty.Value = value; }
        }

        public virtual P<bool> ShowLevelProgressProperty
        {
            get { return this._ShowLevelProgressProperty; }
            set { this._ShowLevelProgressProperty = value; }
        }

        public virtual bool ShowLevelProgress
        {
            get { return ShowLevelProgressProperty.Value; }
            set { ShowLevelProgressProperty.Value = value; }
        }

        public virtual P<bool> ShowPauseButtonProperty
        {
            get { return this._ShowPauseButtonProperty; }
            set { this._ShowPauseButtonProperty = value; }
        }

        public virtual bool ShowPauseButton
        {
            get { return ShowPauseButtonProperty.Value; }
            set { ShowPauseButtonProperty.Value = value; }
        }

        /// <summary>
        /// Reading this returns the wrapper itself, not the nested view model; use StepScreen to
        /// reach the StepScreenViewModel.
        /// </summary>
        public virtual P<StepScreenViewModel> StepScreenProperty
        {
            get { return this._StepScreenProperty; }
            set { this._StepScreenProperty = value; }
        }

        /// <summary>
        /// Assigning a different StepScreenViewModel swaps the reference held by the wrapper; null
        /// is not rejected here.
        /// </summary>
        public virtual StepScreenViewModel StepScreen
        {
            get { return StepScreenProperty.Value; }
            set { StepScreenProperty.Value = value; }
        }

        public virtual P<Vector3> TargetPosition1Property
        {
            get { return this._TargetPosition1Property; }
            set { this._TargetPosition1Property = value; }
        }

        /// <summary>
        /// Returns a copy of the Vector3 struct; to move a target, change a local copy and assign
        /// it back, since changing the copy alone leaves the wrapper untouched.
        /// </summary>
        public virtual Vector3 TargetPosition1
        {
            get { return TargetPosition1Property.Value; }
            set { TargetPosition1Property.Value = value; }
        }

        public virtual P<Vector3> TargetPosition2Property
        {
            get { return this._TargetPosition2Property; }
            set { this._TargetPosition2Property = value; }
        }

        public virtual Vector3 TargetPosition2
        {
            get { return TargetPosition2Property.Value; }
            set { TargetPosition2Property.Value = value; }
        }

        public virtual P<Vector3> TargetPosition3Property
        {
            get { return this._TargetPosition3Property; }
            set { this._TargetPosition3Property = value; }
        }

        public virtual Vector3 TargetPosition3
        {
            get { return TargetPosition3Property.Value; }
            set { TargetPosition3Property.Value = value; }
        }

        /// <summary>
        /// Virtual like the wrapper properties; the setter swaps the signal object, and a later
        /// Bind replaces it again with a new one.
        /// </summary>
        public virtual Signal<FlyStarCmdCommand> FlyStarCmd
        {
            get { return this._FlyStarCmd; }
            set { this._FlyStarCmd = value; }
        }

        public virtual Signal<ShowReplayButtonCommand> ShowReplayButton
        {
            get { return this._ShowReplayButton; }
            set { this._ShowReplayButton = value; }
        }

        public virtual Signal<ShowTiiTextCommand> ShowTiiText
        {
            get { return this._ShowTiiText; }
            set { this._ShowTiiText = value; }
        }

        public virtual Signal<ShowGameTipCmdCommand> ShowGameTipCmd
        {
            get { return this._ShowGameTipCmd; }
            set { this._ShowGameTipCmd = value; }
        }

        public virtual Signal<FlyBoxAtTutorialCmdCommand> FlyBoxAtTutorialCmd
        {
            get { return this._FlyBoxAtTutorialCmd; }
            set { this._FlyBoxAtTutorialCmd = value; }
        }

        public virtual Signal<DeleteCloneBoxCmdCommand> DeleteCloneBoxCmd
        {
            get { return this._DeleteCloneBoxCmd; }
            set { this._DeleteCloneBoxCmd = value; }
        }

        public virtual Signal<GameHudPauseCmdCommand> GameHudPauseCmd
        {
            get { return this._GameHudPauseCmd; }
            set { this._GameHudPauseCmd = value; }
        }

        public virtual Signal<GameHudRefreshCmdCommand> GameHudRefreshCmd
        {
            get { return this._GameHudRefreshCmd; }
            set { this._GameHudRefreshCmd = value; }
        }

        public virtual Signal<GameHudClickStepCmdCommand> GameHudClickStepCmd
        {
            get { return this._GameHudClickStepCmd; }
            set { this._GameHudClickStepCmd = value; }
        }

        public virtual Signal<InitFromGameControllerCmdCommand> InitFromGameControllerCmd
        {
            get { return this._InitFromGameControllerCmd; }
            set { this._InitFromGameControllerCmd = value; }
        }

        public virtual Signal<GameHudReplayCmdCommand> GameHudReplayCmd
        {
            get { return this._GameHudReplayCmd; }
            set { this._GameHudReplayCmd = value; }
        }

        /// <summary>
        /// SetTiiText and ShowTiiText are two distinct signals with their own command types;
        /// nothing in this class links invoking one to the other.
        /// </summary>
        public virtual Signal<SetTiiTextCommand> SetTiiText
        {
            get { return this._SetTiiText; }
            set { this._SetTiiText = value; }
        }

        public virtual Signal<TutorialSwitchLevelCmdCommand> TutorialSwitchLevelCmd
        {
            get { return this._TutorialSwitchLevelCmd; }
            set { this._TutorialSwitchLevelCmd = value; }
        }

        /// <summary>
        /// Runs base.Bind first so the MenuCommonScreenViewModel binding completes before any of
        /// this class's thirteen signals and seventeen wrappers are made; each is then built with
        /// this view model passed in.
        /// </summary>
        public override void Bind()
        {
            base.Bind();
            this._FlyStarCmd = new Signal<FlyStarCmdCommand>(this);
            this._ShowReplayButton = new Signal<ShowReplayButtonCommand>(this);
            this._ShowTiiText = new Signal<ShowTiiTextCommand>(this);
            this._ShowGameTipCmd = new Signal<ShowGameTipCmdCommand>(this);
            this._FlyBoxAtTutorialCmd = new Signal<FlyBoxAtTutorialCmdCommand>(this);
            this._DeleteCloneBoxCmd = new Signal<DeleteCloneBoxCmdCommand>(this);
            this._GameHudPauseCmd = new Signal<GameHudPauseCmdCommand>(this);
            this._GameHudRefreshCmd = new Signal<GameHudRefreshCmdCommand>(this);
            this._GameHudClickStepCmd = new Signal<GameHudClickStepCmdCommand>(this);
            this._InitFromGameControllerCmd = new Signal<InitFromGameControllerCmdCommand>(this);
            this._GameHudReplayCmd = new Signal<GameHudReplayCmdCommand>(this);
            this._SetTiiText = new Signal<SetTiiTextCommand>(this);
            this._TutorialSwitchLevelCmd = new Signal<TutorialSwitchLevelCmdCommand>(this);
            // Each name string repeats its plain property's name, for example "StarCount" for
            // StarCount; keep the two in step when renaming either.
            this._StarCountProperty = new P<int>(this, "StarCount");
            this._GATypeProperty = new P<int>(this, "GAType");
            this._GBTypeProperty = new P<int>(this, "GBType");
            this._GCTypeProperty = new P<int>(this, "GCType");
            this._RemainPhysicalCountProperty = new P<int>(this, "RemainPhysicalCount");
            this._HeartCountProperty = new P<int>(this, "HeartCount");
            this._SkillTypeProperty = new P<MainObjectSkillType>(this, "SkillType");
            this._GBRemainTimeProperty = new P<int>(this, "GBRemainTime");
            this._HaveTutorialBoxProperty = new P<bool>(this, "HaveTutorialBox");
            this._IsTutorialLevelProperty = new P<bool>(this, "IsTutorialLevel");
            this._LevelProgressProperty = new P<int>(this, "LevelProgress");
            this._ShowLevelProgressProperty = new P<bool>(this, "ShowLevelProgress");
            this._ShowPauseButtonProperty = new P<bool>(this, "ShowPauseButton");
            this._StepScreenProperty = new P<StepScreenViewModel>(this, "StepScreen");
            // The three target wrappers are created fresh on each Bind, so wrappers holding
            // positions set before a second Bind are dropped from the fields.
            this._TargetPosition1Property = new P<Vector3>(this, "TargetPosition1");
            this._TargetPosition2Property = new P<Vector3>(this, "TargetPosition2");
            this._TargetPosition3Property = new P<Vector3>(this, "TargetPosition3");
        }
    }
}
