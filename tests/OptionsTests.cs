/*
 * Drives the debug options panel through SROptions.Current against the game's services and checks
 * what each press does. Each test opens the screens it needs on its Scene, presses one or more
 * options, then reads screen models, service data, PlayerPrefs, the commands the scene recorded,
 * or console text captured by Log. xUnit builds a new OptionsTests for each test, so every test
 * gets its own Scene and new services. SROptions.Current, uFrameKernel.EventAggregator and the
 * services' static instance members are shared, so state can carry between tests.
 */
using System;
using System.IO;
using System.Reactive.Concurrency;
using RenleDor.BRIREREN;
using uFrame.Kernel;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The debug panel's actions, in its categories, each pressed through SROptions.Current on a
    /// scene with the game's services.
    /// </summary>
    public class OptionsTests
    {
        private readonly SROptions options = SROptions.Current;
        private readonly Scene scene = new Scene();

        /// <summary>
        /// The new services are not kept here; the tests reach them afterwards through static
        /// members such as DataService.instance and MenuService.Instance.
        /// </summary>
        public OptionsTests()
        {
            IEventAggregator aggregator = uFrameKernel.EventAggregator;
            new DataService(aggregator);
            new MenuService(aggregator);
            new TaskManager();
            new RateManager();
            new DeveloperCodeService();
            new BlackHoleDataManager(aggregator);
            new AnalyticsService(aggregator);
        }

        /// <summary>
        /// Swaps Console.Out for a StringWriter while press runs and returns everything it wrote;
        /// the finally restores the old writer even when press throws, so later output is not
        /// captured by mistake.
        /// </summary>
        private static string Log(Action press)
        {
            TextWriter console = Console.Out;
            StringWriter log = new StringWriter();
            Console.SetOut(log);
            try
            {
                press();
            }
            finally
            {
                Console.SetOut(console);
            }
            return log.ToString();
        }

        /// <summary>
        /// Adds a view of type T and runs one Frame, so it has started and its view model exists
        /// before the caller reads it.
        /// </summary>
        private T Screen<T>() where T : Component, new()
        {
            T view = scene.Add<T>();
            scene.Frame();
            return view;
        }

        /// <summary>
        /// The main screen, with the Texts that its prefab holds.
        /// </summary>
        private MainScreenViewModel MainScreen()
        {
            MainScreenViewBase view = scene.Add<MainScreenViewBase>();
            scene.Frame();
            return view.MainScreen;
        }

        [Fact]
        public void RateScreenOpensAndItsDataResets()
        {
            RateScreenViewBase view = Screen<RateScreenViewBase>();
            // The first reset clears the flag whatever PlayerPrefs kept from earlier; opening the
            // screen then stores "1" under rate_screen_shown.
            options.ResetRateData();
            options.OpenRateScreen();
            Assert.True(view.RateScreen.IsActive);
            Assert.Equal("1", PlayerPrefs.GetString("rate_screen_shown", null));
            options.ResetRateData();
            // With a null default, "" can only come from a key that is still present and now holds
            // an empty string.
            Assert.Equal("", PlayerPrefs.GetString("rate_screen_shown", null));
        }

        [Fact]
        public void DevCodePanelTogglesAndDiamondPacksAreLogged()
        {
            // Each press toggles the DevCodePanel game object: the first creates it, the second
            // removes it and leaves LastNotificationPanel false.
            options.SwitchDevCodePanel();
            Assert.NotNull(GameObject.Find("DevCodePanel"));
            options.SwitchDevCodePanel();
            Assert.Null(GameObject.Find("DevCodePanel"));
            Assert.False(DeveloperCodeService.Instance.LastNotificationPanel);
            string log = Log(options.GetIapDiamondCount);
            // The log must hold the pack's constant name followed directly by the count
            // DataService gives for that pack.
            Assert.Contains("PurchaserManager.MIDDLE_DIAMOND_PACK" + DataService.instance.GetIAPDiamondGoodsGetCountByIAPId(PurchaserManager.MIDDLE_DIAMOND_PACK), log);
            Assert.True(DataService.instance.GetIAPDiamondGoodsGetCountByIAPId(PurchaserManager.LARGE_DIAMOND_PACK) > 0);
        }

        [Fact]
        public void PhysicalRisesByFiveOnThePhysicalScreen()
        {
            PhysicalInteractionScreenViewModel screen = Screen<PhysicalInteractionScreenViewBase>().PhysicalInteractionScreen;
            // Physical starts at 3; one press adds five, giving 8, and the open physical screen
            // gets old count 3, current count 8 and the flag to play its animation.
            DataService.instance.UserCommonInfo.Physical = 3;
            options.TestphysicaliPhysicalAdd();
            Assert.Equal(8, DataService.instance.UserCommonInfo.Physical);
            Assert.Equal(3, screen.OldCount);
            Assert.Equal(8, screen.PhysicalCurrentCount);
            Assert.True(screen.NeedPlayCpAnim);
        }

        [Fact]
        public void TutorialsShowOverTheBoxAndTheMainScreen()
        {
            OpenBoxScreenViewModel box = Screen<OpenBoxScreenViewBase>().OpenBoxScreen;
            TutorialPopupScreenViewModel popup = Screen<TutorialPopupScreenViewBase>().TutorialPopupScreen;
            // The box, the popup and the main screen are all opened first, because the tutorial
            // press must show the box and the popup and send InitTutorialCmd.
            MainScreen();
            options.TestTutorialOpenBox();
            Assert.True(box.IsActive && popup.IsActive && popup.ShowFinger);
            Assert.Contains(scene.Commands, c => c is InitTutorialCmdCommand);
            options.CollectionTipOpen();
            options.CollectionTipClose();
            // Open then close each send a ShowCollectionTipEffect command, whose Arguments read
            // true then false in send order.
            Assert.Equal(new[] { true, false }, scene.Commands.FindAll(c => c is ShowCollectionTipEffectCommand).ConvertAll(c => ((ShowCollectionTipEffectCommand)c).Argument));
        }

        [Fact]
        public void BlackHoleSwitchesWithTheHudAndItsDataResets()
        {
            GameHudScreenViewModel hud = Screen<GameHudScreenViewBase>().GameHudScreen;
            BlackHoleScreenViewModel blackHole = Screen<BlackHoleScreenViewBase>().BlackHoleScreen;
            // Open and close swap which of the two screens is active.
            options.SwitchGmeHudToBlackHoleOpen();
            Assert.True(blackHole.IsActive && !hud.IsActive);
            options.SwitchGmeHudToBlackHoleClse();
            Assert.True(hud.IsActive && !blackHole.IsActive);

            UserCommonInfo info = DataService.instance.UserCommonInfo;
            // Publishing straight on the kernel aggregator raises BlackHoleEnterCount to 1;
            // OpenBHTipCount is set by hand so the reset can be seen clearing both counts to 0.
            uFrameKernel.EventAggregator.Publish(new GotoBlackHoleCommand());
            info.OpenBHTipCount = 2;
            Assert.Equal(1, info.BlackHoleEnterCount);
            options.ResetBlackHoleData();
            Assert.Equal(0, info.BlackHoleEnterCount + info.OpenBHTipCount);
        }

        [Fact]
        public void TaskNumbersAndTaskFingersReset()
        {
            MainScreenViewModel main = MainScreen();
            main.HaveShowClickTask = true;
            options.ResetLocalTaskSet();
            // The reset must clear all three click flags on the main screen's model, including the
            // one set just before.
            Assert.False(main.HaveShowClickTask || main.HaveShowClickAnchor || main.HaveShowClickComplete);

            // A task number of 7 is written as the three-digit string 007; PushBatch then fills
            // the list with exactly 008, 009 and 010, and the option reads 8 afterwards.
            options.TaskManager_TaskNumber = 7;
            Assert.Equal("007", TaskManager.Instance.task_numbers[0]);
            options.TaskManager_PushBatch();
            Assert.Equal(new[] { "008", "009", "010" }, TaskManager.Instance.task_numbers);
            Assert.Equal(8, options.TaskManager_TaskNumber);
        }

        [Fact]
        public void LevelUpScreenShowsForFiveSeconds()
        {
            HistoricalScheduler clock = new HistoricalScheduler();
            // UniRx.Observable then schedules on a HistoricalScheduler, so the screen's timer runs
            // on virtual time that only AdvanceBy moves.
            UniRx.Observable.Scheduler = clock;
            LevelUpScreenViewBase view = Screen<LevelUpScreenViewBase>();
            options.LevelUpTest();
            Assert.True(view.LevelUpScreen.IsActive && view.gameObject.activeSelf);
            Assert.Contains(scene.Commands, c => c is UpdateLevelUpScreenCmdCommand && c.Sender == view.LevelUpScreen);
            clock.AdvanceBy(TimeSpan.FromSeconds(4.9));
            Assert.True(view.LevelUpScreen.IsActive);
            clock.AdvanceBy(TimeSpan.FromSeconds(0.1));
            // The screen is still active at 4.9 seconds; after the extra 0.1, exactly 5 seconds,
            // both the model and the game object are hidden.
            Assert.False(view.LevelUpScreen.IsActive || view.gameObject.activeSelf);
        }

        [Fact]
        public void FingersReset()
        {
            LocalSaveVariable saved = MenuService.Instance.localSaveVariable;
            saved.HaveShowClickAnchor = saved.HaveCompleteTaskTutorial = saved.ShouldShowRecordButtonFinger = true;
            options.ResetTaskButtonFinger();
            options.ResetRecordButtonFinger();
            // All three saved flags start true, and together the two resets must clear every one
            // of them.
            Assert.False(saved.HaveShowClickAnchor || saved.HaveCompleteTaskTutorial || saved.ShouldShowRecordButtonFinger);
        }

        [Fact]
        public void FreeTicketTimeIsStampedOnlyWhenDue()
        {
            MainScreen();
            options.SetAdsTimeToNow();
            string stamp = DataService.instance.UserCommonInfo.LastGetFreeTicketTime;
            // The stamp is a DateTime file time in decimal text, and it must lie within one minute
            // of now.
            Assert.InRange(DateTime.Now - DateTime.FromFileTime(long.Parse(stamp)), TimeSpan.Zero, TimeSpan.FromMinutes(1));
            Assert.Single(scene.Commands.FindAll(c => c is ShowGetWatchAdsAwardEffectCommand));
            options.SetAdsTimeToNow();
            // The second press comes before the ticket is due again, so it sends no further
            // ShowGetWatchAdsAwardEffect command.
            Assert.Single(scene.Commands.FindAll(c => c is ShowGetWatchAdsAwardEffectCommand));
            int remain = MenuService.Instance.WatchAdsGetTicketRemainTime();
            Assert.False(MenuService.Instance.CanWatchAdsGetTicket());
            // The expected text is hours:minutes:seconds with no zero padding; for example 3725
            // seconds gives 1:2:5.
            Assert.Contains(remain / 3600 + ":" + remain % 3600 / 60 + ":" + remain % 60, Log(options.GetNextAdsTime));
        }

        [Fact]
        public void BoxShowsThreeSkinsAndGiftOpensOnALoss()
        {
            OpenBoxScreenViewModel box = Screen<OpenBoxScreenViewBase>().OpenBoxScreen;
            options.OpenBox();
            Assert.True(box.IsActive);
            // The gift entries carry skin ids 0, 1 and 2 in that order.
            Assert.Equal(new[] { "0", "1", "2" }, box.GiftArray.ConvertAll(t => t.skin_id));
            Assert.Contains(scene.Commands, c => c is ShowGiftCmdCommand);

            // Before the activity is opened, the logged label is followed by a remaining time of
            // 0.
            Assert.Contains("剩余时间0", Log(options.GetGiftRemainTime));
            options.OpenGiftActivity();
            // Opening the activity sets an expiry between 86000 and 86400 seconds, at most one
            // day, with up to 400 seconds of slack.
            Assert.InRange(DataService.instance.GetExpireGiftTime(), 86000, 86400);
        }

        [Fact]
        public void AdsAreNeverReadySoShowsDoNothing()
        {
            Assert.False(options.IsReady);
            Assert.Equal("UNREADY", options.PogoAdsX_IsReady);
            int golds = options.FakeGolds;
            string log = Log(delegate
            {
                options.UnityAds_SimpleShow();
                options.UnityAds_ShowResult();
                options.PogoAdsX_Show();
            });
            Assert.Equal("", log);
            // With no ad ready, the three shows write nothing to the console and leave FakeGolds
            // unchanged.
            Assert.Equal(golds, options.FakeGolds);

            // The result callback that a ready ad would answer: a finished ad shows one more gold.
            typeof(SROptions).GetMethod("SR_HandleShowResult", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(options, new object[] { UnityEngine.Advertisements.ShowResult.Finished });
            // The handler is non-public, so reflection calls it directly with ShowResult.Finished.
            Assert.Equal(golds + 1, options.FakeGolds);
        }

        [Fact]
        public void BlackHoleLevelIdRoundTrips()
        {
            options.BHGC_Level_ID = "12";
            // The id is stored and read back as the same string.
            Assert.Equal("12", options.BHGC_Level_ID);
        }

        [Fact]
        public void AnalyticsCommandsAreSentAsEvents()
        {
            string log = Log(delegate
            {
                options.PayRealMoneyCommandTest();
                options.PlayerEventCommandNoDictionaryTest();
                options.PlayerEventCommandWithDictionaryTest();
            });
            Assert.Contains("Analytics: PayRealMoney 100 Diamonds for 0.99", log);
            Assert.Contains("Analytics: OnFreeDiamondsAds", log);
            Assert.Contains("Analytics: OnWillBuyDiamonds Item=DiamondPack_1, Price=0.99", log);
            // Each press logs its Analytics line, and the three presses leave exactly three
            // commands on this test's scene.
            Assert.Equal(3, scene.Commands.Count);
        }

        [Fact]
        public void FacebookAnswersThroughTheErrorCallback()
        {
            string log = Log(delegate
            {
                options.UnityAds_fb_app_invite();
                options.UnityAds_fb_share_link();
            });
            Assert.Contains("F_AppInvite failed.", log);
            Assert.Contains("F_ShareLink failed.", log);
            // Each option logs its own failure line, and the log holds no success text at all.
            Assert.DoesNotContain("success", log);
        }

        [Fact]
        public void ExceptionThreeReachesThePanelAndSixteenIsSwallowed()
        {
            options.Exception_Exception = 3;
            Assert.Throws<ArgumentException>(options.Exception_TestException);
            options.Exception_Exception = 16;
            // Code 16 lets no exception leave the call, which the test shows simply by finishing.
            options.Exception_TestException();
        }
    }
}
