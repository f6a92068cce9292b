/*
 * Result of a CRUD service call: a success flag and, on failure, the message and a handler tree
 * built from the exception.
 */
using BlazorParameter.Commons.Handler;
using BlazorParameter.Commons.Exceptions;

namespace BlazorParameter.Commons.Interfaces;

public class CRUDResult
{
    public bool Succeed { get; set; }
    public string? ErrorDetails { get; set; }
    public ParametrableExceptionHandler? ExceptionHandler { get; set; }


    public static CRUDResult Success()
    {
        return new CRUDResult()
        {
            Succeed = true
        };
    }

    /// <summary>
    /// Uses ParametrableException.GetHandler, which keeps a ParametrableException's own type and
    /// labels any other exception Internal.
    /// </summary>
    public static CRUDResult Error(Exception ex)
    {
        return new CRUDResult()
        {
            Succeed = false,
            ErrorDetails = ex.Message,
            ExceptionHandler = ParametrableException.GetHandler(ex)
        };
    }
}
