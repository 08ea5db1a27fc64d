/*
 * Holds a game view's starting state and turns calls into commands for its GameViewModel. Values
 * set on the serialized fields are copied into the view model in InitializeViewModel, and fields
 * that hold other views are resolved to those views' view models through
 * ViewService.FetchViewModel at that moment. After that, each Execute method puts the current
 * GameViewModel in a command's Sender and pushes the command with OnNext onto the matching stream
 * on that model, where subscribers do the actual work. Parameterless overloads build a fresh
 * command, command overloads forward one the caller made, and the bool or string overloads also
 * set the command's Argument.
 */
using System;
using uFrame.Attributes;
using UnityEngine;
using uFrame.MVVM;

namespace RenleDor.BRIREREN
{
    /// <summary>
    /// Base view for GameViewModel whose Execute methods and Bind are all virtual, so a subclass
    /// can change how a command is sent or add bindings without touching the field copying.
    /// </summary>
    public class GameDrawPathViewBase : ViewBase
    {
        
        /// <summary>
        /// Holds a view, not a view model; during initialization its view model is fetched and cast
        /// with as to MainObjectViewModel, so MainObject ends up null when this field is empty or
        /// the fetched model is of another type.
        /// </summary>
        [UFGroup("View Model Properties")]
        [SerializeField][HideInInspector]
        public ViewBase _MainObject;
        
        /// <summary>
        /// Resolved like _MainObject, but cast to WorldEdgeViewModel.
        /// </summary>
        [UFGroup("View Model Properties")]
        [SerializeField][HideInInspector]
        public ViewBase _WorldEdge;
        
        /// <summary>
        /// Resolved like _MainObject, but cast to GameMechanismViewModel.
        /// </summary>
        [UFGroup("View Model Properties")]
        [SerializeField][HideInInspector]
        public ViewBase _Mechanism;
        
        /// <summary>
        /// Starting value copied once into CurrentStep when this view initializes its view model;
        /// the plain int, float, bool and string fields below follow the same one-way copy.
        /// </summary>
        [UFGroup("View Model Properties")]
        [SerializeField][HideInInspector]
        public int _CurrentStep;
        
        [UFGroup("View Model Properties")]
        [SerializeField][HideInInspector]
        public int _CurrentStar;
        
        [UFGroup("View Model Properties")]
        [SerializeField][HideInInspector]
        public int _CurrentTime;
        
        [UFGroup("View Model Properties")]
        [SerializeField][HideInInspector]
        public int _CurrentScore;
        
        [UFGroup("View Model Properties")]
        [SerializeField][HideInInspector]
        public int _CurrentExp;
        
        /// <summary>
        /// Resolved like _MainObject and cast to PathObjectViewModel, the same model type used for
        /// _LastPathObjectNeedPay.
        /// </summary>
        [UFGroup("View Model Properties")]
        [SerializeField][HideInInspector]
        public ViewBase _CurrentPathObject;
        
        /// <summary>
        /// Resolved like _MainObject, but cast to TrailObjectViewModel.
        /// </summary>
        [UFGroup("View Model Properties")]
        [SerializeField][HideInInspector]
        public ViewBase _TrailObject;
        
        [UFGroup("View Model Properties")]
        [SerializeField][HideInInspector]
        public bool _TrailEnabled;
        
        [UFGroup("View Model Properties")]
        [SerializeField][HideInInspector]
        public bool _SolidBreakEnabled;
        
        [UFGroup("View Model Properties")]
        [SerializeField][HideInInspector]
        public int _RemainExtraStep;
        
        /// <summary>
        /// The only float among these fields; it goes into RemainFeverTime unchanged, so fractional
        /// values survive the copy.
        /// </summary>
        [UFGroup("View Model Properties")]
        [SerializeField][HideInInspector]
        public float _RemainFeverTime;
        
        [UFGroup("View Model Properties")]
        [SerializeField][HideInInspector]
        public int _FeverLevel;
        
        /// <summary>
        /// Resolved like _MainObject, but cast to GainStuffViewModel.
        /// </summary>
        [UFGroup("View Model Properties")]
        [SerializeField][HideInInspector]
        public ViewBase _Gains;
        
        [UFGroup("View Model Properties")]
        [SerializeField][HideInInspector]
        public int _StarScore;
        
        /// <summary>
        /// Resolved like _MainObject and cast to PathObjectViewModel; it may point at the same view
        /// as _CurrentPathObject, in which case both properties receive whatever model that view
        /// returns.
        /// </summary>
        [UFGroup("View Model Properties")]
        [SerializeField][HideInInspector]
        public ViewBase _LastPathObjectNeedPay;
        
