/*
 * Holds a portal gizmo's state: the DynamicEnable and NeedAnExit flags, two sylalia.GizmoPortal
 * references (MyGizmoPortal and TargetGizmoPortal), a collider view model, another portal view
 * model, and two signals. TargetGizmoPortalVM has this same type, so portals can reference one
 * another. The collider's ParentVM can reference back to a portal. Bind creates every member after
 * base.Bind. Nothing here keeps the links consistent: setting one side of a link does not set the
 * other.
 */
using uFrame.Kernel;
using uFrame.MVVM;

namespace RenleDor.BRIREREN
{
    public class GizmoPortalViewModel : GizmoViewModel
    {
        private P<bool> _DynamicEnableProperty;

        /// <summary>
        /// The sylalia.GizmoPortal references are kept apart from the view-model references
        /// ColliderVM and TargetGizmoPortalVM. This class does not derive one from the other.
        /// </summary>
        private P<sylalia.GizmoPortal> _MyGizmoPortalProperty;

        private P<sylalia.GizmoPortal> _TargetGizmoPortalProperty;

        private P<GizmoPortalColliderViewModel> _ColliderVMProperty;

        private P<bool> _NeedAnExitProperty;

        /// <summary>
        /// Nothing here prevents a portal from targeting itself or portals forming a cycle. Any
        /// code that follows these links has to handle that case.
        /// </summary>
        private P<GizmoPortalViewModel> _TargetGizmoPortalVMProperty;

        private Signal<MainObjectPassedCommand> _MainObjectPassed;

        private Signal<GizmoPortalInitCommand> _GizmoPortalInit;

        public GizmoPortalViewModel(IEventAggregator aggregator) : base(aggregator)
        {
        }

        public virtual P<bool> DynamicEnableProperty
        {
            get { return this._DynamicEnableProperty; }
            set { this._DynamicEnableProperty = value; }
        }

        /// <summary>
        /// Dereferences DynamicEnableProperty, so reading or writing before Bind throws a
        /// NullReferenceException. The same holds for every plain property in this class.
        /// </summary>
        public virtual bool DynamicEnable
        {
            get { return DynamicEnableProperty.Value; }
            set { DynamicEnableProperty.Value = value; }
        }

        public virtual P<sylalia.GizmoPortal> MyGizmoPortalProperty
        {
            get { return this._MyGizmoPortalProperty; }
            set { this._MyGizmoPortalProperty = value; }
        }

        public virtual sylalia.GizmoPortal MyGizmoPortal
        {
            get { return MyGizmoPortalProperty.Value; }
            set { MyGizmoPortalProperty.Value = value; }
        }

        public virtual P<sylalia.GizmoPortal> TargetGizmoPortalProperty
        {
            get { return this._TargetGizmoPortalProperty; }
            set { this._TargetGizmoPortalProperty = value; }
        }

        public virtual sylalia.GizmoPortal TargetGizmoPortal
        {
            get { return TargetGizmoPortalProperty.Value; }
            set { TargetGizmoPortalProperty.Value = value; }
        }

        public virtual P<GizmoPortalColliderViewModel> ColliderVMProperty
        {
            get { return this._ColliderVMProperty; }
            set { this._ColliderVMProperty = value; }
        }

        public virtual GizmoPortalColliderViewModel ColliderVM
        {
            get { return ColliderVMProperty.Value; }
            set { ColliderVMProperty.Value = value; }
        }

        public virtual P<bool> NeedAnExitProperty
        {
            get { return this._NeedAnExitProperty; }
            set { this._NeedAnExitProperty = value; }
        }

        public virtual bool NeedAnExit
        {
            get { return NeedAnExitProperty.Value; }
            set { NeedAnExitProperty.Value = value; }
        }

        public virtual P<GizmoPortalViewModel> TargetGizmoPortalVMProperty
        {
            get { return this._TargetGizmoPortalVMProperty; }
            set { this._TargetGizmoPortalVMProperty = value; }
        }

        public virtual GizmoPortalViewModel TargetGizmoPortalVM
        {
            get { return TargetGizmoPortalVMProperty.Value; }
            set { TargetGizmoPortalVMProperty.Value = value; }
        }

        public virtual Signal<MainObjectPassedCommand> MainObjectPassed
        {
            get { return this._MainObjectPassed; }
            set { this._MainObjectPassed = value; }
        }

        public virtual Signal<GizmoPortalInitCommand> GizmoPortalInit
        {
            get { return this._GizmoPortalInit; }
            set { this._GizmoPortalInit = value; }
        }

        /// <summary>
        /// Signals are created before the properties. Each P&lt;T&gt; gets this view model as its
        /// owner and a name equal to its plain property's name, so rename the string together with
        /// the property. Calling Bind again replaces every instance.
        /// </summary>
        public override void Bind()
        {
            base.Bind();
            this._MainObjectPassed = new Signal<MainObjectPassedCommand>(this);
            this._GizmoPortalInit = new Signal<GizmoPortalInitCommand>(this);
            this._DynamicEnableProperty = new P<bool>(this, "DynamicEnable");
            this._MyGizmoPortalProperty = new P<sylalia.GizmoPortal>(this, "MyGizmoPortal");
            this._TargetGizmoPortalProperty = new P<sylalia.GizmoPortal>(this, "TargetGizmoPortal");
            this._ColliderVMProperty = new P<GizmoPortalColliderViewModel>(this, "ColliderVM");
            this._NeedAnExitProperty = new P<bool>(this, "NeedAnExit");
            this._TargetGizmoPortalVMProperty = new P<GizmoPortalViewModel>(this, "TargetGizmoPortalVM");
        }
    }
}
