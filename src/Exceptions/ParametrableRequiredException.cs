/*
 * Exception tagged Required, created either from a message alone or from a message together with a
 * list of error strings; GetHandler reports it under the Required type.
 */
using BlazorParameter.Commons.Enums;
using System;
using System.Collections.Generic;

namespace BlazorParameter.Commons.Exceptions;

public class ParametrableRequiredException : ParametrableException
{
    public override EParameterExceptionType Type { get; } = EParameterExceptionType.Required;
    private List<string> _errors;
    public ParametrableRequiredException(string message) : base(message)
    {

    }

    public ParametrableRequiredException(List<string> errors, string message) : base(message)
    {
        _errors = errors;
    }
}