        /// <summary>
        /// Resolved like _MainObject, but cast to GameLimitViewModel.
        /// </summary>
        [UFGroup("View Model Properties")]
        [SerializeField][HideInInspector]
        public ViewBase _GameLimit;
        
        [UFGroup("View Model Properties")]
        [SerializeField][HideInInspector]
        public bool _StopChangeStepText;
        
        /// <summary>
        /// Copied as the same string reference into TutorialStageId with no check, so an unset
        /// value passes through as is.
        /// </summary>
        [UFGroup("View Model Properties")]
        [SerializeField][HideInInspector]
        public string _TutorialStageId;
        
        /// <summary>
        /// Copied independently of _CurrentTime; nothing here converts between the two, so setting
        /// 3 and 0 yields CurrentTime 3 and CurrentTimeMilli 0.
        /// </summary>
        [UFGroup("View Model Properties")]
        [SerializeField][HideInInspector]
        public int _CurrentTimeMilli;
        
        [UFGroup("View Model Properties")]
        [SerializeField][HideInInspector]
        public bool _CreateRectMode;
        
        [UFGroup("View Model Properties")]
        [SerializeField][HideInInspector]
        public int _CurrentFreeTime;
        
        [UFGroup("View Model Properties")]
        [SerializeField][HideInInspector]
        public int _BHRemainTime;
        
        /// <summary>
        /// Returns the base identifier unchanged; a subclass can override again to give this view
        /// another identifier.
        /// </summary>
        public override string DefaultIdentifier
        {
            get
            {
                return base.DefaultIdentifier;
            }
        }
        
        /// <summary>
        /// Reports GameViewModel as the model type this view works with, matching the casts in Game
        /// and InitializeViewModel.
        /// </summary>
        public override System.Type ViewModelType
        {
            get
            {
                return typeof(GameViewModel);
            }
        }

        

        /// <summary>
        /// Casts the bound model directly, so a model of another type throws InvalidCastException,
        /// and with no model this returns null and every Execute method then fails with
        /// NullReferenceException when it reads a command stream.
        /// </summary>
        public GameViewModel Game
        {
            get
            {
                return (GameViewModel)this.ViewModelObject;
            }
        }
        
        /// <summary>
        /// Copies each serialized field onto the new model; view references go through
        /// ViewService.FetchViewModel, while value fields are assigned directly.
        /// </summary>
        protected override void InitializeViewModel(uFrame.MVVM.ViewModel model)
        {
            // Base initialization runs first, before any of this view's values are written onto
            // the model.
            base.InitializeViewModel(model);
            // Direct cast: a model that is not a GameViewModel throws here, before any property is
            // set.
            GameViewModel viewModel = ((GameViewModel)(model));
            // The null check skips the lookup for an empty field; for a set field the fetched
            // model is cast with as, so a mismatched type also gives null instead of an exception.
            viewModel.MainObject = (_MainObject==null? null : (uFrame.MVVM.Services.ViewService.FetchViewModel(_MainObject) as MainObjectViewModel));
            viewModel.WorldEdge = (_WorldEdge==null? null : (uFrame.MVVM.Services.ViewService.FetchViewModel(_WorldEdge) as WorldEdgeViewModel));
            viewModel.Mechanism = (_Mechanism==null? null : (uFrame.MVVM.Services.ViewService.FetchViewModel(_Mechanism) as GameMechanismViewModel));
            // From here, value fields are copied straight across except where another view
            // reference needs the fetch-and-cast step again.
            viewModel.CurrentStep = _CurrentStep;
            viewModel.CurrentStar = _CurrentStar;
            viewModel.CurrentTime = _CurrentTime;
            viewModel.CurrentScore = _CurrentScore;
            viewModel.CurrentExp = _CurrentExp;
            viewModel.CurrentPathObject = (_CurrentPathObject==null? null : (uFrame.MVVM.Services.ViewService.FetchViewModel(_CurrentPathObject) as PathObjectViewModel));
            viewModel.TrailObject = (_TrailObject==null? null : (uFrame.MVVM.Services.ViewService.FetchViewModel(_TrailObject) as TrailObjectViewModel));
            viewModel.TrailEnabled = _TrailEnabled;
            viewModel.SolidBreakEnabled = _SolidBreakEnabled;
            viewModel.RemainExtraStep = _RemainExtraStep;
            viewModel.RemainFeverTime = _RemainFeverTime;
            viewModel.FeverLevel = _FeverLevel;
            viewModel.Gains = (_Gains==null? null : (uFrame.MVVM.Services.ViewService.FetchViewModel(_Gains) as GainStuffViewModel));
            viewModel.StarScore = _StarScore;
            viewModel.LastPathObjectNeedPay = (_LastPathObjectNeedPay==null? null : (uFrame.MVVM.Services.ViewService.FetchViewModel(_LastPathObjectNeedPay) as PathObjectViewModel));
            viewModel.GameLimit = (_GameLimit==null? null : (uFrame.MVVM.Services.ViewService.FetchViewModel(_GameLimit) as GameLimitViewModel));
            viewModel.StopChangeStepText = _StopChangeStepText;
            viewModel.TutorialStageId = _TutorialStageId;
            viewModel.CurrentTimeMilli = _CurrentTimeMilli;
            viewModel.CreateRectMode = _CreateRectMode;
            viewModel.CurrentFreeTime = _CurrentFreeTime;
            viewModel.BHRemainTime = _BHRemainTime;
        }
        
