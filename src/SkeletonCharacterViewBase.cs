/*
 * Base view for a skeleton character view model. Its serialized inspector fields are copied into
 * the model when the model is initialized. Bind then wires overridable change handlers to nine of
 * those properties and a handler to the unfold-effect command, each guarded by its own toggle. The
 * Execute methods stamp the bound model as a command's Sender and push the command into that
 * model's command stream. Everything after initialization reaches the model through the
 * SkeletonCharacter cast, so the bound model must be a SkeletonCharacterViewModel.
 */
namespace RenleDor.BRIREREN
{
    using System;
    using uFrame.Attributes;
    using uFrame.IOC;
    using UnityEngine;
	using UniRx;
	using uFrame.MVVM;
	using uFrame.MVVM.Bindings;
	using uFrame.MVVM.Commands;
	using uFrame.MVVM.EventServices;
	using uFrame.MVVM.Services;
	using uFrame.Shortcuts;
    using UnityEngine.UI; 


    public partial class SkeletonCharacterViewBase : uFrame.MVVM.ViewBase
    {
        /// <summary>
        /// InitializeViewModel copies this into the model, but Bind subscribes nothing to
        /// SpineDataFile, so this class has no change hook for it.
        /// </summary>
        [UnityEngine.SerializeField]
        [UFGroup("View Model Properties")]
        [HideInInspector]
        public
          string _SpineDataFile;

        /// <summary>
        /// This field and the others in this group are hidden from the default inspector;
        /// InitializeViewModel copies each into the matching model property.
        /// </summary>
        [UnityEngine.SerializeField]
        [UFGroup("View Model Properties")]
        [HideInInspector]
        public
          SkeletonAnimationState _AnimationState;

        [UnityEngine.SerializeField]
        [UFGroup("View Model Properties")]
        [HideInInspector]
        public
          bool _IsFlipX;

        [UnityEngine.SerializeField]
        [UFGroup("View Model Properties")]
        [HideInInspector]
        public
          bool _IsFlipY;

        [UnityEngine.SerializeField]
        [UFGroup("View Model Properties")]
        [HideInInspector]
        public
          float _Scale;

        [UnityEngine.SerializeField]
        [UFGroup("View Model Properties")]
        [HideInInspector]
        public
          string _GUIHolderName;

        [UnityEngine.SerializeField]
        [UFGroup("View Model Properties")]
        [HideInInspector]
        public
          string _AnimationSequenceName;

        [UnityEngine.SerializeField]
        [UFGroup("View Model Properties")]
        [HideInInspector]
        public
          int _SkinIndex;

        [UnityEngine.SerializeField]
        [UFGroup("View Model Properties")]
        [HideInInspector]
        public
          Vector3 _CharacterPosition;

        [UnityEngine.SerializeField]
        [UFGroup("View Model Properties")]
        [HideInInspector]
        public
          Vector3 _LocalScale;
          
        /// <summary>
        /// Each OnlyWhenChanged flag is passed as the third argument of the matching BindProperty
        /// call in Bind; FormerlySerializedAs keeps values saved under the older lowercase "only"
        /// field name.
        /// </summary>
        [UnityEngine.SerializeField]
        [UFGroup("AnimationState")]
        [HideInInspector]
        [UnityEngine.Serialization.FormerlySerializedAs("_AnimationStateonlyWhenChanged")]
        protected  bool _AnimationStateOnlyWhenChanged;
        
        [UnityEngine.SerializeField]
        [UFGroup("IsFlipX")]
        [HideInInspector]
        [UnityEngine.Serialization.FormerlySerializedAs("_IsFlipXonlyWhenChanged")]
        protected  bool _IsFlipXOnlyWhenChanged;
        
        [UnityEngine.SerializeField]
        [UFGroup("IsFlipY")]
        [HideInInspector]
        [UnityEngine.Serialization.FormerlySerializedAs("_IsFlipYonlyWhenChanged")]
        protected  bool _IsFlipYOnlyWhenChanged;
        
        [UnityEngine.SerializeField]
        [UFGroup("Scale")]
        [HideInInspector]
        [UnityEngine.Serialization.FormerlySerializedAs("_ScaleonlyWhenChanged")]
        protected  bool _ScaleOnlyWhenChanged;
        
        [UnityEngine.SerializeField]
        [UFGroup("GUIHolderName")]
        [HideInInspector]
        [UnityEngine.Serialization.FormerlySerializedAs("_GUIHolderNameonlyWhenChanged")]
        protected  bool _GUIHolderNameOnlyWhenChanged;
        
        [UnityEngine.SerializeField]
        [UFGroup("AnimationSequenceName")]
        [HideInInspector]
        [UnityEngine.Serialization.FormerlySerializedAs("_AnimationSequenceNameonlyWhenChanged")]
        protected  bool _AnimationSequenceNameOnlyWhenChanged;
        
