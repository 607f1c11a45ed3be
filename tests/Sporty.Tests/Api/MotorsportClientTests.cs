/*
 * Points each motorsport client at a local HTTP server that answers every request with one status
 * and an empty body. Each test checks that the call fails with exactly FlurlHttpException holding
 * that status: 400 for a Mimevo form post, 500 for a PriteDex check result and 409 for a Speedway
 * sign-in.
 */
using System.Net;
using System.Net.Sockets;
using Flurl.Http;
using GarmeRen.Enums;
using Sporty.Api.Mimevo;
using Sporty.Api.Officials.Requests;
using Sporty.Api.PriteDex;
using Sporty.Api.Speedway;
using Xunit;

namespace Sporty.Tests.Api;

/// <summary>
/// The motorsport clients against a local listener that refuses every request with one status.
/// </summary>
public class MotorsportClientTests
{
    private static string Refuse(int status)
    {
        var probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        var port = ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();
        var listener = new HttpListener();
        listener.Prefixes.Add($"http://127.0.0.1:{port}/");
        listener.Start();
        _ = Task.Run(async () =>
        {
            while (listener.IsListening)
            {
                var context = await listener.GetContextAsync();
                context.Response.StatusCode = status;
                context.Response.Close();
            }
        });
        // The server is registered for the root prefix, which HttpListener matches for every path
        // below it, so the /api/v1 base and any route a client adds still reach it.
        return $"http://127.0.0.1:{port}/api/v1";
    }

    [Fact]
    public async Task Mimevo_refused_form_post_throws_with_status()
    {
        var client = new MimevoApiClient(Refuse(400));
        // ThrowsAsync checks the exact type, so a derived Flurl exception, such as its timeout
        // exception, would fail this test.
        var ex = await Assert.ThrowsAsync<FlurlHttpException>(() => client.SendGenericFormAsync(
            new() { ["eventId"] = "1", ["licenceId"] = "2" }, FormGroup.MimevoProtest.Value, new SubmitFormAnswersRequest(), PostGenericFormAction.Create));
        Assert.Equal(400, ex.StatusCode);
    }

    [Fact]
    public async Task PriteDex_refused_check_throws_with_status()
    {
        var client = new PriteDexApiClient(Refuse(500));
        var ex = await Assert.ThrowsAsync<FlurlHttpException>(() => client.AddCheckResultAsync(new() { LicenceId = 1 }));
        Assert.Equal(500, ex.StatusCode);
    }

    [Fact]
    public async Task Speedway_refused_sign_in_throws_with_status()
    {
        var client = new SpeedwayApiClient(Refuse(409));
        var ex = await Assert.ThrowsAsync<FlurlHttpException>(() => client.SignInAsync(new() { LicenceId = 1 }));
        Assert.Equal(409, ex.StatusCode);
    }
}
