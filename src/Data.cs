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

    public class StageInfo
    {
    }

    public class UnFoldArgument
    {
    }

    public class UserCommonInfo
    {
        public int Physical;

        public int OpenBHTipCount;

        public string LastGetFreeTicketTime;
    }
}
