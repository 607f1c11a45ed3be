/*
 * Exception types for API calls: ApiException carries a message and has subclasses for timeout,
 * not-found, Facebook redirect and invalid-grant cases. ApiUnauthorizedException derives directly
 * from Exception, so a catch for ApiException does not catch it. It keeps the HttpRequestMessage
 * it was constructed with.
 */
using System;
using System.Net.Http;

namespace GarmeRen.Exceptions;

public class ApiException : Exception
{
    public ApiException(string message)
        : base(message)
    {
    }
}

public class SportyTimeoutException : ApiException
{
    public SportyTimeoutException(string message)
        : base(message)
    {
    }
}

public class NotFoundException : ApiException
{
    public NotFoundException(string message)
        : base(message)
    {
    }
}

public class ApiFacebookException : ApiException
{
    public ApiFacebookException(string url)
        : base("There was a facebook error")
    {
        RedirectUrl = url;
    }

    public string RedirectUrl { get; set; }
}

public class ApiInvalidGrantException : ApiException
{
    public ApiInvalidGrantException(string message)
        : base(message)
    {
    }
}

public class ApiUnauthorizedException : Exception
{
    public ApiUnauthorizedException(HttpRequestMessage requestMessage)
    {
        RequestMessage = requestMessage;
    }

    public HttpRequestMessage RequestMessage { get; set; }
}
