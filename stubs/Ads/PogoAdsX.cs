// Stand-in for PogoAdsX, the game's wrapper over its ad networks: there is no ad network here, so
// no ad is ever ready.
using UnityEngine;

public class PogoAdsX
{
    private static readonly PogoAdsX instance = new PogoAdsX();

    public static PogoAdsX Instance
    {
        get { return instance; }
    }

    /// <summary>
    /// The name of the ad that is ready to show: none here.
    /// </summary>
    public string CurrentReadyAds
    {
        get { return null; }
    }

    public void Init()
    {
        Debug.Log("PogoAdsX: no ad network to load from");
    }

    public bool IsReady()
    {
        return false;
    }

    public void Show(string ads)
    {
    }
}
