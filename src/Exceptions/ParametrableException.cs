/*
 * Base exception whose subclasses each report an EParameterExceptionType. It also converts any
 * exception chain into nested ParametrableExceptionHandler objects for Newtonsoft serialization,
 * and labels exceptions from outside this hierarchy Internal.
 */
using BlazorParameter.Commons.Enums;
using BlazorParameter.Commons.Handler;
using Newtonsoft.Json;
using System;
using System.Security.Policy;
using System.Text.Json.Serialization;

namespace BlazorParameter.Commons.Exceptions;

public abstract class ParametrableException : Exception
{
    public abstract EParameterExceptionType Type { get; }

    public ParametrableException(string? message, Exception? innerException = null) : base(message, innerException)
    {

    }

    public virtual ParametrableExceptionHandler GetHandler()
    {
        ParametrableExceptionHandler handler = new()
        {
            Message = Message,
            StackTrace = StackTrace,
            Type = Type
        };
        if (InnerException != null)
        {
            // Binds to the static Exception overload, which sends an inner ParametrableException
            // back through its own instance GetHandler, including any override.
            handler.InnerExceptionHandler = GetHandler(InnerException);
        }
        return handler;
    }

    public string GetSerializedHandler()
    {
        ParametrableExceptionHandler handler = GetHandler();
        return JsonConvert.SerializeObject(handler);
    }

    /// <summary>
    /// Example: a ParametrableDatabaseException built from an InvalidOperationException gives a
    /// Database handler carrying the inner message; its InnerExceptionHandler is an Internal
    /// handler for that inner exception.
    /// </summary>
    public static ParametrableExceptionHandler GetHandler(Exception exception)
    {
        if (exception is ParametrableException pex)
        {
            return pex.GetHandler();
        }
        else
        {
            ParametrableExceptionHandler handler = new()
            {
                Message = exception.Message,
                StackTrace = exception.StackTrace,
                Type = EParameterExceptionType.Internal
            };
            if (exception.InnerException != null)
            {
                handler.InnerExceptionHandler = GetHandler(exception.InnerException);
            }
            return handler;
        }
    }
}
