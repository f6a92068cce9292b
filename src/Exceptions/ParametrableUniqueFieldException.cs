/*
 * Exception tagged Unique, built only from a message; GetHandler reports it under that type.
 */
using BlazorParameter.Commons.Enums;
using System;

namespace BlazorParameter.Commons.Exceptions;

public class ParametrableUniqueFieldException : ParametrableException
{
    public override EParameterExceptionType Type { get; } = EParameterExceptionType.Unique;
    public ParametrableUniqueFieldException(string message) : base(message)
    {

    }
}
