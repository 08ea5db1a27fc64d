/*
 * Gathers the state of one game session into a single view model. It holds nested view models for
 * the main object, world edge, mechanism, gains and game limits, and holders for step, star, time,
 * score, experience, fever and related counters. It also holds two state machines (game flow and
 * playback), five view model collections and thirty-one command signals. All of these are null
 * after construction and are created only in Bind, so Bind must run before any plain accessor such
 * as CurrentStep or GameFlowState is touched. Each plain accessor forwards to the Value of its
 * holder and keeps no copy.
 */
using Invert.StateMachine;
using uFrame.Kernel;
using uFrame.MVVM;

namespace RenleDor.BRIREREN
{
    /// <summary>
    /// Every member is virtual. The plain accessors read through the virtual holder properties, so
    /// overriding a holder property in a subclass also changes what its plain accessor forwards to.
    /// </summary>
    public class GameViewModel : ViewModel
    {
        /// <summary>
        /// Holds a nested MainObjectViewModel. Bind creates only this holder, never the
        /// MainObjectViewModel inside it, so that value has to be assigned from outside this class.
        /// </summary>
        private P<MainObjectViewModel> _MainObjectProperty;

        private P<WorldEdgeViewModel> _WorldEdgeProperty;

        /// <summary>
        /// Holds a GameMechanismViewModel, whose own Bind adds nothing beyond the base class.
        /// </summary>
        private P<GameMechanismViewModel> _MechanismProperty;

        /// <summary>
        /// Int holder behind CurrentStep. The RemainStep and RemainExtraStep holders are separate,
        /// and no code here derives one from another.
        /// </summary>
        private P<int> _CurrentStepProperty;

        private P<int> _CurrentStarProperty;

        /// <summary>
        /// CurrentTime and CurrentTimeMilli are two independent int holders. Nothing in this class
        /// converts between them or keeps them in step.
        /// </summary>
        private P<int> _CurrentTimeProperty;

        private P<int> _CurrentScoreProperty;

        private P<int> _CurrentExpProperty;

        /// <summary>
        /// Holds a single PathObjectViewModel kept apart from the PlayerGenerateds collection.
        /// Nothing here adds it to that collection or checks it against it.
        /// </summary>
        private P<PathObjectViewModel> _CurrentPathObjectProperty;

        private P<TrailObjectViewModel> _TrailObjectProperty;

        /// <summary>
        /// TrailEnabled and TrailObject are separate holders. Setting the flag does not create,
        /// clear or replace the trail object.
        /// </summary>
        private P<bool> _TrailEnabledProperty;

        private P<bool> _SolidBreakEnabledProperty;

        private P<int> _RemainExtraStepProperty;

        /// <summary>
        /// The only float holder in this class; every other counter is an int.
        /// </summary>
        private P<float> _RemainFeverTimeProperty;

        private P<int> _FeverLevelProperty;

        /// <summary>
        /// Holds a nested GainStuffViewModel. It is distinct from the GainObjects collection, which
        /// holds GainObjectViewModel items.
        /// </summary>
        private P<GainStuffViewModel> _GainsProperty;

        private P<int> _StarScoreProperty;

        /// <summary>
        /// A second PathObjectViewModel slot, independent of CurrentPathObject. The two may refer
        /// to the same instance or to different ones.
        /// </summary>
        private P<PathObjectViewModel> _LastPathObjectNeedPayProperty;

        /// <summary>
        /// Holds the nested GameLimitViewModel. Its flag accessors only work once that object's own
        /// Bind has run, which this class never calls.
        /// </summary>
        private P<GameLimitViewModel> _GameLimitProperty;

        private P<bool> _StopChangeStepTextProperty;

        /// <summary>
        /// String holder. GamePlayScreenViewModel keeps a separate StageId holder that this class
        /// does not read.
        /// </summary>
        private P<string> _TutorialStageIdProperty;

        private P<int> _CurrentTimeMilliProperty;

        /// <summary>
        /// Bool holder with no link here to the rectangle flags in GameLimitViewModel.
        /// </summary>
        private P<bool> _CreateRectModeProperty;

