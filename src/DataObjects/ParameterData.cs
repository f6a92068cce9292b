/*
 * Pair of strings naming an assembly and a full type name, both starting empty.
 */
namespace BlazorParameter.Commons.DataObjects;

public class ParameterData
{
    public string AssemblyName { get; set; } = "";
    public string TypeFullName { get; set; } = "";
}
