// Stand-in for the club-portal server that the API clients call: a minimal API on 127.0.0.1 over the data set in data.json.
using Sporty.ApiServer;

var quiet = args.Contains("--quiet");
var builder = WebApplication.CreateBuilder(args.Where(a => a != "--quiet").ToArray());
var urls = builder.Configuration["urls"] ?? "http://127.0.0.1:5080";
if (urls.Split(';').Any(u => new Uri(u).Host is not ("127.0.0.1" or "localhost")))
{
    Console.Error.WriteLine($"--urls {urls}: the stand-in serves 127.0.0.1 only");
    return 1;
}
builder.WebHost.UseUrls(urls);
builder.Logging.AddFilter("Microsoft.AspNetCore", LogLevel.Warning);
builder.Services.ConfigureHttpJsonOptions(o => o.SerializerOptions.PropertyNamingPolicy = null);
var data = new Data(builder.Configuration["data"] ?? Path.Combine(AppContext.BaseDirectory, "data.json"));

var app = builder.Build();
app.Use(async (ctx, next) =>
{
    await next();
    if (!quiet) Console.WriteLine($"{ctx.Request.Method} {ctx.Request.Path}{ctx.Request.QueryString} -> {ctx.Response.StatusCode}");
});
Organisations.Map(app, data);
Accounts.Map(app, data);
PhotoIds.Map(app, data);
Tormetro.Map(app, data);
Chat.Map(app, data);
Officials.Map(app, data);
Mimevo.Map(app, data);
Speedway.Map(app, data);
PriteDex.Map(app, data);
// The data set's images (logos, photos, adverts): one blank placeholder PNG for every name.
app.MapGet("/img/{name}", (string name) => Results.File(Convert.FromBase64String("iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAYAAAAfFcSJAAAAC0lEQVR4nGNgAAIAAAUAAXpeqz8AAAAASUVORK5CYII="), "image/png"));
app.MapFallback((HttpContext ctx) => Results.NotFound(new { Message = $"{ctx.Request.Method} {ctx.Request.Path} is not served by the stand-in" }));
app.Run();
return 0;
