/*
 * Property marker attribute with no members; its presence alone carries the information.
 */
using System;

namespace BlazorParameter.Commons.Attributes;

[AttributeUsage(AttributeTargets.Property)]
public class ParameterRequiredAttribute : Attribute
{

}
