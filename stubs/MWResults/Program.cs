// Stand-in for the MW exam-results service that 021 MWResultsService calls at the setting
// ESP.MWResults.Endpoints.ServiceEndpoint: a password-grant token (/connect/token) for the configured client and user,
// then, with that bearer token and the __tenant header, medical requisitions and their lines (PUT, GET, cancel)
// under /api/results/, and each line's result file (PUT fileItem/{id}/fileItemContent, multipart). Requisitions are
// kept in memory per tenant, keyed by the API's requisition id; a line is Submited until its files' contents have
// all arrived, then Synced.
// Usage: MWResults --urls http://127.0.0.1:5015 --client-id <id> --client-secret <secret> --user <name> --password <password>
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json.Nodes;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Configuration;

var app = WebApplication.CreateBuilder(args).Build();
var configured = new Dictionary<string, string>
{
    ["client_id"] = app.Configuration["client-id"], ["client_secret"] = app.Configuration["client-secret"],
    ["username"] = app.Configuration["user"], ["password"] = app.Configuration["password"]
};
var gate = new object();
var tokens = new Dictionary<string, string>();   // access token -> tenant
var requisitions = new Dictionary<(string Tenant, string Id), Requisition>();
var files = new Dictionary<(string Tenant, string FileId), byte[]>();
var nextId = 1;

IResult Error(int status, string message) => Results.Json(new { error = new { code = status.ToString(), message } }, statusCode: status);

// The tenant of the request's bearer token, when the token is one this service issued for the tenant named in __tenant.
string TenantOf(HttpRequest request)
{
    var authorization = request.Headers.Authorization.ToString();
    var tenant = request.Headers["__tenant"].ToString();
    lock (gate)
        return authorization.StartsWith("Bearer ") && tokens.TryGetValue(authorization.Substring(7), out var issued) && issued == tenant ? tenant : null;
}

async Task<JsonNode> Body(HttpRequest request)
{
    try { return JsonNode.Parse(await new StreamReader(request.Body).ReadToEndAsync()); }
    catch (System.Text.Json.JsonException) { return null; }
}

// Names as the API's camelCase serializer writes them; read ignoring case.
string Value(JsonNode node, string name) =>
    (node as JsonObject)?.FirstOrDefault(x => string.Equals(x.Key, name, StringComparison.OrdinalIgnoreCase)).Value?.ToString();

JsonArray Array(JsonNode node, string name) =>
    (node as JsonObject)?.FirstOrDefault(x => string.Equals(x.Key, name, StringComparison.OrdinalIgnoreCase)).Value as JsonArray;

object LineDto(string tenant, Line line)
{
    var synced = line.FileIds.Count > 0 && line.FileIds.All(x => files.ContainsKey((tenant, x)));
    return new
    {
        id = line.Id,
        externalId = line.ExternalId,
        pnbSyncDetails = synced ? $"{line.Code} {line.Description}: {line.FileIds.Count} file(s) shared" : "Waiting for the result file",
        pnbSyncState = synced ? 4 : 2,
        pnbSyncStateDescription = synced ? "Synced" : "Submited",
        pnbSyncDate = synced ? line.Submitted : (DateTime?)null,
        pnbSyncId = synced ? line.SyncId : (Guid?)null,
        cancelled = line.Cancelled
    };
}

app.MapPost("/connect/token", async (HttpRequest request) =>
{
    var form = await request.ReadFormAsync();
    if (configured.Any(x => form[x.Key] != x.Value) || form["grant_type"] != "password" || string.IsNullOrEmpty(form["scope"]) || string.IsNullOrEmpty(form["__tenant"]))
        return Results.Json(new { error = "invalid_grant", error_description = "Unknown client or user, or no tenant" }, statusCode: 400);
    var token = Convert.ToBase64String(Guid.NewGuid().ToByteArray()).TrimEnd('=');
    lock (gate)
        tokens[token] = form["__tenant"];
    return Results.Json(new { access_token = token, token_type = "Bearer", expires_in = 3600 });
});

app.MapGet("/api/results/medicalRequisition/{id}", (string id, HttpRequest request) =>
{
    var tenant = TenantOf(request);
    if (tenant == null) return Error(401, "Unauthorized");
    lock (gate)
        return requisitions.TryGetValue((tenant, id), out var requisition)
            ? Results.Json(new { id = requisition.Id, externalId = id })
            : Results.NoContent();
});

app.MapPut("/api/results/medicalRequisition/{id}", async (string id, HttpRequest request) =>
{
    var tenant = TenantOf(request);
    if (tenant == null) return Error(401, "Unauthorized");
    var body = await Body(request);
    if (body == null || string.IsNullOrEmpty(Value(body, "number")))
        return Error(400, "A requisition with its number is required");
    lock (gate)
    {
        if (!requisitions.TryGetValue((tenant, id), out var requisition))
            requisitions[(tenant, id)] = requisition = new Requisition(nextId++);
        requisition.Data = body.ToJsonString();
        foreach (var line in Array(body, "medicalRequisitionLines") ?? new JsonArray())
            requisition.Put(line, Value, Array, ref nextId);
        return Results.Json(new { id = requisition.Id, externalId = id });
    }
});

