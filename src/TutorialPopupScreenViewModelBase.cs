/*
 * Holds the tutorial popup's observable state and its three commands. Bind must run before
 * anything else: it creates every P<T> property and Signal command, and the typed accessors such
 * as ShowTip read and write straight through those objects, so they fail with a null reference
 * until then. Commands go out through Signal.OnNext, and only SetContentPosCmd carries an
 * argument, a PopupContentPos. Read and Write persist only the seven bool and enum values, keyed
 * by name, while FillCommands and FillProperties describe the commands and properties to the base
 * ViewModel.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using uFrame.Attributes;
using uFrame.Kernel;
using uFrame.Kernel.Serialization;
using uFrame.MVVM;
using uFrame.MVVM.Bindings;
using UnityEngine;
namespace RenleDor.BRIREREN
{
    /// <summary>
    /// This class contains all the generated code from the view model
    /// </summary>
    public class TutorialPopupScreenViewModelBase : ViewModel
    {
    

        /// <summary>
        /// The aggregator goes to ViewModel unchanged; no property or command exists yet at this
        /// point, because Bind is what creates them.
        /// </summary>
        public TutorialPopupScreenViewModelBase(IEventAggregator aggregator) : base(aggregator)
        {
        }
        
        #region Properties
        
        /// <summary>
        /// Each of these ten backing fields stays null until Bind assigns it; FillProperties reads
        /// the fields directly, bypassing any override of the virtual accessors below.
        /// </summary>
        private P<string> _ShowTipProperty;

        private P<System.Action> _BindActionProperty;

        private P<bool> _IsActiveProperty;

        private P<bool> _HaveImageProperty;

        private P<string> _ImageNameProperty;

        /// <summary>
        /// PopupType is the only enum-typed property here; Write stores it as an int, and
        /// FillProperties sets its third flag.
        /// </summary>
        private P<PopupType> _PopupTypeProperty;

        private P<bool> _ShowButtonProperty;

        private P<bool> _ShowImageProperty;

        private P<bool> _ShowContinuProperty;

        private P<bool> _ShowFingerProperty;
        
        public virtual P<string> ShowTipProperty
        {
            get {
                return this._ShowTipProperty;
            }
            set {
                this._ShowTipProperty = value;
            }
        }
        
        public virtual P<System.Action> BindActionProperty
        {
            get {
                return this._BindActionProperty;
            }
            set {
                this._BindActionProperty = value;
            }
        }
        
        public virtual P<bool> IsActiveProperty
        {
            get {
                return this._IsActiveProperty;
            }
            set {
                this._IsActiveProperty = value;
            }
        }
        
        public virtual P<bool> HaveImageProperty
        {
            get {
                return this._HaveImageProperty;
            }
            set {
                this._HaveImageProperty = value;
            }
        }
        
        public virtual P<string> ImageNameProperty
        {
            get {
                return this._ImageNameProperty;
            }
            set {
                this._ImageNameProperty = value;
            }
        }
        
        public virtual P<PopupType> PopupTypeProperty
        {
            get {
                return this._PopupTypeProperty;
            }
            set {
                this._PopupTypeProperty = value;
            }
        }
        
        public virtual P<bool> ShowButtonProperty
        {
            get {
                return this._ShowButtonProperty;
            }
            set {
                this._ShowButtonProperty = value;
            }
        }
        
        public virtual P<bool> ShowImageProperty
        {
            get {
                return this._ShowImageProperty;
            }
            set {
                this._ShowImageProperty = value;
            }
        }
        
        public virtual P<bool> ShowContinuProperty
        {
            get {
                return this._ShowContinuProperty;
            }
            set {
                this._ShowContinuProperty = value;
            }
        }
        
        public virtual P<bool> ShowFingerProperty
        {
            get {
                return this._ShowFingerProperty;
            }
            set {
                this._ShowFingerProperty = value;
            }
        }
        
        /// <summary>
        /// Reads and writes go through ShowTipProperty.Value, so this throws a
        /// NullReferenceException if used before Bind; a set hands the new value to the same
        /// P&lt;string&gt; that the view binds ShowTipChanged to.
        /// </summary>
        public virtual string ShowTip
        {
            get {
                return ShowTipProperty.Value;
            }
            set {
                ShowTipProperty.Value = value;
            }
        }
        
        /// <summary>
        /// Holds a delegate rather than data; Read and Write skip it, so after Read the delegate
        /// already set stays in place.
        /// </summary>
        public virtual System.Action BindAction
        {
            get {
                return BindActionProperty.Value;
            }
            set {
                BindActionProperty.Value = value;
            }
        }
        
        public virtual bool IsActive
        {
            get {
                return IsActiveProperty.Value;
            }
            set {
                IsActiveProperty.Value = value;
            }
        }
        
        public virtual bool HaveImage
        {
            get {
                return HaveImageProperty.Value;
            }
            set {
                HaveImageProperty.Value = value;
            }
        }
        
        /// <summary>
        /// Like ShowTip, this string is not covered by Read or Write, so a round trip through the
        /// stream leaves it at its current value.
        /// </summary>
        public virtual string ImageName
        {
            get {
                return ImageNameProperty.Value;
            }
            set {
                ImageNameProperty.Value = value;
            }
        }
        
        /// <summary>
        /// Read fills this from an int by a plain cast, so any int found in the stream becomes a
        /// PopupType, even one that matches no named member.
        /// </summary>
        public virtual PopupType PopupType
        {
            get {
                return PopupTypeProperty.Value;
            }
            set {
                PopupTypeProperty.Value = value;
            }
        }
        
        public virtual bool ShowButton
        {
            get {
                return ShowButtonProperty.Value;
            }
            set {
                ShowButtonProperty.Value = value;
            }
        }
        
        public virtual bool ShowImage
        {
            get {
                return ShowImageProperty.Value;
            }
            set {
                ShowImageProperty.Value = value;
            }
        }
        
        public virtual bool ShowContinu
        {
            get {
                return ShowContinuProperty.Value;
            }
            set {
                ShowContinuProperty.Value = value;
            }
        }
        
        public virtual bool ShowFinger
        {
            get {
                return ShowFingerProperty.Value;
            }
            set {
                ShowFingerProperty.Value = value;
            }
        }
        
        #endregion
        
        #region Commands
        
        /// <summary>
        /// Command signals, created in Bind with this view model as owner; the public setters below
        /// allow replacement, but a later Bind overwrites all three.
        /// </summary>
        private Signal<BindActionOnClickCmdCommand> _BindActionOnClickCmd;
        
        private Signal<InitTutorialCmdCommand> _InitTutorialCmd;
        
        private Signal<SetContentPosCmdCommand> _SetContentPosCmd;
        
        public virtual Signal<BindActionOnClickCmdCommand> BindActionOnClickCmd
        {
            get {
                return this._BindActionOnClickCmd;
            }
            set {
                this._BindActionOnClickCmd = value;
            }
        }
        
        public virtual Signal<InitTutorialCmdCommand> InitTutorialCmd
        {
            get {
                return this._InitTutorialCmd;
            }
            set {
                this._InitTutorialCmd = value;
            }
        }
        
        public virtual Signal<SetContentPosCmdCommand> SetContentPosCmd
        {
            get {
                return this._SetContentPosCmd;
            }
            set {
                this._SetContentPosCmd = value;
            }
        }
        #endregion

        #region Initialize
        public override void Bind()
        { 
            base.Bind();
			// The view's Bind subscribes to these signals and to the properties below, so this
			// method has to have run before any view binds.
			BindActionOnClickCmd = new Signal<BindActionOnClickCmdCommand>(this);
            InitTutorialCmd = new Signal<InitTutorialCmdCommand>(this);
            SetContentPosCmd = new Signal<SetContentPosCmdCommand>(this);
            // Each P<T> gets this view model and a name equal to its accessor's name; since fresh
            // instances are created here, any P assigned through the setters before Bind is
            // replaced.
            _ShowTipProperty = new P<string>(this, "ShowTip");
            _BindActionProperty = new P<System.Action>(this, "BindAction");
            _IsActiveProperty = new P<bool>(this, "IsActive");
            _HaveImageProperty = new P<bool>(this, "HaveImage");
            _ImageNameProperty = new P<string>(this, "ImageName");
            _PopupTypeProperty = new P<PopupType>(this, "PopupType");
            _ShowButtonProperty = new P<bool>(this, "ShowButton");
            _ShowImageProperty = new P<bool>(this, "ShowImage");
            _ShowContinuProperty = new P<bool>(this, "ShowContinu");
            _ShowFingerProperty = new P<bool>(this, "ShowFinger");
        }
        #endregion
        #region Command Implementations
        
        /// <summary>
        /// The command is built with no Sender; the signal gives it this view model as Sender.
        /// </summary>
        public virtual void ExecuteBindActionOnClickCmd()
        {
            // Raises BindActionOnClickCmd with a command that carries no argument; the view's
            // helper of the same name instead sets Sender itself before calling OnNext.
            this.BindActionOnClickCmd.OnNext(new BindActionOnClickCmdCommand() {
            });
        }
        
        public virtual void ExecuteInitTutorialCmd()
        {
            // Same pattern for InitTutorialCmd; both argument-less commands are registered in
            // FillCommands with ParameterType typeof(void).
            this.InitTutorialCmd.OnNext(new InitTutorialCmdCommand() {
            });
        }
        
        public virtual void ExecuteSetContentPosCmd(PopupContentPos argument)
        {
            // This is the one command that carries data: the PopupContentPos goes into Argument,
            // matching the typeof(PopupContentPos) parameter type declared in FillCommands.
            this.SetContentPosCmd.OnNext(new SetContentPosCmdCommand() {
                Argument = argument,
            });
        }
        #endregion
        #region Serialization
        /// <summary>
        /// Each key has to equal the one Write uses, and values pass through the setters, so Bind
        /// must have run first; ShowTip, BindAction and ImageName are not read and keep whatever
        /// they hold.
        /// </summary>
        public override void Read(ISerializerStream stream)
        {
            base.Read(stream);
            IsActive = stream.DeserializeBool("IsActive");
            HaveImage = stream.DeserializeBool("HaveImage");
            // The int is cast back without a check; for example, a stored 2 yields the PopupType
            // member whose underlying value is 2, or an unnamed value if no member has it.
            PopupType = ((PopupType)(stream.DeserializeInt("PopupType")));
            ShowButton = stream.DeserializeBool("ShowButton");
            ShowImage = stream.DeserializeBool("ShowImage");
            ShowContinu = stream.DeserializeBool("ShowContinu");
            ShowFinger = stream.DeserializeBool("ShowFinger");

        }
        
        /// <summary>
        /// Writes the same seven keys that Read expects, with PopupType as its underlying int; the
        /// two strings and the delegate are left out of the stream.
        /// </summary>
        public override void Write(ISerializerStream stream)
        {
            base.Write(stream);

            stream.SerializeBool("IsActive", IsActive);

            stream.SerializeBool("HaveImage", HaveImage);
            stream.SerializeInt("PopupType", ((int)(PopupType)));

            stream.SerializeBool("ShowButton", ShowButton);

            stream.SerializeBool("ShowImage", ShowImage);

            stream.SerializeBool("ShowContinu", ShowContinu);

            stream.SerializeBool("ShowFinger", ShowFinger);

        }
        
		
        #endregion
		
		#region Infrastructure
        /// <summary>
        /// Adds the three commands with their parameter types after the base entries; each entry
        /// takes the signal object as it is now, which is null before Bind.
        /// </summary>
        protected override void FillCommands(List<ViewModelCommandInfo> list)
        {
            base.FillCommands(list);            list.Add(new ViewModelCommandInfo("BindActionOnClickCmd", this.BindActionOnClickCmd){ ParameterType = typeof(void) });
            list.Add(new ViewModelCommandInfo("InitTutorialCmd", this.InitTutorialCmd){ ParameterType = typeof(void) });
            list.Add(new ViewModelCommandInfo("SetContentPosCmd", this.SetContentPosCmd){ ParameterType = typeof(PopupContentPos) });
        }
        
        /// <summary>
        /// Registers the ten properties in declaration order; four bool flags follow each one, all
        /// false except the third flag on PopupType, the only enum-typed property.
        /// </summary>
        protected override void FillProperties(List<ViewModelPropertyInfo> list)
        {
            base.FillProperties(list);            list.Add(new ViewModelPropertyInfo(this._ShowTipProperty, false, false, false, false));
            list.Add(new ViewModelPropertyInfo(this._BindActionProperty, false, false, false, false));
            list.Add(new ViewModelPropertyInfo(this._IsActiveProperty, false, false, false, false));
            list.Add(new ViewModelPropertyInfo(this._HaveImageProperty, false, false, false, false));
            list.Add(new ViewModelPropertyInfo(this._ImageNameProperty, false, false, false, false));
            list.Add(new ViewModelPropertyInfo(this._PopupTypeProperty, false, false, true, false));
            list.Add(new ViewModelPropertyInfo(this._ShowButtonProperty, false, false, false, false));
            list.Add(new ViewModelPropertyInfo(this._ShowImageProperty, false, false, false, false));
            list.Add(new ViewModelPropertyInfo(this._ShowContinuProperty, false, false, false, false));
            list.Add(new ViewModelPropertyInfo(this._ShowFingerProperty, false, false, false, false));
        }

		#endregion
    }
    
}
