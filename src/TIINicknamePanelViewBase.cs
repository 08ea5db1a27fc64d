/*
 * Connects a nickname entry panel's Unity UI widgets to a TIINicknamePanelViewModel. Values
 * serialized on the component seed the view model in InitializeViewModel. Bind then links the
 * input field and the text to the view model's nickname and tip properties, and the button to its
 * OKButtonClicked signal. Each link is made only while its matching _Bind flag is true, so
 * clearing a flag leaves that widget unconnected. The two ExecuteOKButtonClicked overloads push a
 * command into the same signal the button feeds, with Sender set to the bound view model.
 */
namespace RenleDor.BRIREREN
{
    /// <summary>
    /// ViewBase for the View 'TIINicknamePanel'
    /// This base view is regenerated, do not modify this class. Instead create a new class that inherits this one.
    /// </summary>
    public class TIINicknamePanelViewBase : uFrame.MVVM.ViewBase
    {
        [UnityEngine.Serialization.FormerlySerializedAs("_nicknameinput")]
        [UFGroup("nickname")]
        [UnityEngine.SerializeField()]
        [UnityEngine.HideInInspector()]
        protected UnityEngine.UI.InputField _nicknameInput;
        
        [UnityEngine.Serialization.FormerlySerializedAs("_tipinput")]
        [UFGroup("tip")]
        [UnityEngine.SerializeField()]
        [UnityEngine.HideInInspector()]
        protected UnityEngine.UI.Text _tipInput;
        
        [UFGroup("OKButtonClicked")]
        [UnityEngine.SerializeField()]
        [UnityEngine.Serialization.FormerlySerializedAs("_OKButtonClickedbutton")]
        [UnityEngine.HideInInspector()]
        protected UnityEngine.UI.Button _OKButtonClickedButton;

        /// <summary>
        /// Starting value kept by the inspector; InitializeViewModel writes it into the view
        /// model's nickname, replacing whatever that property held.
        /// </summary>
        [UnityEngine.HideInInspector()]
        [UnityEngine.SerializeField()]
        [UFGroup("View Model Properties")]
        public string _nickname;

        [UnityEngine.HideInInspector()]
        [UnityEngine.SerializeField()]
        [UFGroup("View Model Properties")]
        public string _tip;

        /// <summary>
        /// Defaults to true; when set to false, Bind skips linking _nicknameInput to
        /// nicknameProperty.
        /// </summary>
        [UFToggleGroup("nickname")]
        [UnityEngine.HideInInspector()]
        public bool _Bindnickname = true;

        [UFToggleGroup("tip")]
        [UnityEngine.HideInInspector()]
        public bool _Bindtip = true;

        [UFToggleGroup("OKButtonClicked")]
        [UnityEngine.HideInInspector()]
        public bool _BindOKButtonClicked = true;

        public override string DefaultIdentifier
        {
            get
            {
                return base.DefaultIdentifier;
            }
        }
        
        /// <summary>
        /// The view model type for this view
        /// </summary>
        public override System.Type ViewModelType
        {
            get
            {
                return typeof(TIINicknamePanelViewModel);
            }
        }
        
        public TIINicknamePanelViewModel TIINicknamePanel
        {
            get
            {
                // Explicit cast, so this throws InvalidCastException if the attached view model is
                // some other non-null type.
                return ((TIINicknamePanelViewModel)(ViewModelObject));
            }
        }
        
        protected override void InitializeViewModel(uFrame.MVVM.ViewModel model)
        {
            base.InitializeViewModel(model);
            // The nickname and tip setters write into nicknameProperty.Value and
            // tipProperty.Value, so both observables must already exist when this runs.
            TIINicknamePanelViewModel vm = ((TIINicknamePanelViewModel)(model));

            vm.nickname = this._nickname;
            vm.tip = this._tip;
        }
        
        public override void Bind()
        {
            base.Bind();
            if (this._Bindnickname)
            {
                    uFrame.MVVM.Bindings.UGUIExtensions.BindInputFieldToProperty(this, this._nicknameInput, this.TIINicknamePanel.nicknameProperty);
            }

            if (this._Bindtip)
            {
                    uFrame.MVVM.Bindings.UGUIExtensions.BindTextToProperty(this, this._tipInput, this.TIINicknamePanel.tipProperty);
            }

            if (this._BindOKButtonClicked)
            {
                    // Clicks feed the view model's OKButtonClicked signal, the same one the
                    // Execute overloads below push into.
                    uFrame.MVVM.Bindings.UGUIExtensions.BindButtonToCommand<OKButtonClickedCommand>(this, this._OKButtonClickedButton, this.TIINicknamePanel.OKButtonClicked);
            }
        }

        public virtual void ExecuteOKButtonClicked()
        {
            // A fresh command is built on every call, so listeners never receive a shared
            // instance.
            this.TIINicknamePanel.OKButtonClicked.OnNext(new OKButtonClickedCommand() { Sender = this.TIINicknamePanel });
        }

        public virtual void ExecuteOKButtonClicked(OKButtonClickedCommand command)
        {
            // Overwrites any Sender the caller already set, so the command always names this
            // panel's view model.
            command.Sender = this.TIINicknamePanel;
            this.TIINicknamePanel.OKButtonClicked.OnNext(command);
        }
    }
}
