/*
 * Nine MonoBehaviour classes with empty bodies, in the RenleDor.BRIREREN namespace. A GameObject
 * that gets one of them gains only what MonoBehaviour itself gives.
 */
using UnityEngine;

namespace RenleDor.BRIREREN
{
    public class CreatedEndPoint : MonoBehaviour
    {
    }

    public class CreatedStartPoint : MonoBehaviour
    {
    }

    public class EasyTouchTapAnyWhere : MonoBehaviour
    {
    }

    public class GameEasyTouchComponent : MonoBehaviour
    {
    }

    public class GameFeverComponent : MonoBehaviour
    {
    }

    public class GamePropertiesAutoInit : MonoBehaviour
    {
    }

    public class PathObjectEasyTouchComponent : MonoBehaviour
    {
    }

    public class SnailInGameVC : MonoBehaviour
    {
    }

    public class StarMagnetVC : MonoBehaviour
    {
    }
}
