using System;
using uFrame.Attributes;
using uFrame.Kernel;
using uFrame.Kernel.Serialization;
using uFrame.MVVM;
using uFrame.MVVM.Bindings;
using UnityEngine;
using UnityEngine.Serialization;

namespace RenleDor.BRIREREN
{
    /// <summary>
    /// This class contains all the generated bindings and properties for TutorialPopupScreenViewModel
    /// </summary>
    public class TutorialPopupScreenViewBase : ViewBase
    {
        #region Public Properties
        
        public override string DefaultIdentifier
        {
            get
            {
                return "TutorialPopupScreen";
            }
        }
        
        //The view model type which this view is bound to
        public override Type ViewModelType
        {
            // This must name the same type the TutorialPopupScreen getter casts to, or that cast
            // throws InvalidCastException.
            get
            {
                return typeof(TutorialPopupScreenViewModel);
            }
        }
        
        //The current view model.
        public TutorialPopupScreenViewModel TutorialPopupScreen
        {
            // This is a plain cast. With no view model it returns null, and any other view model
            // type throws InvalidCastException.
            get {
                return (TutorialPopupScreenViewModel)ViewModelObject;
            }
        }
        #endregion
        
        #region Serialized Fields
        
        /// <summary>
        /// Gets or sets a value indicating whether the `ShowTip` property should bind to the default value.
        /// </summary>
        [UFGroup("ShowTip")]
        [SerializeField]
        [HideInInspector]
        [FormerlySerializedAs("_ShowTiponlyWhenChanged")]
        protected bool _ShowTipOnlyWhenChanged = false;
        
        /// <summary>
        /// Gets or sets a value indicating whether the `IsActive` property should bind to the default value.
        /// </summary>
        [UFGroup("IsActive")]
        [SerializeField]
        [HideInInspector]
        [FormerlySerializedAs("_IsActiveonlyWhenChanged")]
        protected bool _IsActiveOnlyWhenChanged = false;
        
        /// <summary>
        /// Gets or sets a value indicating whether the `HaveImage` property should bind to the default value.
        /// </summary>
        [UFGroup("HaveImage")]
        [SerializeField]
        [HideInInspector]
        [FormerlySerializedAs("_HaveImageonlyWhenChanged")]
        protected bool _HaveImageOnlyWhenChanged = false;
        
        /// <summary>
        /// Gets or sets a value indicating whether the `ImageName` property should bind to the default value.
        /// </summary>
        [UFGroup("ImageName")]
        [SerializeField]
        [HideInInspector]
        [FormerlySerializedAs("_ImageNameonlyWhenChanged")]
        protected bool _ImageNameOnlyWhenChanged = false;
        
        /// <summary>
        /// Gets or sets a value indicating whether the `ShowButton` property should bind to the default value.
        /// </summary>
        [UFGroup("ShowButton")]
        [SerializeField]
        [HideInInspector]
        [FormerlySerializedAs("_ShowButtononlyWhenChanged")]
        protected bool _ShowButtonOnlyWhenChanged = false;
        
        /// <summary>
        /// Gets or sets a value indicating whether the `ShowImage` property should bind to the default value.
        /// </summary>
        [UFGroup("ShowImage")]
        [SerializeField]
        [HideInInspector]
        [FormerlySerializedAs("_ShowImageonlyWhenChanged")]
        protected bool _ShowImageOnlyWhenChanged = false;
        
        /// <summary>
        /// Gets or sets a value indicating whether the `ShowContinu` property should bind to the default value.
        /// </summary>
        [UFGroup("ShowContinu")]
        [SerializeField]
        [HideInInspector]
        [FormerlySerializedAs("_ShowContinuonlyWhenChanged")]
        protected bool _ShowContinuOnlyWhenChanged = false;
        
        /// <summary>
        /// Gets or sets a value indicating whether the `ShowFinger` property should bind to the default value.
        /// </summary>
        [UFGroup("ShowFinger")]
        [SerializeField]
        [HideInInspector]
        [FormerlySerializedAs("_ShowFingeronlyWhenChanged")]
        protected bool _ShowFingerOnlyWhenChanged = false;
        
        /// <summary>
        /// Gets or sets a value indicating whether the `ShowTip` property should be bound.
        /// </summary>
        [UFToggleGroup("ShowTip")]
        [HideInInspector]
        public bool _BindShowTip = true;
        
