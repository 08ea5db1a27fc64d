namespace RenleDor.BRIREREN {
    /// <summary>
    /// The view of one CollectableObject in its collection.
    /// </summary>
    public class CollectableObjectView : uFrame.MVVM.ViewBase {
        public override System.Type ViewModelType {
            get {
                return typeof(CollectableObjectViewModel);
            }
        }
    }

    /// <summary>
    /// The view of one SkillItem in its collection.
    /// </summary>
    public class SkillItemView : uFrame.MVVM.ViewBase {
        public override System.Type ViewModelType {
            get {
                return typeof(SkillItemViewModel);
            }
        }
    }

    /// <summary>
    /// The view of one RecordItem in its collection.
    /// </summary>
    public class RecordItemView : uFrame.MVVM.ViewBase {
        public override System.Type ViewModelType {
            get {
                return typeof(RecordItemViewModel);
            }
        }
    }
}
