/*
 * Holds one reference, ParentVM, to a GizmoPortalViewModel, created in Bind. GizmoPortalViewModel
 * has a ColliderVM of this type, so the two can point at each other. Setting ParentVM does not set
 * that ColliderVM.
 */
using uFrame.Kernel;
using uFrame.MVVM;

namespace RenleDor.BRIREREN
{
    public class GizmoPortalColliderViewModel : ViewModel
    {
        private P<GizmoPortalViewModel> _ParentVMProperty;

        public GizmoPortalColliderViewModel(IEventAggregator aggregator) : base(aggregator)
        {
        }

        public virtual P<GizmoPortalViewModel> ParentVMProperty
        {
            get { return this._ParentVMProperty; }
            set { this._ParentVMProperty = value; }
        }

        public virtual GizmoPortalViewModel ParentVM
        {
            get { return ParentVMProperty.Value; }
            set { ParentVMProperty.Value = value; }
        }

        public override void Bind()
        {
            base.Bind();
            this._ParentVMProperty = new P<GizmoPortalViewModel>(this, "ParentVM");
        }
    }
}
