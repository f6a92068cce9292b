/*
 * Flags enum with separate bits, so Table | Edit equals 3.
 */
using System;
using System.Text.Json.Serialization;

namespace BlazorParameter.Commons.Enums;

[Flags]
public enum EParameterOption
{
    Table = 1,
    Edit = 2
}
