// Placeholder for MsgPack.Serialization, which no registry serves here: the views import it and use
// nothing from it.
namespace MsgPack.Serialization
{
    internal class Placeholder
    {
    }
}
