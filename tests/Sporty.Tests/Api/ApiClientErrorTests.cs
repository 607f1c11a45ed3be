/*
 * Points each API client at a local HTTP server that gives every request one fixed status and
 * body, and checks which exception the call raises. The general search lets Flurl's own exception
 * through. The officials client raises its own exception types for 404, 401, 500 and a refused
 * login. The photo-id search raises a plain Exception carrying the server's text. Each test starts
 * its own server on its own port.
 */
using System.Net;
using System.Net.Sockets;
using System.Text;
using Flurl.Http;
using GarmeRen.Exceptions;
using GarmeRen.Officials;
using Sporty.Api.General;
using Sporty.Api.Officials;
using Sporty.Api.PhotoId;
using Sporty.Api.PhotoId.Requests;
using Xunit;

namespace Sporty.Tests.Api;

/// <summary>
/// Each client against a local listener that answers every request with one status and body.
/// </summary>
public class ApiClientErrorTests
{
    /// <summary>
    /// Port 0 lets the operating system pick a free loopback port; the probe is stopped at once so
    /// HttpListener can claim that port.
    /// </summary>
    private static string Serve(int status, string body)
    {
        var probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        var port = ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();
        var url = $"http://127.0.0.1:{port}/";
        var listener = new HttpListener();
        listener.Prefixes.Add(url);
        listener.Start();
        _ = Task.Run(async () =>
        {
            while (listener.IsListening)
            {
                var context = await listener.GetContextAsync();
                context.Response.StatusCode = status;
                var bytes = Encoding.UTF8.GetBytes(body);
                await context.Response.OutputStream.WriteAsync(bytes);
                context.Response.Close();
            }
        });
        return url;
    }

    [Fact]
    public async Task General_search_failure_throws()
    {
        var client = new ApiClient("app", Serve(500, "boom"), null);
        await Assert.ThrowsAsync<FlurlHttpException>(() => client.FindAsync("club"));
    }

    [Theory]
    [InlineData(404, typeof(NotFoundException))]
    [InlineData(401, typeof(ApiUnauthorizedException))]
    [InlineData(500, typeof(ApiException))]
    public async Task Officials_result_failure_maps_status(int status, Type expected)
    {
        var client = new OfficialsApiClient(Serve(status, "no"));
        var ex = await Record.ExceptionAsync(() => client.GetResultAsync(1, TeamSide.Home));
        // Assert.IsType wants the exact type, so a row fails if the exception is a subclass of the
        // expected one, or if there is no exception, which Record returns as null.
        Assert.IsType(expected, ex);
    }

    [Fact]
    public async Task Officials_refused_login_throws_invalid_grant()
    {
        var client = new OfficialsApiClient(Serve(400, "{\"error\":\"invalid_grant\"}"));
        await Assert.ThrowsAsync<ApiInvalidGrantException>(() => client.LoginAsync("u", "p"));
    }

    [Fact]
    public async Task PhotoId_search_failure_carries_server_text()
    {
        var client = new PhotoIdApiClient(Serve(400, "\"No match\""));
        // The body is a JSON string, and the message is expected without its quotes; ThrowsAsync
        // also requires exactly Exception, not a subclass of it.
        var ex = await Assert.ThrowsAsync<Exception>(() => client.SearchAsync(new SearchRequest { FirstName = "A", LastName = "B" }));
        Assert.Equal("No match", ex.Message);
    }
}