        /// <summary>
        /// Adds no bindings of its own; overrides that add them should keep calling base.Bind so
        /// the framework's binding still runs.
        /// </summary>
        public override void Bind()
        {
            base.Bind();
        }

        /// <summary>
        /// Parameterless form: creates a new StartGameCommand on each call, so every push hands
        /// subscribers a separate object.
        /// </summary>
        public virtual void ExecuteStartGame()
        {

            StartGameCommand commandObject = new StartGameCommand();
            
            // Sender is set before OnNext so handlers receive a command that already names this
            // view's model.
            commandObject.Sender = this.Game;
            this.Game.StartGame.OnNext(commandObject);
        }

        /// <summary>
        /// Same pattern as ExecuteStartGame, pushed onto WinGame.
        /// </summary>
        public virtual void ExecuteWinGame()
        {

            WinGameCommand commandObject = new WinGameCommand();
            
            commandObject.Sender = this.Game;
            this.Game.WinGame.OnNext(commandObject);
        }

        /// <summary>
        /// Same pattern, pushed onto LoseGame.
        /// </summary>
        public virtual void ExecuteLoseGame()
        {

            LoseGameCommand commandObject = new LoseGameCommand();
            
            commandObject.Sender = this.Game;
            this.Game.LoseGame.OnNext(commandObject);
        }

        /// <summary>
        /// Same pattern, pushed onto PauseGame; ExecuteResumeGame below pushes onto the separate
        /// ResumeGame stream.
        /// </summary>
        public virtual void ExecutePauseGame()
        {

            PauseGameCommand commandObject = new PauseGameCommand();
            
            commandObject.Sender = this.Game;
            this.Game.PauseGame.OnNext(commandObject);
        }

        public virtual void ExecuteResumeGame()
        {

            ResumeGameCommand commandObject = new ResumeGameCommand();
            
            commandObject.Sender = this.Game;
            this.Game.ResumeGame.OnNext(commandObject);
        }

        /// <summary>
        /// Same pattern, pushed onto EndGame, a stream separate from WinGame and LoseGame.
        /// </summary>
        public virtual void ExecuteEndGame()
        {

            EndGameCommand commandObject = new EndGameCommand();
            
            commandObject.Sender = this.Game;
            this.Game.EndGame.OnNext(commandObject);
        }

        public virtual void ExecuteCollectOver()
        {

            CollectOverCommand commandObject = new CollectOverCommand();
            
            commandObject.Sender = this.Game;
            this.Game.CollectOver.OnNext(commandObject);
        }

        /// <summary>
        /// The command type name ends in CommandCommand because the stream itself is named
        /// BuyStepPauseCommand.
        /// </summary>
        public virtual void ExecuteBuyStepPauseCommand()
        {

            BuyStepPauseCommandCommand commandObject = new BuyStepPauseCommandCommand();
            
            commandObject.Sender = this.Game;
            this.Game.BuyStepPauseCommand.OnNext(commandObject);
        }

        /// <summary>
        /// Sends a CreatePathObjectCommand with only Sender set; anything a handler needs beyond
        /// that is not filled in here.
        /// </summary>
        public virtual void ExecuteCreatePathObject()
        {

            CreatePathObjectCommand commandObject = new CreatePathObjectCommand();
            
            commandObject.Sender = this.Game;
            this.Game.CreatePathObject.OnNext(commandObject);
        }

