namespace RenleDor.BRIREREN
{
    public enum BuyTipState
    {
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

    public enum PopupContentPos
    {
    }

    public enum PopupType
    {
    }

    public enum SkeletonAnimationState
    {
    }
}
