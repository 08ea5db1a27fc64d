namespace RenleDor.BRIREREN {
    
    
    /// <summary>
    /// Base class for all Unity's View Components for the TaskInfo ViewModel. This class is auto-generated and should not be modified.
    /// </summary>
    /// <remarks>
    /// This class can be overriden to create custom view implementations. <para/>
    /// Override methods:
    /// <list type="ViewBase">
    /// <item><description>ViewBase.DefaultIdentifier : This overrides to Default identifier for this view/</description></item>
    /// </list>
    /// </remarks>
    public class TaskInfoViewBase : uFrame.MVVM.ViewBase {
        /// <summary>
        /// DescribeTextShow and ValueTextShow are copied once in InitializeViewModel and have no
        /// binding. RefreshDecribeCmd and RefreshValueTextCmd send commands, but no hook in this
        /// class reacts to them.
        /// </summary>
        [UnityEngine.HideInInspector()]
        [UFGroup("View Model Properties")]
        [UnityEngine.SerializeField()]
        public string _DescribeTextShow;

        [UnityEngine.HideInInspector()]
        [UFGroup("View Model Properties")]
        [UnityEngine.SerializeField()]
        public string _ValueTextShow;

        [UnityEngine.HideInInspector()]
        [UFGroup("View Model Properties")]
        [UnityEngine.SerializeField()]
        public bool _IsAnchorTask;

        [UnityEngine.HideInInspector()]
        [UFGroup("View Model Properties")]
        [UnityEngine.SerializeField()]
        public bool _IsComplete;

        /// <summary>
        /// Keeps values saved under the older lower-case field name. False unless the saved data
        /// says otherwise.
        /// </summary>
        [UnityEngine.HideInInspector()]
        [UFGroup("IsAnchorTask")]
        [UnityEngine.Serialization.FormerlySerializedAsAttribute("_IsAnchorTaskonlyWhenChanged")]
        [UnityEngine.SerializeField()]
        protected bool _IsAnchorTaskOnlyWhenChanged;
        
        [UnityEngine.HideInInspector()]
        [UFGroup("IsComplete")]
        [UnityEngine.Serialization.FormerlySerializedAsAttribute("_IsCompleteonlyWhenChanged")]
        [UnityEngine.SerializeField()]
        protected bool _IsCompleteOnlyWhenChanged;
        
        /// <summary>
        /// Unity serializes this public field, so it starts true, but a saved false skips this
        /// binding in Bind.
        /// </summary>
        [UnityEngine.HideInInspector()]
        [UFToggleGroup("IsAnchorTask")]
        public bool _BindIsAnchorTask = true;
        
        [UnityEngine.HideInInspector()]
        [UFToggleGroup("IsComplete")]
        public bool _BindIsComplete = true;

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
                // Must match the casts in InitializeViewModel and in the TaskInfo getter.
                return typeof(TaskInfoViewModel);
            }
        }
        
        /// <summary>
        /// The View Model for this view object.
        /// </summary>
        public TaskInfoViewModel TaskInfo {
            get {
                return ((TaskInfoViewModel)(this.ViewModelObject));
            }
        }
        
        /// <summary>
        /// Initialize this Unity View with a fresh view model.
        /// </summary>
        /// <param name="model">Can be set to override the default behavior.</param>
        protected override void InitializeViewModel(uFrame.MVVM.ViewModel model) {
            base.InitializeViewModel(model);
            // A model of another type throws InvalidCastException here, and a null model fails at
            // the first assignment below.
            TaskInfoViewModel concreteModel = ((TaskInfoViewModel)(model));
            concreteModel.DescribeTextShow = this._DescribeTextShow;
            concreteModel.ValueTextShow = this._ValueTextShow;
            concreteModel.IsAnchorTask = this._IsAnchorTask;
            concreteModel.IsComplete = this._IsComplete;
        }
        
        /// <summary>
        /// Initializes bindings. This is automatically called when the View is created if the ViewModel has been set otherwise when the ViewModel is set
        /// </summary>
        public override void Bind() {
            base.Bind();
            // Only the two flags are bound, so changes to the text properties reach no handler in
            // this class.
            if ((this._BindIsAnchorTask == true)) {
                uFrame.MVVM.Bindings.ViewBindings.BindProperty<bool>(this, TaskInfo.IsAnchorTaskProperty, this.IsAnchorTaskChanged, this._IsAnchorTaskOnlyWhenChanged);
            }
            if ((this._BindIsComplete == true)) {
                uFrame.MVVM.Bindings.ViewBindings.BindProperty<bool>(this, TaskInfo.IsCompleteProperty, this.IsCompleteChanged, this._IsCompleteOnlyWhenChanged);
            }
        }
        
        /// <summary>
        /// This method is called when IsAnchorTask is changed. 
        /// </summary>
        /// <param name="arg1">The property's new value</param>
        /// <remarks>
        /// To get the older value use the ViewModel events.
        /// </remarks>
        public virtual void IsAnchorTaskChanged(bool arg1) {
        }
        
        /// <summary>
        /// This method is called when IsComplete is changed. 
        /// </summary>
        /// <param name="arg1">The property's new value</param>
        /// <remarks>
        /// To get the older value use the ViewModel events.
        /// </remarks>
        public virtual void IsCompleteChanged(bool arg1) {
        }
        
        /// <summary>
        /// This method is used to execute the StartAnchorTaskCmd command. <seealso cref="StartAnchorTaskCmdCommand"/>
        /// </summary>
        public virtual void ExecuteStartAnchorTaskCmd() {
            // Builds a new command on every call, with the view model as Sender. None of the five
            // TaskInfo commands has an executed hook bound in this class.
            StartAnchorTaskCmdCommand command = new StartAnchorTaskCmdCommand();
            command.Sender = this.TaskInfo;
            this.TaskInfo.StartAnchorTaskCmd.OnNext(command);
        }
        
        /// <summary>
        /// This method is used to execute the RefreshDecribeCmd command. <seealso cref="RefreshDecribeCmdCommand"/>
        /// </summary>
        public virtual void ExecuteRefreshDecribeCmd() {
            RefreshDecribeCmdCommand command = new RefreshDecribeCmdCommand();
            command.Sender = this.TaskInfo;
            this.TaskInfo.RefreshDecribeCmd.OnNext(command);
        }
        
        /// <summary>
        /// This method is used to execute the RefreshValueTextCmd command. <seealso cref="RefreshValueTextCmdCommand"/>
        /// </summary>
        public virtual void ExecuteRefreshValueTextCmd() {
            RefreshValueTextCmdCommand command = new RefreshValueTextCmdCommand();
            command.Sender = this.TaskInfo;
            this.TaskInfo.RefreshValueTextCmd.OnNext(command);
        }
        
        /// <summary>
        /// This method is used to execute the RefreshIsComplete command. <seealso cref="RefreshIsCompleteCommand"/>
        /// </summary>
        public virtual void ExecuteRefreshIsComplete() {
            RefreshIsCompleteCommand command = new RefreshIsCompleteCommand();
            command.Sender = this.TaskInfo;
            this.TaskInfo.RefreshIsComplete.OnNext(command);
        }
        
        /// <summary>
        /// This method is used to execute the InitTaskInfoCmd command. <seealso cref="InitTaskInfoCmdCommand"/>
        /// </summary>
        public virtual void ExecuteInitTaskInfoCmd() {
            // Nothing in this class sends InitTaskInfoCmd itself; a caller or subclass has to
            // invoke this method.
            InitTaskInfoCmdCommand command = new InitTaskInfoCmdCommand();
            command.Sender = this.TaskInfo;
            this.TaskInfo.InitTaskInfoCmd.OnNext(command);
        }
        
        /// <summary>
        /// This method is used to manually execute the StartAnchorTaskCmd command. <seealso cref="StartAnchorTaskCmdCommand"/>
        /// </summary>
        public virtual void ExecuteStartAnchorTaskCmd(StartAnchorTaskCmdCommand command) {
            // Any Sender set by the caller is replaced with this view's model.
            command.Sender = this.TaskInfo;
            this.TaskInfo.StartAnchorTaskCmd.OnNext(command);
        }
        
        /// <summary>
        /// This method is used to manually execute the RefreshDecribeCmd command. <seealso cref="RefreshDecribeCmdCommand"/>
        /// </summary>
        public virtual void ExecuteRefreshDecribeCmd(RefreshDecribeCmdCommand command) {
            command.Sender = this.TaskInfo;
            this.TaskInfo.RefreshDecribeCmd.OnNext(command);
        }
        
        /// <summary>
        /// This method is used to manually execute the RefreshValueTextCmd command. <seealso cref="RefreshValueTextCmdCommand"/>
        /// </summary>
        public virtual void ExecuteRefreshValueTextCmd(RefreshValueTextCmdCommand command) {
            command.Sender = this.TaskInfo;
            this.TaskInfo.RefreshValueTextCmd.OnNext(command);
        }
        
        /// <summary>
        /// This method is used to manually execute the RefreshIsComplete command. <seealso cref="RefreshIsCompleteCommand"/>
        /// </summary>
        public virtual void ExecuteRefreshIsComplete(RefreshIsCompleteCommand command) {
            command.Sender = this.TaskInfo;
            this.TaskInfo.RefreshIsComplete.OnNext(command);
        }
        
        /// <summary>
        /// This method is used to manually execute the InitTaskInfoCmd command. <seealso cref="InitTaskInfoCmdCommand"/>
        /// </summary>
        public virtual void ExecuteInitTaskInfoCmd(InitTaskInfoCmdCommand command) {
            command.Sender = this.TaskInfo;
            this.TaskInfo.InitTaskInfoCmd.OnNext(command);
        }
    }
}