        public virtual void ExecuteRemoveNullObject()
        {

            RemoveNullObjectCommand commandObject = new RemoveNullObjectCommand();
            
            commandObject.Sender = this.Game;
            this.Game.RemoveNullObject.OnNext(commandObject);
        }

        /// <summary>
        /// The Playback methods below each push onto their own stream (Start, Pause, Resume, Stop,
        /// SpeedSet); nothing here orders them.
        /// </summary>
        public virtual void ExecutePlaybackStart()
        {

            PlaybackStartCommand commandObject = new PlaybackStartCommand();
            
            commandObject.Sender = this.Game;
            this.Game.PlaybackStart.OnNext(commandObject);
        }

        public virtual void ExecutePlaybackPause()
        {

            PlaybackPauseCommand commandObject = new PlaybackPauseCommand();
            
            commandObject.Sender = this.Game;
            this.Game.PlaybackPause.OnNext(commandObject);
        }

        public virtual void ExecutePlaybackResume()
        {

            PlaybackResumeCommand commandObject = new PlaybackResumeCommand();
            
            commandObject.Sender = this.Game;
            this.Game.PlaybackResume.OnNext(commandObject);
        }

        public virtual void ExecutePlaybackStop()
        {

            PlaybackStopCommand commandObject = new PlaybackStopCommand();
            
            commandObject.Sender = this.Game;
            this.Game.PlaybackStop.OnNext(commandObject);
        }

        /// <summary>
        /// Sends the speed command with no value attached; it has no typed-argument overload here.
        /// </summary>
        public virtual void ExecutePlayBackSpeedSet()
        {

            PlayBackSpeedSetCommand commandObject = new PlayBackSpeedSetCommand();
            
            commandObject.Sender = this.Game;
            this.Game.PlayBackSpeedSet.OnNext(commandObject);
        }

        /// <summary>
        /// Same pattern, pushed onto InitGamePara.
        /// </summary>
        public virtual void ExecuteInitGamePara()
        {

            InitGameParaCommand commandObject = new InitGameParaCommand();
            
            commandObject.Sender = this.Game;
            this.Game.InitGamePara.OnNext(commandObject);
        }

        public virtual void ExecuteGameEndLongTap()
        {

            GameEndLongTapCommand commandObject = new GameEndLongTapCommand();
            
            commandObject.Sender = this.Game;
            this.Game.GameEndLongTap.OnNext(commandObject);
        }

        /// <summary>
        /// Same pattern, pushed onto GetLootKeyList.
        /// </summary>
        public virtual void ExecuteGetLootKeyList()
        {

            GetLootKeyListCommand commandObject = new GetLootKeyListCommand();
            
            commandObject.Sender = this.Game;
            this.Game.GetLootKeyList.OnNext(commandObject);
        }

        public virtual void ExecuteAddCombo()
        {

            AddComboCommand commandObject = new AddComboCommand();
            
            commandObject.Sender = this.Game;
            this.Game.AddCombo.OnNext(commandObject);
        }

        public virtual void ExecuteStageToNormal()
        {

            StageToNormalCommand commandObject = new StageToNormalCommand();
            
            commandObject.Sender = this.Game;
            this.Game.StageToNormal.OnNext(commandObject);
        }

        /// <summary>
        /// Same pattern, pushed onto RestartGame, separate from StartGame.
        /// </summary>
        public virtual void ExecuteRestartGame()
        {

            RestartGameCommand commandObject = new RestartGameCommand();
            
            commandObject.Sender = this.Game;
            this.Game.RestartGame.OnNext(commandObject);
        }

        public virtual void ExecuteCollectOverToTip()
        {

            CollectOverToTipCommand commandObject = new CollectOverToTipCommand();
            
            commandObject.Sender = this.Game;
            this.Game.CollectOverToTip.OnNext(commandObject);
        }

        /// <summary>
        /// Last parameterless form; it pushes onto GotoBlackHole.
        /// </summary>
        public virtual void ExecuteGotoBlackHole()
        {

            GotoBlackHoleCommand commandObject = new GotoBlackHoleCommand();
            
            commandObject.Sender = this.Game;
            this.Game.GotoBlackHole.OnNext(commandObject);
        }

        /// <summary>
        /// Command form: overwrites whatever Sender the caller set on the passed object, so that
        /// object is changed; a null command throws NullReferenceException at the assignment.
        /// </summary>
        public virtual void ExecuteStartGame(StartGameCommand command)
        {
            command.Sender = this.Game;
            this.Game.StartGame.OnNext(command);
 
        }

