/*
 * Property attribute holding an integer group number, which is 0 when the constructor argument is
 * omitted.
 */
using System;

namespace BlazorParameter.Commons.Attributes;

[AttributeUsage(AttributeTargets.Property)]
public class ParameterUniqueAttribute : Attribute
{
    public int Group {  get; set; }
    public ParameterUniqueAttribute(int group = 0)
    {
        Group = group;
    }
}
