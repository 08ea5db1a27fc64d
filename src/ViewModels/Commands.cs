/*
 * Declares the command types that view models send through Signal<T>, each one a subclass of
 * ViewModelCommand. Most declare no members, so the class alone identifies the request; the rest
 * carry data as auto-properties, usually one named Argument, a few with named fields such as count
 * or itemID. Those properties start at their C# default values (false, 0, null or a zeroed struct)
 * and nothing here validates them, so senders must set every value a handler needs. Several of
 * these types are the payloads of the signals that the screen view models in this document create
 * in Bind.
 */
using System;
using System.Collections.Generic;
using uFrame.MVVM;
using UnityEngine;

namespace RenleDor.BRIREREN
{
    /// <summary>
    /// Declares no members, so the only information it carries is its own type and whatever
    /// ViewModelCommand itself holds.
    /// </summary>
    public class AbortDesignCommand : ViewModelCommand
    {
    }

    /// <summary>
    /// Argument is a bool that reads false when the sender never sets it, so an omitted value
    /// cannot be told apart from an explicit false.
    /// </summary>
    public class ActiveMinMapCmdCommand : ViewModelCommand
    {
        public bool Argument { get; set; }
    }

    public class AddAllStageCommand : ViewModelCommand
    {
    }

    /// <summary>
    /// Argument is an int with no range check; it is 0 when unset, and a sender setting -3 sends -3
    /// unchanged.
    /// </summary>
    public class AddCPCmdCommand : ViewModelCommand
    {
        public int Argument { get; set; }
    }

    public class AddComboCommand : ViewModelCommand
    {
    }

    /// <summary>
    /// Like AddCPCmdCommand, the int Argument defaults to 0, so a sender that creates the command
    /// without setting it sends 0 rather than failing.
    /// </summary>
    public class AddCurrentStageCommand : ViewModelCommand
    {
        public int Argument { get; set; }
    }

    public class AddNextStageCommand : ViewModelCommand
    {
    }

    public class AddPrevStageCommand : ViewModelCommand
    {
    }

    public class AdsPayCmdCommand : ViewModelCommand
    {
    }

    /// <summary>
    /// AllMessageSwitchCmdCommand and AllSoundSwitchCmdCommand each carry their own bool, so
    /// setting one says nothing about the other.
    /// </summary>
    public class AllMessageSwitchCmdCommand : ViewModelCommand
    {
        public bool Argument { get; set; }
    }

    public class AllSoundSwitchCmdCommand : ViewModelCommand
    {
        public bool Argument { get; set; }
    }

    public class Anim_ToBallCommand : ViewModelCommand
    {
    }

    public class Anim_ToFlyCommand : ViewModelCommand
    {
    }

    public class Anim_ToNormalCommand : ViewModelCommand
    {
    }

    public class AutoGenerateSelfCommand : ViewModelCommand
    {
    }

    public class BG_BlackHoleStyleCommand : ViewModelCommand
    {
    }

    public class BackToMainCommand : ViewModelCommand
    {
    }

    public class BackVideoScreenCmdCommand : ViewModelCommand
    {
    }

    public class BeGainedCommand : ViewModelCommand
    {
    }

    public class BindActionOnClickCmdCommand : ViewModelCommand
    {
    }

    /// <summary>
    /// Bundles three values set independently: count is 0 and fromSource and item hold their types'
    /// default values until assigned, and nothing here ties count to item.
    /// </summary>
    public class BonusAssetsCommand : ViewModelCommand
    {
        public SourceItem fromSource { get; set; }

        public BonusItem item { get; set; }

        public int count { get; set; }
    }

    public class BreakPathObjectCommand : ViewModelCommand
    {
    }

    public class BreakSolidPathObjectCommand : ViewModelCommand
    {
    }

    /// <summary>
    /// BuyDiamondCmdCommand and BuyGoldCmdCommand below are the payload types of
    /// BuyTipScreenViewModel's BuyDiamondCmd and BuyGoldCmd signals.
    /// </summary>
    public class BuyDiamondCmdCommand : ViewModelCommand
    {
    }

    public class BuyGoldCmdCommand : ViewModelCommand
    {
    }

    public class BuyStepPauseCommandCommand : ViewModelCommand
    {
    }

    /// <summary>
    /// Carries the item twice, as itemToBuy and as the string itemID, plus an int diamondsCount;
    /// the class neither links itemID to itemToBuy nor checks diamondsCount, so a diamondsCount of
    /// -5 is stored as -5.
    /// </summary>
    public class BuyWithDiamondsCommand : ViewModelCommand
    {
        public BuyItem itemToBuy { get; set; }

        public string itemID { get; set; }

        public int diamondsCount { get; set; }
    }

    public class CancelDesignCommand : ViewModelCommand
    {
    }

    /// <summary>
    /// Argument is a System.Type rather than an object and is null when unset; this is the payload
    /// of CenterScreenViewModel.ChangeCurrentScreenType.
    /// </summary>
    public class ChangeCurrentScreenTypeCommand : ViewModelCommand
    {
        public System.Type Argument { get; set; }
    }