        /// <summary>
        /// Same as the StartGame command form, forwarding to WinGame.
        /// </summary>
        public virtual void ExecuteWinGame(WinGameCommand command)
        {
            command.Sender = this.Game;
            this.Game.WinGame.OnNext(command);
 
        }

        public virtual void ExecuteLoseGame(LoseGameCommand command)
        {
            command.Sender = this.Game;
            this.Game.LoseGame.OnNext(command);
 
        }

        public virtual void ExecutePauseGame(PauseGameCommand command)
        {
            command.Sender = this.Game;
            this.Game.PauseGame.OnNext(command);
 
        }

        public virtual void ExecuteResumeGame(ResumeGameCommand command)
        {
            command.Sender = this.Game;
            this.Game.ResumeGame.OnNext(command);
 
        }

        /// <summary>
        /// Same command form, forwarding to EndGame.
        /// </summary>
        public virtual void ExecuteEndGame(EndGameCommand command)
        {
            command.Sender = this.Game;
            this.Game.EndGame.OnNext(command);
 
        }

        public virtual void ExecuteCollectOver(CollectOverCommand command)
        {
            command.Sender = this.Game;
            this.Game.CollectOver.OnNext(command);
 
        }

        public virtual void ExecuteBuyStepPauseCommand(BuyStepPauseCommandCommand command)
        {
            command.Sender = this.Game;
            this.Game.BuyStepPauseCommand.OnNext(command);
 
        }

        /// <summary>
        /// Forwards a caller-built command, which can carry fields the parameterless form leaves
        /// unset.
        /// </summary>
        public virtual void ExecuteCreatePathObject(CreatePathObjectCommand command)
        {
            command.Sender = this.Game;
            this.Game.CreatePathObject.OnNext(command);
 
        }

        public virtual void ExecuteRemoveNullObject(RemoveNullObjectCommand command)
        {
            command.Sender = this.Game;
            this.Game.RemoveNullObject.OnNext(command);
 
        }

        public virtual void ExecutePlaybackStart(PlaybackStartCommand command)
        {
            command.Sender = this.Game;
            this.Game.PlaybackStart.OnNext(command);
 
        }

        public virtual void ExecutePlaybackPause(PlaybackPauseCommand command)
        {
            command.Sender = this.Game;
            this.Game.PlaybackPause.OnNext(command);
 
        }

        public virtual void ExecutePlaybackResume(PlaybackResumeCommand command)
        {
            command.Sender = this.Game;
            this.Game.PlaybackResume.OnNext(command);
 
        }

        /// <summary>
        /// Same command form, forwarding to PlaybackStop.
        /// </summary>
        public virtual void ExecutePlaybackStop(PlaybackStopCommand command)
        {
            command.Sender = this.Game;
            this.Game.PlaybackStop.OnNext(command);
 
        }

        /// <summary>
        /// Use this form to pass a speed command the caller has already filled in.
        /// </summary>
        public virtual void ExecutePlayBackSpeedSet(PlayBackSpeedSetCommand command)
        {
            command.Sender = this.Game;
            this.Game.PlayBackSpeedSet.OnNext(command);
 
        }

        /// <summary>
        /// BreakPathObject has only this command form, so callers must build the command
        /// themselves.
        /// </summary>
        public virtual void ExecuteBreakPathObject(BreakPathObjectCommand command)
        {
            command.Sender = this.Game;
            this.Game.BreakPathObject.OnNext(command);
 
        }

        /// <summary>
        /// Command-only as well; the caller builds the SwitchMainObjectSkillCommand.
        /// </summary>
        public virtual void ExecuteSwitchMainObjectSkill(SwitchMainObjectSkillCommand command)
        {
            command.Sender = this.Game;
            this.Game.SwitchMainObjectSkill.OnNext(command);
 
        }

        public virtual void ExecuteInitGamePara(InitGameParaCommand command)
        {
            command.Sender = this.Game;
            this.Game.InitGamePara.OnNext(command);
 
        }

        /// <summary>
        /// Command-only, forwarding to BreakSolidPathObject.
        /// </summary>
        public virtual void ExecuteBreakSolidPathObject(BreakSolidPathObjectCommand command)
        {
            command.Sender = this.Game;
            this.Game.BreakSolidPathObject.OnNext(command);
 
        }

