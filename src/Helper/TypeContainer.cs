/*
 * Stores a type as its full name and assembly full name; GetDefinedType resolves these back into a
 * Type through ReflexionHelper on every call.
 */
using System;

namespace BlazorParameter.Commons.Helper;

public class TypeContainer
{
    public string FullName { get; set; }
    public string AssemblyName { get; set; }

    public TypeContainer(string fullName = "", string assemblyName = "")
    {
        FullName = fullName;
        AssemblyName = assemblyName;
    }


    public TypeContainer(Type type)
    {
        // FullName is null for generic type parameters, and in that case this line throws
        // ArgumentNullException.
        FullName = type.FullName ?? throw new ArgumentNullException("FullName");
        AssemblyName = type.Assembly.FullName ?? throw new ArgumentNullException("FullName");
    }

    public Type GetDefinedType()
    {
        return ReflexionHelper.GetTypeFromString(FullName, AssemblyName);
    }
}