app.MapPut("/api/results/medicalRequisition/{id}/medicalRequisitionLine", async (string id, HttpRequest request) =>
{
    var tenant = TenantOf(request);
    if (tenant == null) return Error(401, "Unauthorized");
    var lines = await Body(request) as JsonArray;
    if (lines == null) return Error(400, "A list of lines is required");
    lock (gate)
    {
        if (!requisitions.TryGetValue((tenant, id), out var requisition))
            return Error(404, $"Medical requisition {id} not found");
        foreach (var line in lines)
            requisition.Put(line, Value, Array, ref nextId);
        return Results.Json(new { id = requisition.Id, externalId = id });
    }
});

app.MapGet("/api/results/medicalRequisition/{id}/medicalRequisitionLine/{lineId}", (string id, string lineId, HttpRequest request) =>
{
    var tenant = TenantOf(request);
    if (tenant == null) return Error(401, "Unauthorized");
    lock (gate)
    {
        var line = requisitions.TryGetValue((tenant, id), out var requisition) ? requisition.Lines.FirstOrDefault(x => x.ExternalId == lineId) : null;
        return line == null ? Results.NoContent() : Results.Json(LineDto(tenant, line));
    }
});

app.MapPost("/api/results/medicalRequisition/{id}/cancel", async (string id, HttpRequest request) =>
{
    var tenant = TenantOf(request);
    if (tenant == null) return Error(401, "Unauthorized");
    var body = await Body(request);
    lock (gate)
    {
        if (!requisitions.TryGetValue((tenant, id), out var requisition))
            return Error(404, $"Medical requisition {id} not found");
        var names = (Array(body, "medicalRequisitionLines") ?? new JsonArray()).Select(x => Value(x, "externalId")).ToList();
        var unknown = names.Where(x => requisition.Lines.All(l => l.ExternalId != x)).ToList();
        if (names.Count == 0 || unknown.Count > 0)
            return Error(400, "Unknown lines: " + string.Join(", ", unknown));
        requisition.Lines.Where(x => names.Contains(x.ExternalId)).ToList().ForEach(x => x.Cancelled = true);
        return Results.Json(new { id = requisition.Id, externalId = id });
    }
});

app.MapPut("/api/results/fileItem/{fileId}/fileItemContent", async (string fileId, HttpRequest request) =>
{
    var tenant = TenantOf(request);
    if (tenant == null) return Error(401, "Unauthorized");
    if (!request.HasFormContentType) return Error(400, "multipart/form-data expected");
    var form = await request.ReadFormAsync();
    var file = form.Files["FileContent"];
    if (file == null || string.IsNullOrEmpty(form["FileName"])) return Error(400, "FileName and FileContent are required");
    using var content = new MemoryStream();
    await file.CopyToAsync(content);
    lock (gate)
    {
        if (!requisitions.Keys.Any(x => x.Tenant == tenant && requisitions[x].Lines.Any(l => l.FileIds.Contains(fileId))))
            return Error(404, $"File item {fileId} is on no requisition line");
        files[(tenant, fileId)] = content.ToArray();
    }
    return Results.Ok();
});

app.Run();

class Requisition
{
    public Requisition(int id) => Id = id;
    public int Id { get; }
    public string Data { get; set; }
    public List<Line> Lines { get; } = new List<Line>();

    /// <summary>Adds the line, or updates the one with its external id.</summary>
    public void Put(JsonNode node, Func<JsonNode, string, string> value, Func<JsonNode, string, JsonArray> array, ref int nextId)
    {
        var externalId = value(node, "externalId");
        var line = Lines.FirstOrDefault(x => x.ExternalId == externalId);
        if (line == null)
            Lines.Add(line = new Line(nextId++, externalId));
        line.Code = value(node, "code");
        line.Description = value(node, "description");
        line.FileIds = (array(node, "files") ?? new JsonArray()).Select(x => value(x, "externalId")).Where(x => x != null).ToList();
        line.Submitted = DateTime.UtcNow;
    }
}

class Line
{
    public Line(int id, string externalId) { Id = id; ExternalId = externalId; }
    public int Id { get; }
    public string ExternalId { get; }
    public string Code { get; set; }
    public string Description { get; set; }
    public List<string> FileIds { get; set; } = new List<string>();
    public DateTime Submitted { get; set; }
    public Guid SyncId { get; } = Guid.NewGuid();
    public bool Cancelled { get; set; }
}