        public virtual void ExecuteGameEndLongTap(GameEndLongTapCommand command)
        {
            command.Sender = this.Game;
            this.Game.GameEndLongTap.OnNext(command);
 
        }

        /// <summary>
        /// Command-only, forwarding to GameSprayGains.
        /// </summary>
        public virtual void ExecuteGameSprayGains(GameSprayGainsCommand command)
        {
            command.Sender = this.Game;
            this.Game.GameSprayGains.OnNext(command);
 
        }

        /// <summary>
        /// Forwards the command with whatever Argument the caller set; the bool overload below sets
        /// Argument itself.
        /// </summary>
        public virtual void ExecuteFullLimit(FullLimitCommand command)
        {
            command.Sender = this.Game;
            this.Game.FullLimit.OnNext(command);
 
        }

        public virtual void ExecuteGetLootKeyList(GetLootKeyListCommand command)
        {
            command.Sender = this.Game;
            this.Game.GetLootKeyList.OnNext(command);
 
        }

        public virtual void ExecuteAddCombo(AddComboCommand command)
        {
            command.Sender = this.Game;
            this.Game.AddCombo.OnNext(command);
 
        }

        public virtual void ExecuteStageToNormal(StageToNormalCommand command)
        {
            command.Sender = this.Game;
            this.Game.StageToNormal.OnNext(command);
 
        }

        /// <summary>
        /// Same command form for ReplayMode; a bool overload below builds the command instead.
        /// </summary>
        public virtual void ExecuteReplayMode(ReplayModeCommand command)
        {
            command.Sender = this.Game;
            this.Game.ReplayMode.OnNext(command);
 
        }

        public virtual void ExecuteRestartGame(RestartGameCommand command)
        {
            command.Sender = this.Game;
            this.Game.RestartGame.OnNext(command);
 
        }

        /// <summary>
        /// Same command form for KineticGains; a bool overload below builds the command instead.
        /// </summary>
        public virtual void ExecuteKineticGains(KineticGainsCommand command)
        {
            command.Sender = this.Game;
            this.Game.KineticGains.OnNext(command);
 
        }

        public virtual void ExecuteCollectOverToTip(CollectOverToTipCommand command)
        {
            command.Sender = this.Game;
            this.Game.CollectOverToTip.OnNext(command);
 
        }

        public virtual void ExecuteGotoBlackHole(GotoBlackHoleCommand command)
        {
            command.Sender = this.Game;
            this.Game.GotoBlackHole.OnNext(command);
 
        }

        /// <summary>
        /// Same command form for GameMiscCMD; a string overload below builds the command instead.
        /// </summary>
        public virtual void ExecuteGameMiscCMD(GameMiscCMDCommand command)
        {
            command.Sender = this.Game;
            this.Game.GameMiscCMD.OnNext(command);
 
        }
        /// <summary>
        /// Typed-argument form: ExecuteFullLimit(true) sends a new FullLimitCommand whose Argument
        /// is true, on the same stream as the command overload.
        /// </summary>
        public virtual void ExecuteFullLimit(bool arg)
        {

            FullLimitCommand commandObject = new FullLimitCommand();
            commandObject.Sender = this.Game;
            commandObject.Argument = arg;
            this.Game.FullLimit.OnNext(commandObject);
        }

        /// <summary>
        /// Same as ExecuteFullLimit(bool), but for ReplayMode.
        /// </summary>
        public virtual void ExecuteReplayMode(bool arg)
        {

            ReplayModeCommand commandObject = new ReplayModeCommand();
            commandObject.Sender = this.Game;
            commandObject.Argument = arg;
            this.Game.ReplayMode.OnNext(commandObject);
        }

        /// <summary>
        /// Same as ExecuteFullLimit(bool), but for KineticGains.
        /// </summary>
        public virtual void ExecuteKineticGains(bool arg)
        {

            KineticGainsCommand commandObject = new KineticGainsCommand();
            commandObject.Sender = this.Game;
            commandObject.Argument = arg;
            this.Game.KineticGains.OnNext(commandObject);
        }

        /// <summary>
        /// Passes the string into Argument unchanged, null or empty included, with no parsing
        /// before OnNext.
        /// </summary>
        public virtual void ExecuteGameMiscCMD(string arg)
        {

            GameMiscCMDCommand commandObject = new GameMiscCMDCommand();
            commandObject.Sender = this.Game;
            commandObject.Argument = arg;
            this.Game.GameMiscCMD.OnNext(commandObject);
        }

    }

}