        /// <summary>
        /// Gets or sets a value indicating whether the `IsActive` property should be bound.
        /// </summary>
        [UFToggleGroup("IsActive")]
        [HideInInspector]
        public bool _BindIsActive = true;
        
        /// <summary>
        /// Gets or sets a value indicating whether the `HaveImage` property should be bound.
        /// </summary>
        [UFToggleGroup("HaveImage")]
        [HideInInspector]
        public bool _BindHaveImage = true;
        
        /// <summary>
        /// Gets or sets a value indicating whether the `ImageName` property should be bound.
        /// </summary>
        [UFToggleGroup("ImageName")]
        [HideInInspector]
        public bool _BindImageName = true;
        
        /// <summary>
        /// Gets or sets a value indicating whether the `ShowButton` property should be bound.
        /// </summary>
        [UFToggleGroup("ShowButton")]
        [HideInInspector]
        public bool _BindShowButton = true;
        
        /// <summary>
        /// Gets or sets a value indicating whether the `ShowImage` property should be bound.
        /// </summary>
        [UFToggleGroup("ShowImage")]
        [HideInInspector]
        public bool _BindShowImage = true;
        
        /// <summary>
        /// Gets or sets a value indicating whether the `ShowContinu` property should be bound.
        /// </summary>
        [UFToggleGroup("ShowContinu")]
        [HideInInspector]
        public bool _BindShowContinu = true;


        /// <summary>
        /// Gets or sets a value indicating whether the `ShowFinger` property should be bound.
        /// </summary>
        [UFToggleGroup("ShowFinger")]
        [HideInInspector]
        public bool _BindShowFinger = true;


        /// <summary>
        /// These are starting values that InitializeViewModel copies into the view model. Nothing
        /// in this class writes back to them when the view model changes later.
        /// </summary>
        [SerializeField]
        [UFGroup("View Model Properties")]
        [HideInInspector]
        public string _ShowTip;

        /// <summary>
        /// This delegate field is assigned to the view model as it is, including when it is null.
        /// </summary>
        [UFGroup("View Model Properties")]
        [SerializeField]
        [HideInInspector]
        public System.Action _BindAction;

        [UFGroup("View Model Properties")]
        [SerializeField]
        [HideInInspector]
        public bool _IsActive;

        [UFGroup("View Model Properties")]
        [SerializeField]
        [HideInInspector]
        public bool _HaveImage;

        [UFGroup("View Model Properties")]
        [SerializeField]
        [HideInInspector]
        public string _ImageName;

        /// <summary>
        /// PopupType has a starting value here but no bind toggle, OnlyWhenChanged flag or change
        /// handler in this class.
        /// </summary>
        [SerializeField]
        [HideInInspector]
        [UFGroup("View Model Properties")]
        public PopupType _PopupType;

        [SerializeField]
        [HideInInspector]
        [UFGroup("View Model Properties")]
        public bool _ShowButton;

        [SerializeField]
        [HideInInspector]
        [UFGroup("View Model Properties")]
        public bool _ShowImage;

        [SerializeField]
        [HideInInspector]
        [UFGroup("View Model Properties")]
        public bool _ShowContinu;

        [SerializeField]
        [HideInInspector]
        [UFGroup("View Model Properties")]
        public bool _ShowFinger;
        
        /// <summary>
        /// Gets or sets a value indicating whether the `BindActionOnClickCmd` command should be bound.
        /// </summary>
        [UFToggleGroup("BindActionOnClickCmd")]
        [HideInInspector]
        public bool _BindBindActionOnClickCmd = true;
        
        /// <summary>
        /// Gets or sets a value indicating whether the `InitTutorialCmd` command should be bound.
        /// </summary>
        [UFToggleGroup("InitTutorialCmd")]
        [HideInInspector]
        public bool _BindInitTutorialCmd = true;
        
        /// <summary>
        /// Gets or sets a value indicating whether the `SetContentPosCmd` command should be bound.
        /// </summary>
        [UFToggleGroup("SetContentPosCmd")]
        [HideInInspector]
        public bool _BindSetContentPosCmd = true;
        #endregion