    public class ChangeCurrentSkinCmdCommand : ViewModelCommand
    {
    }

    public class ChangeIconCmdCommand : ViewModelCommand
    {
    }

    public class ChangeSelectSkillCmdCommand : ViewModelCommand
    {
    }

    public class ChangeSpeedCmdCommand : ViewModelCommand
    {
    }

    /// <summary>
    /// Argument is typed UnFoldArgument and keeps that type's default value until the sender sets
    /// it.
    /// </summary>
    public class CharacterUnFoldEffectCmdCommand : ViewModelCommand
    {
        public UnFoldArgument Argument { get; set; }
    }

    public class ClearBreakPathCommand : ViewModelCommand
    {
    }

    public class ClearLeaderboardDataCmdCommand : ViewModelCommand
    {
    }

    public class ClearLevelContainerCommand : ViewModelCommand
    {
    }

    /// <summary>
    /// Takes an int Argument that defaults to 0, so an unset value is sent as 0.
    /// </summary>
    public class ClearStageDataCmdCommand : ViewModelCommand
    {
        public int Argument { get; set; }
    }

    public class ClickCloseToMenuCommand : ViewModelCommand
    {
    }

    public class ClickPlayButtonCmdCommand : ViewModelCommand
    {
    }

    public class ClickPlayRecordCmdCommand : ViewModelCommand
    {
    }

    public class ClickScoreLockSelfCommand : ViewModelCommand
    {
    }

    public class ClickScoreToLockSelfCommand : ViewModelCommand
    {
    }

    public class ClickStartGameButtonCmdCommand : ViewModelCommand
    {
    }

    public class CloseClosedShapeHintCommand : ViewModelCommand
    {
    }

    public class CloseCommand : ViewModelCommand
    {
    }

    public class CloseMapScreenCommand : ViewModelCommand
    {
    }

    /// <summary>
    /// Payload type of CenterScreenViewModel.CloseToMain; it carries no data.
    /// </summary>
    public class CloseToMainCommand : ViewModelCommand
    {
    }

    public class CollectBoxAtBoxTipScreenCommand : ViewModelCommand
    {
    }

    public class CollectBoxCommand : ViewModelCommand
    {
    }

    public class CollectOverCommand : ViewModelCommand
    {
    }

    public class CollectOverToTipCommand : ViewModelCommand
    {
    }

    public class ColletBoxCmdCommand : ViewModelCommand
    {
    }

    /// <summary>
    /// ComboInCommand, ComboOutCommand and ComboOutQuickCommand are the payloads of
    /// ComboViewModel's three signals; being separate classes, none can stand in for another.
    /// </summary>
    public class ComboInCommand : ViewModelCommand
    {
    }

    public class ComboOutCommand : ViewModelCommand
    {
    }

    public class ComboOutQuickCommand : ViewModelCommand
    {
    }

    /// <summary>
    /// diamondsCount is an int with no range check, so 0 or a negative amount is passed through;
    /// itemToConsume keeps its type's default until assigned.
    /// </summary>
    public class ConsumeDiamondsCommand : ViewModelCommand
    {
        public ConsumeItem itemToConsume { get; set; }

        public int diamondsCount { get; set; }
    }

    /// <summary>
    /// Mirrors ConsumeDiamondsCommand for props: propAmount is an unchecked int that is 0 when
    /// unset.
    /// </summary>
    public class ConsumePropsCommand : ViewModelCommand
    {
        public PropItem propToConsume { get; set; }

        public int propAmount { get; set; }
    }

    public class CreateCirclePathCommand : ViewModelCommand
    {
    }

    /// <summary>
    /// CreateLeaderboardAroundListCmdCommand and CreateLeaderboardFriendListCmdCommand share the
    /// ListProperty Argument type but are separate commands.
    /// </summary>
    public class CreateLeaderboardAroundListCmdCommand : ViewModelCommand
    {
        public ListProperty Argument { get; set; }
    }

    public class CreateLeaderboardFriendListCmdCommand : ViewModelCommand
    {
        public ListProperty Argument { get; set; }
    }

    public class CreatePathObjectCommand : ViewModelCommand
    {
    }

    public class CreateRectPathCommand : ViewModelCommand
    {
    }

    public class DebugBtnClickedCommand : ViewModelCommand
    {
    }

    public class DeleteCloneBoxCmdCommand : ViewModelCommand
    {
    }

    public class DeleteCommand : ViewModelCommand
    {
    }

    public class DiamondBuyCmdCommand : ViewModelCommand
    {
    }

    /// <summary>
    /// The bool Argument defaults to false when the sender leaves it unset.
    /// </summary>
    public class DiamondSwitchCmdCommand : ViewModelCommand
    {
        public bool Argument { get; set; }
    }

    public class DisableCommand : ViewModelCommand
    {
    }

