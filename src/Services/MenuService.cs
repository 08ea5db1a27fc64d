using System;
using RenleDor.BRIREREN;
using uFrame.Kernel;
using uFrame.MVVM;
using UnityEngine;

/// <summary>
/// The menu screens' service: finds the screens in the scene, switches between them and keeps the
/// free ticket's waiting time.
/// </summary>
public class MenuService : SystemService
{
    /// <summary>
    /// A free ticket may be had once in this many seconds.
    /// </summary>
    private const int FreeTicketSeconds = 3600;

    public readonly TimeService timeService = new TimeService();

    public readonly LocalSaveVariable localSaveVariable = new LocalSaveVariable();

    public MenuService(IEventAggregator aggregator) : base(aggregator)
    {
        Instance = this;
        OnEvent<RequestCollectingGameTipCommand>().Subscribe(ShowCollectingGameTip);
    }

    public static MenuService Instance { get; private set; }

    /// <summary>
    /// The view model of the screen in the scene whose view model is of this type, shown or not;
    /// null when no such screen is in the scene.
    /// </summary>
    public ViewModel GetMenuScreenViewModel(Type viewModelType)
    {
        foreach (ViewBase view in UnityEngine.Object.FindObjectsOfType<ViewBase>(true))
        {
            if (viewModelType.IsInstanceOfType(view.ViewModelObject))
            {
                return view.ViewModelObject;
            }
        }
        return null;
    }

    /// <summary>
    /// Opens the box screen with the tutorial popup over it, when both are in the scene.
    /// </summary>
    public void TryShowOpenBoxTutorial()
    {
        OpenBoxScreenViewModel box = GetMenuScreenViewModel(typeof(OpenBoxScreenViewModel)) as OpenBoxScreenViewModel;
        TutorialPopupScreenViewModel popup = GetMenuScreenViewModel(typeof(TutorialPopupScreenViewModel)) as TutorialPopupScreenViewModel;
        if (box == null || popup == null)
        {
            return;
        }
        box.IsActive = true;
        popup.IsActive = true;
        popup.ShowFinger = true;
        popup.ExecuteInitTutorialCmd();
    }

    /// <summary>
    /// Shows the black hole screen in place of the game HUD, or the HUD back in its place.
    /// </summary>
    public void SwitchGameHudToBlackHole(bool blackHole)
    {
        SetScreenActive(typeof(GameHudScreenViewModel), !blackHole);
        SetScreenActive(typeof(BlackHoleScreenViewModel), blackHole);
    }

    public bool CanWatchAdsGetTicket()
    {
        return WatchAdsGetTicketRemainTime() == 0;
    }

    /// <summary>
    /// Whole seconds until the next free ticket, counted from the last one; 0 when one may be had.
    /// </summary>
    public int WatchAdsGetTicketRemainTime()
    {
        string last = DataService.instance.UserCommonInfo.LastGetFreeTicketTime;
        if (string.IsNullOrEmpty(last))
        {
            return 0;
        }
        TimeSpan waited = timeService.GetCurrentTime() - DateTime.FromFileTime(long.Parse(last));
        return (int)Math.Ceiling(Math.Max(0, FreeTicketSeconds - waited.TotalSeconds));
    }

    /// <summary>
    /// Screens that are not in the scene are left alone.
    /// </summary>
    private void SetScreenActive(Type viewModelType, bool active)
    {
        MenuCommonScreenViewModel screen = GetMenuScreenViewModel(viewModelType) as MenuCommonScreenViewModel;
        if (screen != null)
        {
            screen.IsActive = active;
        }
    }

    /// <summary>
    /// The main screen plays or stops the collecting game's tip effect.
    /// </summary>
    private void ShowCollectingGameTip(RequestCollectingGameTipCommand command)
    {
        MainScreenViewModel main = GetMenuScreenViewModel(typeof(MainScreenViewModel)) as MainScreenViewModel;
        if (main != null)
        {
            main.ShowCollectionTipEffect.OnNext(new ShowCollectionTipEffectCommand { Sender = main, Argument = command.IsActive });
        }
    }
}
