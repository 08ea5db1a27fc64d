/*
 * Bridges a RecordHudScreenViewModel and a Unity screen view built on uFrame MVVM. Values set on
 * the component are copied into the view model by InitializeViewModel. Bind then subscribes a
 * handler for each property or command whose toggle is on, passing the matching OnlyWhenChanged
 * flag through for properties. Every handler here is an empty virtual method, so subclasses supply
 * the behaviour by overriding it. In the other direction, the Execute methods push command objects
 * into the view model's command streams, with the view model set as Sender. Both overrides call
 * their base version before doing their own work.
 */
using System;
using UnityEngine;
using UnityEngine.Serialization;
using UnityEngine.UI;
using uFrame.MVVM;
using uFrame.MVVM.Bindings;
namespace RenleDor.BRIREREN
{
    public class RecordHudScreenViewBase : MenuCommonScreenView
    {
        /// <summary>
        /// There is one flag per bound property, and Bind hands each one to BindProperty as its
        /// last argument. Each flag is saved with the component but hidden from the default
        /// inspector. FormerlySerializedAs lets Unity load values stored under the lowercase "only"
        /// spelling into these fields. Renaming them again without keeping that attribute would
        /// reset saved settings to false.
        /// </summary>
        [HideInInspector,UFGroup("PlayComplete")][FormerlySerializedAs("_PlayCompleteonlyWhenChanged")][SerializeField] protected bool _PlayCompleteOnlyWhenChanged;
        [HideInInspector,UFGroup("PlayerName")][FormerlySerializedAs("_PlayerNameonlyWhenChanged")][SerializeField] protected bool _PlayerNameOnlyWhenChanged;
        [HideInInspector,UFGroup("CompletePay")][FormerlySerializedAs("_CompletePayonlyWhenChanged")][SerializeField] protected bool _CompletePayOnlyWhenChanged;
        [HideInInspector,UFGroup("IsHaveLike")][FormerlySerializedAs("_IsHaveLikeonlyWhenChanged")][SerializeField] protected bool _IsHaveLikeOnlyWhenChanged;
        [HideInInspector,UFGroup("LikeCount")][FormerlySerializedAs("_LikeCountonlyWhenChanged")][SerializeField] protected bool _LikeCountOnlyWhenChanged;
        [HideInInspector,UFGroup("NeedDiamond")][FormerlySerializedAs("_NeedDiamondonlyWhenChanged")][SerializeField] protected bool _NeedDiamondOnlyWhenChanged;
        [HideInInspector,UFGroup("NeedGold")][FormerlySerializedAs("_NeedGoldonlyWhenChanged")][SerializeField] protected bool _NeedGoldOnlyWhenChanged;
        [HideInInspector,UFGroup("IsPlaying")][FormerlySerializedAs("_IsPlayingonlyWhenChanged")][SerializeField] protected bool _IsPlayingOnlyWhenChanged;
        [HideInInspector,UFGroup("IsLoading")][FormerlySerializedAs("_IsLoadingonlyWhenChanged")][SerializeField] protected bool _IsLoadingOnlyWhenChanged;
        [HideInInspector,UFGroup("IsDirectRecord")][FormerlySerializedAs("_IsDirectRecordonlyWhenChanged")][SerializeField] protected bool _IsDirectRecordOnlyWhenChanged;
        [HideInInspector,UFGroup("RecortTime")][FormerlySerializedAs("_RecortTimeonlyWhenChanged")][SerializeField] protected bool _RecortTimeOnlyWhenChanged;
        [HideInInspector,UFGroup("CureentTime")][FormerlySerializedAs("_CureentTimeonlyWhenChanged")][SerializeField] protected bool _CureentTimeOnlyWhenChanged;
        [HideInInspector,UFGroup("RecordReleaseTime")][FormerlySerializedAs("_RecordReleaseTimeonlyWhenChanged")][SerializeField] protected bool _RecordReleaseTimeOnlyWhenChanged;
        [HideInInspector,UFGroup("RecordSpeed")][FormerlySerializedAs("_RecordSpeedonlyWhenChanged")][SerializeField] protected bool _RecordSpeedOnlyWhenChanged;
        [HideInInspector,UFGroup("IsTutorial")][FormerlySerializedAs("_IsTutorialonlyWhenChanged")][SerializeField] protected bool _IsTutorialOnlyWhenChanged;
        [HideInInspector,UFGroup("NeedTicket")][FormerlySerializedAs("_NeedTicketonlyWhenChanged")][SerializeField] protected bool _NeedTicketOnlyWhenChanged;
        [HideInInspector,UFGroup("SkinId")][FormerlySerializedAs("_SkinIdonlyWhenChanged")][SerializeField] protected bool _SkinIdOnlyWhenChanged;
        [HideInInspector,UFGroup("Score")][FormerlySerializedAs("_ScoreonlyWhenChanged")][SerializeField] protected bool _ScoreOnlyWhenChanged;
        [HideInInspector,UFGroup("StarsCount")][FormerlySerializedAs("_StarsCountonlyWhenChanged")][SerializeField] protected bool _StarsCountOnlyWhenChanged;
        [HideInInspector,UFGroup("WatchedCound")][FormerlySerializedAs("_WatchedCoundonlyWhenChanged")][SerializeField] protected bool _WatchedCoundOnlyWhenChanged;
        [HideInInspector,UFGroup("PlayerLineLevel")][FormerlySerializedAs("_PlayerLineLevelonlyWhenChanged")][SerializeField] protected bool _PlayerLineLevelOnlyWhenChanged;
        [HideInInspector,UFGroup("LevelNum")][FormerlySerializedAs("_LevelNumonlyWhenChanged")][SerializeField] protected bool _LevelNumOnlyWhenChanged;
        /// <summary>
        /// These are initial values for the view model, saved with the component.
        /// InitializeViewModel copies them one-to-one onto the same-named view model properties.
        /// Adding a property means adding a field here and its assignment there. If the property
        /// should be observed, it also needs a toggle and a BindProperty call in Bind.
        /// </summary>
        [HideInInspector, SerializeField, UFGroup("View Model Properties")]
        public Type _BackMenuScreenType;
        [HideInInspector, SerializeField, UFGroup("View Model Properties")]
        public Type _BackMapScreenType;
        [HideInInspector, SerializeField, UFGroup("View Model Properties")]
        public bool _PlayComplete;
        [HideInInspector, SerializeField, UFGroup("View Model Properties")]
        public string _PlayerName;
        [HideInInspector, SerializeField, UFGroup("View Model Properties")]
        public bool _CompletePay;
        [HideInInspector, SerializeField, UFGroup("View Model Properties")]
        public int _LikeCount;
        [HideInInspector, SerializeField, UFGroup("View Model Properties")]
        public bool _IsHaveLike;
        [HideInInspector, SerializeField, UFGroup("View Model Properties")]
        public int _NeedGold;
        [HideInInspector, SerializeField, UFGroup("View Model Properties")]
        public int _NeedDiamond;
        /// <summary>
        /// This field is declared as int, not bool, and stays an int all the way through.
        /// InitializeViewModel assigns it directly and Bind subscribes with
        /// BindProperty&lt;int&gt;, so IsPlayingChanged receives an int.
        /// </summary>
        [HideInInspector, SerializeField, UFGroup("View Model Properties")]
        public int _IsPlaying;
        [HideInInspector, SerializeField, UFGroup("View Model Properties")]
        public bool _IsLoading;
        [HideInInspector, SerializeField, UFGroup("View Model Properties")]
        public bool _IsDirectRecord;
        [HideInInspector, SerializeField, UFGroup("View Model Properties")]
        public int _RecortTime;
        [HideInInspector, SerializeField, UFGroup("View Model Properties")]
        public float _CureentTime;
        [HideInInspector, SerializeField, UFGroup("View Model Properties")]
        public string _RecordReleaseTime;
        [HideInInspector, SerializeField, UFGroup("View Model Properties")]
        public float _RecordSpeed;
        [HideInInspector, SerializeField, UFGroup("View Model Properties")]
        public bool _IsTutorial;
        [HideInInspector, SerializeField, UFGroup("View Model Properties")]
        public int _NeedTicket;
        [HideInInspector, SerializeField, UFGroup("View Model Properties")]
        public int _SkinId;
        [HideInInspector, SerializeField, UFGroup("View Model Properties")]
        public int _StarsCount;
        [HideInInspector, SerializeField, UFGroup("View Model Properties")]
        public int _Score;
        [HideInInspector, SerializeField, UFGroup("View Model Properties")]
        public int _PlayerLineLevel;
        [HideInInspector, SerializeField, UFGroup("View Model Properties")]
        public int _WatchedCound;
        [HideInInspector, SerializeField, UFGroup("View Model Properties")]
        public int _LevelNum;
        /// <summary>
        /// These are per-property and per-command switches, all true by default. When one is false,
        /// Bind makes no subscription for that entry, so its Changed or Executed hook is never
        /// called from this view. The view model property still receives its initial value from
        /// InitializeViewModel either way.
        /// </summary>
        [HideInInspector, UFToggleGroup("PlayComplete")] 
        public bool _BindPlayComplete = true;
        [HideInInspector, UFToggleGroup("PlayerName")] 
        public bool _BindPlayerName = true;
        [HideInInspector, UFToggleGroup("CompletePay")] 
        public bool _BindCompletePay = true;
        [HideInInspector, UFToggleGroup("IsHaveLike")] 
        public bool _BindIsHaveLike = true;
        [HideInInspector, UFToggleGroup("LikeCount")] 
        public bool _BindLikeCount = true;
        [HideInInspector, UFToggleGroup("NeedDiamond")] 
        public bool _BindNeedDiamond = true;
        [HideInInspector, UFToggleGroup("NeedGold")] 
        public bool _BindNeedGold = true;
        [HideInInspector, UFToggleGroup("IsPlaying")] 
        public bool _BindIsPlaying = true;
        [HideInInspector, UFToggleGroup("IsLoading")] 
        public bool _BindIsLoading = true;
        [HideInInspector, UFToggleGroup("IsDirectRecord")] 
        public bool _BindIsDirectRecord = true;
        [HideInInspector, UFToggleGroup("RecortTime")] 
        public bool _BindRecortTime = true;
        [HideInInspector, UFToggleGroup("CureentTime")] 
        public bool _BindCureentTime = true;
        [HideInInspector, UFToggleGroup("RecordReleaseTime")] 
        public bool _BindRecordReleaseTime = true;
        [HideInInspector, UFToggleGroup("RecordSpeed")] 
        public bool _BindRecordSpeed = true;
        [HideInInspector, UFToggleGroup("IsTutorial")] 
        public bool _BindIsTutorial = true;
        [HideInInspector, UFToggleGroup("NeedTicket")] 
        public bool _BindNeedTicket = true;
        [HideInInspector, UFToggleGroup("SkinId")] 
        public bool _BindSkinId = true;
        [HideInInspector, UFToggleGroup("Score")] 
        public bool _BindScore = true;
        [HideInInspector, UFToggleGroup("StarsCount")] 
        public bool _BindStarsCount = true;
        [HideInInspector, UFToggleGroup("WatchedCound")] 
        public bool _BindWatchedCound = true;
        [HideInInspector, UFToggleGroup("PlayerLineLevel")] 
        public bool _BindPlayerLineLevel = true;
        /// <summary>
        /// This toggle gates BindCommandExecuted for ChangeIconCmd rather than a property binding,
        /// so its group has no OnlyWhenChanged flag. _BindClose below works the same way for Close.
        /// </summary>
        [HideInInspector, UFToggleGroup("ChangeIconCmd")] 
        public bool _BindChangeIconCmd = true;
        [HideInInspector, UFToggleGroup("LevelNum")] 
        public bool _BindLevelNum = true;
        [HideInInspector, UFToggleGroup("Close")] 
        public bool _BindClose = true;
        /// <summary>
        /// Adds nothing to the base identifier; it is an override point where a subclass can return
        /// its own value.
        /// </summary>
        public override string DefaultIdentifier
        {
            get
            {
                return base.DefaultIdentifier;
            }
        }
        
