/*
 * Value kinds that GetPropertyValueFormat switches on to choose a text format.
 */
using System;
using System.Text.Json.Serialization;

namespace BlazorParameter.Commons.Enums;

public enum EParameterType
{
    Text,
    Color,
    Entite,
    Date,
    CheckBox,
    Document,
    Enum
}
