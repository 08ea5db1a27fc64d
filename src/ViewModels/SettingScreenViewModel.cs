/*
 * Holds the settings screen's state and commands on top of the menu screen base: seven value
 * holders and thirteen signal objects. All of them start as null fields and are created only in
 * Bind, after base.Bind has run. No plain value property may be read before Bind. Each plain
 * property, such as Sound, forwards its get and set to the Value of its own holder. Swapping a
 * holder through its Property setter therefore changes what the plain property reads and writes
 * from then on.
 */
using uFrame.Kernel;
using uFrame.MVVM;

namespace RenleDor.BRIREREN
{
    /// <summary>
    /// Every member is reached through a public virtual accessor. The plain getters call the
    /// Property accessor, not the field, so a subclass that overrides a Property accessor also
    /// redirects the matching plain property.
    /// </summary>
    public class SettingScreenViewModel : MenuCommonScreenViewModel
    {
        /// <summary>
        /// Backing holder for SuccessLinkFaceBook; it stays null until Bind assigns it.
        /// </summary>
        private P<bool> _SuccessLinkFaceBookProperty;

        private P<string> _GUIAnimationFlagProperty;

        private P<string> _PlayFabIDProperty;

        private P<string> _UserNameProperty;

        private P<bool> _EffectProperty;

        private P<bool> _SoundProperty;

        private P<bool> _LinkedGooglePlayProperty;

        /// <summary>
        /// The thirteen signal fields from here down are assigned only in Bind. Their accessors
        /// return the field as it is, so a caller that reads one before Bind gets null rather than
        /// an exception.
        /// </summary>
        private Signal<LogInOutGooglePlayCmdCommand> _LogInOutGooglePlayCmd;

        private Signal<LinkFaceBookCommand> _LinkFaceBook;

        private Signal<InitSettingScreenCmdCommand> _InitSettingScreenCmd;

        private Signal<BackToMainCommand> _BackToMain;

        private Signal<StartTutorialCmdCommand> _StartTutorialCmd;

        private Signal<LinkOutFaceBookCmdCommand> _LinkOutFaceBookCmd;

        private Signal<SoundSwitchCmdCommand> _SoundSwitchCmd;

        private Signal<EffectSwitchCmdCommand> _EffectSwitchCmd;

        /// <summary>
        /// This signal and the four below it, down to DiamondSwitchCmd, have no matching state
        /// holder in this class. SoundSwitchCmd and EffectSwitchCmd, by contrast, sit beside the
        /// Sound and Effect bools.
        /// </summary>
        private Signal<FriendReceiveSwitchCmdCommand> _FriendReceiveSwitchCmd;

        private Signal<PowerReceiveSwitchCmdCommand> _PowerReceiveSwitchCmd;

        private Signal<AllSoundSwitchCmdCommand> _AllSoundSwitchCmd;

        private Signal<AllMessageSwitchCmdCommand> _AllMessageSwitchCmd;

        private Signal<DiamondSwitchCmdCommand> _DiamondSwitchCmd;

        public SettingScreenViewModel(IEventAggregator aggregator) : base(aggregator)
        {
        }

        /// <summary>
        /// Returns or replaces the holder object itself. Assigning null here makes every later read
        /// or write of SuccessLinkFaceBook throw NullReferenceException.
        /// </summary>
        public virtual P<bool> SuccessLinkFaceBookProperty
        {
            get { return this._SuccessLinkFaceBookProperty; }
            set { this._SuccessLinkFaceBookProperty = value; }
        }

        public virtual bool SuccessLinkFaceBook
        {
            // Goes through the virtual accessor, so an overridden SuccessLinkFaceBookProperty is
            // honoured. Before Bind the accessor returns null and this line throws.
            get { return SuccessLinkFaceBookProperty.Value; }
            set { SuccessLinkFaceBookProperty.Value = value; }
        }

        public virtual P<string> GUIAnimationFlagProperty
        {
            get { return this._GUIAnimationFlagProperty; }
            set { this._GUIAnimationFlagProperty = value; }
        }

        public virtual string GUIAnimationFlag
        {
            // This class never writes GUIAnimationFlag, so after Bind it holds whatever the new
            // holder starts with.
            get { return GUIAnimationFlagProperty.Value; }
            set { GUIAnimationFlagProperty.Value = value; }
        }

        public virtual P<string> PlayFabIDProperty
        {
            get { return this._PlayFabIDProperty; }
            set { this._PlayFabIDProperty = value; }
        }

        /// <summary>
        /// This class does no checking or trimming of PlayFabID, so whatever a caller assigns, null
        /// included, goes straight to the holder's Value.
        /// </summary>
        public virtual string PlayFabID
        {
            get { return PlayFabIDProperty.Value; }
            set { PlayFabIDProperty.Value = value; }
        }

        public virtual P<string> UserNameProperty
        {
            get { return this._UserNameProperty; }
            set { this._UserNameProperty = value; }
        }

        public virtual string UserName
        {
            get { return UserNameProperty.Value; }
            set { UserNameProperty.Value = value; }
        }

        public virtual P<bool> EffectProperty
        {
            get { return this._EffectProperty; }
            set { this._EffectProperty = value; }
        }

        public virtual bool Effect
        {
            get { return EffectProperty.Value; }
            set { EffectProperty.Value = value; }
        }

        public virtual P<bool> SoundProperty
        {
            get { return this._SoundProperty; }
            set { this._SoundProperty = value; }
        }

        public virtual bool Sound
        {
            // Sound and Effect each wrap their own holder, so changing one never touches the other
            // through this class.
            get { return SoundProperty.Value; }
            set { SoundProperty.Value = value; }
        }

