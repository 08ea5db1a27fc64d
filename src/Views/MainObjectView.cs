/*
 * An empty view that adds nothing to MainObjectViewBase.
 */
namespace RenleDor.BRIREREN {
    public class MainObjectView : MainObjectViewBase {
    }
}