    /// <summary>
    /// Carries one bool; false is both its default and an explicit value, so the sender must set it
    /// whenever true is meant.
    /// </summary>
    public class EasyTouchEventCommand : ViewModelCommand
    {
        public bool Argument { get; set; }
    }

    public class EffectSwitchCmdCommand : ViewModelCommand
    {
        public bool Argument { get; set; }
    }

    public class EndBreakTrailCommand : ViewModelCommand
    {
    }

    public class EndGameCommand : ViewModelCommand
    {
    }

    public class EnterStoryCmdCommand : ViewModelCommand
    {
    }

    public class EnterTutorialCmdCommand : ViewModelCommand
    {
    }

    public class FinishCurrentLevelCommand : ViewModelCommand
    {
    }

    public class FinishDesignCommand : ViewModelCommand
    {
    }

    public class FlyBoxAtTutorialCmdCommand : ViewModelCommand
    {
    }

    public class FlyIndexGiftCmdCommand : ViewModelCommand
    {
    }

    public class FlyStarCmdCommand : ViewModelCommand
    {
    }

    /// <summary>
    /// FriendReceiveSwitchCmdCommand carries a bool Argument that defaults to false.
    /// </summary>
    public class FriendReceiveSwitchCmdCommand : ViewModelCommand
    {
        public bool Argument { get; set; }
    }

    /// <summary>
    /// FullLimitCommand carries a bool Argument that is false unless set.
    /// </summary>
    public class FullLimitCommand : ViewModelCommand
    {
        public bool Argument { get; set; }
    }

    public class GameEndLongTapCommand : ViewModelCommand
    {
    }

    public class GameHudClickStepCmdCommand : ViewModelCommand
    {
    }

    public class GameHudPauseCmdCommand : ViewModelCommand
    {
    }

    public class GameHudRefreshCmdCommand : ViewModelCommand
    {
    }

    /// <summary>
    /// Argument is a System.Action delegate and is null when unset; a delegate may combine several
    /// methods with +, and invoking a null one throws NullReferenceException.
    /// </summary>
    public class GameHudReplayCmdCommand : ViewModelCommand
    {
        public System.Action Argument { get; set; }
    }

    /// <summary>
    /// Argument is a string, which is null rather than empty when the sender does not set it.
    /// </summary>
    public class GameMiscCMDCommand : ViewModelCommand
    {
        public string Argument { get; set; }
    }

    public class GamePlayScreen_DrawTipCommand : ViewModelCommand
    {
    }

    public class GamePlayScreen_ShockCommand : ViewModelCommand
    {
    }

    public class GameSprayGainsCommand : ViewModelCommand
    {
    }

    public class GenBlackHoleLevelCommand : ViewModelCommand
    {
    }

    public class GeneratePhysicsCommand : ViewModelCommand
    {
    }

    public class GetAwardCommand : ViewModelCommand
    {
    }

    public class GetBoxCmdCommand : ViewModelCommand
    {
    }

    public class GetCurrentLevelPositionCommand : ViewModelCommand
    {
    }

    public class GetCurrentTimeCommand : ViewModelCommand
    {
    }

    public class GetDoubleAwardCmdCommand : ViewModelCommand
    {
    }

    public class GetExtraMaxLifeCmdCommand : ViewModelCommand
    {
    }

    public class GetLootKeyListCommand : ViewModelCommand
    {
    }

    public class GetOneOtherPlayerRecordButtonPosCmdCommand : ViewModelCommand
    {
    }

    public class GetRecordRewardCmdCommand : ViewModelCommand
    {
    }

    public class GetRewardCmdCommand : ViewModelCommand
    {
    }

    /// <summary>
    /// Payload type of BoxTipScreenViewModel.GetStoreBox; GiveUpBoxCommand below pairs with its
    /// GiveUpBox signal.
    /// </summary>
    public class GetStoreBoxCommand : ViewModelCommand
    {
    }

    public class GetTaskAwardCmdCommand : ViewModelCommand
    {
    }

    public class GetTemporaryBoxCommand : ViewModelCommand
    {
    }

    /// <summary>
    /// Payload type of BuyTipScreenViewModel.GetTicketCmd.
    /// </summary>
    public class GetTicketCmdCommand : ViewModelCommand
    {
    }

    public class GiveUpBoxCommand : ViewModelCommand
    {
    }

    public class GizmoPortalInitCommand : ViewModelCommand
    {
    }

    public class GotoBlackHoleCommand : ViewModelCommand
    {
    }

    public class HotArea_StartGameCommand : ViewModelCommand
    {
    }

    public class IniitLevelEntryCommand : ViewModelCommand
    {
    }

    public class InitAchievementItemCmdCommand : ViewModelCommand
    {
    }

    public class InitFromGameControllerCmdCommand : ViewModelCommand
    {
    }

    public class InitGameParaCommand : ViewModelCommand
    {
    }