        #region Protected Methods
        /// <summary>
        /// Initializes the ViewModel for this view
        /// </summary>
        /// <param name="model">The 'unbound' model</param>
        /// <remarks>
        /// This is where you can set the intial state for your ViewModel, before the Bind method is called.
        /// </remarks>
        protected override void InitializeViewModel(ViewModel model)
        {
            base.InitializeViewModel(model);
            // The cast assumes model is a TutorialPopupScreenViewModel. Any other type throws
            // InvalidCastException.
            var vm = (TutorialPopupScreenViewModel)model;
            // Each setter writes through a P<T> that the view model's Bind creates, so that Bind
            // must already have run or this throws NullReferenceException.
            vm.ShowTip = this._ShowTip;

            vm.BindAction = this._BindAction;

            vm.IsActive = this._IsActive;

            vm.HaveImage = this._HaveImage;

            vm.ImageName = this._ImageName;
            // PopupType is copied like the rest even though this view binds no handler to it.
            vm.PopupType = this._PopupType;

            vm.ShowButton = this._ShowButton;

            vm.ShowImage = this._ShowImage;

            vm.ShowContinu = this._ShowContinu;

            vm.ShowFinger = this._ShowFinger;
        }
        
        /// <summary>
        /// Binds the view to the ViewModel.
        /// </summary>
        public override void Bind()
        {
            // base.Bind goes first. Each block below subscribes only when its toggle is true, so a
            // toggle left false means the matching handler never fires. No block binds PopupType
            // or BindAction.
            base.Bind();
            // The third argument is that property's OnlyWhenChanged flag, which is false by
            // default.
            if(this._BindShowTip)
            {
                // Ensure that the property is bound to the ShowTipChanged
                this.BindProperty(TutorialPopupScreen.ShowTipProperty, ShowTipChanged, this._ShowTipOnlyWhenChanged);
            }
            
            // Command blocks use BindCommandExecuted, which passes the command object, not a
            // property value, to the Executed handler.
            if(this._BindBindActionOnClickCmd)
            {
                // Bind the BindActionOnClickCmd command to BindActionOnClickCmdExecuted
                this.BindCommandExecuted(TutorialPopupScreen.BindActionOnClickCmd,BindActionOnClickCmdExecuted);
            }
            
            if(this._BindIsActive)
            {
                // Ensure that the property is bound to the IsActiveChanged
                this.BindProperty(TutorialPopupScreen.IsActiveProperty, IsActiveChanged, this._IsActiveOnlyWhenChanged);
            }
            
            if(this._BindHaveImage)
            {
                // Ensure that the property is bound to the HaveImageChanged
                this.BindProperty(TutorialPopupScreen.HaveImageProperty, HaveImageChanged, this._HaveImageOnlyWhenChanged);
            }
            
            if(this._BindImageName)
            {
                // Ensure that the property is bound to the ImageNameChanged
                this.BindProperty(TutorialPopupScreen.ImageNameProperty, ImageNameChanged, this._ImageNameOnlyWhenChanged);
            }

            
            if(this._BindShowButton)
            {
                // Ensure that the property is bound to the ShowButtonChanged
                this.BindProperty(TutorialPopupScreen.ShowButtonProperty, ShowButtonChanged, this._ShowButtonOnlyWhenChanged);
            }
            
            if(this._BindShowContinu)
            {
                // Ensure that the property is bound to the ShowContinuChanged
                this.BindProperty(TutorialPopupScreen.ShowContinuProperty, ShowContinuChanged, this._ShowContinuOnlyWhenChanged);
            }
            
            if(this._BindShowImage)
            {
                // Ensure that the property is bound to the ShowImageChanged
                this.BindProperty(TutorialPopupScreen.ShowImageProperty, ShowImageChanged, this._ShowImageOnlyWhenChanged);
            }
            
            if(this._BindInitTutorialCmd)
            {
                // Bind the InitTutorialCmd command to InitTutorialCmdExecuted
                this.BindCommandExecuted(TutorialPopupScreen.InitTutorialCmd,InitTutorialCmdExecuted);
            }
            
            if(this._BindSetContentPosCmd)
            {
                // Bind the SetContentPosCmd command to SetContentPosCmdExecuted
                this.BindCommandExecuted(TutorialPopupScreen.SetContentPosCmd,SetContentPosCmdExecuted);
            }
            
            if(this._BindShowFinger)
            {
                // Ensure that the property is bound to the ShowFingerChanged
                this.BindProperty(TutorialPopupScreen.ShowFingerProperty, ShowFingerChanged, this._ShowFingerOnlyWhenChanged);
            }
            
        }
        #endregion

