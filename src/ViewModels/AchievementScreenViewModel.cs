/*
 * Extends MenuCommonScreenViewModel with a string GUIAnimationFlag value, a collection of
 * AchievementItemViewModel items and two Signal<T> objects typed by
 * LockFirstCompleteAchievementCmdCommand and UpdateAchievementListCommand. Bind calls base.Bind
 * first and then creates all four backing objects. Until Bind has run, they stay null unless a
 * caller assigns them through the public setters.
 */
using uFrame.Kernel;
using uFrame.MVVM;

namespace RenleDor.BRIREREN
{
    public class AchievementScreenViewModel : MenuCommonScreenViewModel
    {
        private P<string> _GUIAnimationFlagProperty;

        private ViewModelCollection<AchievementItemViewModel> _AchievementCollection;

        private Signal<LockFirstCompleteAchievementCmdCommand> _LockFirstCompleteAchievementCmd;

        private Signal<UpdateAchievementListCommand> _UpdateAchievementList;

        public AchievementScreenViewModel(IEventAggregator aggregator) : base(aggregator)
        {
        }

        public virtual P<string> GUIAnimationFlagProperty
        {
            get { return this._GUIAnimationFlagProperty; }
            set { this._GUIAnimationFlagProperty = value; }
        }

        /// <summary>
        /// Goes through GUIAnimationFlagProperty.Value, so reading or writing it before Bind, or
        /// after the property has been set to null, throws NullReferenceException.
        /// </summary>
        public virtual string GUIAnimationFlag
        {
            get { return GUIAnimationFlagProperty.Value; }
            set { GUIAnimationFlagProperty.Value = value; }
        }

        public virtual ViewModelCollection<AchievementItemViewModel> AchievementCollection
        {
            get { return this._AchievementCollection; }
            set { this._AchievementCollection = value; }
        }

        public virtual Signal<LockFirstCompleteAchievementCmdCommand> LockFirstCompleteAchievementCmd
        {
            get { return this._LockFirstCompleteAchievementCmd; }
            set { this._LockFirstCompleteAchievementCmd = value; }
        }

        public virtual Signal<UpdateAchievementListCommand> UpdateAchievementList
        {
            get { return this._UpdateAchievementList; }
            set { this._UpdateAchievementList = value; }
        }

        public override void Bind()
        {
            base.Bind();
            this._LockFirstCompleteAchievementCmd = new Signal<LockFirstCompleteAchievementCmdCommand>(this);
            this._UpdateAchievementList = new Signal<UpdateAchievementListCommand>(this);
            this._GUIAnimationFlagProperty = new P<string>(this, "GUIAnimationFlag");
            // Each Bind call assigns a fresh empty collection, so items added to an earlier
            // collection are not carried over.
            this._AchievementCollection = new ViewModelCollection<AchievementItemViewModel>();
        }
    }
}