    public class InitRoleScreenCmdCommand : ViewModelCommand
    {
    }

    public class InitSettingScreenCmdCommand : ViewModelCommand
    {
    }

    public class InitTaskInfoCmdCommand : ViewModelCommand
    {
    }

    public class InitTutorialCmdCommand : ViewModelCommand
    {
    }

    public class InitWinScreenDataCommand : ViewModelCommand
    {
    }

    public class InviteFriendsCmdCommand : ViewModelCommand
    {
    }

    /// <summary>
    /// KineticGainsCommand carries a bool Argument that is false when unset.
    /// </summary>
    public class KineticGainsCommand : ViewModelCommand
    {
        public bool Argument { get; set; }
    }

    public class LeaderBoardLockSelfCommand : ViewModelCommand
    {
    }

    /// <summary>
    /// Like ChangeCurrentScreenTypeCommand, Argument is a System.Type, so the sender passes a type
    /// and not an instance; it is null when unset.
    /// </summary>
    public class LeaderBoardRightSwitchCmdCommand : ViewModelCommand
    {
        public System.Type Argument { get; set; }
    }

    public class LeaderboardToPlayRecordCommand : ViewModelCommand
    {
    }

    public class LearderBoard_PlayRecordCommand : ViewModelCommand
    {
    }

    public class LeftAreaBeClickedCommand : ViewModelCommand
    {
    }

    public class LinkFaceBookCommand : ViewModelCommand
    {
    }

    public class LinkFacebookCmdCommand : ViewModelCommand
    {
    }

    public class LinkFacebookCommand : ViewModelCommand
    {
    }

    public class LinkOutFaceBookCmdCommand : ViewModelCommand
    {
    }

    public class LoadCurrentLevelCommand : ViewModelCommand
    {
    }

    public class LoadCurrentLevelForReplayCommand : ViewModelCommand
    {
    }

    public class LoadFromTiiSettingCommand : ViewModelCommand
    {
    }

    public class LoadNextLevelCommand : ViewModelCommand
    {
    }

    public class LoadStageLevelsCommand : ViewModelCommand
    {
    }

    /// <summary>
    /// Payload type of AchievementScreenViewModel.LockFirstCompleteAchievementCmd.
    /// </summary>
    public class LockFirstCompleteAchievementCmdCommand : ViewModelCommand
    {
    }

    public class LogInOutGooglePlayCmdCommand : ViewModelCommand
    {
    }

    public class LoseGameCommand : ViewModelCommand
    {
    }

    public class LoseHelpCmdCommand : ViewModelCommand
    {
    }

    public class LoseMagicCmdCommand : ViewModelCommand
    {
    }

    public class LoseMainMenuCmdCommand : ViewModelCommand
    {
    }

    public class LoseReplayCmdCommand : ViewModelCommand
    {
    }

    public class LoseWatchRecordCmdCommand : ViewModelCommand
    {
    }

    public class MainObjectPassedCommand : ViewModelCommand
    {
    }

    public class MainObjectStatusToNormalCommand : ViewModelCommand
    {
    }

    public class MainObjectStatusToSilentCommand : ViewModelCommand
    {
    }

    public class MainObject_BlinkHighlightCommand : ViewModelCommand
    {
    }

    public class MainObject_WinGameCommand : ViewModelCommand
    {
    }

    public class MainScreenRefreshCommand : ViewModelCommand
    {
    }

    public class Mark4RecordingCommand : ViewModelCommand
    {
    }

    /// <summary>
    /// Carries nothing, unlike GameMiscCMDCommand, whose string Argument goes with it.
    /// </summary>
    public class MiscCMDCommand : ViewModelCommand
    {
    }

    /// <summary>
    /// The string Argument is null unless set; an empty string is a different, non-null value.
    /// </summary>
    public class NamePlayerCmdCommand : ViewModelCommand
    {
        public string Argument { get; set; }
    }

    /// <summary>
    /// Carries a bool Argument that defaults to false.
    /// </summary>
    public class NamePlyaerCallBackCmdCommand : ViewModelCommand
    {
        public bool Argument { get; set; }
    }

    public class OKButtonClickedCommand : ViewModelCommand
    {
    }

    public class OpenAchievementScreenCmdCommand : ViewModelCommand
    {
    }

    public class OpenBoxFreeCommand : ViewModelCommand
    {
    }

    public class OpenCenterScreenCmdCommand : ViewModelCommand
    {
    }

    public class OpenClosedShapeHintCommand : ViewModelCommand
    {
    }

    public class OpenDiamondCmdCommand : ViewModelCommand
    {
    }

    public class OpenGiftScreenCmdCommand : ViewModelCommand
    {
    }

    public class OpenPhysicalCmdCommand : ViewModelCommand
    {
    }

    public class OpenPhysicalInterationScreenCmdCommand : ViewModelCommand
    {
    }

    public class OpenSettingScreenCmdCommand : ViewModelCommand
    {
    }

    public class OutOfCommand : ViewModelCommand
    {
    }

