/*
 * Declares the enumerations of the RenleDor.BRIREREN namespace. Eleven of them have no members,
 * and the rest have one or two. The harness's Set parses any of these by member name, so only the
 * named members below can be typed after '='.
 */
namespace RenleDor.BRIREREN
{
    public enum BonusItem
    {
        Diamond
    }

    public enum BuyItem
    {
        SnailShell
    }

    /// <summary>
    /// A memberless enum still has the value 0, and the harness's Argument hands that value to a
    /// parameter of this type.
    /// </summary>
    public enum BuyTipState
    {
    }

    public enum ConsumeItem
    {
        ExtraSteps
    }

    public enum EventItem
    {
        OnFreeDiamondsAds,
        OnWillBuyDiamonds
    }

    public enum GiftAndAdsLayout
    {
    }

    public enum InfoContentState
    {
    }

    public enum LevelEntryBoxState
    {
    }

    public enum MainObjectSkillType
    {
    }

    public enum OpenBoxState
    {
    }

    public enum PathObjectMode
    {
    }

    public enum PathObjectType
    {
    }

    public enum PayItem
    {
        Diamonds
    }

    public enum PopupContentPos
    {
    }

    public enum PopupType
    {
    }

    public enum PropItem
    {
        Ticket
    }

    public enum SkeletonAnimationState
    {
    }

    public enum SourceItem
    {
        Achievement
    }
}
