/*
 * Holds the state and commands of the level-select screen on top of MapCommonScreenViewModel. It
 * covers the character's animation flag, Vector3 position and skin id, the current stage number,
 * three single stage view-model slots (previous, current and next), three child view-model
 * collections, and fifteen command signals. Bind creates every one of these. Until Bind runs, all
 * backing fields are null, so the value accessors and any use of the collections or signals fail
 * with NullReferenceException. Signals are built before the value wrappers and collections, but
 * each assignment stands alone, so that order carries no dependency. The class stores and exposes
 * state only and contains no command logic.
 */
using uFrame.Kernel;
using uFrame.MVVM;
using UnityEngine;

namespace RenleDor.BRIREREN
{
    public class LevelSelectScreenViewModel : MapCommonScreenViewModel
    {
        private P<bool> _IsCharacterAnimPlayProperty;

        private P<Vector3> _CharacterPositionProperty;

        private P<int> _CharacterSkinIdProperty;

        /// <summary>
        /// CurrentStage is a plain int kept apart from CurrentStageViewModel. Nothing in this class
        /// keeps the number and the view model in step, so code that changes one must update the
        /// other itself.
        /// </summary>
        private P<int> _CurrentStageProperty;

        /// <summary>
        /// The next, previous and current stage slots each hold a single reference, independent of
        /// the entries in StageContents. Assigning one of them does not add it to that collection
        /// or remove anything from it.
        /// </summary>
        private P<StageContentViewModel> _NextStageViewModelProperty;

        private P<StageContentViewModel> _PrevStageViewModelProperty;

        private P<StageContentViewModel> _CurrentStageViewModelProperty;

        /// <summary>
        /// The three collections hold child view models; unlike the value wrappers, they are
        /// constructed without an owner or a name.
        /// </summary>
        private ViewModelCollection<StageContentViewModel> _StageContents;

        private ViewModelCollection<LevelEntryViewModel> _CurrentUseLevelEntryArray;

        private ViewModelCollection<StageSkinItemViewModel> _StageSkinItemCollection;

        private Signal<AddCurrentStageCommand> _AddCurrentStage;

        private Signal<UpdateCharacterPositionCommand> _UpdateCharacterPosition;

        private Signal<ResetLevelSelectScreenCmdCommand> _ResetLevelSelectScreenCmd;

        private Signal<UpdateAllStageCommand> _UpdateAllStage;

        private Signal<ShowExploreEffectCmdCommand> _ShowExploreEffectCmd;

        private Signal<ShowOpenNewStageEffectCmdCommand> _ShowOpenNewStageEffectCmd;

        private Signal<AddNextStageCommand> _AddNextStage;

        private Signal<AddPrevStageCommand> _AddPrevStage;

        private Signal<AddAllStageCommand> _AddAllStage;

        private Signal<GetCurrentLevelPositionCommand> _GetCurrentLevelPosition;

        private Signal<UpdateAllStageSkinItemCommand> _UpdateAllStageSkinItem;

        private Signal<ShowStageSkinFlyEffectCommand> _ShowStageSkinFlyEffect;

        private Signal<EnterStoryCmdCommand> _EnterStoryCmd;

        private Signal<EnterTutorialCmdCommand> _EnterTutorialCmd;

        private Signal<SetCurrentMapCommand> _SetCurrentMap;

        /// <summary>
        /// Only forwards the aggregator to the base class; every field stays null here until Bind
        /// is called.
        /// </summary>
        public LevelSelectScreenViewModel(IEventAggregator aggregator) : base(aggregator)
        {
        }

        public virtual P<bool> IsCharacterAnimPlayProperty
        {
            get { return this._IsCharacterAnimPlayProperty; }
            set { this._IsCharacterAnimPlayProperty = value; }
        }

        public virtual bool IsCharacterAnimPlay
        {
            get { return IsCharacterAnimPlayProperty.Value; }
            set { IsCharacterAnimPlayProperty.Value = value; }
        }

        public virtual P<Vector3> CharacterPositionProperty
        {
            get { return this._CharacterPositionProperty; }
            set { this._CharacterPositionProperty = value; }
        }

        /// <summary>
        /// Vector3 is a value type, so the getter returns a copy. Changing a component of that copy
        /// leaves the stored position untouched; assign a complete Vector3 through the setter
        /// instead.
        /// </summary>
        public virtual Vector3 CharacterPosition
        {
            get { return CharacterPositionProperty.Value; }
            set { CharacterPositionProperty.Value = value; }
        }

