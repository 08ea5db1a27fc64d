/*
 * Declares CoolDownStatus, a StateMachine whose constructor passes an owner view model and a
 * property name straight to the base. Beside it are State subclasses that declare no members of
 * their own, so each differs from State only by its type and name. All of them sit in the
 * RenleDor.BRIREREN namespace, next to the view models that own state machines.
 */
using Invert.StateMachine;
using uFrame.MVVM;

namespace RenleDor.BRIREREN
{
    /// <summary>
    /// The hot area's cool-down state machine.
    /// </summary>
    public class CoolDownStatus : StateMachine
    {
        /// <summary>
        /// Adds nothing to the base construction; the owner and property name go through unchanged.
        /// </summary>
        public CoolDownStatus(ViewModel owner, string propertyName) : base(owner, propertyName)
        {
        }
    }

    /// <summary>
    /// Like every State class below, it has an empty body, so any behaviour it has comes from
    /// State.
    /// </summary>
    public class BlackHoleStage : State
    {
    }

    public class BuyStep : State
    {
    }

    public class ClosedShapeHintState_Closed : State
    {
    }

    public class ClosedShapeHintState_Opened : State
    {
    }

    public class CollectingGame : State
    {
    }

    public class CollectingTip : State
    {
    }

    public class Dead : State
    {
    }

    public class Design : State
    {
    }

    public class Finished : State
    {
    }

    public class GainObject_ArrivedTarget : State
    {
    }

    public class GainObject_BeClicking : State
    {
    }

    public class GainObject_FlyToTarget : State
    {
    }

    public class GainObject_Invisibly : State
    {
    }

    public class GainObject_Over : State
    {
    }

    public class GainObject_WaitForClick : State
    {
    }

    public class HotArea_CD_Init : State
    {
    }

    public class HotArea_CD_Ready : State
    {
    }

    public class HotArea_CD_Waiting : State
    {
    }

    public class Idle : State
    {
    }

    public class Live : State
    {
    }

    public class Lost : State
    {
    }

    public class MainObject_Normal : State
    {
    }

    public class MainObject_Silent : State
    {
    }

    public class Paused : State
    {
    }

    public class PlaybackFinished : State
    {
    }

    public class PlaybackIdle : State
    {
    }

    public class PlaybackPaused : State
    {
    }

    public class PlaybackPlaying : State
    {
    }

    public class Running : State
    {
    }

    public class TiiCompleted : State
    {
    }

    public class TiiFailedCompleted : State
    {
    }

    public class TiiSpecialCmdWait : State
    {
    }

    public class TiiStageStart : State
    {
    }

    public class TiiStandby : State
    {
    }

    public class TiiTapNextWait : State
    {
    }

    public class TiiTimer : State
    {
    }

    public class Won : State
    {
    }
}