        [UnityEngine.SerializeField]
        [UFGroup("SkinIndex")]
        [HideInInspector]
        [UnityEngine.Serialization.FormerlySerializedAs("_SkinIndexonlyWhenChanged")]
        protected  bool _SkinIndexOnlyWhenChanged;
        
        [UnityEngine.SerializeField]
        [UFGroup("CharacterPosition")]
        [HideInInspector]
        [UnityEngine.Serialization.FormerlySerializedAs("_CharacterPositiononlyWhenChanged")]
        protected  bool _CharacterPositionOnlyWhenChanged;
        
        [UnityEngine.SerializeField]
        [UFGroup("LocalScale")]
        [HideInInspector]
        [UnityEngine.Serialization.FormerlySerializedAs("_LocalScaleonlyWhenChanged")]
        protected  bool _LocalScaleOnlyWhenChanged;

        /// <summary>
        /// Every Bind toggle defaults to true, so every binding is made unless it is cleared in the
        /// inspector; each toggle group shares its name with the UFGroup of the matching
        /// OnlyWhenChanged flag.
        /// </summary>
        [UFToggleGroup("AnimationState")]
        [HideInInspector]
        public bool _BindAnimationState = true;

        [UFToggleGroup("IsFlipX")]
        [HideInInspector]
        public bool _BindIsFlipX = true;

        [UFToggleGroup("IsFlipY")]
        [HideInInspector]
        public bool _BindIsFlipY = true;

        [UFToggleGroup("Scale")]
        [HideInInspector]
        public bool _BindScale = true;

        [UFToggleGroup("GUIHolderName")]
        [HideInInspector]
        public bool _BindGUIHolderName = true;

        [UFToggleGroup("AnimationSequenceName")]
        [HideInInspector]
        public bool _BindAnimationSequenceName = true;

        [UFToggleGroup("SkinIndex")]
        [HideInInspector]
        public bool _BindSkinIndex = true;

        [UFToggleGroup("CharacterPosition")]
        [HideInInspector]
        public bool _BindCharacterPosition = true;

        [UFToggleGroup("LocalScale")]
        [HideInInspector]
        public bool _BindLocalScale = true;

        /// <summary>
        /// The command toggle has no OnlyWhenChanged partner, because it guards BindCommandExecuted
        /// rather than BindProperty.
        /// </summary>
        [UFToggleGroup("CharacterUnFoldEffectCmd")]
        [HideInInspector]
        public bool _BindCharacterUnFoldEffectCmd = true;
        
        /// <summary>
        /// The identifier is a fixed string, so every instance of this view reports the same value
        /// unless a subclass overrides it.
        /// </summary>
        public override string DefaultIdentifier
        {
            get
            {
                return "CharacterGUIRoot";
            }
        }

        /// <summary>
        /// The casts in SkeletonCharacter and InitializeViewModel assume a model of this exact type
        /// or a subclass of it.
        /// </summary>
        public override Type ViewModelType
        {
            get
            {
                return typeof(SkeletonCharacterViewModel);
            }
        }

        public SkeletonCharacterViewModel SkeletonCharacter
        {
            get
            {
                // This is an explicit cast: a model of another type throws InvalidCastException,
                // while a null ViewModelObject yields null, and Bind would then fail on the first
                // property access it reaches.
                return ((SkeletonCharacterViewModel)(ViewModelObject));
            }
        }

        /// <summary>
        /// The base initialization runs first, so these ten assignments are the last to touch these
        /// properties during initialization.
        /// </summary>
        protected override void InitializeViewModel(uFrame.MVVM.ViewModel model)
        {
            base.InitializeViewModel(model);
            // This throws InvalidCastException if the model passed in is not a
            // SkeletonCharacterViewModel.
            var typedViewModel = ((SkeletonCharacterViewModel)(model));
            typedViewModel.SpineDataFile = _SpineDataFile;
            typedViewModel.AnimationState = _AnimationState;
            typedViewModel.IsFlipX = _IsFlipX;
            typedViewModel.IsFlipY = _IsFlipY;
            typedViewModel.Scale = _Scale;
            typedViewModel.GUIHolderName = _GUIHolderName;
            typedViewModel.AnimationSequenceName = _AnimationSequenceName;
            typedViewModel.SkinIndex = _SkinIndex;
            typedViewModel.CharacterPosition = _CharacterPosition;
            typedViewModel.LocalScale = _LocalScale;
        }