    public class OutOfWorldEdgeCommand : ViewModelCommand
    {
    }

    /// <summary>
    /// Argument is typed GizmoPortalViewModel, so the sender passes a view model of that type along
    /// with the command.
    /// </summary>
    public class PassPortalCommand : ViewModelCommand
    {
        public GizmoPortalViewModel Argument { get; set; }
    }

    public class PathObjectBreakCommand : ViewModelCommand
    {
    }

    public class PathObjectOutWorldCommand : ViewModelCommand
    {
    }

    public class PauseGameCommand : ViewModelCommand
    {
    }

    public class PauseMainMenuCmdCommand : ViewModelCommand
    {
    }

    public class PauseReplayCmdCommand : ViewModelCommand
    {
    }

    public class PauseResumeCmdCommand : ViewModelCommand
    {
    }

    /// <summary>
    /// PauseSwitchEffectCmdCommand and PauseSwitchSoundCmdCommand each hold their own bool, so one
    /// send carries only its own value.
    /// </summary>
    public class PauseSwitchEffectCmdCommand : ViewModelCommand
    {
        public bool Argument { get; set; }
    }

    public class PauseSwitchSoundCmdCommand : ViewModelCommand
    {
        public bool Argument { get; set; }
    }

    public class PayForCollectBoxCmdCommand : ViewModelCommand
    {
    }

    public class PayForOpenBoxCommand : ViewModelCommand
    {
    }

    /// <summary>
    /// cash is a float, so an amount such as 0.99 is held only approximately in binary floating
    /// point; count is a separate int, and nothing here combines the two, so cash 1.5 with count 2
    /// is sent as exactly those two numbers and not as a total of 3.
    /// </summary>
    public class PayRealMoneyCommand : ViewModelCommand
    {
        public float cash { get; set; }

        public PayItem itemToPay { get; set; }

        public int count { get; set; }
    }

    public class PerformSkillCommand : ViewModelCommand
    {
    }

    public class PickUpCollectableCommand : ViewModelCommand
    {
    }

    public class PlayBackSpeedSetCommand : ViewModelCommand
    {
    }

    public class PlayEffectCommand : ViewModelCommand
    {
    }

    public class PlayTutorialCmdCommand : ViewModelCommand
    {
    }

    public class PlayUseCpAnimCmdCommand : ViewModelCommand
    {
    }

    public class PlaybackPauseCommand : ViewModelCommand
    {
    }

    public class PlaybackResumeCommand : ViewModelCommand
    {
    }

    public class PlaybackStartCommand : ViewModelCommand
    {
    }

    public class PlaybackStopCommand : ViewModelCommand
    {
    }

    /// <summary>
    /// attributes is null until the sender creates a Dictionary; within one, each key occurs once,
    /// because the indexer overwrites an existing key and Add throws ArgumentException on a
    /// duplicate.
    /// </summary>
    public class PlayerEventCommand : ViewModelCommand
    {
        public EventItem itemToEvent { get; set; }

        public Dictionary<string, string> attributes { get; set; }
    }

    /// <summary>
    /// PowerReceiveSwitchCmdCommand carries a bool; like FriendReceiveSwitchCmdCommand, it is false
    /// unless set.
    /// </summary>
    public class PowerReceiveSwitchCmdCommand : ViewModelCommand
    {
        public bool Argument { get; set; }
    }

    public class PreformResurrectCommand : ViewModelCommand
    {
    }

    public class QuickFoldLeaderboardCmdCommand : ViewModelCommand
    {
    }

    public class ReachCommand : ViewModelCommand
    {
    }

    public class ReachTargetCommand : ViewModelCommand
    {
    }

    public class ReceiveLifesCmdCommand : ViewModelCommand
    {
    }

    public class RecordHudPauseCmdCommand : ViewModelCommand
    {
    }

    public class RecordHudPayAndPlayCmdCommand : ViewModelCommand
    {
    }

    public class RecordHudPlayCmdCommand : ViewModelCommand
    {
    }

    public class RecordHudPrainseCmdCommand : ViewModelCommand
    {
    }

    public class RecordHudStopCmdCommand : ViewModelCommand
    {
    }

    public class RefreshBoxCommand : ViewModelCommand
    {
    }

    public class RefreshBreakPathCommand : ViewModelCommand
    {
    }

    public class RefreshDecribeCmdCommand : ViewModelCommand
    {
    }

    public class RefreshIsCompleteCommand : ViewModelCommand
    {
    }

    public class RefreshItemCommand : ViewModelCommand
    {
    }

    public class RefreshItemFontCommand : ViewModelCommand
    {
    }

    public class RefreshLeaderboardHaveShowedCmdCommand : ViewModelCommand
    {
    }

    public class RefreshLineLevelInfoCmdCommand : ViewModelCommand
    {
    }

    public class RefreshMainScreenAtWinCmdCommand : ViewModelCommand
    {
    }

