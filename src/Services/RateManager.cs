using RenleDor.BRIREREN;
using UnityEngine;

/// <summary>
/// Asks the player to rate the game, and keeps how often it has asked.
/// </summary>
public class RateManager
{
    private const string ShownKey = "rate_screen_shown";

    public RateManager()
    {
        Instance = this;
    }

    public static RateManager Instance { get; private set; }

    /// <summary>
    /// Shows the rate screen and counts the showing in the saved rate data.
    /// </summary>
    public void OpenRateScreen()
    {
        RateScreenViewModel screen = MenuService.Instance.GetMenuScreenViewModel(typeof(RateScreenViewModel)) as RateScreenViewModel;
        screen.IsActive = true;
        int shown;
        int.TryParse(PlayerPrefs.GetString(ShownKey, "0"), out shown);
        PlayerPrefs.SetString(ShownKey, (shown + 1).ToString());
    }

    /// <summary>
    /// Forgets the saved rate data, as if the game had never asked.
    /// </summary>
    public void ResetRateData()
    {
        PlayerPrefs.SetString(ShownKey, string.Empty);
    }
}