        /// <summary>
        /// Tells the framework which view model type this view pairs with. RecordHudScreen and
        /// InitializeViewModel both cast to this type, so the two must agree.
        /// </summary>
        public override System.Type ViewModelType
        {
            get
            {
                return typeof(RecordHudScreenViewModel);
            }
        }
        
        /// <summary>
        /// Gives typed access to ViewModelObject. The explicit cast throws InvalidCastException if
        /// a view model of another type is attached. A null ViewModelObject yields null, which
        /// makes every member access through this property fail with NullReferenceException.
        /// </summary>
        public RecordHudScreenViewModel RecordHudScreen
        {
            get
            {
                return ((RecordHudScreenViewModel)(this.ViewModelObject));
            }
        }
        
        /// <summary>
        /// Seeds a freshly created view model from the serialized fields. The model is cast
        /// explicitly, so a model of another type throws here before any value is copied.
        /// </summary>
        protected override void InitializeViewModel(uFrame.MVVM.ViewModel model)
        {
            // Base initialization runs first, so the values written below take precedence over
            // anything the base class assigns to the same members.
            base.InitializeViewModel(model);
            RecordHudScreenViewModel vm = ((RecordHudScreenViewModel)(model));
            // Both screen types are copied into the view model but have no toggle or subscription
            // in Bind. As a result, later changes to them reach no hook in this view.
            vm.BackMenuScreenType = this._BackMenuScreenType;
            vm.BackMapScreenType = this._BackMapScreenType;
            vm.PlayComplete = this._PlayComplete;
            vm.PlayerName = this._PlayerName;
            vm.CompletePay = this._CompletePay;
            vm.LikeCount = this._LikeCount;
            vm.IsHaveLike = this._IsHaveLike;
            vm.NeedGold = this._NeedGold;
            vm.NeedDiamond = this._NeedDiamond;
            vm.IsPlaying = this._IsPlaying;
            vm.IsLoading = this._IsLoading;
            vm.IsDirectRecord = this._IsDirectRecord;
            vm.RecortTime = this._RecortTime;
            vm.CureentTime = this._CureentTime;
            vm.RecordReleaseTime = this._RecordReleaseTime;
            vm.RecordSpeed = this._RecordSpeed;
            vm.IsTutorial = this._IsTutorial;
            vm.NeedTicket = this._NeedTicket;
            vm.SkinId = this._SkinId;
            vm.StarsCount = this._StarsCount;
            vm.Score = this._Score;
            vm.PlayerLineLevel = this._PlayerLineLevel;
            vm.WatchedCound = this._WatchedCound;
            vm.LevelNum = this._LevelNum;
        }
        
