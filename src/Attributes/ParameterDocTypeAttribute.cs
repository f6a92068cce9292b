/*
 * Property attribute storing its constructor's string arguments as a list; given no arguments, the
 * list is empty.
 */
using BlazorParameter.Commons.Enums;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BlazorParameter.Commons.Attributes;

[AttributeUsage(AttributeTargets.Property)]
public class ParameterDocTypeAttribute : Attribute
{
    public List<string> Types = [];

    public ParameterDocTypeAttribute(params string[] types)
    {
        Types = types.ToList();
    }
}
