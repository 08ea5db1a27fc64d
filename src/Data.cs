namespace RenleDor.BRIREREN
{
    public class Award
    {
    }

    public class GameTipInfo
    {
    }

    public class LevelInfo
    {
    }

    public class LevelPosInfo
    {
    }

    public class ListProperty
    {
    }

    /// <summary>
    /// The tutorial fingers already shown, kept on the device.
    /// </summary>
    public class LocalSaveVariable
    {
        public bool HaveShowClickTask;

        public bool HaveCompleteTaskTutorial;

        public bool HaveShowClickComplete;

        public bool HaveShowClickAnchor;

        public bool ShouldShowRecordButtonFinger;
    }

    public class StageInfo
    {
    }

    /// <summary>
    /// One gift from a box: a kind (id), how many, and the skin when the gift is a skin.
    /// </summary>
    public class Treasure
    {
        public string id;

        public int count;

        public string skin_id;
    }

    public class UnFoldArgument
    {
    }

    public class UserCommonInfo
    {
        public int Physical;

        public int OpenBHTipCount;

        public int BlackHoleEnterCount;

        public string LastGetFreeTicketTime;
    }
}
