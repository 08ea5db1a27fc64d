/*
 * Menu screen view for CenterCommonScreenViewModel: it keeps the inherited IsActive binding that
 * shows or hides the game object and adds only a typed cast of ViewModelObject.
 */
namespace RenleDor.BRIREREN {
    public class CenterCommonScreenViewBase : MenuCommonScreenView {
        public override System.Type ViewModelType {
            get {
                return typeof(CenterCommonScreenViewModel);
            }
        }
        
        public CenterCommonScreenViewModel CenterCommonScreen {
            get {
                return (CenterCommonScreenViewModel)(this.ViewModelObject);
            }
        }
    }

    public class CenterCommonScreenView : CenterCommonScreenViewBase {
    }
}
