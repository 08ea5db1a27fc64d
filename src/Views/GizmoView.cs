/*
 * A plain view whose model type is GizmoViewModel; Gizmo casts ViewModelObject to it, and
 * GizmoView adds nothing.
 */
namespace RenleDor.BRIREREN {
    public class GizmoViewBase : uFrame.MVVM.ViewBase {
        public override System.Type ViewModelType {
            get {
                return typeof(GizmoViewModel);
            }
        }
        
        public GizmoViewModel Gizmo {
            get {
                return (GizmoViewModel)(this.ViewModelObject);
            }
        }
    }

    public class GizmoView : GizmoViewBase {
    }
}
