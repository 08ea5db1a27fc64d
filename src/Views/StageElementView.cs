/*
 * A plain view bound to StageElementViewModel; StageElement casts ViewModelObject, so subtypes
 * such as WorldEdgeViewModel pass, but an unrelated type throws.
 */
namespace RenleDor.BRIREREN {
    public class StageElementViewBase : uFrame.MVVM.ViewBase {
        public override System.Type ViewModelType {
            get {
                return typeof(StageElementViewModel);
            }
        }
        
        public StageElementViewModel StageElement {
            get {
                return (StageElementViewModel)(this.ViewModelObject);
            }
        }
    }

    public class StageElementView : StageElementViewBase {
    }
}