        public virtual P<int> CharacterSkinIdProperty
        {
            get { return this._CharacterSkinIdProperty; }
            set { this._CharacterSkinIdProperty = value; }
        }

        public virtual int CharacterSkinId
        {
            get { return CharacterSkinIdProperty.Value; }
            set { CharacterSkinIdProperty.Value = value; }
        }

        public virtual P<int> CurrentStageProperty
        {
            get { return this._CurrentStageProperty; }
            set { this._CurrentStageProperty = value; }
        }

        /// <summary>
        /// Reading or writing CurrentStage goes through whichever wrapper CurrentStageProperty
        /// holds at that moment. Swapping the wrapper through its setter therefore changes what
        /// this accessor sees.
        /// </summary>
        public virtual int CurrentStage
        {
            get { return CurrentStageProperty.Value; }
            set { CurrentStageProperty.Value = value; }
        }

        public virtual P<StageContentViewModel> NextStageViewModelProperty
        {
            get { return this._NextStageViewModelProperty; }
            set { this._NextStageViewModelProperty = value; }
        }

        public virtual StageContentViewModel NextStageViewModel
        {
            get { return NextStageViewModelProperty.Value; }
            set { NextStageViewModelProperty.Value = value; }
        }

        public virtual P<StageContentViewModel> PrevStageViewModelProperty
        {
            get { return this._PrevStageViewModelProperty; }
            set { this._PrevStageViewModelProperty = value; }
        }

        public virtual StageContentViewModel PrevStageViewModel
        {
            get { return PrevStageViewModelProperty.Value; }
            set { PrevStageViewModelProperty.Value = value; }
        }

        public virtual P<StageContentViewModel> CurrentStageViewModelProperty
        {
            get { return this._CurrentStageViewModelProperty; }
            set { this._CurrentStageViewModelProperty = value; }
        }

        public virtual StageContentViewModel CurrentStageViewModel
        {
            get { return CurrentStageViewModelProperty.Value; }
            set { CurrentStageViewModelProperty.Value = value; }
        }

        /// <summary>
        /// The collection setters replace the whole collection object. Code that already holds the
        /// old instance will not see items added to the new one, and the reverse is also true.
        /// </summary>
        public virtual ViewModelCollection<StageContentViewModel> StageContents
        {
            get { return this._StageContents; }
            set { this._StageContents = value; }
        }

        public virtual ViewModelCollection<LevelEntryViewModel> CurrentUseLevelEntryArray
        {
            get { return this._CurrentUseLevelEntryArray; }
            set { this._CurrentUseLevelEntryArray = value; }
        }

        public virtual ViewModelCollection<StageSkinItemViewModel> StageSkinItemCollection
        {
            get { return this._StageSkinItemCollection; }
            set { this._StageSkinItemCollection = value; }
        }

        /// <summary>
        /// Each signal getter returns the instance Bind created unless it has been replaced through
        /// the setter, and it is null until Bind has run.
        /// </summary>
        public virtual Signal<AddCurrentStageCommand> AddCurrentStage
        {
            get { return this._AddCurrentStage; }
            set { this._AddCurrentStage = value; }
        }

        public virtual Signal<UpdateCharacterPositionCommand> UpdateCharacterPosition
        {
            get { return this._UpdateCharacterPosition; }
            set { this._UpdateCharacterPosition = value; }
        }

        public virtual Signal<ResetLevelSelectScreenCmdCommand> ResetLevelSelectScreenCmd
        {
            get { return this._ResetLevelSelectScreenCmd; }
            set { this._ResetLevelSelectScreenCmd = value; }
        }

        public virtual Signal<UpdateAllStageCommand> UpdateAllStage
        {
            get { return this._UpdateAllStage; }
            set { this._UpdateAllStage = value; }
        }

        public virtual Signal<ShowExploreEffectCmdCommand> ShowExploreEffectCmd
        {
            get { return this._ShowExploreEffectCmd; }
            set { this._ShowExploreEffectCmd = value; }
        }

        public virtual Signal<ShowOpenNewStageEffectCmdCommand> ShowOpenNewStageEffectCmd
        {
            get { return this._ShowOpenNewStageEffectCmd; }
            set { this._ShowOpenNewStageEffectCmd = value; }
        }

        public virtual Signal<AddNextStageCommand> AddNextStage
        {
            get { return this._AddNextStage; }
            set { this._AddNextStage = value; }
        }

        public virtual Signal<AddPrevStageCommand> AddPrevStage
        {
            get { return this._AddPrevStage; }
            set { this._AddPrevStage = value; }
        }

