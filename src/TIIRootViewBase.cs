/*
 * Connects a root Unity view to a TIIRootViewModel that carries a game reference, three id
 * strings, a state machine status and eight command signals. InitializeViewModel copies four
 * inspector-serialized values into the view model. Bind then subscribes one handler per command
 * and sends status changes to TiiStatusChanged, and each of these hookups is guarded by its own
 * _Bind flag that defaults to true. Every handler and per-state callback here is an empty virtual
 * method, so behaviour comes from overriding them. The Execute methods work in the other
 * direction: each stamps the view model as Sender and pushes a command into the matching signal.
 */
namespace RenleDor.BRIREREN
{
    /// <summary>
    /// ViewBase for the View 'TIIRoot'
    /// This base view is regenerated, do not modify this class. Instead create a new class that inherits this one.
    /// </summary>
    public class TIIRootViewBase : uFrame.MVVM.ViewBase
    {
        
        /// <summary>
        /// Given to the view model's Game in InitializeViewModel, alongside the three id strings
        /// below.
        /// </summary>
        [UFGroup("View Model Properties")]
        [UnityEngine.SerializeField()]
        [UnityEngine.HideInInspector()]
        public GameViewModel _Game;

        [UnityEngine.HideInInspector()]
        [UnityEngine.SerializeField()]
        [UFGroup("View Model Properties")]
        public string _NextTSNid;

        [UnityEngine.SerializeField()]
        [UFGroup("View Model Properties")]
        [UnityEngine.HideInInspector()]
        public string _RollbackTSNid;

        [UnityEngine.HideInInspector()]
        [UnityEngine.SerializeField()]
        [UFGroup("View Model Properties")]
        public string _tsn_id;

        /// <summary>
        /// Passed straight to BindStateProperty as its last argument, so it affects only the
        /// TiiStatus binding and only while _BindTiiStatus is true.
        /// </summary>
        [UFGroup("TiiStatus")]
        [UnityEngine.HideInInspector()]
        [UnityEngine.Serialization.FormerlySerializedAs("_TiiStatusonlyWhenChanged")]
        [UnityEngine.SerializeField()]
        protected bool _TiiStatusOnlyWhenChanged;

        [UFToggleGroup("TIIAddDialogBox")]
        [UnityEngine.HideInInspector()]
        public bool _BindTIIAddDialogBox = true;

        [UFToggleGroup("TIIClearDialogBox")]
        [UnityEngine.HideInInspector()]
        public bool _BindTIIClearDialogBox = true;

        [UFToggleGroup("TIIAddBlackMask")]
        [UnityEngine.HideInInspector()]
        public bool _BindTIIAddBlackMask = true;

        [UFToggleGroup("TIIClearBlackMask")]
        [UnityEngine.HideInInspector()]
        public bool _BindTIIClearBlackMask = true;

        [UFToggleGroup("TIIAddStage")]
        [UnityEngine.HideInInspector()]
        public bool _BindTIIAddStage = true;

        [UFToggleGroup("TIIClearStage")]
        [UnityEngine.HideInInspector()]
        public bool _BindTIIClearStage = true;

        [UFToggleGroup("TiiStatus")]
        [UnityEngine.HideInInspector()]
        public bool _BindTiiStatus = true;

        [UFToggleGroup("TiiAddDemo")]
        [UnityEngine.HideInInspector()]
        public bool _BindTiiAddDemo = true;

        [UFToggleGroup("TiiClearDemo")]
        [UnityEngine.HideInInspector()]
        public bool _BindTiiClearDemo = true;

        /// <summary>
        /// A fixed identifier, unlike the nickname panel view, which returns the base value.
        /// </summary>
        public override string DefaultIdentifier
        {
            get
            {
                return "TIIRoot";
            }
        }
        
        public override System.Type ViewModelType
        {
            get
            {
                return typeof(TIIRootViewModel);
            }
        }
        
        public TIIRootViewModel TIIRoot
        {
            get
            {
                return ((TIIRootViewModel)(ViewModelObject));
            }
        }
        
