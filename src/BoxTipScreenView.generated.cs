namespace RenleDor.BRIREREN {
    
    
    /// <summary>
    /// Base class for all Unity's View Components for the BoxTipScreen ViewModel. This class is auto-generated and should not be modified.
    /// </summary>
    /// <remarks>
    /// This class can be overriden to create custom view implementations. <para/>
    /// Override methods:
    /// <list type="ViewBase">
    /// <item><description>ViewBase.DefaultIdentifier : This overrides to Default identifier for this view/</description></item>
    /// </list>
    /// </remarks>
    public class BoxTipScreenViewBase : MenuCommonScreenView {
        
        /// <summary>
        /// This overrides to Default identifier for this view
        /// </summary>
        public override string DefaultIdentifier {
            // This screen has no view model properties of its own. Everything it initializes and
            // binds comes from MenuCommonScreenView.
            get {
                return base.DefaultIdentifier;
            }
        }
        
        /// <summary>
        /// Returns the typeof this ViewbModel for the getter of ViewModelType which is used to auto identify the view model behind this view and for initialization.
        /// </summary>
        public override System.Type ViewModelType {
            get {
                return typeof(BoxTipScreenViewModel);
            }
        }
        
        /// <summary>
        /// The View Model for this view object.
        /// </summary>
        public BoxTipScreenViewModel BoxTipScreen {
            get {
                return ((BoxTipScreenViewModel)(this.ViewModelObject));
            }
        }
        
        /// <summary>
        /// Initialize this Unity View with a fresh view model.
        /// </summary>
        /// <param name="model">Can be set to override the default behavior.</param>
        protected override void InitializeViewModel(uFrame.MVVM.ViewModel model) {
            // This class adds nothing here, so removing the base call would drop whatever
            // MenuCommonScreenView sets up for the model.
            base.InitializeViewModel(model);
        }
        
        /// <summary>
        /// Initializes bindings. This is automatically called when the View is created if the ViewModel has been set otherwise when the ViewModel is set
        /// </summary>
        public override void Bind() {
            // Only forwards to base, so the inherited screen bindings still run.
            base.Bind();
        }
        
        /// <summary>
        /// This method is used to execute the GetStoreBox command. <seealso cref="GetStoreBoxCommand"/>
        /// </summary>
        public virtual void ExecuteGetStoreBox() {
            // Sender is the view model. Neither GetStoreBox nor GiveUpBox has an executed hook
            // bound in this class.
            GetStoreBoxCommand command = new GetStoreBoxCommand();
            command.Sender = this.BoxTipScreen;
            this.BoxTipScreen.GetStoreBox.OnNext(command);
        }
        
        /// <summary>
        /// This method is used to execute the GiveUpBox command. <seealso cref="GiveUpBoxCommand"/>
        /// </summary>
        public virtual void ExecuteGiveUpBox() {
            GiveUpBoxCommand command = new GiveUpBoxCommand();
            command.Sender = this.BoxTipScreen;
            this.BoxTipScreen.GiveUpBox.OnNext(command);
        }
        
        /// <summary>
        /// This method is used to manually execute the GetStoreBox command. <seealso cref="GetStoreBoxCommand"/>
        /// </summary>
        public virtual void ExecuteGetStoreBox(GetStoreBoxCommand command) {
            // Overwrites any Sender already on the command.
            command.Sender = this.BoxTipScreen;
            this.BoxTipScreen.GetStoreBox.OnNext(command);
        }
        
        /// <summary>
        /// This method is used to manually execute the GiveUpBox command. <seealso cref="GiveUpBoxCommand"/>
        /// </summary>
        public virtual void ExecuteGiveUpBox(GiveUpBoxCommand command) {
            command.Sender = this.BoxTipScreen;
            this.BoxTipScreen.GiveUpBox.OnNext(command);
        }
    }
}