    public class RefreshOpenBoxItemCommand : ViewModelCommand
    {
    }

    public class RefreshPhysicalTimeCommand : ViewModelCommand
    {
    }

    public class RefreshRecordCmdCommand : ViewModelCommand
    {
    }

    public class RefreshScreenCmdCommand : ViewModelCommand
    {
    }

    public class RefreshTaskCmdCommand : ViewModelCommand
    {
    }

    public class RefreshValueTextCmdCommand : ViewModelCommand
    {
    }

    public class RemoveNullObjectCommand : ViewModelCommand
    {
    }

    /// <summary>
    /// Payload type of BlackHoleScreenViewModel.ReplayBlackHoleLevelCmd.
    /// </summary>
    public class ReplayBlackHoleLevelCmdCommand : ViewModelCommand
    {
    }

    /// <summary>
    /// ReplayModeCommand carries a bool Argument that is false when unset.
    /// </summary>
    public class ReplayModeCommand : ViewModelCommand
    {
        public bool Argument { get; set; }
    }

    public class RequestAddLoseTimeCommand : ViewModelCommand
    {
    }

    public class RequestChangeSkinCommandCommand : ViewModelCommand
    {
    }

    /// <summary>
    /// Its bool is named IsActive instead of Argument and is false unless the sender sets it.
    /// </summary>
    public class RequestCollectingGameTipCommand : ViewModelCommand
    {
        public bool IsActive { get; set; }
    }

    /// <summary>
    /// Count is an int named Count instead of Argument; no range is enforced, so 0 and negative
    /// values pass unchanged.
    /// </summary>
    public class RequestCpCountChangeCommand : ViewModelCommand
    {
        public int Count { get; set; }
    }

    public class ResetLevelSelectScreenCmdCommand : ViewModelCommand
    {
    }

    public class RestartCmdCommand : ViewModelCommand
    {
    }

    public class RestartGameCommand : ViewModelCommand
    {
    }

    public class RestartMainObjectCommand : ViewModelCommand
    {
    }

    public class ResumeGameCommand : ViewModelCommand
    {
    }

    public class RightAreaBeClickedCommand : ViewModelCommand
    {
    }

    public class SaveUserCommonInfoCommand : ViewModelCommand
    {
    }

    /// <summary>
    /// Argument is typed StageInfo and keeps that type's default value until the sender assigns it.
    /// </summary>
    public class SelectLevelCommand : ViewModelCommand
    {
        public StageInfo Argument { get; set; }
    }

    public class SendLifesCmdCommand : ViewModelCommand
    {
    }

    /// <summary>
    /// Argument is a UnityEngine.Vector3 struct, copied on assignment and (0, 0, 0) when unset,
    /// which looks the same as a real point at the origin.
    /// </summary>
    public class SetBreakTrailCommand : ViewModelCommand
    {
        public Vector3 Argument { get; set; }
    }

    /// <summary>
    /// Argument is typed PopupContentPos and keeps that type's default until assigned.
    /// </summary>
    public class SetContentPosCmdCommand : ViewModelCommand
    {
        public PopupContentPos Argument { get; set; }
    }

    /// <summary>
    /// Takes an int Argument that is 0 when unset and has no range check here.
    /// </summary>
    public class SetCurrentMapCommand : ViewModelCommand
    {
        public int Argument { get; set; }
    }

    /// <summary>
    /// SetKinematicCommand carries a bool Argument that is false by default.
    /// </summary>
    public class SetKinematicCommand : ViewModelCommand
    {
        public bool Argument { get; set; }
    }

    public class SetPathLengthTipCircleCommand : ViewModelCommand
    {
    }

    public class SetSelfToLastNeedPayCommand : ViewModelCommand
    {
    }

    /// <summary>
    /// SetSolidBreakEnabledCommand carries a bool whose default, false, is also the value sent when
    /// the sender omits it.
    /// </summary>
    public class SetSolidBreakEnabledCommand : ViewModelCommand
    {
        public bool Argument { get; set; }
    }

    /// <summary>
    /// The string Argument is null when unset, as with the other string-carrying commands here.
    /// </summary>
    public class SetTiiTextCommand : ViewModelCommand
    {
        public string Argument { get; set; }
    }

    public class ShareRecordCmdCommand : ViewModelCommand
    {
    }

    public class ShineCommand : ViewModelCommand
    {
    }

    public class ShowButtonsCommand : ViewModelCommand
    {
    }

    /// <summary>
    /// ShowCollectionTipEffectCommand carries a bool Argument that is false when unset.
    /// </summary>
    public class ShowCollectionTipEffectCommand : ViewModelCommand
    {
        public bool Argument { get; set; }
    }

    public class ShowExploreEffectCmdCommand : ViewModelCommand
    {
    }

    /// <summary>
    /// Argument is typed GameTipInfo and holds that type's default until assigned.
    /// </summary>
    public class ShowGameTipCmdCommand : ViewModelCommand
    {
        public GameTipInfo Argument { get; set; }
    }