        /// <summary>
        /// Subscribes this view's hooks to the view model. Each property binding pairs the view
        /// model's observable property with its Changed method and the matching OnlyWhenChanged
        /// flag. The two command bindings pair ChangeIconCmd and Close with their Executed methods.
        /// Play, Pause, Stop and the other commands are only sent from the Execute methods and are
        /// never subscribed here.
        /// </summary>
        public override void Bind()
        {
            // Base bindings go first. RecordHudScreen is read on every enabled branch below, so a
            // RecordHudScreenViewModel must already be attached when Bind runs.
            base.Bind();
            if (_BindPlayComplete)
            {
                // Example: with _BindPlayComplete true and _PlayCompleteOnlyWhenChanged false,
                // PlayCompleteChanged is registered for PlayCompleteProperty with false as the
                // third argument. With _BindPlayComplete false this line is skipped and the hook
                // stays silent.
                this.BindProperty<bool>(RecordHudScreen.PlayCompleteProperty, PlayCompleteChanged, _PlayCompleteOnlyWhenChanged);
            }
            if (_BindPlayerName)
            {
                this.BindProperty<string>(RecordHudScreen.PlayerNameProperty, PlayerNameChanged, _PlayerNameOnlyWhenChanged);
            }
            if (_BindCompletePay)
            {
                this.BindProperty<bool>(RecordHudScreen.CompletePayProperty, CompletePayChanged, _CompletePayOnlyWhenChanged);
            }
            if (_BindIsHaveLike)
            {
                this.BindProperty<bool>(RecordHudScreen.IsHaveLikeProperty, IsHaveLikeChanged, _IsHaveLikeOnlyWhenChanged);
            }
            if (_BindLikeCount)
            {
                this.BindProperty<int>(RecordHudScreen.LikeCountProperty, LikeCountChanged, _LikeCountOnlyWhenChanged);
            }
            if (_BindNeedDiamond)
            {
                this.BindProperty<int>(RecordHudScreen.NeedDiamondProperty, NeedDiamondChanged, _NeedDiamondOnlyWhenChanged);
            }
            if (_BindNeedGold)
            {
                this.BindProperty<int>(RecordHudScreen.NeedGoldProperty, NeedGoldChanged, _NeedGoldOnlyWhenChanged);
            }
            if (_BindIsPlaying)
            {
                this.BindProperty<int>(RecordHudScreen.IsPlayingProperty, IsPlayingChanged, _IsPlayingOnlyWhenChanged);
            }
            if (_BindIsLoading)
            {
                this.BindProperty<bool>(RecordHudScreen.IsLoadingProperty, IsLoadingChanged, _IsLoadingOnlyWhenChanged);
            }
            if (_BindIsDirectRecord)
            {
                this.BindProperty<bool>(RecordHudScreen.IsDirectRecordProperty, IsDirectRecordChanged, _IsDirectRecordOnlyWhenChanged);
            }
            if (_BindRecortTime)
            {
                this.BindProperty<int>(RecordHudScreen.RecortTimeProperty, RecortTimeChanged, _RecortTimeOnlyWhenChanged);
            }
            if (_BindCureentTime)
            {
                this.BindProperty<float>(RecordHudScreen.CureentTimeProperty, CureentTimeChanged, _CureentTimeOnlyWhenChanged);
            }
            if (_BindRecordReleaseTime)
            {
                this.BindProperty<string>(RecordHudScreen.RecordReleaseTimeProperty, RecordReleaseTimeChanged, _RecordReleaseTimeOnlyWhenChanged);
            }
            if (_BindRecordSpeed)
            {
                this.BindProperty<float>(RecordHudScreen.RecordSpeedProperty, RecordSpeedChanged, _RecordSpeedOnlyWhenChanged);
            }
            if (_BindIsTutorial)
            {
                this.BindProperty<bool>(RecordHudScreen.IsTutorialProperty, IsTutorialChanged, _IsTutorialOnlyWhenChanged);
            }
            if (_BindNeedTicket)
            {
                this.BindProperty<int>(RecordHudScreen.NeedTicketProperty, NeedTicketChanged, _NeedTicketOnlyWhenChanged);
            }
            if (_BindSkinId)
            {
                this.BindProperty<int>(RecordHudScreen.SkinIdProperty, SkinIdChanged, _SkinIdOnlyWhenChanged);
            }
            if (_BindScore)
            {
                this.BindProperty<int>(RecordHudScreen.ScoreProperty, ScoreChanged, _ScoreOnlyWhenChanged);
            }
            if (_BindStarsCount)
            {
                this.BindProperty<int>(RecordHudScreen.StarsCountProperty, StarsCountChanged, _StarsCountOnlyWhenChanged);
            }
            if (_BindWatchedCound)
            {
                this.BindProperty<int>(RecordHudScreen.WatchedCoundProperty, WatchedCoundChanged, _WatchedCoundOnlyWhenChanged);
            }
            if (_BindPlayerLineLevel)
            {
                this.BindProperty<int>(RecordHudScreen.PlayerLineLevelProperty, PlayerLineLevelChanged, _PlayerLineLevelOnlyWhenChanged);
            }
            if (_BindChangeIconCmd)
            {
                // This is a command subscription rather than a property binding. Each
                // ChangeIconCmdCommand pushed into ChangeIconCmd, including those sent by
                // ExecuteChangeIconCmd below, is handed to ChangeIconCmdExecuted.
                this.BindCommandExecuted<ChangeIconCmdCommand>(RecordHudScreen.ChangeIconCmd, this.ChangeIconCmdExecuted);
            }
            if (_BindLevelNum)
            {
                this.BindProperty<int>(RecordHudScreen.LevelNumProperty, LevelNumChanged, _LevelNumOnlyWhenChanged);
            }
            if (_BindClose)
            {
                // Close is bound the same way as ChangeIconCmd, but this class has no Execute
                // method that sends a CloseCommand.
                this.BindCommandExecuted<CloseCommand>(RecordHudScreen.Close, this.CloseExecuted);
            }
        }
        
