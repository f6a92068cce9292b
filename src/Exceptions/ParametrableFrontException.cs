/*
 * Exception carrying a ParametrableExceptionHandler as data; because it does not derive from
 * ParametrableException, the static GetHandler labels it Internal.
 */
using BlazorParameter.Commons.Enums;
using BlazorParameter.Commons.Handler;
using System;
using System.Text.Json.Serialization;

namespace BlazorParameter.Commons.Exceptions;

public class ParametrableFrontException : Exception
{
    public ParametrableExceptionHandler ExceptionHandler { get; set; }

    public ParametrableFrontException(ParametrableExceptionHandler exceptionHandler)
    {
        ExceptionHandler = exceptionHandler;
    }
}