    public class ShowGetStageSkinEffectCommand : ViewModelCommand
    {
    }

    public class ShowGetStageSkinScreenEffectCommand : ViewModelCommand
    {
    }

    public class ShowGetTaskAwardEffectCommand : ViewModelCommand
    {
    }

    public class ShowGetWatchAdsAwardEffectCommand : ViewModelCommand
    {
    }

    public class ShowGiftCmdCommand : ViewModelCommand
    {
    }

    public class ShowGiftOnStepCmdCommand : ViewModelCommand
    {
    }

    /// <summary>
    /// The int Argument defaults to 0 and is not range-checked.
    /// </summary>
    public class ShowOpenNewStageEffectCmdCommand : ViewModelCommand
    {
        public int Argument { get; set; }
    }

    /// <summary>
    /// ShowReplayButtonCommand carries a bool that is false unless set.
    /// </summary>
    public class ShowReplayButtonCommand : ViewModelCommand
    {
        public bool Argument { get; set; }
    }

    public class ShowSnailCmdCommand : ViewModelCommand
    {
    }

    public class ShowStageSkinFlyEffectCommand : ViewModelCommand
    {
    }

    /// <summary>
    /// ShowTiiTextCommand carries a bool, while SetTiiTextCommand above carries the string, so the
    /// two values travel in separate commands.
    /// </summary>
    public class ShowTiiTextCommand : ViewModelCommand
    {
        public bool Argument { get; set; }
    }

    public class ShowUseHeartEffectCommand : ViewModelCommand
    {
    }

    public class ShowUseTowerEffectCommand : ViewModelCommand
    {
    }

    public class Skeleton_DisappearCommand : ViewModelCommand
    {
    }

    public class SnailFaceToCommand : ViewModelCommand
    {
    }

    public class SolidPathObjectBreakCommand : ViewModelCommand
    {
    }

    /// <summary>
    /// SoundSwitchCmdCommand carries a bool Argument that is false when unset;
    /// AllSoundSwitchCmdCommand is a separate type with its own bool.
    /// </summary>
    public class SoundSwitchCmdCommand : ViewModelCommand
    {
        public bool Argument { get; set; }
    }

    public class SpecialInitCommand : ViewModelCommand
    {
    }

    public class StageToNormalCommand : ViewModelCommand
    {
    }

    public class StartAnchorTaskCmdCommand : ViewModelCommand
    {
    }

    /// <summary>
    /// Same Vector3 Argument as SetBreakTrailCommand, so an unset value is again (0, 0, 0).
    /// </summary>
    public class StartBreakTrailCommand : ViewModelCommand
    {
        public Vector3 Argument { get; set; }
    }

    public class StartDesignCommand : ViewModelCommand
    {
    }

    public class StartGameCommand : ViewModelCommand
    {
    }

    public class StartLevelCommand : ViewModelCommand
    {
    }

    public class StartLevelFromJsonCommand : ViewModelCommand
    {
    }

    public class StartOpenBoxCmdCommand : ViewModelCommand
    {
    }

    public class StartTutorialCmdCommand : ViewModelCommand
    {
    }

    public class SwitchMainObjectSkillCommand : ViewModelCommand
    {
    }

    public class TIIAddBlackMaskCommand : ViewModelCommand
    {
    }

    public class TIIAddDialogBoxCommand : ViewModelCommand
    {
    }

    public class TIIAddStageCommand : ViewModelCommand
    {
    }

    public class TIIClearBlackMaskCommand : ViewModelCommand
    {
    }

    public class TIIClearDialogBoxCommand : ViewModelCommand
    {
    }

    public class TIIClearStageCommand : ViewModelCommand
    {
    }

    public class TargetArrivedCommand : ViewModelCommand
    {
    }

    /// <summary>
    /// The Test-prefixed commands from here down declare no members, like most of this file.
    /// </summary>
    public class TestAddFriendCommand : ViewModelCommand
    {
    }

    public class TestButtonToggleCmdCommand : ViewModelCommand
    {
    }

    public class TestCurrencyChange1Command : ViewModelCommand
    {
    }

    public class TestFinishStageClickedCommand : ViewModelCommand
    {
    }

    public class TestGetAllUserInfoCacheCommand : ViewModelCommand
    {
    }

    public class TestGetAllUserInfoCommand : ViewModelCommand
    {
    }

    public class TestGetFriendListCommand : ViewModelCommand
    {
    }

    public class TestGetUserDataCommand : ViewModelCommand
    {
    }

    public class TestGoClickedCommand : ViewModelCommand
    {
    }

    public class TestLeaderboardCommand : ViewModelCommand
    {
    }

    public class TestLinkFacebookCommand : ViewModelCommand
    {
    }

    public class TestLoginCommand : ViewModelCommand
    {
    }

    public class TestLoginWithDeviceIdCommand : ViewModelCommand
    {
    }

