// Replacement for uFrame's inspector attributes (UFGroup, UFToggleGroup), which the views name
// without a using, and placeholders for the uFrame and Invert namespaces that the views import
// and use nothing from.
using System;

[AttributeUsage(AttributeTargets.Field | AttributeTargets.Property, AllowMultiple = true)]
public class UFGroup : Attribute
{
    public UFGroup(string name)
    {
        Name = name;
    }

    public string Name { get; private set; }
}

[AttributeUsage(AttributeTargets.Field | AttributeTargets.Property, AllowMultiple = true)]
public class UFToggleGroup : Attribute
{
    public UFToggleGroup(string name)
    {
        Name = name;
    }

    public string Name { get; private set; }
}

namespace uFrame.Attributes
{
    internal class Placeholder
    {
    }
}

namespace uFrame.Kernel.Serialization
{
    internal class Placeholder
    {
    }
}

namespace uFrame.IOC
{
    internal class Placeholder
    {
    }
}

namespace uFrame.ECS
{
    internal class Placeholder
    {
    }
}

namespace uFrame.Logging
{
    internal class Placeholder
    {
    }
}

namespace uFrame.Shortcuts
{
    internal class Placeholder
    {
    }
}

namespace uFrame.MVVM.Commands
{
    internal class Placeholder
    {
    }
}

namespace uFrame.MVVM.Views
{
    internal class Placeholder
    {
    }
}

namespace uFrame.MVVM.ViewModels
{
    internal class Placeholder
    {
    }
}

namespace uFrame.MVVM.Signals
{
    internal class Placeholder
    {
    }
}

namespace uFrame.MVVM.EventServices
{
    internal class Placeholder
    {
    }
}

namespace Invert.Data
{
    internal class Placeholder
    {
    }
}

namespace Invert.uFrame
{
    internal class Placeholder
    {
    }
}

namespace Invert.uFrame.ECS
{
    internal class Placeholder
    {
    }
}

namespace UFrame.MVVM.DataBindings
{
    internal class Placeholder
    {
    }
}
