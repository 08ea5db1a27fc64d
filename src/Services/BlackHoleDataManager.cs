using System;
using RenleDor.BRIREREN;
using uFrame.Kernel;

/// <summary>
/// Counts the player's trips into the black hole.
/// </summary>
public class BlackHoleDataManager : SystemService
{
    public BlackHoleDataManager(IEventAggregator aggregator) : base(aggregator)
    {
        Instance = this;
        OnEvent<GotoBlackHoleCommand>().Subscribe(command => DataService.instance.UserCommonInfo.BlackHoleEnterCount++);
    }

    public static BlackHoleDataManager Instance { get; private set; }

    /// <summary>
    /// Clears the trips and the black hole tip counter.
    /// </summary>
    public void ResetBlackHoleData()
    {
        DataService.instance.UserCommonInfo.BlackHoleEnterCount = 0;
        DataService.instance.UserCommonInfo.OpenBHTipCount = 0;
    }
}
