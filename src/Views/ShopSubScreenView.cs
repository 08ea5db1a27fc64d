/*
 * Menu screen view for ShopSubScreenViewModel: it inherits the IsActive show-and-hide binding and
 * adds ShopSubScreen, a cast of ViewModelObject.
 */
namespace RenleDor.BRIREREN {
    public class ShopSubScreenViewBase : MenuCommonScreenView {
        public override System.Type ViewModelType {
            get {
                return typeof(ShopSubScreenViewModel);
            }
        }
        
        public ShopSubScreenViewModel ShopSubScreen {
            get {
                return (ShopSubScreenViewModel)(this.ViewModelObject);
            }
        }
    }

    public class ShopSubScreenView : ShopSubScreenViewBase {
    }
}
