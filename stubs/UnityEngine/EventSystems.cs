// Placeholder for UnityEngine.EventSystems: the views import it and use nothing from it.
namespace UnityEngine.EventSystems
{
    internal class Placeholder
    {
    }
}