        protected override void InitializeViewModel(uFrame.MVVM.ViewModel model)
        {
            base.InitializeViewModel(model);
            // Explicit cast: a model of any other non-null type throws InvalidCastException before
            // any field is copied.
            TIIRootViewModel vm = ((TIIRootViewModel)(model));

            vm.Game = this._Game;
            vm.NextTSNid = this._NextTSNid;
            vm.RollbackTSNid = this._RollbackTSNid;
            vm.tsn_id = this._tsn_id;
        }
        
        public override void Bind()
        {
            base.Bind();
            // Each check is independent, so any subset of the eight command bindings and the
            // status binding can be turned off by its flag alone.
            if (this._BindTIIAddDialogBox)
            {
                        uFrame.MVVM.Bindings.ViewBindings.BindCommandExecuted<TIIAddDialogBoxCommand>(this, this.TIIRoot.TIIAddDialogBox, this.TIIAddDialogBoxExecuted);
            }

            if (this._BindTIIClearDialogBox)
            {
                        uFrame.MVVM.Bindings.ViewBindings.BindCommandExecuted<TIIClearDialogBoxCommand>(this, this.TIIRoot.TIIClearDialogBox, this.TIIClearDialogBoxExecuted);
            }

            if (this._BindTIIAddBlackMask)
            {
                        uFrame.MVVM.Bindings.ViewBindings.BindCommandExecuted<TIIAddBlackMaskCommand>(this, this.TIIRoot.TIIAddBlackMask, this.TIIAddBlackMaskExecuted);
            }

            if (this._BindTIIClearBlackMask)
            {
                        uFrame.MVVM.Bindings.ViewBindings.BindCommandExecuted<TIIClearBlackMaskCommand>(this, this.TIIRoot.TIIClearBlackMask, this.TIIClearBlackMaskExecuted);
            }

            if (this._BindTIIAddStage)
            {
                        uFrame.MVVM.Bindings.ViewBindings.BindCommandExecuted<TIIAddStageCommand>(this, this.TIIRoot.TIIAddStage, this.TIIAddStageExecuted);
            }

            if (this._BindTIIClearStage)
            {
                        uFrame.MVVM.Bindings.ViewBindings.BindCommandExecuted<TIIClearStageCommand>(this, this.TIIRoot.TIIClearStage, this.TIIClearStageExecuted);
            }

            if (this._BindTiiStatus)
            {
                    // All status changes go through TiiStatusChanged, so every state reaches that
                    // one method before any per-state hook runs.
                    uFrame.MVVM.Bindings.ViewBindings.BindStateProperty(this, this.TIIRoot.TiiStatusProperty, this.TiiStatusChanged, this._TiiStatusOnlyWhenChanged);
            }

            if (this._BindTiiAddDemo)
            {
                        uFrame.MVVM.Bindings.ViewBindings.BindCommandExecuted<TiiAddDemoCommand>(this, this.TIIRoot.TiiAddDemo, this.TiiAddDemoExecuted);
            }

            if (this._BindTiiClearDemo)
            {
                        uFrame.MVVM.Bindings.ViewBindings.BindCommandExecuted<TiiClearDemoCommand>(this, this.TIIRoot.TiiClearDemo, this.TiiClearDemoExecuted);
            }
        }

        /// <summary>
        /// Empty hook, called through the binding when the TIIAddDialogBox signal fires; a subclass
        /// overrides it to react. The other Executed methods follow the same pattern.
        /// </summary>
        public virtual void TIIAddDialogBoxExecuted(TIIAddDialogBoxCommand command)
        {
        }

        public virtual void TIIClearDialogBoxExecuted(TIIClearDialogBoxCommand command)
        {
        }

        public virtual void TIIAddBlackMaskExecuted(TIIAddBlackMaskCommand command)
        {
        }

        public virtual void TIIClearBlackMaskExecuted(TIIClearBlackMaskCommand command)
        {
        }

        public virtual void TIIAddStageExecuted(TIIAddStageCommand command)
        {
        }

        public virtual void TIIClearStageExecuted(TIIClearStageCommand command)
        {
        }

