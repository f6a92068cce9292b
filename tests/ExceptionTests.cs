/*
 * Checks how exceptions become serializable handlers: their type is kept, inner exceptions are
 * converted one by one, and a handler received as JSON is thrown again with the type it was sent
 * with.
 */
using BlazorParameter.Commons.Enums;
using BlazorParameter.Commons.Exceptions;
using BlazorParameter.Commons.Handler;
using BlazorParameter.Commons.Interfaces;
using Newtonsoft.Json;
using Xunit;

namespace BlazorParameter.Commons.Tests;

public class ExceptionTests
{
    [Fact]
    public void ErrorResultKeepsTheTypeAndTheInnerChain()
    {
        // TimeoutException has no parametrable type, so the inner handler is expected to be
        // Internal while ErrorDetails carries its message.
        var result = CRUDResult.Error(new ParametrableDatabaseException(new TimeoutException("timeout")));

        Assert.True(CRUDResult.Success().Succeed);
        Assert.False(result.Succeed);
        Assert.Equal("timeout", result.ErrorDetails);
        Assert.Equal(EParameterExceptionType.Database, result.ExceptionHandler.Type);
        Assert.Equal(EParameterExceptionType.Internal, result.ExceptionHandler.InnerExceptionHandler.Type);
        Assert.Equal("timeout", result.ExceptionHandler.InnerExceptionHandler.Message);
    }

    [Fact]
    public void OtherExceptionsAreInternalWithTheirInnerChainConverted()
    {
        // An unknown outer exception becomes Internal, but its parametrable inner exception keeps
        // its Unique type and message.
        var handler = ParametrableException.GetHandler(new InvalidOperationException("outer", new ParametrableUniqueFieldException("dup")));

        Assert.Equal(EParameterExceptionType.Internal, handler.Type);
        Assert.Equal(EParameterExceptionType.Unique, handler.InnerExceptionHandler.Type);
        Assert.Equal("dup", handler.InnerExceptionHandler.Message);
    }

    [Fact]
    public void ReceivedHandlerIsThrownAgainWithItsType()
    {
        var sent = new ParametrableConfigurationException(new ParametrableDeleteException("in use")).GetSerializedHandler();
        // JSON round trip of the handler, as the receiving side of a call would get it.
        var received = JsonConvert.DeserializeObject<ParametrableExceptionHandler>(sent);

        var thrown = Assert.Throws<ParametrableHandledException>(void () => throw new ParametrableHandledException(received));

        // The rethrown exception takes the outer Config type, while its Message is the inner
        // delete message "in use".
        Assert.Equal(EParameterExceptionType.Config, thrown.Type);
        Assert.Equal("in use", thrown.Message);
        // Error reuses the handler carried by the exception instead of building a new one.
        Assert.Same(received, CRUDResult.Error(thrown).ExceptionHandler);
        Assert.Equal(EParameterExceptionType.Delete, received.InnerExceptionHandler.Type);
    }
}