        private P<int> _CurrentFreeTimeProperty;

        private P<int> _BHRemainTimeProperty;

        private P<int> _RemainStepProperty;

        /// <summary>
        /// Both state machines are stored as StateMachine rather than in a P holder. Their plain
        /// accessors expose a State through the machine's Value.
        /// </summary>
        private StateMachine _GameFlowStateProperty;

        private StateMachine _PlaybackStateProperty;

        /// <summary>
        /// Collections are created in Bind without an owner argument, unlike the holders, machines
        /// and signals, which all receive this view model.
        /// </summary>
        private ViewModelCollection<TargetObjectViewModel> _Targets;

        private ViewModelCollection<CollectableObjectViewModel> _Collectables;

        /// <summary>
        /// Collection of player-created path objects, separate from the single CurrentPathObject
        /// and LastPathObjectNeedPay slots.
        /// </summary>
        private ViewModelCollection<PathObjectViewModel> _PlayerGenerateds;

        private ViewModelCollection<GainObjectViewModel> _GainObjects;

        private ViewModelCollection<ComboViewModel> _ComboCollection;

        /// <summary>
        /// Each signal is created in Bind with this view model as owner and is otherwise only
        /// exposed through its accessor.
        /// </summary>
        private Signal<StartGameCommand> _StartGame;

        private Signal<WinGameCommand> _WinGame;

        private Signal<LoseGameCommand> _LoseGame;

        private Signal<PauseGameCommand> _PauseGame;

        private Signal<ResumeGameCommand> _ResumeGame;

        private Signal<EndGameCommand> _EndGame;

        private Signal<CollectOverCommand> _CollectOver;

        /// <summary>
        /// The type name BuyStepPauseCommandCommand is used as declared; its accessor drops one
        /// "Command" and is named BuyStepPauseCommand.
        /// </summary>
        private Signal<BuyStepPauseCommandCommand> _BuyStepPauseCommand;

        private Signal<CreatePathObjectCommand> _CreatePathObject;

        private Signal<RemoveNullObjectCommand> _RemoveNullObject;

        /// <summary>
        /// Playback start, pause, resume and stop are four separate signals, plus PlayBackSpeedSet,
        /// whose name has a capital B. None of them touches PlaybackStateProperty inside this
        /// class.
        /// </summary>
        private Signal<PlaybackStartCommand> _PlaybackStart;

        private Signal<PlaybackPauseCommand> _PlaybackPause;

        private Signal<PlaybackResumeCommand> _PlaybackResume;

        private Signal<PlaybackStopCommand> _PlaybackStop;

        private Signal<PlayBackSpeedSetCommand> _PlayBackSpeedSet;

        private Signal<InitGameParaCommand> _InitGamePara;

        private Signal<GameEndLongTapCommand> _GameEndLongTap;

        private Signal<GetLootKeyListCommand> _GetLootKeyList;

        /// <summary>
        /// AddCombo is a signal only; it neither adds to ComboCollection nor reads it in this
        /// class.
        /// </summary>
        private Signal<AddComboCommand> _AddCombo;

        private Signal<StageToNormalCommand> _StageToNormal;

        private Signal<RestartGameCommand> _RestartGame;

        private Signal<CollectOverToTipCommand> _CollectOverToTip;

        private Signal<GotoBlackHoleCommand> _GotoBlackHole;

        private Signal<BreakPathObjectCommand> _BreakPathObject;

        private Signal<SwitchMainObjectSkillCommand> _SwitchMainObjectSkill;

        private Signal<BreakSolidPathObjectCommand> _BreakSolidPathObject;

        private Signal<GameSprayGainsCommand> _GameSprayGains;

        private Signal<FullLimitCommand> _FullLimit;

        private Signal<ReplayModeCommand> _ReplayMode;

        private Signal<KineticGainsCommand> _KineticGains;

        /// <summary>
        /// The last signal field. Bind creates it just before it moves on to the holders.
        /// </summary>
        private Signal<GameMiscCMDCommand> _GameMiscCMD;

        /// <summary>
        /// Leaves every field null; whoever constructs this view model must call Bind before using
        /// any plain accessor.
        /// </summary>
        public GameViewModel(IEventAggregator aggregator) : base(aggregator)
        {
        }

