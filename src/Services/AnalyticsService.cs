/*
 * Turns six command types from the aggregator into one log line each: "Analytics: ", an event
 * name, then a detail string. The constructor subscribes one handler per command type and stores
 * the service in the static instance. Each handler builds its detail by joining the command's
 * fields, and Send writes the result with Debug.Log.
 */
using System;
using System.Collections.Generic;
using RenleDor.BRIREREN;
using uFrame.Kernel;
using UnityEngine;

/// <summary>
/// Sends each analytics command that reaches the aggregator as one event. There is no analytics
/// backend here, so the events go to the log.
/// </summary>
public class AnalyticsService : SystemService
{
    public AnalyticsService(IEventAggregator aggregator) : base(aggregator)
    {
        instance = this;
        OnEvent<PayRealMoneyCommand>().Subscribe(c => Send("PayRealMoney", c.count + " " + c.itemToPay + " for " + c.cash));
        OnEvent<ConsumeDiamondsCommand>().Subscribe(c => Send("ConsumeDiamonds", c.diamondsCount + " on " + c.itemToConsume));
        OnEvent<ConsumePropsCommand>().Subscribe(c => Send("ConsumeProps", c.propAmount + " " + c.propToConsume));
        OnEvent<BuyWithDiamondsCommand>().Subscribe(c => Send("BuyWithDiamonds", c.itemToBuy + " " + c.itemID + " for " + c.diamondsCount));
        OnEvent<BonusAssetsCommand>().Subscribe(c => Send("BonusAssets", c.count + " " + c.item + " from " + c.fromSource));
        // The event name is the item's own ToString, and the detail lists the attributes.
        OnEvent<PlayerEventCommand>().Subscribe(c => Send(c.itemToEvent.ToString(), Describe(c.attributes)));
    }

    public static AnalyticsService instance { get; private set; }

    /// <summary>
    /// Gives "key=value" pairs joined by ", " in dictionary order, for example "a=1, b=2", and an
    /// empty string for null or no attributes.
    /// </summary>
    private static string Describe(Dictionary<string, string> attributes)
    {
        List<string> pairs = new List<string>();
        if (attributes != null)
        {
            foreach (KeyValuePair<string, string> pair in attributes)
            {
                pairs.Add(pair.Key + "=" + pair.Value);
            }
        }
        return string.Join(", ", pairs);
    }

    private void Send(string eventName, string detail)
    {
        Debug.Log("Analytics: " + eventName + " " + detail);
    }
}
