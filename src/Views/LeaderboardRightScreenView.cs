/*
 * An empty view that adds nothing to LeaderboardRightScreenViewBase.
 */
namespace RenleDor.BRIREREN {
    public class LeaderboardRightScreenView : LeaderboardRightScreenViewBase {
    }
}
