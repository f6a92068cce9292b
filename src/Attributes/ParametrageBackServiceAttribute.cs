/*
 * Subclass of ServiceAttribute with no members of its own; each generic service interface here
 * carries it.
 */
using Anum.Miscellaneous.Attributes;

namespace BlazorParameter.Commons.Attributes;

public class ParametrageBackServiceAttribute : ServiceAttribute
{
}
