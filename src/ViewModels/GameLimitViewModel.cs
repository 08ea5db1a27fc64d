/*
 * Holds seven boolean flags and one signal for LoadFromTiiSettingCommand. Each flag is stored in
 * its own P<bool> field and exposed twice: once as the holder object and once as a plain bool that
 * reads or writes that holder's Value. Every holder and the signal are null after construction and
 * are created only in Bind. Bind must therefore run before any plain bool accessor is used, or
 * dereferencing the null holder throws NullReferenceException.
 */
using uFrame.Kernel;
using uFrame.MVVM;

namespace RenleDor.BRIREREN
{
    /// <summary>
    /// Every member is virtual, so a subclass can override any of them. GameViewModel keeps one
    /// instance of this type in its GameLimit property.
    /// </summary>
    public class GameLimitViewModel : ViewModel
    {
        /// <summary>
        /// Null until Bind. The CanNotDrawLineProperty setter can also replace this holder, but a
        /// later Bind overwrites that replacement with a fresh one.
        /// </summary>
        private P<bool> _CanNotDrawLineProperty;

        private P<bool> _CanNotCreateObjectProperty;

        private P<bool> _CanNotCreateCircleObjectProperty;

        private P<bool> _CanNotCreateRectObjectProperty;

        private P<bool> _CanNotCutLineProperty;

        private P<bool> _CanNotCutObjectProperty;

        private P<bool> _CanNotRemoveProperty;

        /// <summary>
        /// Created in Bind with this view model passed as its owner. Nothing else in this class
        /// raises or reads it.
        /// </summary>
        private Signal<LoadFromTiiSettingCommand> _LoadFromTiiSetting;

        public GameLimitViewModel(IEventAggregator aggregator) : base(aggregator)
        {
        }

        /// <summary>
        /// Returns the holder object itself. A caller that keeps this reference still holds the old
        /// object after a later Bind or setter call installs a new one.
        /// </summary>
        public virtual P<bool> CanNotDrawLineProperty
        {
            get { return this._CanNotDrawLineProperty; }
            set { this._CanNotDrawLineProperty = value; }
        }

        /// <summary>
        /// Keeps no copy of its own and forwards every read and write to
        /// CanNotDrawLineProperty.Value. It always reflects whatever holder is currently installed.
        /// </summary>
        public virtual bool CanNotDrawLine
        {
            get { return CanNotDrawLineProperty.Value; }
            set { CanNotDrawLineProperty.Value = value; }
        }

        public virtual P<bool> CanNotCreateObjectProperty
        {
            get { return this._CanNotCreateObjectProperty; }
            set { this._CanNotCreateObjectProperty = value; }
        }

        public virtual bool CanNotCreateObject
        {
            get { return CanNotCreateObjectProperty.Value; }
            set { CanNotCreateObjectProperty.Value = value; }
        }

        public virtual P<bool> CanNotCreateCircleObjectProperty
        {
            get { return this._CanNotCreateCircleObjectProperty; }
            set { this._CanNotCreateCircleObjectProperty = value; }
        }

        public virtual bool CanNotCreateCircleObject
        {
            get { return CanNotCreateCircleObjectProperty.Value; }
            set { CanNotCreateCircleObjectProperty.Value = value; }
        }

        public virtual P<bool> CanNotCreateRectObjectProperty
        {
            get { return this._CanNotCreateRectObjectProperty; }
            set { this._CanNotCreateRectObjectProperty = value; }
        }

        public virtual bool CanNotCreateRectObject
        {
            get { return CanNotCreateRectObjectProperty.Value; }
            set { CanNotCreateRectObjectProperty.Value = value; }
        }

        public virtual P<bool> CanNotCutLineProperty
        {
            get { return this._CanNotCutLineProperty; }
            set { this._CanNotCutLineProperty = value; }
        }

        public virtual bool CanNotCutLine
        {
            get { return CanNotCutLineProperty.Value; }
            set { CanNotCutLineProperty.Value = value; }
        }

        public virtual P<bool> CanNotCutObjectProperty
        {
            get { return this._CanNotCutObjectProperty; }
            set { this._CanNotCutObjectProperty = value; }
        }

        public virtual bool CanNotCutObject
        {
            get { return CanNotCutObjectProperty.Value; }
            set { CanNotCutObjectProperty.Value = value; }
        }

        public virtual P<bool> CanNotRemoveProperty
        {
            get { return this._CanNotRemoveProperty; }
            set { this._CanNotRemoveProperty = value; }
        }

        /// <summary>
        /// Same pattern as the other flags: a null CanNotRemoveProperty makes both the getter and
        /// the setter throw.
        /// </summary>
        public virtual bool CanNotRemove
        {
            get { return CanNotRemoveProperty.Value; }
            set { CanNotRemoveProperty.Value = value; }
        }

        /// <summary>
        /// Returns null before Bind; afterwards returns the signal that Bind created.
        /// </summary>
        public virtual Signal<LoadFromTiiSettingCommand> LoadFromTiiSetting
        {
            get { return this._LoadFromTiiSetting; }
            set { this._LoadFromTiiSetting = value; }
        }

        /// <summary>
        /// Creates the signal first, then the seven holders. Each holder gets this view model and a
        /// name spelled exactly like its plain bool accessor, for example "CanNotDrawLine" for
        /// CanNotDrawLine. Calling Bind again builds fresh objects and drops references to the
        /// earlier ones.
        /// </summary>
        public override void Bind()
        {
            // Base binding runs before any member of this class is created.
            base.Bind();
            this._LoadFromTiiSetting = new Signal<LoadFromTiiSettingCommand>(this);
            this._CanNotDrawLineProperty = new P<bool>(this, "CanNotDrawLine");
            this._CanNotCreateObjectProperty = new P<bool>(this, "CanNotCreateObject");
            this._CanNotCreateCircleObjectProperty = new P<bool>(this, "CanNotCreateCircleObject");
            this._CanNotCreateRectObjectProperty = new P<bool>(this, "CanNotCreateRectObject");
            this._CanNotCutLineProperty = new P<bool>(this, "CanNotCutLine");
            this._CanNotCutObjectProperty = new P<bool>(this, "CanNotCutObject");
            this._CanNotRemoveProperty = new P<bool>(this, "CanNotRemove");
        }
    }
}
