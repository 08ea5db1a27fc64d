/*
 * An empty MonoBehaviour, GizmoPortal, in the sylalia namespace.
 */
using UnityEngine;

namespace sylalia
{
    public class GizmoPortal : MonoBehaviour
    {
    }
}