        #region Event Handlers
        
        /// <summary>
        /// Raised when the ShowTip property has changed
        /// </summary>
        public virtual void ShowTipChanged(string arg1)
        {
            
        }
        
        /// <summary>
        /// Raised when the BindActionOnClickCmd Command is executed
        /// </summary>
        public virtual void BindActionOnClickCmdExecuted(BindActionOnClickCmdCommand command)
        {
        }

        /// <summary>
        /// Raised when the IsActive property has changed
        /// </summary>
        public virtual void IsActiveChanged(bool arg1)
        {
            
        }
        
        /// <summary>
        /// Raised when the HaveImage property has changed
        /// </summary>
        public virtual void HaveImageChanged(bool arg1)
        {
            
        }
        
        /// <summary>
        /// Raised when the ImageName property has changed
        /// </summary>
        public virtual void ImageNameChanged(string arg1)
        {
            
        }

        
        /// <summary>
        /// Raised when the ShowButton property has changed
        /// </summary>
        public virtual void ShowButtonChanged(bool arg1)
        {
            
        }
        
        /// <summary>
        /// Raised when the ShowImage property has changed
        /// </summary>
        public virtual void ShowImageChanged(bool arg1)
        {
            
        }
        
        /// <summary>
        /// Raised when the ShowContinu property has changed
        /// </summary>
        public virtual void ShowContinuChanged(bool arg1)
        {
            
        }
        
        /// <summary>
        /// Raised when the InitTutorialCmd Command is executed
        /// </summary>
        public virtual void InitTutorialCmdExecuted(InitTutorialCmdCommand command)
        {
        }
        
        /// <summary>
        /// Raised when the SetContentPosCmd Command is executed
        /// </summary>
        public virtual void SetContentPosCmdExecuted(SetContentPosCmdCommand command)
        {
        }
        /// <summary>
        /// Raised when the ShowFinger property has changed
        /// </summary>
        public virtual void ShowFingerChanged(bool arg1)
        {
            
        }
        #endregion
        #region Command Helpers

        /// <summary>
        /// The parameterless helpers build a fresh command whose Sender is the current view model.
        /// With no view model bound, TutorialPopupScreen is null and this throws
        /// NullReferenceException.
        /// </summary>
        public virtual void ExecuteBindActionOnClickCmd()
        {
            this.TutorialPopupScreen.BindActionOnClickCmd.OnNext(new BindActionOnClickCmdCommand() {
            Sender = this.TutorialPopupScreen,
            });
        }


        public virtual void ExecuteInitTutorialCmd()
        {
            this.TutorialPopupScreen.InitTutorialCmd.OnNext(new InitTutorialCmdCommand() {
            Sender = this.TutorialPopupScreen,
            });
        }


        /// <summary>
        /// Overwrites any Sender the caller set, changing the caller's own command object before it
        /// is sent.
        /// </summary>
        public virtual void ExecuteBindActionOnClickCmd(BindActionOnClickCmdCommand command)
        {
            command.Sender = TutorialPopupScreen;
            this.TutorialPopupScreen.BindActionOnClickCmd.OnNext(command);
        }


        public virtual void ExecuteInitTutorialCmd(InitTutorialCmdCommand command)
        {
            command.Sender = TutorialPopupScreen;
            this.TutorialPopupScreen.InitTutorialCmd.OnNext(command);
        }


        /// <summary>
        /// As with the other overloads that take a command, Sender is replaced with the current
        /// view model.
        /// </summary>
        public virtual void ExecuteSetContentPosCmd(SetContentPosCmdCommand command)
        {
            command.Sender = TutorialPopupScreen;
            this.TutorialPopupScreen.SetContentPosCmd.OnNext(command);
        }
        
        /// <summary>
        /// Wraps arg in a new command whose Sender is the view model.
        /// </summary>
        public virtual void ExecuteSetContentPosCmd(PopupContentPos arg)
        {
            this.TutorialPopupScreen.SetContentPosCmd.OnNext(new SetContentPosCmdCommand() {
            Sender = this.TutorialPopupScreen,
            Argument = arg,
            });
        }
        #endregion

    }
    
}
