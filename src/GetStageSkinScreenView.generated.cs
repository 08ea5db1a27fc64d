namespace RenleDor.BRIREREN {
    
    
    /// <summary>
    /// Base class for all Unity's View Components for the GetStageSkinScreen ViewModel. This class is auto-generated and should not be modified.
    /// </summary>
    /// <remarks>
    /// This class can be overriden to create custom view implementations. <para/>
    /// Override methods:
    /// <list type="ViewBase">
    /// <item><description>ViewBase.DefaultIdentifier : This overrides to Default identifier for this view/</description></item>
    /// </list>
    /// </remarks>
    public class GetStageSkinScreenViewBase : MenuCommonScreenView {
        /// <summary>
        /// Copied into GetSkinId at initialization exactly as stored; no null or empty check is
        /// made here.
        /// </summary>
        [UnityEngine.HideInInspector()]
        [UFGroup("View Model Properties")]
        [UnityEngine.SerializeField()]
        public string _GetSkinId;

        /// <summary>
        /// Keeps values saved under the older lower-case field name. False unless the saved data
        /// says otherwise.
        /// </summary>
        [UnityEngine.HideInInspector()]
        [UFGroup("GetSkinId")]
        [UnityEngine.Serialization.FormerlySerializedAsAttribute("_GetSkinIdonlyWhenChanged")]
        [UnityEngine.SerializeField()]
        protected bool _GetSkinIdOnlyWhenChanged;
        
        [UnityEngine.HideInInspector()]
        [UFToggleGroup("GetSkinId")]
        public bool _BindGetSkinId = true;
        
        /// <summary>
        /// Guards the executed hook for ShowGetStageSkinScreenEffect. UseSkinCmd has no such hook
        /// in this class.
        /// </summary>
        [UnityEngine.HideInInspector()]
        [UFToggleGroup("ShowGetStageSkinScreenEffect")]
        public bool _BindShowGetStageSkinScreenEffect = true;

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
                // Must match the casts in InitializeViewModel and in the GetStageSkinScreen
                // getter.
                return typeof(GetStageSkinScreenViewModel);
            }
        }
        
        /// <summary>
        /// The View Model for this view object.
        /// </summary>
        public GetStageSkinScreenViewModel GetStageSkinScreen {
            get {
                return ((GetStageSkinScreenViewModel)(this.ViewModelObject));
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
            GetStageSkinScreenViewModel concreteModel = ((GetStageSkinScreenViewModel)(model));
            concreteModel.GetSkinId = this._GetSkinId;
        }
        
        /// <summary>
        /// Initializes bindings. This is automatically called when the View is created if the ViewModel has been set otherwise when the ViewModel is set
        /// </summary>
        public override void Bind() {
            base.Bind();
            if ((this._BindGetSkinId == true)) {
                // GetStageSkinScreen is null until a view model is set, so this line needs one.
                uFrame.MVVM.Bindings.ViewBindings.BindProperty<string>(this, GetStageSkinScreen.GetSkinIdProperty, this.GetSkinIdChanged, this._GetSkinIdOnlyWhenChanged);
            }
            if ((this._BindShowGetStageSkinScreenEffect == true)) {
                uFrame.MVVM.Bindings.ViewBindings.BindCommandExecuted<ShowGetStageSkinScreenEffectCommand>(this, GetStageSkinScreen.ShowGetStageSkinScreenEffect, this.ShowGetStageSkinScreenEffectExecuted);
            }
        }
        
        /// <summary>
        /// This method is called when GetSkinId is changed. 
        /// </summary>
        /// <param name="arg1">The property's new value</param>
        /// <remarks>
        /// To get the older value use the ViewModel events.
        /// </remarks>
        public virtual void GetSkinIdChanged(string arg1) {
        }
        
        /// <summary>
        /// This method is called when the ShowGetStageSkinScreenEffect is executed. <seealso cref="ShowGetStageSkinScreenEffectCommand"/>
        /// </summary>
        /// <param name="command">The command that was executed</param>
        /// <remarks>
        /// Add local logic to execute anytime after command has been executed, within bindings.
        /// </remarks>
        public virtual void ShowGetStageSkinScreenEffectExecuted(ShowGetStageSkinScreenEffectCommand command) {
        }
        
        /// <summary>
        /// This method is used to execute the UseSkinCmd command. <seealso cref="UseSkinCmdCommand"/>
        /// </summary>
        public virtual void ExecuteUseSkinCmd() {
            UseSkinCmdCommand command = new UseSkinCmdCommand();
            command.Sender = this.GetStageSkinScreen;
            this.GetStageSkinScreen.UseSkinCmd.OnNext(command);
        }
        
        /// <summary>
        /// This method is used to execute the ShowGetStageSkinScreenEffect command. <seealso cref="ShowGetStageSkinScreenEffectCommand"/>
        /// </summary>
        public virtual void ExecuteShowGetStageSkinScreenEffect() {
            // With the binding on, sending this command also leads to
            // ShowGetStageSkinScreenEffectExecuted on this view.
            ShowGetStageSkinScreenEffectCommand command = new ShowGetStageSkinScreenEffectCommand();
            command.Sender = this.GetStageSkinScreen;
            this.GetStageSkinScreen.ShowGetStageSkinScreenEffect.OnNext(command);
        }
        
        /// <summary>
        /// This method is used to manually execute the UseSkinCmd command. <seealso cref="UseSkinCmdCommand"/>
        /// </summary>
        public virtual void ExecuteUseSkinCmd(UseSkinCmdCommand command) {
            // Sender is replaced with this view's model, whatever the caller set.
            command.Sender = this.GetStageSkinScreen;
            this.GetStageSkinScreen.UseSkinCmd.OnNext(command);
        }
        
        /// <summary>
        /// This method is used to manually execute the ShowGetStageSkinScreenEffect command. <seealso cref="ShowGetStageSkinScreenEffectCommand"/>
        /// </summary>
        public virtual void ExecuteShowGetStageSkinScreenEffect(ShowGetStageSkinScreenEffectCommand command) {
            command.Sender = this.GetStageSkinScreen;
            this.GetStageSkinScreen.ShowGetStageSkinScreenEffect.OnNext(command);
        }
    }
}