        /// <summary>
        /// Returns the holder itself. A reference kept from here stays on the old holder after a
        /// later Bind or setter call replaces it.
        /// </summary>
        public virtual P<MainObjectViewModel> MainObjectProperty
        {
            get { return this._MainObjectProperty; }
            set { this._MainObjectProperty = value; }
        }

        /// <summary>
        /// Forwards to MainObjectProperty.Value. It throws NullReferenceException if used before
        /// Bind or after MainObjectProperty has been set to null.
        /// </summary>
        public virtual MainObjectViewModel MainObject
        {
            get { return MainObjectProperty.Value; }
            set { MainObjectProperty.Value = value; }
        }

        public virtual P<WorldEdgeViewModel> WorldEdgeProperty
        {
            get { return this._WorldEdgeProperty; }
            set { this._WorldEdgeProperty = value; }
        }

        public virtual WorldEdgeViewModel WorldEdge
        {
            get { return WorldEdgeProperty.Value; }
            set { WorldEdgeProperty.Value = value; }
        }

        public virtual P<GameMechanismViewModel> MechanismProperty
        {
            get { return this._MechanismProperty; }
            set { this._MechanismProperty = value; }
        }

        public virtual GameMechanismViewModel Mechanism
        {
            get { return MechanismProperty.Value; }
            set { MechanismProperty.Value = value; }
        }

        /// <summary>
        /// Replacing the holder through this setter is undone by the next Bind, which installs a
        /// fresh holder.
        /// </summary>
        public virtual P<int> CurrentStepProperty
        {
            get { return this._CurrentStepProperty; }
            set { this._CurrentStepProperty = value; }
        }

        /// <summary>
        /// After Bind this reads whatever was last stored. No clamping or range check happens here,
        /// so a write of -1 is stored as -1.
        /// </summary>
        public virtual int CurrentStep
        {
            get { return CurrentStepProperty.Value; }
            set { CurrentStepProperty.Value = value; }
        }

        public virtual P<int> CurrentStarProperty
        {
            get { return this._CurrentStarProperty; }
            set { this._CurrentStarProperty = value; }
        }

        public virtual int CurrentStar
        {
            get { return CurrentStarProperty.Value; }
            set { CurrentStarProperty.Value = value; }
        }

        public virtual P<int> CurrentTimeProperty
        {
            get { return this._CurrentTimeProperty; }
            set { this._CurrentTimeProperty = value; }
        }

        /// <summary>
        /// Same forwarding as CurrentStep. The unit of the stored number is not fixed by this
        /// class, and it is unrelated to CurrentTimeMilli here.
        /// </summary>
        public virtual int CurrentTime
        {
            get { return CurrentTimeProperty.Value; }
            set { CurrentTimeProperty.Value = value; }
        }

        public virtual P<int> CurrentScoreProperty
        {
            get { return this._CurrentScoreProperty; }
            set { this._CurrentScoreProperty = value; }
        }

        public virtual int CurrentScore
        {
            get { return CurrentScoreProperty.Value; }
            set { CurrentScoreProperty.Value = value; }
        }

        public virtual P<int> CurrentExpProperty
        {
            get { return this._CurrentExpProperty; }
            set { this._CurrentExpProperty = value; }
        }

        public virtual int CurrentExp
        {
            get { return CurrentExpProperty.Value; }
            set { CurrentExpProperty.Value = value; }
        }

        public virtual P<PathObjectViewModel> CurrentPathObjectProperty
        {
            get { return this._CurrentPathObjectProperty; }
            set { this._CurrentPathObjectProperty = value; }
        }

        /// <summary>
        /// Returns the stored view model, not a copy, so changes made through the returned object
        /// are visible to every holder of that reference.
        /// </summary>
        public virtual PathObjectViewModel CurrentPathObject
        {
            get { return CurrentPathObjectProperty.Value; }
            set { CurrentPathObjectProperty.Value = value; }
        }

        public virtual P<TrailObjectViewModel> TrailObjectProperty
        {
            get { return this._TrailObjectProperty; }
            set { this._TrailObjectProperty = value; }
        }