        public virtual Signal<AddAllStageCommand> AddAllStage
        {
            get { return this._AddAllStage; }
            set { this._AddAllStage = value; }
        }

        public virtual Signal<GetCurrentLevelPositionCommand> GetCurrentLevelPosition
        {
            get { return this._GetCurrentLevelPosition; }
            set { this._GetCurrentLevelPosition = value; }
        }

        public virtual Signal<UpdateAllStageSkinItemCommand> UpdateAllStageSkinItem
        {
            get { return this._UpdateAllStageSkinItem; }
            set { this._UpdateAllStageSkinItem = value; }
        }

        public virtual Signal<ShowStageSkinFlyEffectCommand> ShowStageSkinFlyEffect
        {
            get { return this._ShowStageSkinFlyEffect; }
            set { this._ShowStageSkinFlyEffect = value; }
        }

        /// <summary>
        /// EnterStoryCmd and EnterTutorialCmd are ordinary signals like the others in this class;
        /// nothing here reacts to them.
        /// </summary>
        public virtual Signal<EnterStoryCmdCommand> EnterStoryCmd
        {
            get { return this._EnterStoryCmd; }
            set { this._EnterStoryCmd = value; }
        }

        public virtual Signal<EnterTutorialCmdCommand> EnterTutorialCmd
        {
            get { return this._EnterTutorialCmd; }
            set { this._EnterTutorialCmd = value; }
        }

        public virtual Signal<SetCurrentMapCommand> SetCurrentMap
        {
            get { return this._SetCurrentMap; }
            set { this._SetCurrentMap = value; }
        }

        /// <summary>
        /// The base Bind runs first. Calling Bind again replaces every signal, wrapper and
        /// collection with new, empty instances, which discards any stage contents, level entries
        /// and skin items already added.
        /// </summary>
        public override void Bind()
        {
            base.Bind();
            this._AddCurrentStage = new Signal<AddCurrentStageCommand>(this);
            this._UpdateCharacterPosition = new Signal<UpdateCharacterPositionCommand>(this);
            this._ResetLevelSelectScreenCmd = new Signal<ResetLevelSelectScreenCmdCommand>(this);
            this._UpdateAllStage = new Signal<UpdateAllStageCommand>(this);
            this._ShowExploreEffectCmd = new Signal<ShowExploreEffectCmdCommand>(this);
            this._ShowOpenNewStageEffectCmd = new Signal<ShowOpenNewStageEffectCmdCommand>(this);
            this._AddNextStage = new Signal<AddNextStageCommand>(this);
            this._AddPrevStage = new Signal<AddPrevStageCommand>(this);
            this._AddAllStage = new Signal<AddAllStageCommand>(this);
            this._GetCurrentLevelPosition = new Signal<GetCurrentLevelPositionCommand>(this);
            this._UpdateAllStageSkinItem = new Signal<UpdateAllStageSkinItemCommand>(this);
            this._ShowStageSkinFlyEffect = new Signal<ShowStageSkinFlyEffectCommand>(this);
            this._EnterStoryCmd = new Signal<EnterStoryCmdCommand>(this);
            this._EnterTutorialCmd = new Signal<EnterTutorialCmdCommand>(this);
            this._SetCurrentMap = new Signal<SetCurrentMapCommand>(this);
            // Each name string matches its plain accessor (IsCharacterAnimPlay, CharacterPosition
            // and so on), so rename the accessor and the string together.
            this._IsCharacterAnimPlayProperty = new P<bool>(this, "IsCharacterAnimPlay");
            this._CharacterPositionProperty = new P<Vector3>(this, "CharacterPosition");
            this._CharacterSkinIdProperty = new P<int>(this, "CharacterSkinId");
            this._CurrentStageProperty = new P<int>(this, "CurrentStage");
            this._NextStageViewModelProperty = new P<StageContentViewModel>(this, "NextStageViewModel");
            this._PrevStageViewModelProperty = new P<StageContentViewModel>(this, "PrevStageViewModel");
            this._CurrentStageViewModelProperty = new P<StageContentViewModel>(this, "CurrentStageViewModel");
            // The collections start empty. Nothing in this class fills them, so StageContents, the
            // level entries and the skin items stay empty until other code adds to them after
            // Bind.
            this._StageContents = new ViewModelCollection<StageContentViewModel>();
            this._CurrentUseLevelEntryArray = new ViewModelCollection<LevelEntryViewModel>();
            this._StageSkinItemCollection = new ViewModelCollection<StageSkinItemViewModel>();
        }
    }
}
