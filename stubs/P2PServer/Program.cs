// Stand-in for the user server that P2PClient talks to: it keeps the registered users in memory,
// keyed by MAC. Listens on http://localhost:5000 unless --urls says otherwise.
using System.Collections.Concurrent;

var builder = WebApplication.CreateBuilder(args);
// The client reads with System.Text.Json's defaults, so the names go out exactly as declared.
builder.Services.ConfigureHttpJsonOptions(options => options.SerializerOptions.PropertyNamingPolicy = null);
var app = builder.Build();

var users = new ConcurrentDictionary<string, UserRecord>();

app.MapGet("/api/user", (string mac) =>
    users.TryGetValue(mac, out var user) ? Results.Ok(user) : Results.NotFound());

app.MapPost("/api/user", (UserRecord user) =>
{
    users[user.MAC] = user;
    return Results.Ok();
});

app.MapGet("/api/users", () => users.Values);

app.Run();

record UserRecord(string Name, string MAC, string NATType);
