// Stand-in for Hydra.Enum (not served by any registry here): only the members this library uses.
using System.ComponentModel;
using System.Reflection;

namespace Hydra.Enum.Extents;

public static class EnumExtents
{
    /// <summary>
    /// The member's [Description] text, else its name.
    /// </summary>
    public static string GetDescription(this System.Enum value)
    {
        string name = value.ToString();
        return value.GetType().GetField(name)?.GetCustomAttribute<DescriptionAttribute>()?.Description ?? name;
    }
}
