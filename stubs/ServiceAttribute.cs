// Stand-in for Anum.Miscellaneous (not served by any registry here): only the members this library uses.
namespace Anum.Miscellaneous.Attributes;

/// <summary>
/// Marks an interface as a service contract for the caller's registration.
/// </summary>
[AttributeUsage(AttributeTargets.Interface)]
public class ServiceAttribute : Attribute
{
}