        /// <summary>
        /// Uses separate if tests, not else-if, and matches by type with is. A subclass of a listed
        /// state still matches, and a state whose inheritance chain includes several listed types
        /// fires each matching callback in this order. Null or an unlisted state triggers nothing.
        /// For example, a TiiTimer instance passes only the sixth test and calls OnTiiTimer.
        /// </summary>
        public virtual void TiiStatusChanged(Invert.StateMachine.State arg1)
        {
            if (arg1 is TiiStandby)
            {
                this.OnTiiStandby();
            }
            if (arg1 is TiiTapNextWait)
            {
                this.OnTiiTapNextWait();
            }
            if (arg1 is TiiCompleted)
            {
                this.OnTiiCompleted();
            }
            if (arg1 is TiiStageStart)
            {
                this.OnTiiStageStart();
            }
            if (arg1 is TiiFailedCompleted)
            {
                this.OnTiiFailedCompleted();
            }
            if (arg1 is TiiTimer)
            {
                this.OnTiiTimer();
            }
            if (arg1 is TiiSpecialCmdWait)
            {
                this.OnTiiSpecialCmdWait();
            }
        }
        /// <summary>
        /// Empty per-state hooks; a subclass overrides only the states it needs.
        /// </summary>
        public virtual void OnTiiStandby()
        {
        }

        public virtual void OnTiiTapNextWait()
        {
        }

        public virtual void OnTiiCompleted()
        {
        }

        public virtual void OnTiiStageStart()
        {
        }

        public virtual void OnTiiFailedCompleted()
        {
        }

        public virtual void OnTiiTimer()
        {
        }

        public virtual void OnTiiSpecialCmdWait()
        {
        }

        public virtual void TiiAddDemoExecuted(TiiAddDemoCommand command)
        {
        }

        public virtual void TiiClearDemoExecuted(TiiClearDemoCommand command)
        {
        }

        /// <summary>
        /// Overwrites any Sender the caller set, so listeners always see this view's TIIRoot as the
        /// sender; a null command throws NullReferenceException here.
        /// </summary>
        public virtual void ExecuteTIIAddDialogBox(TIIAddDialogBoxCommand command)
        {
            command.Sender = this.TIIRoot;
            this.TIIRoot.TIIAddDialogBox.OnNext(command);
        }

        public virtual void ExecuteTIIClearDialogBox(TIIClearDialogBoxCommand command)
        {
            command.Sender = this.TIIRoot;
            this.TIIRoot.TIIClearDialogBox.OnNext(command);
        }

        public virtual void ExecuteTIIAddBlackMask(TIIAddBlackMaskCommand command)
        {
            command.Sender = this.TIIRoot;
            this.TIIRoot.TIIAddBlackMask.OnNext(command);
        }

        public virtual void ExecuteTIIClearBlackMask(TIIClearBlackMaskCommand command)
        {
            command.Sender = this.TIIRoot;
            this.TIIRoot.TIIClearBlackMask.OnNext(command);
        }

        public virtual void ExecuteTIIAddStage(TIIAddStageCommand command)
        {
            command.Sender = this.TIIRoot;
            this.TIIRoot.TIIAddStage.OnNext(command);
        }

        public virtual void ExecuteTIIClearStage(TIIClearStageCommand command)
        {
            command.Sender = this.TIIRoot;
            this.TIIRoot.TIIClearStage.OnNext(command);
        }

        /// <summary>
        /// Same pattern as the other Execute methods: the TIIRoot property casts on every access,
        /// so the view must already hold a TIIRootViewModel.
        /// </summary>
        public virtual void ExecuteTiiAddDemo(TiiAddDemoCommand command)
        {
            command.Sender = this.TIIRoot;
            this.TIIRoot.TiiAddDemo.OnNext(command);
        }

        public virtual void ExecuteTiiClearDemo(TiiClearDemoCommand command)
        {
            command.Sender = this.TIIRoot;
            this.TIIRoot.TiiClearDemo.OnNext(command);
        }
    }
}
