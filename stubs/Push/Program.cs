// Stand-in for the push services the API's push brokers (021 HttpPushBroker: ApnsPushBroker, FcmPushBroker) post to,
// at APNS_ENDPOINT_URL / APNS_DEVELOPMENT_ENDPOINT_URL / FCM_ENDPOINT_URL: accepts a push for a well-formed device
// token and keeps it per device token; GET /devices/{token} lists what that device was sent.
// Usage: Push --urls http://127.0.0.1:5011
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;

var app = WebApplication.CreateBuilder(args).Build();
var devices = new ConcurrentDictionary<string, List<JsonObject>>();

void Keep(string token, JsonObject push)
{
    var list = devices.GetOrAdd(token, _ => new List<JsonObject>());
    lock (list) list.Add(push);
}

async Task<JsonObject> ReadBody(HttpRequest request)
{
    try { return JsonNode.Parse(await new StreamReader(request.Body).ReadToEndAsync()) as JsonObject; }
    catch (System.Text.Json.JsonException) { return null; }
}

// APNs: POST /3/device/{token} with the apns-topic header (the app's bundle id); the token is 64 hex digits.
app.MapPost("/3/device/{token}", async (string token, HttpRequest request) =>
{
    var topic = request.Headers["apns-topic"].ToString();
    if (!Regex.IsMatch(token, "^[0-9a-fA-F]{64}$"))
        return Results.Json(new { reason = "BadDeviceToken" }, statusCode: 400);
    if (string.IsNullOrEmpty(topic))
        return Results.Json(new { reason = "MissingTopic" }, statusCode: 400);
    var payload = await ReadBody(request);
    if (payload?["aps"] == null)
        return Results.Json(new { reason = "PayloadEmpty" }, statusCode: 400);

    var id = Guid.NewGuid().ToString().ToUpperInvariant();
    Keep(token, new JsonObject { ["service"] = "apns", ["id"] = id, ["topic"] = topic, ["pushType"] = request.Headers["apns-push-type"].ToString(), ["payload"] = payload });
    request.HttpContext.Response.Headers["apns-id"] = id;
    return Results.Ok();
});

// FCM (legacy HTTP): POST /fcm/send with "Authorization: key=<server key>"; one result per message.
app.MapPost("/fcm/send", async (HttpRequest request) =>
{
    if (!request.Headers.Authorization.ToString().StartsWith("key=") || request.Headers.Authorization.ToString().Length <= 4)
        return Results.StatusCode(401);
    var payload = await ReadBody(request);
    if (payload == null)
        return Results.BadRequest();

    var token = payload["to"]?.ToString();
    if (string.IsNullOrWhiteSpace(token))
        return Results.Json(new { success = 0, failure = 1, results = new[] { new { error = "MissingRegistration" } } });

    var id = "0:" + DateTimeOffset.UtcNow.ToUnixTimeMilliseconds() + "%" + Guid.NewGuid().ToString("N");
    Keep(token, new JsonObject { ["service"] = "fcm", ["id"] = id, ["sender"] = request.Headers["Sender"].ToString(), ["payload"] = payload });
    return Results.Json(new { success = 1, failure = 0, results = new[] { new { message_id = id } } });
});

app.MapGet("/devices/{token}", (string token) =>
{
    var list = devices.TryGetValue(token, out var pushes) ? pushes : new List<JsonObject>();
    lock (list) return Results.Json(list.ToList());
});

app.Run();
