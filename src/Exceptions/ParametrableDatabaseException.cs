/*
 * Exception tagged Database; the overload taking an exception reuses that exception's message and
 * keeps it as InnerException, so GetHandler nests it.
 */
using BlazorParameter.Commons.Enums;
using System;

namespace BlazorParameter.Commons.Exceptions;

public class ParametrableDatabaseException : ParametrableException
{
    public override EParameterExceptionType Type { get; } = EParameterExceptionType.Database;
    public ParametrableDatabaseException(string? message) : base(message)
    {

    }

    public ParametrableDatabaseException(Exception exception) : base(exception.Message, exception)
    {
    }
}
