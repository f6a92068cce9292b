/*
 * Turns an existing handler back into a throwable ParametrableException whose message and type
 * come from that handler.
 */
using BlazorParameter.Commons.Enums;
using BlazorParameter.Commons.Handler;
using System;
using System.Text.Json.Serialization;

namespace BlazorParameter.Commons.Exceptions;

public class ParametrableHandledException : ParametrableException
{
    private readonly ParametrableExceptionHandler _handler;
    public ParametrableHandledException(ParametrableExceptionHandler handler) : base(handler.Message)
    {
        _handler = handler;
        Type = handler.Type;
    }

    /// <summary>
    /// Returns the stored handler itself, so that handler's stack trace and inner handlers are
    /// reported rather than this exception's own.
    /// </summary>
    public override ParametrableExceptionHandler GetHandler()
    {
        return _handler;
    }

    public override EParameterExceptionType Type { get; }
}