        public virtual TrailObjectViewModel TrailObject
        {
            get { return TrailObjectProperty.Value; }
            set { TrailObjectProperty.Value = value; }
        }

        public virtual P<bool> TrailEnabledProperty
        {
            get { return this._TrailEnabledProperty; }
            set { this._TrailEnabledProperty = value; }
        }

        /// <summary>
        /// A plain bool forwarded to TrailEnabledProperty.Value. Writing it has no side effect in
        /// this class.
        /// </summary>
        public virtual bool TrailEnabled
        {
            get { return TrailEnabledProperty.Value; }
            set { TrailEnabledProperty.Value = value; }
        }

        public virtual P<bool> SolidBreakEnabledProperty
        {
            get { return this._SolidBreakEnabledProperty; }
            set { this._SolidBreakEnabledProperty = value; }
        }

        public virtual bool SolidBreakEnabled
        {
            get { return SolidBreakEnabledProperty.Value; }
            set { SolidBreakEnabledProperty.Value = value; }
        }

        public virtual P<int> RemainExtraStepProperty
        {
            get { return this._RemainExtraStepProperty; }
            set { this._RemainExtraStepProperty = value; }
        }

        public virtual int RemainExtraStep
        {
            get { return RemainExtraStepProperty.Value; }
            set { RemainExtraStepProperty.Value = value; }
        }

        public virtual P<float> RemainFeverTimeProperty
        {
            get { return this._RemainFeverTimeProperty; }
            set { this._RemainFeverTimeProperty = value; }
        }

        /// <summary>
        /// Stored as a float, so a write of 2.5f is kept as 2.5f without rounding.
        /// </summary>
        public virtual float RemainFeverTime
        {
            get { return RemainFeverTimeProperty.Value; }
            set { RemainFeverTimeProperty.Value = value; }
        }

        public virtual P<int> FeverLevelProperty
        {
            get { return this._FeverLevelProperty; }
            set { this._FeverLevelProperty = value; }
        }

        /// <summary>
        /// Int forwarded to FeverLevelProperty.Value. No link to RemainFeverTime is made here.
        /// </summary>
        public virtual int FeverLevel
        {
            get { return FeverLevelProperty.Value; }
            set { FeverLevelProperty.Value = value; }
        }

        public virtual P<GainStuffViewModel> GainsProperty
        {
            get { return this._GainsProperty; }
            set { this._GainsProperty = value; }
        }

        public virtual GainStuffViewModel Gains
        {
            get { return GainsProperty.Value; }
            set { GainsProperty.Value = value; }
        }

        public virtual P<int> StarScoreProperty
        {
            get { return this._StarScoreProperty; }
            set { this._StarScoreProperty = value; }
        }

        public virtual int StarScore
        {
            get { return StarScoreProperty.Value; }
            set { StarScoreProperty.Value = value; }
        }

        public virtual P<PathObjectViewModel> LastPathObjectNeedPayProperty
        {
            get { return this._LastPathObjectNeedPayProperty; }
            set { this._LastPathObjectNeedPayProperty = value; }
        }

        /// <summary>
        /// Reads LastPathObjectNeedPayProperty.Value; it returns whatever was last assigned,
        /// including a path object that has since been taken out of PlayerGenerateds.
        /// </summary>
        public virtual PathObjectViewModel LastPathObjectNeedPay
        {
            get { return LastPathObjectNeedPayProperty.Value; }
            set { LastPathObjectNeedPayProperty.Value = value; }
        }

        public virtual P<GameLimitViewModel> GameLimitProperty
        {
            get { return this._GameLimitProperty; }
            set { this._GameLimitProperty = value; }
        }

        /// <summary>
        /// Returns the nested GameLimitViewModel itself. Assigning a new one replaces the whole
        /// object held by GameLimitProperty rather than copying its flags.
        /// </summary>
        public virtual GameLimitViewModel GameLimit
        {
            get { return GameLimitProperty.Value; }
            set { GameLimitProperty.Value = value; }
        }

