/*
 * Display modes numbered 0 to 3; ParameterEditAttribute defaults to Full.
 */
using System.Text.Json.Serialization;

namespace BlazorParameter.Commons.Enums;

public enum EParameterDisplayType
{
    Hidden = 0,
    TableOnly = 1,
    EditOnly = 2,
    Full = 3
}
