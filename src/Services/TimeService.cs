using System;

/// <summary>
/// The game's clock.
/// </summary>
public class TimeService
{
    public DateTime GetCurrentTime()
    {
        return DateTime.Now;
    }
}
