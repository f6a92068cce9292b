/*
 * Exception tagged Config; the overload taking an exception reuses that exception's message and
 * keeps it as InnerException, so GetHandler nests it.
 */
using BlazorParameter.Commons.Enums;
using System;

namespace BlazorParameter.Commons.Exceptions;

public class ParametrableConfigurationException : ParametrableException
{
    public override EParameterExceptionType Type { get; } = EParameterExceptionType.Config;
    public ParametrableConfigurationException(string? message) : base(message)
    {

    }

    public ParametrableConfigurationException(Exception exception) : base(exception.Message, exception)
    {
    }
}