    public class TestLoginWithPlayFabCommand : ViewModelCommand
    {
    }

    public class TestRegisterPlayFabUserCommand : ViewModelCommand
    {
    }

    public class TestRemoveFriendCommand : ViewModelCommand
    {
    }

    public class TestSaveClickedCommand : ViewModelCommand
    {
    }

    public class TestUnlinkFacebookCommand : ViewModelCommand
    {
    }

    public class TestUserDataChange1Command : ViewModelCommand
    {
    }

    public class TiiAddDemoCommand : ViewModelCommand
    {
    }

    public class TiiClearDemoCommand : ViewModelCommand
    {
    }

    public class TipScreenPayForOpenBoxCommand : ViewModelCommand
    {
    }

    /// <summary>
    /// Argument is an Action&lt;CoolDownStatus&gt; callback that is null when unset; whoever
    /// invokes it passes a CoolDownStatus value and gets nothing back, and invoking it while null
    /// throws NullReferenceException.
    /// </summary>
    public class TryLeftAreaBeClickedCommand : ViewModelCommand
    {
        public Action<CoolDownStatus> Argument { get; set; }
    }

    /// <summary>
    /// Same callback type as TryLeftAreaBeClickedCommand, so both can take the same method.
    /// </summary>
    public class TryRightAreaBeClickedCommand : ViewModelCommand
    {
        public Action<CoolDownStatus> Argument { get; set; }
    }

    /// <summary>
    /// The int Argument defaults to 0 when unset.
    /// </summary>
    public class TutorialSwitchLevelCmdCommand : ViewModelCommand
    {
        public int Argument { get; set; }
    }

    public class UnLinkFacebookCommand : ViewModelCommand
    {
    }

    /// <summary>
    /// UnfoldLeaderboardWithAnimCmdCommand carries a bool Argument that is false by default.
    /// </summary>
    public class UnfoldLeaderboardWithAnimCmdCommand : ViewModelCommand
    {
        public bool Argument { get; set; }
    }

    public class UnlockCurrentLevelAdsCmdCommand : ViewModelCommand
    {
    }

    /// <summary>
    /// Payload type of AchievementScreenViewModel.UpdateAchievementList.
    /// </summary>
    public class UpdateAchievementListCommand : ViewModelCommand
    {
    }

    public class UpdateAllEntrysCommand : ViewModelCommand
    {
    }

    public class UpdateAllStageCommand : ViewModelCommand
    {
    }

    public class UpdateAllStageSkinItemCommand : ViewModelCommand
    {
    }

    /// <summary>
    /// Argument is typed LevelPosInfo and holds that type's default until the sender assigns it.
    /// </summary>
    public class UpdateCharacterPositionCommand : ViewModelCommand
    {
        public LevelPosInfo Argument { get; set; }
    }

    public class UpdateLeaderBoardDownDataCommand : ViewModelCommand
    {
    }

    public class UpdateLeaderBoardUpDataCommand : ViewModelCommand
    {
    }

    public class UpdateLeaderboardDataCommand : ViewModelCommand
    {
    }

    public class UpdateLevelEntryCommand : ViewModelCommand
    {
    }

    public class UpdateLevelUpScreenCmdCommand : ViewModelCommand
    {
    }

    public class UpdatePhysicalScreenCmdCommand : ViewModelCommand
    {
    }

    public class UpdateStageSkinItemCommand : ViewModelCommand
    {
    }

    public class UpdateStartScreenCommand : ViewModelCommand
    {
    }

    public class UpdateUserCommonInfoCommand : ViewModelCommand
    {
    }

    public class UpdateaAchievementItemDateCmdCommand : ViewModelCommand
    {
    }

    /// <summary>
    /// The int Argument is 0 when unset, and nothing here rejects negative values.
    /// </summary>
    public class UsePropCmdCommand : ViewModelCommand
    {
        public int Argument { get; set; }
    }

    public class UseSkinCmdCommand : ViewModelCommand
    {
    }

    public class WatchAdsCmdCommand : ViewModelCommand
    {
    }

    public class WatchAdsGetAwardCmdCommand : ViewModelCommand
    {
    }

    public class WathchAdsCmdCommand : ViewModelCommand
    {
    }

    public class WinGameCommand : ViewModelCommand
    {
    }

    public class WinMagicCmdCommand : ViewModelCommand
    {
    }

    public class WinMainMenuCmdCommand : ViewModelCommand
    {
    }

    public class WinNextCmdCommand : ViewModelCommand
    {
    }

    public class WinPublishRecordCmdCommand : ViewModelCommand
    {
    }

    public class WinReplayCmdCommand : ViewModelCommand
    {
    }

    public class WinWatchRecordCmdCommand : ViewModelCommand
    {
    }

    /// <summary>
    /// The name begins with a lowercase letter; C# names are case-sensitive, so references must use
    /// exactly this spelling.
    /// </summary>
    public class refreshCurrentPathCommand : ViewModelCommand
    {
    }
}
