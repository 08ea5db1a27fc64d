namespace RenleDor.BRIREREN {
    
    
    /// <summary>
    /// Base class for all Unity's View Components for the BlackHoleScreen ViewModel. This class is auto-generated and should not be modified.
    /// </summary>
    /// <remarks>
    /// This class can be overriden to create custom view implementations. <para/>
    /// Override methods:
    /// <list type="ViewBase">
    /// <item><description>ViewBase.DefaultIdentifier : This overrides to Default identifier for this view/</description></item>
    /// </list>
    /// </remarks>
    public class BlackHoleScreenViewBase : MenuCommonScreenView {
        /// <summary>
        /// Copied into the model's RemainTime once at initialization; later updates arrive only
        /// through the binding in Bind. This class does not fix the unit.
        /// </summary>
        [UnityEngine.HideInInspector()]
        [UFGroup("View Model Properties")]
        [UnityEngine.SerializeField()]
        public int _RemainTime;

        /// <summary>
        /// Keeps values saved under the older lower-case field name. False unless the saved data
        /// says otherwise.
        /// </summary>
        [UnityEngine.HideInInspector()]
        [UFGroup("RemainTime")]
        [UnityEngine.Serialization.FormerlySerializedAsAttribute("_RemainTimeonlyWhenChanged")]
        [UnityEngine.SerializeField()]
        protected bool _RemainTimeOnlyWhenChanged;
        
        /// <summary>
        /// Starts true. A saved false leaves RemainTimeChanged uncalled for the life of the view.
        /// </summary>
        [UnityEngine.HideInInspector()]
        [UFToggleGroup("RemainTime")]
        public bool _BindRemainTime = true;

        /// <summary>
        /// This overrides to Default identifier for this view
        /// </summary>
        public override string DefaultIdentifier {
            get {
                return base.DefaultIdentifier;
            }
        }
        
        /// <summary>
        /// Returns the typeof this ViewbModel for the getter of ViewModelType which is used to auto identify the view model behind this view and for initialization.
        /// </summary>
        public override System.Type ViewModelType {
            get {
                return typeof(BlackHoleScreenViewModel);
            }
        }
        
        /// <summary>
        /// The View Model for this view object.
        /// </summary>
        public BlackHoleScreenViewModel BlackHoleScreen {
            get {
                return ((BlackHoleScreenViewModel)(this.ViewModelObject));
            }
        }
        
        /// <summary>
        /// Initialize this Unity View with a fresh view model.
        /// </summary>
        /// <param name="model">Can be set to override the default behavior.</param>
        protected override void InitializeViewModel(uFrame.MVVM.ViewModel model) {
            base.InitializeViewModel(model);
            // A model of another type throws InvalidCastException here, and a null model fails on
            // the next line.
            BlackHoleScreenViewModel concreteModel = ((BlackHoleScreenViewModel)(model));
            concreteModel.RemainTime = this._RemainTime;
        }
        
        /// <summary>
        /// Initializes bindings. This is automatically called when the View is created if the ViewModel has been set otherwise when the ViewModel is set
        /// </summary>
        public override void Bind() {
            base.Bind();
            if ((this._BindRemainTime == true)) {
                // BlackHoleScreen is read directly here, so a view model must be set before Bind
                // runs.
                uFrame.MVVM.Bindings.ViewBindings.BindProperty<int>(this, BlackHoleScreen.RemainTimeProperty, this.RemainTimeChanged, this._RemainTimeOnlyWhenChanged);
            }
        }
        
        /// <summary>
        /// This method is called when RemainTime is changed. 
        /// </summary>
        /// <param name="arg1">The property's new value</param>
        /// <remarks>
        /// To get the older value use the ViewModel events.
        /// </remarks>
        public virtual void RemainTimeChanged(int arg1) {
        }
        
        /// <summary>
        /// This method is used to execute the ReplayBlackHoleLevelCmd command. <seealso cref="ReplayBlackHoleLevelCmdCommand"/>
        /// </summary>
        public virtual void ExecuteReplayBlackHoleLevelCmd() {
            // Sender is the view model. No executed hook is bound for this command in this class.
            ReplayBlackHoleLevelCmdCommand command = new ReplayBlackHoleLevelCmdCommand();
            command.Sender = this.BlackHoleScreen;
            this.BlackHoleScreen.ReplayBlackHoleLevelCmd.OnNext(command);
        }
        
        /// <summary>
        /// This method is used to manually execute the ReplayBlackHoleLevelCmd command. <seealso cref="ReplayBlackHoleLevelCmdCommand"/>
        /// </summary>
        public virtual void ExecuteReplayBlackHoleLevelCmd(ReplayBlackHoleLevelCmdCommand command) {
            // Replaces any Sender the caller set.
            command.Sender = this.BlackHoleScreen;
            this.BlackHoleScreen.ReplayBlackHoleLevelCmd.OnNext(command);
        }
    }
}
