/*
 * Exposes a set of debug actions as public methods and debug values as public properties, labelled
 * with Category and DisplayName attributes and grouped by feature. The shared instance is reached
 * through Current, and PropertyChanged tells listeners a value changed whenever OnPropertyChanged
 * is called. Most actions forward to singleton services, publish command objects on their buses,
 * or reset view-model and saved flags so screens, hints and tutorials can be replayed. The
 * Exception Test group picks an exception kind by index and raises it through two extra stack
 * frames. The Unity Ads group shows ads and adds each finished view to a fake gold counter.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using sylalia;
using RenleDor.BRIREREN;
using UnityEngine;
using UniRx;
using UnityEngine.Advertisements;
using UnityEngine.Purchasing;

public class SROptions
{
    /// <summary>
    /// Attaches a Min and Max pair to a property; the constructor takes the minimum first, then the
    /// maximum.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class NumberRangeAttribute : Attribute
    {
        public readonly double Max;
        public readonly double Min;

        public NumberRangeAttribute(double min, double max)
        {
            Min = min;
            Max = max;
        }
    }

    /// <summary>
    /// Attaches a step size to a property.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class IncrementAttribute : Attribute
    {
        public readonly double Increment;

        public IncrementAttribute(double increment)
        {
            Increment = increment;
        }
    }

    /// <summary>
    /// Attaches an integer ordering priority to a method or property.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Property)]
    public sealed class SortAttribute : Attribute
    {
        public readonly int SortPriority;

        public SortAttribute(int priority)
        {
            SortPriority = priority;
        }
    }

    /// <summary>
    /// Because this type is nested, every [DisplayName] tag in this class binds to it rather than
    /// to the System.ComponentModel attribute imported above, while [Category] still comes from
    /// System.ComponentModel.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Method)]
    public sealed class DisplayNameAttribute: Attribute
    {
        public readonly string Name;

        public DisplayNameAttribute(string name)
        {
            Name = name;
        }
    }

    /// <summary>
    /// Built once when the type is initialized; Current returns this same object every time, so all
    /// reads and writes through it share one state.
    /// </summary>
    private static readonly SROptions _current = new SROptions();
    public static SROptions Current { get { return _current; } }

    public event SROptionsPropertyChanged PropertyChanged;
    
    /// <summary>
    /// The null check means a call with no subscribers does nothing; otherwise every subscriber
    /// gets this instance and the name passed in.
    /// </summary>
    public void OnPropertyChanged(string propertyName)
    {
        if (PropertyChanged != null)
            PropertyChanged(this, propertyName);
    }
    [Category("评星界面")]
    [DisplayName("打开评星界面")]
    public void OpenRateScreen()
    {
        RateManager.Instance.OpenRateScreen();
    }

    [Category("评星界面")]
    [DisplayName("Reset评分数据")]
    public void ResetRateData()
    {
        RateManager.Instance.ResetRateData();
    }
    
    
    [Category("Dev Code")]
    [DisplayName("输出iap钻石可以得到的个数")]
    public void GetIapDiamondCount()
    {
        // Logs the diamond count configured for each of the three IAP pack ids, one line per pack,
        // prefixed with the constant's name.
        Debug.Log("PurchaserManager.SMALL_DIAMOND_PACK" + DataService.instance.GetIAPDiamondGoodsGetCountByIAPId(PurchaserManager.SMALL_DIAMOND_PACK));
        Debug.Log("PurchaserManager.MIDDLE_DIAMOND_PACK" + DataService.instance.GetIAPDiamondGoodsGetCountByIAPId(PurchaserManager.MIDDLE_DIAMOND_PACK));
        Debug.Log("PurchaserManager.LARGE_DIAMOND_PACK" + DataService.instance.GetIAPDiamondGoodsGetCountByIAPId(PurchaserManager.LARGE_DIAMOND_PACK));
    }


    [Category("体力增加测试")]
    [DisplayName("增加体力")]
    public void TestphysicaliPhysicalAdd()
    {
        // The as-cast gives null if the menu service returns some other type, and the assignments
        // below would then throw.
        PhysicalInteractionScreenViewModel viewModle =
            MenuService.Instance.GetMenuScreenViewModel(typeof(PhysicalInteractionScreenViewModel)) as
                PhysicalInteractionScreenViewModel;
        // OldCount is read before the command asking for a change of 5 is published, and
        // PhysicalCurrentCount after it. The two hold before and after values only if the command
        // is handled before the last assignment runs. NeedPlayCpAnim is set between the two reads.
        viewModle.OldCount = DataService.instance.UserCommonInfo.Physical;
        DataService.instance.Publish(new RequestCpCountChangeCommand { Count = 5 });
        viewModle.NeedPlayCpAnim = true;
        viewModle.PhysicalCurrentCount = DataService.instance.UserCommonInfo.Physical;
    }


    [DisplayName("DevCodePanel")]
    [Category("Dev Code")]
    public void SwitchDevCodePanel()
    {
        var developerCodeService = DeveloperCodeService.Instance;
        // When LastNotificationPanel tests true the panel is closed, otherwise it is opened, so
        // repeated calls toggle it.
        if(developerCodeService.LastNotificationPanel)
            developerCodeService.Close();
        else
        {
            developerCodeService.Open();
        }
    }

    [Category("教程测试")]
    [DisplayName("关卡结束开箱子")]
    public void TestTutorialOpenBox()
    {
        MenuService.Instance.TryShowOpenBoxTutorial();
    }


    /// <summary>
    /// This button and the next one pass false and true to the same call.
    /// </summary>
    [Category("开启黑洞")]
    [DisplayName("关")]
    public void SwitchGmeHudToBlackHoleClse()
    {
        MenuService.Instance.SwitchGameHudToBlackHole(false);
    }

    [DisplayName("开")]
    [Category("开启黑洞")]
    public void SwitchGmeHudToBlackHoleOpen()
    {
        MenuService.Instance.SwitchGameHudToBlackHole(true);

    }

    [Category("重置数据")]
    [DisplayName("重置进入黑洞的次数")]
    public void ResetBlackHoleData()
    {
        // Zeroes the tip counter kept in user info before the manager resets its own black-hole
        // data.
        DataService.instance.UserCommonInfo.OpenBHTipCount = 0;
        BlackHoleDataManager.Instance.ResetBlackHoleData();
    }

    [Category("教程相关")]
    [DisplayName("测试小游戏提示开")]
    public void CollectionTipOpen()
    {
        // Publishes the tip command with IsActive true; CollectionTipClose publishes the same
        // command with false.
        MenuService.Instance.Publish(new RequestCollectingGameTipCommand() { IsActive = true });
    }

    [DisplayName("还原本地存储")]
    [Category("任务")]
    public void ResetLocalTaskSet()
    {
        // Clears three shown flags on the main screen view model. ResetTaskButtonFinger clears the
        // same-named flags on localSaveVariable and also clears HaveCompleteTaskTutorial.
        MainScreenViewModel _viewModle =
            MenuService.Instance.GetMenuScreenViewModel(typeof(MainScreenViewModel)) as MainScreenViewModel;
        _viewModle.HaveShowClickAnchor = false;
        _viewModle.HaveShowClickComplete = false;
        _viewModle.HaveShowClickTask = false;
    }

    [Category("教程相关")]
    [DisplayName("测试小游戏提示关")]
    public void CollectionTipClose()
    {
        MenuService.Instance.Publish(new RequestCollectingGameTipCommand() { IsActive = false });
    }

    [DisplayName("测试升级效果")]
    [Category("SRTest")]
    public void LevelUpTest()
    {
        // Activates the level-up screen and runs its update command, then schedules deactivation.
        // Observable.Timer emits once after 5 seconds, and the subscription sets IsActive to false
        // whatever state the screen is in by then.
        var Screen = MenuService.Instance.GetMenuScreenViewModel(typeof(LevelUpScreenViewModel)) as LevelUpScreenViewModel;
        Screen.IsActive = true;
        Screen.ExecuteUpdateLevelUpScreenCmd();
        Observable.Timer(TimeSpan.FromSeconds(5)).Subscribe(_ =>
        {
            Screen.IsActive = false;
        });
    }


    [Category("SRTest")]
    [DisplayName("重置任务提示finger")]
    public void ResetTaskButtonFinger()
    {
        MenuService.Instance.localSaveVariable.HaveShowClickTask = false;
        MenuService.Instance.localSaveVariable.HaveCompleteTaskTutorial = false;
        MenuService.Instance.localSaveVariable.HaveShowClickComplete = false;
        MenuService.Instance.localSaveVariable.HaveShowClickAnchor = false;
    }

    [DisplayName("重置教程按钮finger")]
    [Category("SRTest")]
    public void ResetRecordButtonFinger()
    {
        // Clears only the record-button finger flag on the saved variables.
        MenuService.Instance.localSaveVariable.ShouldShowRecordButtonFinger = false;
    }
    
    [Category("SRTest")]
    [DisplayName("设置看电影票时间为当前")]
    public void SetAdsTimeToNow()
    {
        // Does nothing unless a ticket can be claimed now. The stored time is the current time
        // converted by ToFileTime, which gives 100-nanosecond ticks since 1601 UTC, written as a
        // decimal string. The award effect then plays on the main screen.
        if (MenuService.Instance.CanWatchAdsGetTicket())
        {
            DataService.instance.UserCommonInfo.LastGetFreeTicketTime =
                MenuService.Instance.timeService.GetCurrentTime().ToFileTime().ToString();
            var vm = MenuService.Instance.GetMenuScreenViewModel(typeof(MainScreenViewModel)) as MainScreenViewModel;
            vm.ExecuteShowGetWatchAdsAwardEffect();
        }
    }
    
    [DisplayName("查看电影票下次时间")]
    [Category("SRTest")]
    public void GetNextAdsTime()
    {
        var new_time = MenuService.Instance.WatchAdsGetTicketRemainTime();
        // Splits the remaining value into hours, minutes and seconds. For an integer 3725 this
        // gives 3725/3600 = 1, 3725%3600/60 = 2 and 3725%60 = 5, logged as 1:2:5 with no zero
        // padding.
        Debug.Log("<color=red>电影票下次时间</color>" + new_time/3600 + ":" + new_time%3600/60+":"+new_time%60);
    }
    [DisplayName("开启宝箱")]
    [Category("SRTest")]
    public void OpenBox()
    {
        OpenBoxScreenViewModel _viewModle =
            MenuService.Instance.GetMenuScreenViewModel(typeof(OpenBoxScreenViewModel)) as OpenBoxScreenViewModel;
        // Three skin treasures with skin ids 0, 1 and 2 and count 0 are set before IsActive and
        // the show command, so the screen has gifts in place when the command runs.
        _viewModle.GiftArray  = new List<Treasure>()
        {
            new Treasure() {id = "skin", count = 0,skin_id = "0"},
            new Treasure() {id = "skin", count = 0,skin_id = "1"},
            new Treasure() {id = "skin", count = 0,skin_id = "2"},
        };
        _viewModle.IsActive = true;
        _viewModle.ExecuteShowGiftCmd();
    }

    [DisplayName("开启本地礼包活动")]
    [Category("SRTest")]
    public void OpenGiftActivity()
    {
        // Publishes one add-lose-time command per press and logs that a failure point was added.
        MenuService.Instance.Publish(new RequestAddLoseTimeCommand());
        Debug.Log("添加一次失败点数");
    }

    [Category("SRTest")]
    [DisplayName("剩余时间")]
    public void GetGiftRemainTime()
    {
        Debug.Log("剩余时间" +DataService.instance.GetExpireGiftTime());
    }
    
    [Category("PogoAdsX")]
    [DisplayName("初始化")]
    public void PogoAdsX_Init()
    {
        // Forwards to the PogoAdsX singleton's Init.
        PogoAdsX.Instance.Init();
    }

    [Category("PogoAdsX")]
    public string PogoAdsX_IsReady
    {
        // Returns the name of the ready ad, or the literal UNREADY when IsReady is false. The
        // empty private setter discards any value written.
        get { return PogoAdsX.Instance.IsReady() ? PogoAdsX.Instance.CurrentReadyAds : "UNREADY"; }

        private set { }
    }

    [Category("PogoAdsX")]
    [DisplayName("播放广告")]
    public void PogoAdsX_Show()
    {
        // Shows nothing unless an ad is ready, and passes CurrentReadyAds so the ad shown is the
        // one reported as ready.
        if (PogoAdsX.Instance.IsReady())
        {
            PogoAdsX.Instance.Show(PogoAdsX.Instance.CurrentReadyAds);
            Debug.Log("播放广告: " + PogoAdsX.Instance.CurrentReadyAds);
        }
    }
    
#region Black Hole Game Cheat

    [Category("Black Hole Game Cheat")]
    public string BHGC_Level_ID
    {
        get
        {
            // Persisted in PlayerPrefs under bhgc_level_id, so the value survives restarts; a key
            // that was never set reads back as the empty string.
            return PlayerPrefs.GetString("bhgc_level_id", string.Empty);
        }
        set
        {
            PlayerPrefs.SetString("bhgc_level_id", value);
        }
    } 
    
#endregion

    const string RewardedZoneId = "rewardedVideo";
    /// <summary>
    /// Counted up by SR_HandleShowResult and exposed through FakeGolds; it is a plain field on the
    /// shared instance and is not saved.
    /// </summary>
    private int fakeGolds = 0;

    /// <summary>
    /// Each button in this group publishes one command with fixed sample values to the analytics
    /// service, so each event type's handler can be exercised without a real purchase or spend.
    /// </summary>
    [Category("AnalyticsService")]
    [DisplayName("PayRealMoneyCommand")]
    public void PayRealMoneyCommandTest()
    {
        AnalyticsService.instance.Publish(new PayRealMoneyCommand
        {
            cash = 0.99f, itemToPay = PayItem.Diamonds, count = 100
        });
    }

    [Category("AnalyticsService")]
    [DisplayName("ConsumeDiamondsCommand")]
    public void ConsumeDiamondsCommandTest()
    {
        AnalyticsService.instance.Publish(new ConsumeDiamondsCommand()
        {
            itemToConsume = ConsumeItem.ExtraSteps, diamondsCount = 10
        });
    }

    [Category("AnalyticsService")]
    [DisplayName("ConsumePropsCommand")]
    public void ConsumePropsCommandTest()
    {
        AnalyticsService.instance.Publish(new ConsumePropsCommand()
        {
            propToConsume = PropItem.Ticket, propAmount = 5
        });
    }

    [Category("AnalyticsService")]
    [DisplayName("BuyWithDiamondsCommand")]
    public void BuyWithDiamondsCommandTest()
    {
        AnalyticsService.instance.Publish(new BuyWithDiamondsCommand
        {
            itemToBuy = BuyItem.SnailShell, itemID = "SnailShell_ItemID", diamondsCount = 100
        });
    }

    [Category("AnalyticsService")]
    [DisplayName("BonusAssetsCommand")]
    public void BonusAssetsCommandTest()
    {
        AnalyticsService.instance.Publish(new BonusAssetsCommand
        {
            fromSource = SourceItem.Achievement, item = BonusItem.Diamond, count = 20
        });
    }

    /// <summary>
    /// This button and the next send the same command type, once with null attributes and once with
    /// a two-entry dictionary, covering both shapes the handler can receive.
    /// </summary>
    [Category("AnalyticsService")]
    [DisplayName("PlayerEventCommandNoDictionary")]
    public void PlayerEventCommandNoDictionaryTest()
    {
        AnalyticsService.instance.Publish(new PlayerEventCommand
        {
            itemToEvent = EventItem.OnFreeDiamondsAds,
            attributes = null
        });
    }

    [Category("AnalyticsService")]
    [DisplayName("PlayerEventCommandWithDictionary")]
    public void PlayerEventCommandWithDictionaryTest()
    {
        Dictionary<string, string> eventAttributes = new Dictionary<string, string>();
        eventAttributes["Item"] = "DiamondPack_1";
        eventAttributes["Price"] = "0.99";
        AnalyticsService.instance.Publish(new PlayerEventCommand
        {
            itemToEvent = EventItem.OnWillBuyDiamonds,
            attributes = eventAttributes
        });
    }

    [Category("Invite & Share")]
    [DisplayName("Facebook AppInvite")]
    public void UnityAds_fb_app_invite()
    {
        // Both callbacks only log; the error callback appends the string it receives. ShareLink
        // below uses the same pattern.
        FacebookService.Instance.Publish(new F_AppInvite()
        {
            SuccessCallback = () => { Debug.Log("F_AppInvite success."); },
            ErrorCallback = (s) => { Debug.Log("F_AppInvite failed. " + s); }
        });
    }

    [Category("Invite & Share")]
    [DisplayName("Facebook ShareLink")]
    public void UnityAds_fb_share_link()
    {
        FacebookService.Instance.Publish(new F_ShareLink()
        {
            SuccessCallback = () => { Debug.Log("F_ShareLink success."); },
            ErrorCallback = (s) => { Debug.Log("F_ShareLink failed. " + s); }
        });
    }

    [Category("Task Manager")]
    [DisplayName("推送任务")]
    public void TaskManager_PushBatch()
    {
        // Forwards to TaskManager's PushNew.
        TaskManager.Instance.PushNew();
    }

    [Category("Task Manager")]
    [DisplayName("任务编号")]
    public int TaskManager_TaskNumber
    {
        get
        {
            // Reads slot 0 only. A null or empty slot reads as 0, and any other text goes through
            // Convert.ToInt32, which throws FormatException if the text is not an integer.
            if (string.IsNullOrEmpty(TaskManager.Instance.task_numbers[0]))
                return 0;
            return Convert.ToInt32(TaskManager.Instance.task_numbers[0]);
        }
        set
        {
            // 0 clears the slot, which the getter reads back as 0.
            if (value == 0)
                TaskManager.Instance.task_numbers[0] = string.Empty;
            // Otherwise pads to at least three digits. 7 becomes "007" and 1234 stays "1234".
            else
                TaskManager.Instance.task_numbers[0] = string.Format("{0:000}", value);
        }
    }

    [DisplayName("测试上报异常")]
    [Category("Exception Test")]
    public void Exception_TestException()
    {
        // Raises whichever case index Exception_Exception currently holds; that index starts at 0,
        // which throws a base Exception.
        TrigException(Exception_Exception);
    }

    [Category("Exception Test")]
    [DisplayName("switch Exception")]
    public int Exception_Exception { set; get; }

    /// <summary>
    /// Labels indexed by the same number as the switch, 30 entries in all, 0 to 29. Cases 3, 4, 6
    /// to 14 and 15 to 22 build their messages from the entry at their own index, and the last two
    /// entries are empty.
    /// </summary>
    private string[] selGridItems = new string[]
    {
        "Exception",
        "SystemException",
        "ApplicationException", 
        "ArgumentException", 
        "FormatException",
        "...", 
        "MemberAccessException", 
        "FileAccessException", 
        "MethodAccessException", 
        "MissingMemberException", 
        "MissingMethodException", 
        "MissingFieldException", 
        "IndexOutOfException", 
        "ArrayTypeMismatchException", 
        "RankException", 
        "IOException", 
        "DirectionNotFoundException",
        "FileNotFoundException",
        "EndOfStreamException", 
        "FileLoadException", 
        "PathTooLongException",
        "ArithmeticException",
        "NotFiniteNumberException",
        "DivideByZeroException",
        "OutOfMemoryException", 
        "NullReferenceException",
        "InvalidCastException",
        "InvalidOperationException",  
        string.Empty,
        string.Empty };

    /// <summary>
    /// Each case either throws through throwException or causes a runtime failure directly. Case 5
    /// does nothing. Cases 15 to 20 and the default catch their own exception; the other throwing
    /// cases let it propagate to the caller of Exception_TestException.
    /// </summary>
    private void TrigException(int selGridInt)
    {
        switch (selGridInt)
        {
            case 0:
                throwException(new Exception("Non-fatal error, an base C# exception"));
                break;
            case 1:
                throwException(new SystemException("Fatal error, a system exception"));
                break;
            case 2:
                throwException(new ApplicationException("Fatal error, an application exception"));
                break;
            case 3:
                throwException(new ArgumentException( String.Format("Fatal error, {0} ", selGridItems[selGridInt])));
                break;
            case 4:
                throwException(new FormatException( String.Format("Fatal error, {0} ", selGridItems[selGridInt])));
                break;
            case 5:
                break;
            case 6:
                throwException(new MemberAccessException( String.Format("Fatal error, {0} ", selGridItems[selGridInt])));
                break;
            case 7:
                throwException(new FieldAccessException( String.Format("Fatal error, {0} ", selGridItems[selGridInt])));
                break;
            case 8:
                throwException(new MethodAccessException( String.Format("Fatal error, {0} ", selGridItems[selGridInt])));
                break; 
            case 9:
                throwException(new MissingMemberException( String.Format("Fatal error, {0} ", selGridItems[selGridInt])));
                break;
            case 10:
                throwException(new MissingMethodException( String.Format("Fatal error, {0} ", selGridItems[selGridInt])));
                break;
            case 11:
                throwException(new MissingFieldException( String.Format("Fatal error, {0} ", selGridItems[selGridInt])));
                break;
            case 12:
                throwException(new IndexOutOfRangeException(String.Format("Non-Fatal error, {0} ", selGridItems[selGridInt])));
                break;
            case 13:
                throwException(new ArrayTypeMismatchException( String.Format("Non-Fatal error, {0} ", selGridItems[selGridInt])));
                break;
            case 14:
                throwException(new RankException( String.Format("Non-Fatal error, {0} ", selGridItems[selGridInt])));
                break;
            
            case 21:
                throwException(new ArithmeticException( String.Format("Fatal error, {0} ", selGridItems[selGridInt])));
                break;
            case 22:
                throwException(new NotFiniteNumberException( String.Format("Fatal error, {0} ", selGridItems[selGridInt])));
                break;
            case 23:
            {
                // Dividing by a variable holding zero, rather than by a constant, gets past the
                // compiler's constant check; integer division then throws DivideByZeroException
                // when run.
                int by_zero = 0;
                by_zero = (2 / by_zero);
                break;
            }
            case 24:
                throwException(new OutOfMemoryException("Fatal error, OOM"));
                break;
            case 25:
                // Reads the name of an object found by name with no null check; findGameObject
                // writes the exception it expects before the lookup.
                findGameObject();
                break;
            case 26:
            {
                IndexOutOfRangeException iore = null;
                Console.Write("" + iore);
                break;
            }
            case 27:
                // Same pattern as case 25, but the lookup is by tag.
                findGameObjectByTag();
                break;
            case 28:
                // Recurses without end; see DoCrash.
                DoCrash();
                break;           
            case 15:
            case 16:
            case 17:
            case 18:
            case 19:
            case 20:
                // These six cases share one message built from their own label. The exception is
                // caught and dropped here, so the throw path runs without anything leaving the
                // method.
                try
                {
                    throwException(new Exception( String.Format("Fatal error, {0} ", selGridItems[selGridInt])));
                }
                catch (Exception)
                {
                    // ignored
                }

                break;
            default:
                // Any index with no case, including negatives and values of 29 or more, builds an
                // out-of-memory exception, catches it and hands it to Debug.LogException, so it is
                // logged rather than thrown.
                try
                {
                    throwException(new OutOfMemoryException("Fatal error, out of memory"));
                }
                catch (Exception e)
                {
                    Debug.LogException(e);
                }

                break;
        }
    }

    /// <summary>
    /// Returns quietly on null. Otherwise it passes through one more method, so the thrown
    /// exception's stack trace starts in testDeepFrame, then throwException, then TrigException.
    /// </summary>
    private void throwException(Exception e)
    {
        if (e == null)
            return;
        testDeepFrame(e);
    }

    private void testDeepFrame(Exception e)
    {
        throw e;
    }

    /// <summary>
    /// Calls itself with no exit condition, so each call adds a stack frame until the stack runs
    /// out.
    /// </summary>
    private void DoCrash()
    {
        Console.Write("it will Crash...");
        DoCrash();
    }

    /// <summary>
    /// Reads the name of the first object tagged test with no null check; the text written first
    /// names the exception this path expects.
    /// </summary>
    private void findGameObjectByTag()
    {
        Console.Write("it will throw UnityException");
        GameObject go = GameObject.FindWithTag("test");
        string name = go.name;
        Console.Write(name);
    }

    /// <summary>
    /// Same as findGameObjectByTag, but the lookup is by object name.
    /// </summary>
    private void findGameObject()
    {
        Console.Write("it will throw NullReferenceException");
        GameObject go = GameObject.Find("test");
        string name = go.name;
        Console.Write(name);
    }

    /// <summary>
    /// Read straight from the Advertisement API on each access; the empty private setter discards
    /// writes. The IsReady property below works the same way.
    /// </summary>
    [Category("Unity Ads")]
    public string version { get { return Advertisement.version; } private set { } }

    [Category("Unity Ads")]
    public bool IsReady { get { return Advertisement.IsReady(); } private set { } }

    [Category("Unity Ads")]
    [DisplayName("展示")]
    public void UnityAds_SimpleShow()
    {
        // Show is called only when an ad is ready, and no result callback is registered.
        if (Advertisement.IsReady())
        {
            Advertisement.Show();
        }
    }

    [DisplayName("展示&检查结果")]
    [Category("Unity Ads")]
    public void UnityAds_ShowResult()
    {
        if (Advertisement.IsReady())
        {
            // The callback receives the show result; only Finished adds to the fake gold counter.
            ShowOptions options = new ShowOptions
            {
                resultCallback = SR_HandleShowResult
            };
            Advertisement.Show(options);
        }
    }

    void SR_HandleShowResult(ShowResult result)
    {
        // Skipped and Failed only log; any other result value matches no case and does nothing.
        switch (result)
        {
            case ShowResult.Finished:
                Debug.Log("The ad was successfully shown.");
                fakeGolds++;
                break;
            case ShowResult.Skipped:
                Debug.Log("The ad was skipped before reaching the end.");
                break;
            case ShowResult.Failed:
                Debug.LogError("The ad failed to be shown.");
                break;
        }
    }

    /// <summary>
    /// Reads and writes the same field SR_HandleShowResult increments, so the count can be
    /// inspected or reset by hand.
    /// </summary>
    [Category("Unity Ads - Fake Currency")]
    [DisplayName("Golds")]
    public int FakeGolds { get { return fakeGolds; } set { fakeGolds = value; } }
}
