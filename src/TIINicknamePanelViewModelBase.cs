/*
 * Holds the nickname panel's state as two observable string properties and one command signal, all
 * created in Bind. The plain nickname and tip accessors read and write the observables' Value, so
 * nothing is stored outside them. FillCommands and FillProperties report the signal and properties
 * to the framework, while Read and Write add nothing to the base serialization.
 */
namespace RenleDor.BRIREREN
{
    
    
    /// <summary>
    /// ViewModelBase for the ViewModel 'TIINicknamePanel'
    /// This is a light-weight object that represents a 'Critical Path / Application Model'.
    /// This base viewmodel is regenerated, DO NOT modify. Inherit from the default ViewModel instead.
    /// </summary>
    public class TIINicknamePanelViewModelBase : uFrame.MVVM.ViewModel
    {
        
        /// <summary>
        /// Null until Bind runs; since nickname goes through this field, reading or setting
        /// nickname before Bind throws NullReferenceException.
        /// </summary>
        private uFrame.MVVM.P<string> _nicknameProperty;
        
        private uFrame.MVVM.P<string> _tipProperty;
        
        private uFrame.MVVM.Signal<OKButtonClickedCommand> _OKButtonClicked;
        
        public TIINicknamePanelViewModelBase(uFrame.Kernel.IEventAggregator aggregator) : 
                base(aggregator)
        {
        }
        
        /// <summary>
        /// The setter swaps the whole observable object, unlike the nickname setter, which changes
        /// Value on the existing one.
        /// </summary>
        public virtual uFrame.MVVM.P<string> nicknameProperty
        {
            get
            {
                return _nicknameProperty;
            }
            set
            {
                _nicknameProperty = value;
            }
        }
        
        public virtual uFrame.MVVM.P<string> tipProperty
        {
            get
            {
                return _tipProperty;
            }
            set
            {
                _tipProperty = value;
            }
        }
        
        public virtual string nickname
        {
            get
            {
                return nicknameProperty.Value;
            }
            set
            {
                nicknameProperty.Value = value;
            }
        }
        
        public virtual string tip
        {
            get
            {
                return tipProperty.Value;
            }
            set
            {
                tipProperty.Value = value;
            }
        }
        
        public virtual uFrame.MVVM.Signal<OKButtonClickedCommand> OKButtonClicked
        {
            get
            {
                return _OKButtonClicked;
            }
            set
            {
                _OKButtonClicked = value;
            }
        }
        
        public override void Bind()
        {
            base.Bind();
            // Every Bind call builds new instances and drops the earlier signal and properties, so
            // values set before a repeat Bind are not carried over.
            this.OKButtonClicked = new uFrame.MVVM.Signal<OKButtonClickedCommand>(this);
            this._nicknameProperty = new uFrame.MVVM.P<string>(this, "nickname");
            this._tipProperty = new uFrame.MVVM.P<string>(this, "tip");
        }
        
        /// <summary>
        /// Executes the OKButtonClicked Command
        /// </summary>
        public virtual void ExecuteOKButtonClicked()
        {
            // The command is built with no Sender; the signal gives it this view model as Sender.
            this.OKButtonClicked.OnNext(new OKButtonClickedCommand());
        }
        
        public override void Read(uFrame.Serialization.ISerializerStream stream)
        {
            base.Read(stream);
        }
        
        public override void Write(uFrame.Serialization.ISerializerStream stream)
        {
            base.Write(stream);
        }

        protected override void FillCommands(System.Collections.Generic.List<uFrame.MVVM.ViewModelCommandInfo> list)
        {
            base.FillCommands(list);
            // Reads OKButtonClicked at call time, so if this runs before Bind, the entry added
            // holds null.
            list.Add(new uFrame.MVVM.ViewModelCommandInfo("OKButtonClicked", this.OKButtonClicked) { ParameterType = typeof(void) });
        }

        protected override void FillProperties(System.Collections.Generic.List<uFrame.MVVM.ViewModelPropertyInfo> list)
        {
            base.FillProperties(list);
            // Passes the backing fields, so this must also follow Bind for the live observables to
            // be registered.
            list.Add(new uFrame.MVVM.ViewModelPropertyInfo(this._nicknameProperty, false, false, false, false));
            list.Add(new uFrame.MVVM.ViewModelPropertyInfo(this._tipProperty, false, false, false, false));
        }
    }
}
