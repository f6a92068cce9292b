/*
 * Exception tagged Delete, built only from a message; GetHandler reports it under that type.
 */
using BlazorParameter.Commons.Enums;
using System;

namespace BlazorParameter.Commons.Exceptions;

public class ParametrableDeleteException : ParametrableException
{
    public override EParameterExceptionType Type { get; } = EParameterExceptionType.Delete;
    public ParametrableDeleteException(string message) : base(message)
    {

    }
}
