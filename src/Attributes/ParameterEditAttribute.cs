/*
 * Property attribute describing how a parameter is shown and edited: a display mode, a value kind,
 * a display name, and optionally an entity property name and entity attribute name. Three
 * constructors set growing subsets of these, and anything a constructor does not set keeps its
 * default.
 */
using BlazorParameter.Commons.Enums;
using System;

namespace BlazorParameter.Commons.Attributes;

[AttributeUsage(AttributeTargets.Property)]
public class ParameterEditAttribute : Attribute
{
    public EParameterDisplayType EParameterDisplayType { get; set; }
    public EParameterType EParameterType { get; set; }
    public string DisplayName { get; set; }
    public string EntityPropertyName { get; set; }
    public string EntityAttributeName { get; set; }

    /// <summary>
    /// With only the display mode set, EParameterType keeps its default, Text, and the three
    /// strings stay null.
    /// </summary>
    public ParameterEditAttribute(EParameterDisplayType eParameterDisplayType)
    {
        EParameterDisplayType = eParameterDisplayType;
    }
    public ParameterEditAttribute(EParameterType eParameterType,
        string displayName,
        EParameterDisplayType eParameterDisplayType = EParameterDisplayType.Full)
    {
        EParameterType = eParameterType;
        DisplayName = displayName;
        EParameterDisplayType = eParameterDisplayType;
    }

    /// <summary>
    /// Adds the entity property and attribute names to the two-argument form; both longer
    /// constructors default the display mode to Full.
    /// </summary>
    public ParameterEditAttribute(EParameterType eParameterType,
        string displayName,
        string entityPropertyName,
        string entityAttributeName,
        EParameterDisplayType eParameterDisplayType = EParameterDisplayType.Full)
    {
        EParameterType = eParameterType;
        DisplayName = displayName;
        EntityPropertyName = entityPropertyName;
        EntityAttributeName = entityAttributeName;
        EParameterDisplayType = eParameterDisplayType;
    }
}
