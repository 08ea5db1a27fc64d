// Placeholder for Unity IAP (UnityEngine.Purchasing): SROptions imports it and uses nothing from it.
namespace UnityEngine.Purchasing
{
    internal class Placeholder
    {
    }
}
