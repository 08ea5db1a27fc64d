using System;
using System.Collections.Generic;
using RenleDor.BRIREREN;
using uFrame.Kernel;

/// <summary>
/// Holds the player's data and changes it on the requests that reach the aggregator.
/// </summary>
public class DataService : SystemService
{
    /// <summary>
    /// A lost level opens the local gift offer for this many seconds.
    /// </summary>
    private const int GiftSeconds = 24 * 3600;

    /// <summary>
    /// The diamonds each in-app diamond pack gives.
    /// </summary>
    private readonly Dictionary<string, int> iapDiamonds = new Dictionary<string, int>
    {
        { PurchaserManager.SMALL_DIAMOND_PACK, 100 },
        { PurchaserManager.MIDDLE_DIAMOND_PACK, 550 },
        { PurchaserManager.LARGE_DIAMOND_PACK, 1200 },
    };

    private readonly TimeService timeService = new TimeService();
    private DateTime giftExpireTime;

    public DataService(IEventAggregator aggregator) : base(aggregator)
    {
        instance = this;
        UserCommonInfo = new UserCommonInfo();
        OnEvent<RequestCpCountChangeCommand>().Subscribe(command => UserCommonInfo.Physical += command.Count);
        OnEvent<RequestAddLoseTimeCommand>().Subscribe(command => OpenGift());
    }

    public static DataService instance { get; private set; }

    public UserCommonInfo UserCommonInfo { get; private set; }

    /// <summary>
    /// 0 for an id that is not a diamond pack.
    /// </summary>
    public int GetIAPDiamondGoodsGetCountByIAPId(string iapId)
    {
        int count;
        iapDiamonds.TryGetValue(iapId, out count);
        return count;
    }

    /// <summary>
    /// Whole seconds left of the local gift offer; 0 when none is open.
    /// </summary>
    public int GetExpireGiftTime()
    {
        return (int)Math.Ceiling(Math.Max(0, (giftExpireTime - timeService.GetCurrentTime()).TotalSeconds));
    }

    /// <summary>
    /// An offer that is still open keeps its time.
    /// </summary>
    private void OpenGift()
    {
        if (GetExpireGiftTime() == 0)
        {
            giftExpireTime = timeService.GetCurrentTime().AddSeconds(GiftSeconds);
        }
    }
}
