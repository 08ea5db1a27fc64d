namespace RenleDor.BRIREREN {
    
    
    /// <summary>
    /// Base class for all Unity's View Components for the RateScreen ViewModel. This class is auto-generated and should not be modified.
    /// </summary>
    /// <remarks>
    /// This class can be overriden to create custom view implementations. <para/>
    /// Override methods:
    /// <list type="ViewBase">
    /// <item><description>ViewBase.DefaultIdentifier : This overrides to Default identifier for this view/</description></item>
    /// </list>
    /// </remarks>
    public class RateScreenViewBase : MenuCommonScreenView {
        
        /// <summary>
        /// This overrides to Default identifier for this view
        /// </summary>
        public override string DefaultIdentifier {
            // Only forwards to base. Override this in a subclass to give this screen its own
            // identifier.
            get {
                return base.DefaultIdentifier;
            }
        }
        
        /// <summary>
        /// Returns the typeof this ViewbModel for the getter of ViewModelType which is used to auto identify the view model behind this view and for initialization.
        /// </summary>
        public override System.Type ViewModelType {
            get {
                return typeof(RateScreenViewModel);
            }
        }
        
        /// <summary>
        /// The View Model for this view object.
        /// </summary>
        public RateScreenViewModel RateScreen {
            get {
                return ((RateScreenViewModel)(this.ViewModelObject));
            }
        }
        
        /// <summary>
        /// Initialize this Unity View with a fresh view model.
        /// </summary>
        /// <param name="model">Can be set to override the default behavior.</param>
        protected override void InitializeViewModel(uFrame.MVVM.ViewModel model) {
            // RateScreen adds no properties or commands, so this method and Bind only keep the
            // MenuCommonScreenView setup. Dropping the base calls would skip that setup.
            base.InitializeViewModel(model);
        }
        
        /// <summary>
        /// Initializes bindings. This is automatically called when the View is created if the ViewModel has been set otherwise when the ViewModel is set
        /// </summary>
        public override void Bind() {
            // Forwards binding to MenuCommonScreenView; nothing extra is bound here.
            base.Bind();
        }
    }
}
