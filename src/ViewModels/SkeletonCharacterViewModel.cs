/*
 * Carries the display state of one skeleton character as ten value holders plus two command
 * signals, all created in Bind after base.Bind. Plain properties such as Scale or SkinIndex
 * forward to their holder's Value through a virtual accessor. They therefore throw
 * NullReferenceException until Bind has run. Position and scale live in separate Vector3 and float
 * holders, and nothing in this class ties them together.
 */
using uFrame.Kernel;
using uFrame.MVVM;
using UnityEngine;

namespace RenleDor.BRIREREN
{
    /// <summary>
    /// Derives directly from ViewModel rather than from a screen base, and passes its event
    /// aggregator on to the base constructor.
    /// </summary>
    public class SkeletonCharacterViewModel : ViewModel
    {
        /// <summary>
        /// Typed with SkeletonAnimationState, so only values of that type can be assigned to
        /// AnimationState.
        /// </summary>
        private P<SkeletonAnimationState> _AnimationStateProperty;

        /// <summary>
        /// IsFlipX and IsFlipY are independent bools, and this class allows both to be true at
        /// once.
        /// </summary>
        private P<bool> _IsFlipXProperty;

        private P<bool> _IsFlipYProperty;

        /// <summary>
        /// Scale is a single float while LocalScale is a Vector3. Neither is derived from the
        /// other, so changing Scale leaves LocalScale as it was.
        /// </summary>
        private P<float> _ScaleProperty;

        private P<string> _GUIHolderNameProperty;

        private P<string> _AnimationSequenceNameProperty;

        /// <summary>
        /// SkinIndex has no range check here, so negative or out-of-range values reach the holder
        /// unchanged.
        /// </summary>
        private P<int> _SkinIndexProperty;

        private P<Vector3> _CharacterPositionProperty;

        private P<Vector3> _LocalScaleProperty;

        private P<string> _SpineDataFileProperty;

        private Signal<CharacterUnFoldEffectCmdCommand> _CharacterUnFoldEffectCmd;

        private Signal<RequestChangeSkinCommandCommand> _RequestChangeSkinCommand;

        public SkeletonCharacterViewModel(IEventAggregator aggregator) : base(aggregator)
        {
        }

        public virtual P<SkeletonAnimationState> AnimationStateProperty
        {
            get { return this._AnimationStateProperty; }
            set { this._AnimationStateProperty = value; }
        }

        public virtual SkeletonAnimationState AnimationState
        {
            get { return AnimationStateProperty.Value; }
            set { AnimationStateProperty.Value = value; }
        }

        public virtual P<bool> IsFlipXProperty
        {
            get { return this._IsFlipXProperty; }
            set { this._IsFlipXProperty = value; }
        }

        public virtual bool IsFlipX
        {
            get { return IsFlipXProperty.Value; }
            set { IsFlipXProperty.Value = value; }
        }

        public virtual P<bool> IsFlipYProperty
        {
            get { return this._IsFlipYProperty; }
            set { this._IsFlipYProperty = value; }
        }

        public virtual bool IsFlipY
        {
            get { return IsFlipYProperty.Value; }
            set { IsFlipYProperty.Value = value; }
        }

        public virtual P<float> ScaleProperty
        {
            get { return this._ScaleProperty; }
            set { this._ScaleProperty = value; }
        }

        public virtual float Scale
        {
            get { return ScaleProperty.Value; }
            set { ScaleProperty.Value = value; }
        }

        public virtual P<string> GUIHolderNameProperty
        {
            get { return this._GUIHolderNameProperty; }
            set { this._GUIHolderNameProperty = value; }
        }

        public virtual string GUIHolderName
        {
            get { return GUIHolderNameProperty.Value; }
            set { GUIHolderNameProperty.Value = value; }
        }

        public virtual P<string> AnimationSequenceNameProperty
        {
            get { return this._AnimationSequenceNameProperty; }
            set { this._AnimationSequenceNameProperty = value; }
        }

        public virtual string AnimationSequenceName
        {
            get { return AnimationSequenceNameProperty.Value; }
            set { AnimationSequenceNameProperty.Value = value; }
        }

        public virtual P<int> SkinIndexProperty
        {
            get { return this._SkinIndexProperty; }
            set { this._SkinIndexProperty = value; }
        }

        public virtual int SkinIndex
        {
            get { return SkinIndexProperty.Value; }
            set { SkinIndexProperty.Value = value; }
        }

        public virtual P<Vector3> CharacterPositionProperty
        {
            get { return this._CharacterPositionProperty; }
            set { this._CharacterPositionProperty = value; }
        }

        /// <summary>
        /// Vector3 is a struct, so this getter returns a copy. Writing vm.CharacterPosition.x = 1f
        /// does not compile; assign the whole vector instead, e.g. vm.CharacterPosition = new
        /// Vector3(1f, 0f, 0f).
        /// </summary>
        public virtual Vector3 CharacterPosition
        {
            get { return CharacterPositionProperty.Value; }
            set { CharacterPositionProperty.Value = value; }
        }

        public virtual P<Vector3> LocalScaleProperty
        {
            get { return this._LocalScaleProperty; }
            set { this._LocalScaleProperty = value; }
        }

        /// <summary>
        /// The same copy rule as for CharacterPosition applies: set LocalScale as a whole vector,
        /// not one component at a time.
        /// </summary>
        public virtual Vector3 LocalScale
        {
            get { return LocalScaleProperty.Value; }
            set { LocalScaleProperty.Value = value; }
        }

        public virtual P<string> SpineDataFileProperty
        {
            get { return this._SpineDataFileProperty; }
            set { this._SpineDataFileProperty = value; }
        }

        /// <summary>
        /// SpineDataFile is held only as a string; nothing in this class loads or checks it.
        /// </summary>
        public virtual string SpineDataFile
        {
            get { return SpineDataFileProperty.Value; }
            set { SpineDataFileProperty.Value = value; }
        }

        public virtual Signal<CharacterUnFoldEffectCmdCommand> CharacterUnFoldEffectCmd
        {
            get { return this._CharacterUnFoldEffectCmd; }
            set { this._CharacterUnFoldEffectCmd = value; }
        }

        public virtual Signal<RequestChangeSkinCommandCommand> RequestChangeSkinCommand
        {
            get { return this._RequestChangeSkinCommand; }
            set { this._RequestChangeSkinCommand = value; }
        }

        /// <summary>
        /// Builds the two signals first, then the ten holders, each named after its plain property.
        /// A second call replaces all twelve objects.
        /// </summary>
        public override void Bind()
        {
            base.Bind();
            this._CharacterUnFoldEffectCmd = new Signal<CharacterUnFoldEffectCmdCommand>(this);
            this._RequestChangeSkinCommand = new Signal<RequestChangeSkinCommandCommand>(this);
            this._AnimationStateProperty = new P<SkeletonAnimationState>(this, "AnimationState");
            this._IsFlipXProperty = new P<bool>(this, "IsFlipX");
            this._IsFlipYProperty = new P<bool>(this, "IsFlipY");
            this._ScaleProperty = new P<float>(this, "Scale");
            this._GUIHolderNameProperty = new P<string>(this, "GUIHolderName");
            this._AnimationSequenceNameProperty = new P<string>(this, "AnimationSequenceName");
            this._SkinIndexProperty = new P<int>(this, "SkinIndex");
            this._CharacterPositionProperty = new P<Vector3>(this, "CharacterPosition");
            this._LocalScaleProperty = new P<Vector3>(this, "LocalScale");
            this._SpineDataFileProperty = new P<string>(this, "SpineDataFile");
        }
    }
}