        /// <summary>
        /// These property hooks are called through the subscriptions made in Bind. Each receives
        /// the property's new value, typed as declared in the BindProperty call, and does nothing
        /// here; a subclass overrides the ones it needs. Renaming one breaks the method-group
        /// reference in Bind at compile time.
        /// </summary>
        public virtual void PlayCompleteChanged(bool arg1)
        {
        }
        public virtual void PlayerNameChanged(string arg1)
        {
        }
        public virtual void CompletePayChanged(bool arg1)
        {
        }
        public virtual void IsHaveLikeChanged(bool arg1)
        {
        }
        public virtual void LikeCountChanged(int arg1)
        {
        }
        public virtual void NeedDiamondChanged(int arg1)
        {
        }
        public virtual void NeedGoldChanged(int arg1)
        {
        }
        public virtual void IsPlayingChanged(int arg1)
        {
        }
        public virtual void IsLoadingChanged(bool arg1)
        {
        }
        public virtual void IsDirectRecordChanged(bool arg1)
        {
        }
        public virtual void RecortTimeChanged(int arg1)
        {
        }
        public virtual void CureentTimeChanged(float arg1)
        {
        }
        public virtual void RecordReleaseTimeChanged(string arg1)
        {
        }
        public virtual void RecordSpeedChanged(float arg1)
        {
        }
        public virtual void IsTutorialChanged(bool arg1)
        {
        }
        public virtual void NeedTicketChanged(int arg1)
        {
        }
        public virtual void SkinIdChanged(int arg1)
        {
        }
        public virtual void ScoreChanged(int arg1)
        {
        }
        public virtual void StarsCountChanged(int arg1)
        {
        }
        public virtual void WatchedCoundChanged(int arg1)
        {
        }
        public virtual void PlayerLineLevelChanged(int arg1)
        {
        }
        /// <summary>
        /// Receives each ChangeIconCmdCommand from the ChangeIconCmd stream, provided
        /// _BindChangeIconCmd was true when Bind ran. When the command came from
        /// ExecuteChangeIconCmd, its Sender is the view model.
        /// </summary>
        public virtual void ChangeIconCmdExecuted(ChangeIconCmdCommand command)
        {
        }
        public virtual void LevelNumChanged(int arg1)
        {
        }
        /// <summary>
        /// Receives each CloseCommand from the view model's Close stream, provided _BindClose was
        /// true when Bind ran. It stays empty until a subclass overrides it.
        /// </summary>
        public virtual void CloseExecuted(CloseCommand command)
        {
        }
        /// <summary>
        /// These are the parameterless senders. Each builds a new command, sets Sender to the view
        /// model, and pushes it with OnNext into the matching command stream. They suit UI events
        /// that carry no data; use the overload that takes a command when the command needs extra
        /// fields.
        /// </summary>
        public virtual void ExecuteRecordHudPlayCmd()
        {
            this.RecordHudScreen.RecordHudPlayCmd.OnNext(new RecordHudPlayCmdCommand() {
                Sender = this.RecordHudScreen});
        }
        public virtual void ExecuteRecordHudPauseCmd()
        {
            this.RecordHudScreen.RecordHudPauseCmd.OnNext(new RecordHudPauseCmdCommand() {
                Sender = this.RecordHudScreen});
        }
        public virtual void ExecuteRecordHudStopCmd()
        {
            this.RecordHudScreen.RecordHudStopCmd.OnNext(new RecordHudStopCmdCommand() {
                Sender = this.RecordHudScreen});
        }
        public virtual void ExecuteRecordHudPayAndPlayCmd()
        {
            this.RecordHudScreen.RecordHudPayAndPlayCmd.OnNext(new RecordHudPayAndPlayCmdCommand() {
                Sender = this.RecordHudScreen});
        }
        public virtual void ExecuteRecordHudPrainseCmd()
        {
            this.RecordHudScreen.RecordHudPrainseCmd.OnNext(new RecordHudPrainseCmdCommand() {
                Sender = this.RecordHudScreen});
        }
        public virtual void ExecuteRefreshRecordCmd()
        {
            this.RecordHudScreen.RefreshRecordCmd.OnNext(new RefreshRecordCmdCommand() {
                Sender = this.RecordHudScreen});
        }
        public virtual void ExecuteChangeSpeedCmd()
        {
            this.RecordHudScreen.ChangeSpeedCmd.OnNext(new ChangeSpeedCmdCommand() {
                Sender = this.RecordHudScreen});
        }
        public virtual void ExecuteAdsPayCmd()
        {
            this.RecordHudScreen.AdsPayCmd.OnNext(new AdsPayCmdCommand() {
                Sender = this.RecordHudScreen});
        }
        /// <summary>
        /// This call sends into ChangeIconCmd, which Bind also subscribes to. So when
        /// _BindChangeIconCmd was true, a command sent here is also delivered to
        /// ChangeIconCmdExecuted on this view.
        /// </summary>
        public virtual void ExecuteChangeIconCmd()
        {
            this.RecordHudScreen.ChangeIconCmd.OnNext(new ChangeIconCmdCommand() {
                Sender = this.RecordHudScreen});
        }
        public virtual void ExecuteUnlockCurrentLevelAdsCmd()
        {
            this.RecordHudScreen.UnlockCurrentLevelAdsCmd.OnNext(new UnlockCurrentLevelAdsCmdCommand() {
                Sender = this.RecordHudScreen});
        }
        public virtual void ExecuteShareRecordCmd()
        {
            this.RecordHudScreen.ShareRecordCmd.OnNext(new ShareRecordCmdCommand() {
                Sender = this.RecordHudScreen});
        }
        /// <summary>
        /// These overloads are for callers that build the command themselves, for example to attach
        /// extra data. Any Sender the caller set is replaced by the view model before the push, so
        /// handlers see this view's view model as Sender. A null command throws
        /// NullReferenceException at the assignment, and nothing is sent.
        /// </summary>
        public virtual void ExecuteRecordHudPlayCmd(RecordHudPlayCmdCommand command)
        {
            command.Sender = RecordHudScreen;
            this.RecordHudScreen.RecordHudPlayCmd.OnNext(command);
        }
        public virtual void ExecuteRecordHudPauseCmd(RecordHudPauseCmdCommand command)
        {
            command.Sender = RecordHudScreen;
            this.RecordHudScreen.RecordHudPauseCmd.OnNext(command);
        }
        public virtual void ExecuteRecordHudStopCmd(RecordHudStopCmdCommand command)
        {
            command.Sender = RecordHudScreen;
            this.RecordHudScreen.RecordHudStopCmd.OnNext(command);
        }
        public virtual void ExecuteRecordHudPayAndPlayCmd(RecordHudPayAndPlayCmdCommand command)
        {
            command.Sender = RecordHudScreen;
            this.RecordHudScreen.RecordHudPayAndPlayCmd.OnNext(command);
        }
        public virtual void ExecuteRecordHudPrainseCmd(RecordHudPrainseCmdCommand command)
        {
            command.Sender = RecordHudScreen;
            this.RecordHudScreen.RecordHudPrainseCmd.OnNext(command);
        }
        public virtual void ExecuteRefreshRecordCmd(RefreshRecordCmdCommand command)
        {
            command.Sender = RecordHudScreen;
            this.RecordHudScreen.RefreshRecordCmd.OnNext(command);
        }
        public virtual void ExecuteChangeSpeedCmd(ChangeSpeedCmdCommand command)
        {
            command.Sender = RecordHudScreen;
            this.RecordHudScreen.ChangeSpeedCmd.OnNext(command);
        }
        public virtual void ExecuteAdsPayCmd(AdsPayCmdCommand command)
        {
            command.Sender = RecordHudScreen;
            this.RecordHudScreen.AdsPayCmd.OnNext(command);
        }
        public virtual void ExecuteChangeIconCmd(ChangeIconCmdCommand command)
        {
            command.Sender = RecordHudScreen;
            this.RecordHudScreen.ChangeIconCmd.OnNext(command);
        }
        public virtual void ExecuteUnlockCurrentLevelAdsCmd(UnlockCurrentLevelAdsCmdCommand command)
        {
            command.Sender = RecordHudScreen;
            this.RecordHudScreen.UnlockCurrentLevelAdsCmd.OnNext(command);
        }
        /// <summary>
        /// Like the other overloads, this one changes the caller's command object. Reusing one
        /// instance across views therefore leaves Sender pointing at whichever view model was used
        /// most recently.
        /// </summary>
        public virtual void ExecuteShareRecordCmd(ShareRecordCmdCommand command)
        {
            command.Sender = RecordHudScreen;
            this.RecordHudScreen.ShareRecordCmd.OnNext(command);
        }
    }
}