        public virtual P<bool> StopChangeStepTextProperty
        {
            get { return this._StopChangeStepTextProperty; }
            set { this._StopChangeStepTextProperty = value; }
        }

        public virtual bool StopChangeStepText
        {
            get { return StopChangeStepTextProperty.Value; }
            set { StopChangeStepTextProperty.Value = value; }
        }

        public virtual P<string> TutorialStageIdProperty
        {
            get { return this._TutorialStageIdProperty; }
            set { this._TutorialStageIdProperty = value; }
        }

        public virtual string TutorialStageId
        {
            get { return TutorialStageIdProperty.Value; }
            set { TutorialStageIdProperty.Value = value; }
        }

        public virtual P<int> CurrentTimeMilliProperty
        {
            get { return this._CurrentTimeMilliProperty; }
            set { this._CurrentTimeMilliProperty = value; }
        }

        /// <summary>
        /// Int forwarded to CurrentTimeMilliProperty.Value, stored as given with no conversion from
        /// CurrentTime.
        /// </summary>
        public virtual int CurrentTimeMilli
        {
            get { return CurrentTimeMilliProperty.Value; }
            set { CurrentTimeMilliProperty.Value = value; }
        }

        public virtual P<bool> CreateRectModeProperty
        {
            get { return this._CreateRectModeProperty; }
            set { this._CreateRectModeProperty = value; }
        }

        public virtual bool CreateRectMode
        {
            get { return CreateRectModeProperty.Value; }
            set { CreateRectModeProperty.Value = value; }
        }

        public virtual P<int> CurrentFreeTimeProperty
        {
            get { return this._CurrentFreeTimeProperty; }
            set { this._CurrentFreeTimeProperty = value; }
        }

        public virtual int CurrentFreeTime
        {
            get { return CurrentFreeTimeProperty.Value; }
            set { CurrentFreeTimeProperty.Value = value; }
        }

        public virtual P<int> BHRemainTimeProperty
        {
            get { return this._BHRemainTimeProperty; }
            set { this._BHRemainTimeProperty = value; }
        }

        /// <summary>
        /// Int forwarded to BHRemainTimeProperty.Value. Nothing here counts it down.
        /// </summary>
        public virtual int BHRemainTime
        {
            get { return BHRemainTimeProperty.Value; }
            set { BHRemainTimeProperty.Value = value; }
        }

        public virtual P<int> RemainStepProperty
        {
            get { return this._RemainStepProperty; }
            set { this._RemainStepProperty = value; }
        }

        /// <summary>
        /// Int forwarded to RemainStepProperty.Value. It is neither computed from CurrentStep nor
        /// updated when CurrentStep changes.
        /// </summary>
        public virtual int RemainStep
        {
            get { return RemainStepProperty.Value; }
            set { RemainStepProperty.Value = value; }
        }

        /// <summary>
        /// Exposes the machine itself. GameFlowState below reads and writes its Value, which is
        /// typed State.
        /// </summary>
        public virtual StateMachine GameFlowStateProperty
        {
            get { return this._GameFlowStateProperty; }
            set { this._GameFlowStateProperty = value; }
        }

        /// <summary>
        /// Forwards both reads and writes to GameFlowStateProperty.Value and adds no logic of its
        /// own.
        /// </summary>
        public virtual State GameFlowState
        {
            get { return GameFlowStateProperty.Value; }
            set { GameFlowStateProperty.Value = value; }
        }

        public virtual StateMachine PlaybackStateProperty
        {
            get { return this._PlaybackStateProperty; }
            set { this._PlaybackStateProperty = value; }
        }

        /// <summary>
        /// Works like GameFlowState but on the separate playback machine, so the two states change
        /// independently.
        /// </summary>
        public virtual State PlaybackState
        {
            get { return PlaybackStateProperty.Value; }
            set { PlaybackStateProperty.Value = value; }
        }

        /// <summary>
        /// Collection accessors have setters too. Assigning a collection replaces the one from
        /// Bind, and a later Bind replaces it again with an empty one.
        /// </summary>
        public virtual ViewModelCollection<TargetObjectViewModel> Targets
        {
            get { return this._Targets; }
            set { this._Targets = value; }
        }