        /// <summary>
        /// Binds the properties
        /// </summary>
        public override void Bind()
        {
            // The base binding runs before any of the property subscriptions below.
            base.Bind();
            // Each block is skipped when its toggle is false, and then the matching Changed method
            // is never called through this binding.
            if (_BindAnimationState)
            {
                // The handler receives the new SkeletonAnimationState value; the flag controls how
                // BindProperty reports repeated values.
                this.BindProperty<SkeletonAnimationState>(SkeletonCharacter.AnimationStateProperty, AnimationStateChanged, _AnimationStateOnlyWhenChanged);
            }

            if (_BindIsFlipX)
            {
                this.BindProperty<bool>(SkeletonCharacter.IsFlipXProperty, IsFlipXChanged, _IsFlipXOnlyWhenChanged);
            }

            if (_BindIsFlipY)
            {
                this.BindProperty<bool>(SkeletonCharacter.IsFlipYProperty, IsFlipYChanged, _IsFlipYOnlyWhenChanged);
            }

            if (_BindScale)
            {
                this.BindProperty<float>(SkeletonCharacter.ScaleProperty, ScaleChanged, _ScaleOnlyWhenChanged);
            }

            if (_BindGUIHolderName)
            {
                this.BindProperty<string>(SkeletonCharacter.GUIHolderNameProperty, GUIHolderNameChanged, _GUIHolderNameOnlyWhenChanged);
            }

            if (_BindAnimationSequenceName)
            {
                this.BindProperty<string>(SkeletonCharacter.AnimationSequenceNameProperty, AnimationSequenceNameChanged, _AnimationSequenceNameOnlyWhenChanged);
            }

            if (_BindSkinIndex)
            {
                this.BindProperty<int>(SkeletonCharacter.SkinIndexProperty, SkinIndexChanged, _SkinIndexOnlyWhenChanged);
            }

            if (_BindCharacterPosition)
            {
                // The CharacterPosition and LocalScale handlers get whole Vector3 values, not
                // single components.
                this.BindProperty<Vector3>(SkeletonCharacter.CharacterPositionProperty, CharacterPositionChanged, _CharacterPositionOnlyWhenChanged);
            }

            if (_BindLocalScale)
            {
                this.BindProperty<Vector3>(SkeletonCharacter.LocalScaleProperty, LocalScaleChanged, _LocalScaleOnlyWhenChanged);
            }

            if (_BindCharacterUnFoldEffectCmd)
            {
                // Unlike the property bindings, this subscribes to executions of the command
                // stream rather than to a value.
                this.BindCommandExecuted(SkeletonCharacter.CharacterUnFoldEffectCmd, CharacterUnFoldEffectCmdExecuted);
            }
        }

        /// <summary>
        /// Each Changed method is an empty virtual hook; arg1 is the property's new value, and a
        /// subclass overrides the hook to update the visuals.
        /// </summary>
        public virtual void AnimationStateChanged(SkeletonAnimationState arg1)
        {
        }

        public virtual void IsFlipXChanged(bool arg1)
        {
        }

        public virtual void IsFlipYChanged(bool arg1)
        {
        }

        public virtual void ScaleChanged(float arg1)
        {
        }

        public virtual void GUIHolderNameChanged(string arg1)
        {
        }

        public virtual void AnimationSequenceNameChanged(string arg1)
        {
        }

        public virtual void SkinIndexChanged(int arg1)
        {
        }

        public virtual void CharacterPositionChanged(Vector3 arg1)
        {
        }

        public virtual void LocalScaleChanged(Vector3 arg1)
        {
        }

        /// <summary>
        /// Runs after CharacterUnFoldEffectCmd is executed, if the command binding was enabled in
        /// Bind.
        /// </summary>
        public virtual void CharacterUnFoldEffectCmdExecuted(RenleDor.BRIREREN.CharacterUnFoldEffectCmdCommand command)
        {
        }

        /// <summary>
        /// Sender is set before OnNext so that subscribers see the bound model as the origin; this
        /// class makes no binding or Executed hook for RequestChangeSkinCommand.
        /// </summary>
        public virtual void ExecuteRequestChangeSkinCommand(RequestChangeSkinCommandCommand command)
        {
            command.Sender = SkeletonCharacter;
            this.SkeletonCharacter.RequestChangeSkinCommand.OnNext(command);
        }

        /// <summary>
        /// This overload sends a prebuilt command, replacing any Sender it already had.
        /// </summary>
        public virtual void ExecuteCharacterUnFoldEffectCmd(RenleDor.BRIREREN.CharacterUnFoldEffectCmdCommand command)
        {
            command.Sender = SkeletonCharacter;
            this.SkeletonCharacter.CharacterUnFoldEffectCmd.OnNext(command);
        }

        /// <summary>
        /// This overload builds a new command from an UnFoldArgument, so callers need not construct
        /// the command themselves; the argument is stored unchanged, null included.
        /// </summary>
        public virtual void ExecuteCharacterUnFoldEffectCmd(RenleDor.BRIREREN.UnFoldArgument arg)
        {
            var command = new RenleDor.BRIREREN.CharacterUnFoldEffectCmdCommand();
            command.Sender = SkeletonCharacter;
            command.Argument = arg;
            // The command goes out on the same stream that Bind subscribes to, so
            // CharacterUnFoldEffectCmdExecuted also sees it when that binding is active.
            this.SkeletonCharacter.CharacterUnFoldEffectCmd.OnNext(command);
        }
    }
}