        public virtual P<bool> LinkedGooglePlayProperty
        {
            get { return this._LinkedGooglePlayProperty; }
            set { this._LinkedGooglePlayProperty = value; }
        }

        public virtual bool LinkedGooglePlay
        {
            get { return LinkedGooglePlayProperty.Value; }
            set { LinkedGooglePlayProperty.Value = value; }
        }

        /// <summary>
        /// Hands out the signal created in Bind. The setter lets outside code put another signal in
        /// its place, and that one stays until Bind runs again.
        /// </summary>
        public virtual Signal<LogInOutGooglePlayCmdCommand> LogInOutGooglePlayCmd
        {
            get { return this._LogInOutGooglePlayCmd; }
            set { this._LogInOutGooglePlayCmd = value; }
        }

        public virtual Signal<LinkFaceBookCommand> LinkFaceBook
        {
            get { return this._LinkFaceBook; }
            set { this._LinkFaceBook = value; }
        }

        public virtual Signal<InitSettingScreenCmdCommand> InitSettingScreenCmd
        {
            get { return this._InitSettingScreenCmd; }
            set { this._InitSettingScreenCmd = value; }
        }

        public virtual Signal<BackToMainCommand> BackToMain
        {
            get { return this._BackToMain; }
            set { this._BackToMain = value; }
        }

        public virtual Signal<StartTutorialCmdCommand> StartTutorialCmd
        {
            get { return this._StartTutorialCmd; }
            set { this._StartTutorialCmd = value; }
        }

        public virtual Signal<LinkOutFaceBookCmdCommand> LinkOutFaceBookCmd
        {
            get { return this._LinkOutFaceBookCmd; }
            set { this._LinkOutFaceBookCmd = value; }
        }

        public virtual Signal<SoundSwitchCmdCommand> SoundSwitchCmd
        {
            get { return this._SoundSwitchCmd; }
            set { this._SoundSwitchCmd = value; }
        }

        public virtual Signal<EffectSwitchCmdCommand> EffectSwitchCmd
        {
            get { return this._EffectSwitchCmd; }
            set { this._EffectSwitchCmd = value; }
        }

        public virtual Signal<FriendReceiveSwitchCmdCommand> FriendReceiveSwitchCmd
        {
            get { return this._FriendReceiveSwitchCmd; }
            set { this._FriendReceiveSwitchCmd = value; }
        }

        public virtual Signal<PowerReceiveSwitchCmdCommand> PowerReceiveSwitchCmd
        {
            get { return this._PowerReceiveSwitchCmd; }
            set { this._PowerReceiveSwitchCmd = value; }
        }

        public virtual Signal<AllSoundSwitchCmdCommand> AllSoundSwitchCmd
        {
            get { return this._AllSoundSwitchCmd; }
            set { this._AllSoundSwitchCmd = value; }
        }

        public virtual Signal<AllMessageSwitchCmdCommand> AllMessageSwitchCmd
        {
            get { return this._AllMessageSwitchCmd; }
            set { this._AllMessageSwitchCmd = value; }
        }

        public virtual Signal<DiamondSwitchCmdCommand> DiamondSwitchCmd
        {
            get { return this._DiamondSwitchCmd; }
            set { this._DiamondSwitchCmd = value; }
        }

        /// <summary>
        /// Creates every holder and signal afresh. A second call replaces all twenty objects, and
        /// code still holding the earlier ones keeps those, detached from this view model's
        /// properties.
        /// </summary>
        public override void Bind()
        {
            // base.Bind runs first, so the base screen's setup is done before this class adds its
            // members. None of the lines below reads another field, so their order among
            // themselves carries no dependency here.
            base.Bind();
            this._LogInOutGooglePlayCmd = new Signal<LogInOutGooglePlayCmdCommand>(this);
            this._LinkFaceBook = new Signal<LinkFaceBookCommand>(this);
            this._InitSettingScreenCmd = new Signal<InitSettingScreenCmdCommand>(this);
            this._BackToMain = new Signal<BackToMainCommand>(this);
            this._StartTutorialCmd = new Signal<StartTutorialCmdCommand>(this);
            this._LinkOutFaceBookCmd = new Signal<LinkOutFaceBookCmdCommand>(this);
            this._SoundSwitchCmd = new Signal<SoundSwitchCmdCommand>(this);
            this._EffectSwitchCmd = new Signal<EffectSwitchCmdCommand>(this);
            this._FriendReceiveSwitchCmd = new Signal<FriendReceiveSwitchCmdCommand>(this);
            this._PowerReceiveSwitchCmd = new Signal<PowerReceiveSwitchCmdCommand>(this);
            this._AllSoundSwitchCmd = new Signal<AllSoundSwitchCmdCommand>(this);
            this._AllMessageSwitchCmd = new Signal<AllMessageSwitchCmdCommand>(this);
            this._DiamondSwitchCmd = new Signal<DiamondSwitchCmdCommand>(this);
            // Each holder gets this view model and a string equal to its plain property's name.
            // Renaming a property without changing its string leaves the two different.
            this._SuccessLinkFaceBookProperty = new P<bool>(this, "SuccessLinkFaceBook");
            this._GUIAnimationFlagProperty = new P<string>(this, "GUIAnimationFlag");
            this._PlayFabIDProperty = new P<string>(this, "PlayFabID");
            this._UserNameProperty = new P<string>(this, "UserName");
            this._EffectProperty = new P<bool>(this, "Effect");
            this._SoundProperty = new P<bool>(this, "Sound");
            this._LinkedGooglePlayProperty = new P<bool>(this, "LinkedGooglePlay");
        }
    }
}