        public virtual ViewModelCollection<CollectableObjectViewModel> Collectables
        {
            get { return this._Collectables; }
            set { this._Collectables = value; }
        }

        public virtual ViewModelCollection<PathObjectViewModel> PlayerGenerateds
        {
            get { return this._PlayerGenerateds; }
            set { this._PlayerGenerateds = value; }
        }

        public virtual ViewModelCollection<GainObjectViewModel> GainObjects
        {
            get { return this._GainObjects; }
            set { this._GainObjects = value; }
        }

        public virtual ViewModelCollection<ComboViewModel> ComboCollection
        {
            get { return this._ComboCollection; }
            set { this._ComboCollection = value; }
        }

        /// <summary>
        /// Like every signal accessor here, returns the instance created in Bind, or null before
        /// Bind.
        /// </summary>
        public virtual Signal<StartGameCommand> StartGame
        {
            get { return this._StartGame; }
            set { this._StartGame = value; }
        }

        public virtual Signal<WinGameCommand> WinGame
        {
            get { return this._WinGame; }
            set { this._WinGame = value; }
        }

        public virtual Signal<LoseGameCommand> LoseGame
        {
            get { return this._LoseGame; }
            set { this._LoseGame = value; }
        }

        public virtual Signal<PauseGameCommand> PauseGame
        {
            get { return this._PauseGame; }
            set { this._PauseGame = value; }
        }

        public virtual Signal<ResumeGameCommand> ResumeGame
        {
            get { return this._ResumeGame; }
            set { this._ResumeGame = value; }
        }

        public virtual Signal<EndGameCommand> EndGame
        {
            get { return this._EndGame; }
            set { this._EndGame = value; }
        }

        public virtual Signal<CollectOverCommand> CollectOver
        {
            get { return this._CollectOver; }
            set { this._CollectOver = value; }
        }

        /// <summary>
        /// The accessor name differs from its command type name BuyStepPauseCommandCommand by one
        /// "Command".
        /// </summary>
        public virtual Signal<BuyStepPauseCommandCommand> BuyStepPauseCommand
        {
            get { return this._BuyStepPauseCommand; }
            set { this._BuyStepPauseCommand = value; }
        }

        public virtual Signal<CreatePathObjectCommand> CreatePathObject
        {
            get { return this._CreatePathObject; }
            set { this._CreatePathObject = value; }
        }

        public virtual Signal<RemoveNullObjectCommand> RemoveNullObject
        {
            get { return this._RemoveNullObject; }
            set { this._RemoveNullObject = value; }
        }

        public virtual Signal<PlaybackStartCommand> PlaybackStart
        {
            get { return this._PlaybackStart; }
            set { this._PlaybackStart = value; }
        }

        public virtual Signal<PlaybackPauseCommand> PlaybackPause
        {
            get { return this._PlaybackPause; }
            set { this._PlaybackPause = value; }
        }

        public virtual Signal<PlaybackResumeCommand> PlaybackResume
        {
            get { return this._PlaybackResume; }
            set { this._PlaybackResume = value; }
        }

        public virtual Signal<PlaybackStopCommand> PlaybackStop
        {
            get { return this._PlaybackStop; }
            set { this._PlaybackStop = value; }
        }

        public virtual Signal<PlayBackSpeedSetCommand> PlayBackSpeedSet
        {
            get { return this._PlayBackSpeedSet; }
            set { this._PlayBackSpeedSet = value; }
        }

        public virtual Signal<InitGameParaCommand> InitGamePara
        {
            get { return this._InitGamePara; }
            set { this._InitGamePara = value; }
        }

        public virtual Signal<GameEndLongTapCommand> GameEndLongTap
        {
            get { return this._GameEndLongTap; }
            set { this._GameEndLongTap = value; }
        }

        public virtual Signal<GetLootKeyListCommand> GetLootKeyList
        {
            get { return this._GetLootKeyList; }
            set { this._GetLootKeyList = value; }
        }

        public virtual Signal<AddComboCommand> AddCombo
        {
            get { return this._AddCombo; }
            set { this._AddCombo = value; }
        }

