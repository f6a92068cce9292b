/*
 * Resolves a type from a full name and an assembly name, raising the TypeNotFoundException
 * declared here when the lookup misses.
 */
using System;
using System.Net.Http.Headers;
using System.Reflection;

namespace BlazorParameter.Commons.Helper;

public static class ReflexionHelper
{
    static public Type GetTypeFromString(string typeString, string assemblyName)
    {
        // Assembly.Load throws rather than returning null for a missing assembly; GetType needs
        // the namespace-qualified name and returns null when no such type exists.
        Type? type = Assembly.Load(assemblyName)?.GetType(typeString);

        if (type == null)
        {
            throw new TypeNotFoundException($"Le type '{typeString}' n'existe pas.");
        }

        return type;
    }
}


public class TypeNotFoundException : Exception
{
    public TypeNotFoundException() { }
    public TypeNotFoundException(string message) : base(message) { }
    public TypeNotFoundException(string message, Exception innerException) : base(message, innerException) { }
}
