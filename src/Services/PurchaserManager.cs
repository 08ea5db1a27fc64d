/// <summary>
/// The game's in-app purchases: the ids of its diamond packs.
/// </summary>
public class PurchaserManager
{
    public const string SMALL_DIAMOND_PACK = "small_diamond_pack";
    public const string MIDDLE_DIAMOND_PACK = "middle_diamond_pack";
    public const string LARGE_DIAMOND_PACK = "large_diamond_pack";
}