        public virtual Signal<StageToNormalCommand> StageToNormal
        {
            get { return this._StageToNormal; }
            set { this._StageToNormal = value; }
        }

        public virtual Signal<RestartGameCommand> RestartGame
        {
            get { return this._RestartGame; }
            set { this._RestartGame = value; }
        }

        public virtual Signal<CollectOverToTipCommand> CollectOverToTip
        {
            get { return this._CollectOverToTip; }
            set { this._CollectOverToTip = value; }
        }

        public virtual Signal<GotoBlackHoleCommand> GotoBlackHole
        {
            get { return this._GotoBlackHole; }
            set { this._GotoBlackHole = value; }
        }

        public virtual Signal<BreakPathObjectCommand> BreakPathObject
        {
            get { return this._BreakPathObject; }
            set { this._BreakPathObject = value; }
        }

        public virtual Signal<SwitchMainObjectSkillCommand> SwitchMainObjectSkill
        {
            get { return this._SwitchMainObjectSkill; }
            set { this._SwitchMainObjectSkill = value; }
        }

        public virtual Signal<BreakSolidPathObjectCommand> BreakSolidPathObject
        {
            get { return this._BreakSolidPathObject; }
            set { this._BreakSolidPathObject = value; }
        }

        public virtual Signal<GameSprayGainsCommand> GameSprayGains
        {
            get { return this._GameSprayGains; }
            set { this._GameSprayGains = value; }
        }

        public virtual Signal<FullLimitCommand> FullLimit
        {
            get { return this._FullLimit; }
            set { this._FullLimit = value; }
        }

        public virtual Signal<ReplayModeCommand> ReplayMode
        {
            get { return this._ReplayMode; }
            set { this._ReplayMode = value; }
        }

        public virtual Signal<KineticGainsCommand> KineticGains
        {
            get { return this._KineticGains; }
            set { this._KineticGains = value; }
        }

        /// <summary>
        /// The last signal accessor; it follows the same null-before-Bind rule as the others.
        /// </summary>
        public virtual Signal<GameMiscCMDCommand> GameMiscCMD
        {
            get { return this._GameMiscCMD; }
            set { this._GameMiscCMD = value; }
        }

