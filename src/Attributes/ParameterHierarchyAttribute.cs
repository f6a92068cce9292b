/*
 * Repeatable class attribute storing a child type's full name, not the Type itself, together with
 * a foreign key string.
 */
using System;

namespace BlazorParameter.Commons.Attributes;

[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
public class ParameterHierarchyAttribute : Attribute
{
    public string TypeName { get; set; }
    public string ForeignKey { get; set; }

    public ParameterHierarchyAttribute(Type childType, string foreignKey)
    {
        TypeName = childType.FullName;
        ForeignKey = foreignKey;
    }
}
