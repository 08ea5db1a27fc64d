using UnityEngine;

/// <summary>
/// The panel where a developer code is typed in.
/// </summary>
public class DeveloperCodeService
{
    public DeveloperCodeService()
    {
        Instance = this;
    }

    public static DeveloperCodeService Instance { get; private set; }

    /// <summary>
    /// The panel last opened; reads false once it is closed.
    /// </summary>
    public GameObject LastNotificationPanel { get; private set; }

    public void Open()
    {
        LastNotificationPanel = new GameObject("DevCodePanel");
    }

    public void Close()
    {
        Object.Destroy(LastNotificationPanel);
    }
}
