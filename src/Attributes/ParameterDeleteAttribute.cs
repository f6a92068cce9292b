/*
 * Class marker attribute with no members; only its presence on a class carries meaning.
 */
using System;

namespace BlazorParameter.Commons.Attributes;

[AttributeUsage(AttributeTargets.Class)]
public class ParameterDeleteAttribute : Attribute
{
}
