/*
 * Exception built from a message; its Type is never assigned, so it keeps the enum default,
 * Internal.
 */
using BlazorParameter.Commons.Enums;
using System;

namespace BlazorParameter.Commons.Exceptions;

public class ParametrableInternalException : ParametrableException
{
    public ParametrableInternalException(string? message) : base(message)
    {

    }

    public override EParameterExceptionType Type { get; }
}