        /// <summary>
        /// Builds every member in a fixed order: base binding, then all thirty-one signals, then
        /// the twenty-six P holders, then the two state machines, then the five empty collections.
        /// Each call creates new objects, so code still holding the previous instances keeps using
        /// the old ones.
        /// </summary>
        public override void Bind()
        {
            // Runs before any member of this class is created.
            base.Bind();
            this._StartGame = new Signal<StartGameCommand>(this);
            this._WinGame = new Signal<WinGameCommand>(this);
            this._LoseGame = new Signal<LoseGameCommand>(this);
            this._PauseGame = new Signal<PauseGameCommand>(this);
            this._ResumeGame = new Signal<ResumeGameCommand>(this);
            this._EndGame = new Signal<EndGameCommand>(this);
            this._CollectOver = new Signal<CollectOverCommand>(this);
            this._BuyStepPauseCommand = new Signal<BuyStepPauseCommandCommand>(this);
            this._CreatePathObject = new Signal<CreatePathObjectCommand>(this);
            this._RemoveNullObject = new Signal<RemoveNullObjectCommand>(this);
            this._PlaybackStart = new Signal<PlaybackStartCommand>(this);
            this._PlaybackPause = new Signal<PlaybackPauseCommand>(this);
            this._PlaybackResume = new Signal<PlaybackResumeCommand>(this);
            this._PlaybackStop = new Signal<PlaybackStopCommand>(this);
            this._PlayBackSpeedSet = new Signal<PlayBackSpeedSetCommand>(this);
            this._InitGamePara = new Signal<InitGameParaCommand>(this);
            this._GameEndLongTap = new Signal<GameEndLongTapCommand>(this);
            this._GetLootKeyList = new Signal<GetLootKeyListCommand>(this);
            this._AddCombo = new Signal<AddComboCommand>(this);
            this._StageToNormal = new Signal<StageToNormalCommand>(this);
            this._RestartGame = new Signal<RestartGameCommand>(this);
            this._CollectOverToTip = new Signal<CollectOverToTipCommand>(this);
            this._GotoBlackHole = new Signal<GotoBlackHoleCommand>(this);
            this._BreakPathObject = new Signal<BreakPathObjectCommand>(this);
            this._SwitchMainObjectSkill = new Signal<SwitchMainObjectSkillCommand>(this);
            this._BreakSolidPathObject = new Signal<BreakSolidPathObjectCommand>(this);
            this._GameSprayGains = new Signal<GameSprayGainsCommand>(this);
            this._FullLimit = new Signal<FullLimitCommand>(this);
            this._ReplayMode = new Signal<ReplayModeCommand>(this);
            this._KineticGains = new Signal<KineticGainsCommand>(this);
            this._GameMiscCMD = new Signal<GameMiscCMDCommand>(this);
            // Each holder gets this view model and a name spelled exactly like its plain accessor,
            // for example "MainObject" for MainObject. Keep the string and the accessor name in
            // step when renaming.
            this._MainObjectProperty = new P<MainObjectViewModel>(this, "MainObject");
            this._WorldEdgeProperty = new P<WorldEdgeViewModel>(this, "WorldEdge");
            this._MechanismProperty = new P<GameMechanismViewModel>(this, "Mechanism");
            this._CurrentStepProperty = new P<int>(this, "CurrentStep");
            this._CurrentStarProperty = new P<int>(this, "CurrentStar");
            this._CurrentTimeProperty = new P<int>(this, "CurrentTime");
            this._CurrentScoreProperty = new P<int>(this, "CurrentScore");
            this._CurrentExpProperty = new P<int>(this, "CurrentExp");
            this._CurrentPathObjectProperty = new P<PathObjectViewModel>(this, "CurrentPathObject");
            this._TrailObjectProperty = new P<TrailObjectViewModel>(this, "TrailObject");
            this._TrailEnabledProperty = new P<bool>(this, "TrailEnabled");
            this._SolidBreakEnabledProperty = new P<bool>(this, "SolidBreakEnabled");
            this._RemainExtraStepProperty = new P<int>(this, "RemainExtraStep");
            this._RemainFeverTimeProperty = new P<float>(this, "RemainFeverTime");
            this._FeverLevelProperty = new P<int>(this, "FeverLevel");
            this._GainsProperty = new P<GainStuffViewModel>(this, "Gains");
            this._StarScoreProperty = new P<int>(this, "StarScore");
            this._LastPathObjectNeedPayProperty = new P<PathObjectViewModel>(this, "LastPathObjectNeedPay");
            // Creates only the holder; no GameLimitViewModel is constructed or bound here, so
            // GameLimit stays at the holder's initial value until assigned.
            this._GameLimitProperty = new P<GameLimitViewModel>(this, "GameLimit");
            this._StopChangeStepTextProperty = new P<bool>(this, "StopChangeStepText");
            this._TutorialStageIdProperty = new P<string>(this, "TutorialStageId");
            this._CurrentTimeMilliProperty = new P<int>(this, "CurrentTimeMilli");
            this._CreateRectModeProperty = new P<bool>(this, "CreateRectMode");
            this._CurrentFreeTimeProperty = new P<int>(this, "CurrentFreeTime");
            this._BHRemainTimeProperty = new P<int>(this, "BHRemainTime");
            this._RemainStepProperty = new P<int>(this, "RemainStep");
            // The state machines receive names the same way as the holders: "GameFlowState" and
            // "PlaybackState".
            this._GameFlowStateProperty = new StateMachine(this, "GameFlowState");
            this._PlaybackStateProperty = new StateMachine(this, "PlaybackState");
            // All five collections start empty on every Bind, so items added before a second Bind
            // are absent from the new collections.
            this._Targets = new ViewModelCollection<TargetObjectViewModel>();
            this._Collectables = new ViewModelCollection<CollectableObjectViewModel>();
            this._PlayerGenerateds = new ViewModelCollection<PathObjectViewModel>();
            this._GainObjects = new ViewModelCollection<GainObjectViewModel>();
            this._ComboCollection = new ViewModelCollection<ComboViewModel>();
        }
    }
}
