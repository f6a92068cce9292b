/*
 * Serializable record of an exception: its message, an optional stack trace, a category, and a
 * nested handler for each inner exception, which is null at the end of the chain.
 */
using BlazorParameter.Commons.Enums;
using System;
using System.Text.Json.Serialization;

namespace BlazorParameter.Commons.Handler;

public class ParametrableExceptionHandler
{
    public string Message { get; set; }
    public string? StackTrace { get; set; }
    public EParameterExceptionType Type { get; set; }
    public ParametrableExceptionHandler? InnerExceptionHandler { get; set; }
}
