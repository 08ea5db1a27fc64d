namespace RenleDor.BRIREREN {
    
    
    /// <summary>
    /// Base class for all Unity's View Components for the OpenBoxItem ViewModel. This class is auto-generated and should not be modified.
    /// </summary>
    /// <remarks>
    /// This class can be overriden to create custom view implementations. <para/>
    /// Override methods:
    /// <list type="ViewBase">
    /// <item><description>ViewBase.DefaultIdentifier : This overrides to Default identifier for this view/</description></item>
    /// </list>
    /// </remarks>
    public class OpenBoxItemViewBase : uFrame.MVVM.ViewBase {
        /// <summary>
        /// These inspector values reach the view model only once, in InitializeViewModel.
        /// IsHaveBox, IsOpeningBox, CanOpenBox and Index get no binding in this class, so later
        /// changes to them call no hook here.
        /// </summary>
        [UnityEngine.HideInInspector()]
        [UFGroup("View Model Properties")]
        [UnityEngine.SerializeField()]
        public bool _IsHaveBox;

        [UnityEngine.HideInInspector()]
        [UFGroup("View Model Properties")]
        [UnityEngine.SerializeField()]
        public bool _IsOpeningBox;

        [UnityEngine.HideInInspector()]
        [UFGroup("View Model Properties")]
        [UnityEngine.SerializeField()]
        public int _RemainTime;

        [UnityEngine.HideInInspector()]
        [UFGroup("View Model Properties")]
        [UnityEngine.SerializeField()]
        public int _NeedDiamond;

        [UnityEngine.HideInInspector()]
        [UFGroup("View Model Properties")]
        [UnityEngine.SerializeField()]
        public bool _CanOpenBox;

        [UnityEngine.HideInInspector()]
        [UFGroup("View Model Properties")]
        [UnityEngine.SerializeField()]
        public int _Index;

        [UnityEngine.HideInInspector()]
        [UFGroup("View Model Properties")]
        [UnityEngine.SerializeField()]
        public OpenBoxState _OpenBoxItemState;

        /// <summary>
        /// FormerlySerializedAs keeps values saved under the old lower-case "onlyWhenChanged" name
        /// when scenes and prefabs load. With no initializer, this flag is false unless the saved
        /// data sets it.
        /// </summary>
        [UnityEngine.HideInInspector()]
        [UFGroup("NeedDiamond")]
        [UnityEngine.Serialization.FormerlySerializedAsAttribute("_NeedDiamondonlyWhenChanged")]
        [UnityEngine.SerializeField()]
        protected bool _NeedDiamondOnlyWhenChanged;
        
        [UnityEngine.HideInInspector()]
        [UFGroup("RemainTime")]
        [UnityEngine.Serialization.FormerlySerializedAsAttribute("_RemainTimeonlyWhenChanged")]
        [UnityEngine.SerializeField()]
        protected bool _RemainTimeOnlyWhenChanged;
        
        [UnityEngine.HideInInspector()]
        [UFGroup("OpenBoxItemState")]
        [UnityEngine.Serialization.FormerlySerializedAsAttribute("_OpenBoxItemStateonlyWhenChanged")]
        [UnityEngine.SerializeField()]
        protected bool _OpenBoxItemStateOnlyWhenChanged;
        
        /// <summary>
        /// Unity serializes public fields, so each toggle starts true, but a saved false turns that
        /// binding off in Bind.
        /// </summary>
        [UnityEngine.HideInInspector()]
        [UFToggleGroup("NeedDiamond")]
        public bool _BindNeedDiamond = true;
        
        [UnityEngine.HideInInspector()]
        [UFToggleGroup("RemainTime")]
        public bool _BindRemainTime = true;
        
        /// <summary>
        /// This toggle guards a command-executed binding rather than a property, so it has no
        /// OnlyWhenChanged partner.
        /// </summary>
        [UnityEngine.HideInInspector()]
        [UFToggleGroup("RefreshOpenBoxItem")]
        public bool _BindRefreshOpenBoxItem = true;
        
        [UnityEngine.HideInInspector()]
        [UFToggleGroup("OpenBoxItemState")]
        public bool _BindOpenBoxItemState = true;

        /// <summary>
        /// This overrides to Default identifier for this view
        /// </summary>
        public override string DefaultIdentifier {
            // Returns the base identifier unchanged. Subclasses override this to give the view its
            // own identifier.
            get {
                return base.DefaultIdentifier;
            }
        }
        
        /// <summary>
        /// Returns the typeof this ViewbModel for the getter of ViewModelType which is used to auto identify the view model behind this view and for initialization.
        /// </summary>
        public override System.Type ViewModelType {
            get {
                // Must name the same type that InitializeViewModel and the OpenBoxItem getter cast
                // to, or those casts throw InvalidCastException.
                return typeof(OpenBoxItemViewModel);
            }
        }
        
        /// <summary>
        /// The View Model for this view object.
        /// </summary>
        public OpenBoxItemViewModel OpenBoxItem {
            get {
                // Plain cast: null while no view model is set, and InvalidCastException if the
                // model is of another type.
                return ((OpenBoxItemViewModel)(this.ViewModelObject));
            }
        }
        
        /// <summary>
        /// Initialize this Unity View with a fresh view model.
        /// </summary>
        /// <param name="model">Can be set to override the default behavior.</param>
        protected override void InitializeViewModel(uFrame.MVVM.ViewModel model) {
            // Base runs first, so the assignments below are what the model holds for these
            // properties when this returns.
            base.InitializeViewModel(model);
            // A model of another type throws InvalidCastException here, and a null model fails at
            // the first assignment below.
            OpenBoxItemViewModel concreteModel = ((OpenBoxItemViewModel)(model));
            concreteModel.IsHaveBox = this._IsHaveBox;
            concreteModel.IsOpeningBox = this._IsOpeningBox;
            concreteModel.RemainTime = this._RemainTime;
            concreteModel.NeedDiamond = this._NeedDiamond;
            concreteModel.CanOpenBox = this._CanOpenBox;
            concreteModel.Index = this._Index;
            concreteModel.OpenBoxItemState = this._OpenBoxItemState;
        }
        
        /// <summary>
        /// Initializes bindings. This is automatically called when the View is created if the ViewModel has been set otherwise when the ViewModel is set
        /// </summary>
        public override void Bind() {
            // Base bindings come first. Each enabled branch reads OpenBoxItem, so Bind needs a
            // view model to be set.
            base.Bind();
            if ((this._BindNeedDiamond == true)) {
                // The handler gets only the new value. _NeedDiamondOnlyWhenChanged picks the
                // binding mode for each instance.
                uFrame.MVVM.Bindings.ViewBindings.BindProperty<int>(this, OpenBoxItem.NeedDiamondProperty, this.NeedDiamondChanged, this._NeedDiamondOnlyWhenChanged);
            }
            if ((this._BindRemainTime == true)) {
                uFrame.MVVM.Bindings.ViewBindings.BindProperty<int>(this, OpenBoxItem.RemainTimeProperty, this.RemainTimeChanged, this._RemainTimeOnlyWhenChanged);
            }
            if ((this._BindRefreshOpenBoxItem == true)) {
                // RefreshOpenBoxItem is the only command with an executed hook. The other six
                // commands are sent without one in this class.
                uFrame.MVVM.Bindings.ViewBindings.BindCommandExecuted<RefreshOpenBoxItemCommand>(this, OpenBoxItem.RefreshOpenBoxItem, this.RefreshOpenBoxItemExecuted);
            }
            if ((this._BindOpenBoxItemState == true)) {
                uFrame.MVVM.Bindings.ViewBindings.BindProperty<OpenBoxState>(this, OpenBoxItem.OpenBoxItemStateProperty, this.OpenBoxItemStateChanged, this._OpenBoxItemStateOnlyWhenChanged);
            }
        }
        
        /// <summary>
        /// This method is called when NeedDiamond is changed. 
        /// </summary>
        /// <param name="arg1">The property's new value</param>
        /// <remarks>
        /// To get the older value use the ViewModel events.
        /// </remarks>
        public virtual void NeedDiamondChanged(int arg1) {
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
        /// This method is called when the RefreshOpenBoxItem is executed. <seealso cref="RefreshOpenBoxItemCommand"/>
        /// </summary>
        /// <param name="command">The command that was executed</param>
        /// <remarks>
        /// Add local logic to execute anytime after command has been executed, within bindings.
        /// </remarks>
        public virtual void RefreshOpenBoxItemExecuted(RefreshOpenBoxItemCommand command) {
        }
        
        /// <summary>
        /// This method is called when OpenBoxItemState is changed. 
        /// </summary>
        /// <param name="arg1">The property's new value</param>
        /// <remarks>
        /// To get the older value use the ViewModel events.
        /// </remarks>
        public virtual void OpenBoxItemStateChanged(OpenBoxState arg1) {
        }
        
        /// <summary>
        /// This method is used to execute the OpenBoxFree command. <seealso cref="OpenBoxFreeCommand"/>
        /// </summary>
        public virtual void ExecuteOpenBoxFree() {
            // Builds a fresh command on every call, with the view model as Sender rather than this
            // view. With no view model set, OpenBoxItem is null and the next line throws.
            OpenBoxFreeCommand command = new OpenBoxFreeCommand();
            command.Sender = this.OpenBoxItem;
            this.OpenBoxItem.OpenBoxFree.OnNext(command);
        }
        
        /// <summary>
        /// This method is used to execute the PayForOpenBox command. <seealso cref="PayForOpenBoxCommand"/>
        /// </summary>
        public virtual void ExecutePayForOpenBox() {
            PayForOpenBoxCommand command = new PayForOpenBoxCommand();
            command.Sender = this.OpenBoxItem;
            this.OpenBoxItem.PayForOpenBox.OnNext(command);
        }
        
        /// <summary>
        /// This method is used to execute the CollectBox command. <seealso cref="CollectBoxCommand"/>
        /// </summary>
        public virtual void ExecuteCollectBox() {
            CollectBoxCommand command = new CollectBoxCommand();
            command.Sender = this.OpenBoxItem;
            this.OpenBoxItem.CollectBox.OnNext(command);
        }
        
        /// <summary>
        /// This method is used to execute the RefreshOpenBoxItem command. <seealso cref="RefreshOpenBoxItemCommand"/>
        /// </summary>
        public virtual void ExecuteRefreshOpenBoxItem() {
            RefreshOpenBoxItemCommand command = new RefreshOpenBoxItemCommand();
            command.Sender = this.OpenBoxItem;
            // With _BindRefreshOpenBoxItem true at Bind time, sending this command also leads to
            // RefreshOpenBoxItemExecuted on this view.
            this.OpenBoxItem.RefreshOpenBoxItem.OnNext(command);
        }
        
        /// <summary>
        /// This method is used to execute the GetTemporaryBox command. <seealso cref="GetTemporaryBoxCommand"/>
        /// </summary>
        public virtual void ExecuteGetTemporaryBox() {
            GetTemporaryBoxCommand command = new GetTemporaryBoxCommand();
            command.Sender = this.OpenBoxItem;
            this.OpenBoxItem.GetTemporaryBox.OnNext(command);
        }
        
        /// <summary>
        /// This method is used to execute the CollectBoxAtBoxTipScreen command. <seealso cref="CollectBoxAtBoxTipScreenCommand"/>
        /// </summary>
        public virtual void ExecuteCollectBoxAtBoxTipScreen() {
            CollectBoxAtBoxTipScreenCommand command = new CollectBoxAtBoxTipScreenCommand();
            command.Sender = this.OpenBoxItem;
            this.OpenBoxItem.CollectBoxAtBoxTipScreen.OnNext(command);
        }
        
        /// <summary>
        /// This method is used to execute the TipScreenPayForOpenBox command. <seealso cref="TipScreenPayForOpenBoxCommand"/>
        /// </summary>
        public virtual void ExecuteTipScreenPayForOpenBox() {
            TipScreenPayForOpenBoxCommand command = new TipScreenPayForOpenBoxCommand();
            command.Sender = this.OpenBoxItem;
            this.OpenBoxItem.TipScreenPayForOpenBox.OnNext(command);
        }
        
        /// <summary>
        /// This method is used to manually execute the OpenBoxFree command. <seealso cref="OpenBoxFreeCommand"/>
        /// </summary>
        public virtual void ExecuteOpenBoxFree(OpenBoxFreeCommand command) {
            // Overwrites any Sender the caller set, so handlers always see this view's model.
            command.Sender = this.OpenBoxItem;
            this.OpenBoxItem.OpenBoxFree.OnNext(command);
        }
        
        /// <summary>
        /// This method is used to manually execute the PayForOpenBox command. <seealso cref="PayForOpenBoxCommand"/>
        /// </summary>
        public virtual void ExecutePayForOpenBox(PayForOpenBoxCommand command) {
            command.Sender = this.OpenBoxItem;
            this.OpenBoxItem.PayForOpenBox.OnNext(command);
        }
        
        /// <summary>
        /// This method is used to manually execute the CollectBox command. <seealso cref="CollectBoxCommand"/>
        /// </summary>
        public virtual void ExecuteCollectBox(CollectBoxCommand command) {
            command.Sender = this.OpenBoxItem;
            this.OpenBoxItem.CollectBox.OnNext(command);
        }
        
        /// <summary>
        /// This method is used to manually execute the RefreshOpenBoxItem command. <seealso cref="RefreshOpenBoxItemCommand"/>
        /// </summary>
        public virtual void ExecuteRefreshOpenBoxItem(RefreshOpenBoxItemCommand command) {
            command.Sender = this.OpenBoxItem;
            this.OpenBoxItem.RefreshOpenBoxItem.OnNext(command);
        }
        
        /// <summary>
        /// This method is used to manually execute the GetTemporaryBox command. <seealso cref="GetTemporaryBoxCommand"/>
        /// </summary>
        public virtual void ExecuteGetTemporaryBox(GetTemporaryBoxCommand command) {
            command.Sender = this.OpenBoxItem;
            this.OpenBoxItem.GetTemporaryBox.OnNext(command);
        }
        
        /// <summary>
        /// This method is used to manually execute the CollectBoxAtBoxTipScreen command. <seealso cref="CollectBoxAtBoxTipScreenCommand"/>
        /// </summary>
        public virtual void ExecuteCollectBoxAtBoxTipScreen(CollectBoxAtBoxTipScreenCommand command) {
            command.Sender = this.OpenBoxItem;
            this.OpenBoxItem.CollectBoxAtBoxTipScreen.OnNext(command);
        }
        
        /// <summary>
        /// This method is used to manually execute the TipScreenPayForOpenBox command. <seealso cref="TipScreenPayForOpenBoxCommand"/>
        /// </summary>
        public virtual void ExecuteTipScreenPayForOpenBox(TipScreenPayForOpenBoxCommand command) {
            command.Sender = this.OpenBoxItem;
            this.OpenBoxItem.TipScreenPayForOpenBox.OnNext(command);
        }
    }
}
