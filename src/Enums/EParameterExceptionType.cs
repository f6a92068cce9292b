/*
 * Error categories; Internal comes first, so it is the enum's default value.
 */
using System.Text.Json.Serialization;

namespace BlazorParameter.Commons.Enums;

public enum EParameterExceptionType
{
    Internal,
    Config,
    Unique,
    Delete,
    Unknown,
    Database,
    Network,
    Required
}
