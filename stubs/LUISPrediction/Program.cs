// Stand-in for the LUIS prediction service that the patient-request analyzer (011 over 015 LUISClient and
// stubs/LUIS) asks at the setting Ixmeno.NLU.PatientRequestsAnalyzer.Endpoint: POST
// /luis/prediction/v3.0/apps/{appId}/slots/{slot}/predict with the Ocp-Apim-Subscription-Key header and {query}.
// The prediction comes from the words of the query: each intent (011's PatientRequestEnum names, and None) scores by
// how many of its words (Portuguese and English) the query holds.
// Usage: LUISPrediction --urls http://127.0.0.1:5017
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;

var app = WebApplication.CreateBuilder(args).Build();

// Word stems (accents removed) that speak of each request.
var intents = new Dictionary<string, string[]>
{
    ["WantsToDrink"] = new[] { "beb", "agua", "sede", "sumo", "cha", "drink", "water", "thirst" },
    ["WantsToEat"] = new[] { "comer", "comid", "fome", "refeica", "almoc", "jantar", "eat", "food", "hungry", "meal" },
    ["IsInPain"] = new[] { "dor", "doi", "doe", "pain", "hurt", "ache" },
    ["WantsBathroom"] = new[] { "casa de banho", "wc", "sanita", "urinar", "bathroom", "toilet", "restroom" },
    ["WantsToTurnOnOffTV"] = new[] { "televis", "tv" },
    ["WantsToTurnLightsOnOff"] = new[] { "luz", "luzes", "lampada", "light", "lamp" },
    ["WantsToWashTeeth"] = new[] { "dentes", "escova", "teeth", "toothbrush" },
    ["WantsToWashHimself"] = new[] { "banho", "lavar", "duche", "wash", "shower", "bath" },
    ["WantsGlasses"] = new[] { "oculos", "glasses" },
    ["WantsPhone"] = new[] { "telefon", "telemovel", "phone" },
    ["WantsComputer"] = new[] { "computador", "portatil", "computer", "laptop" },
    ["WantsBook"] = new[] { "livro", "ler", "book", "read" },
    ["WantsToSit"] = new[] { "sentar", "sentad", "sit" },
    ["WantsToGetUp"] = new[] { "levantar", "levant", "get up", "stand" },
    ["WantsToLieDown"] = new[] { "deitar", "deitad", "lie down", "lay down" },
    ["WantsToWalk"] = new[] { "andar", "caminhar", "passear", "walk" },
};

string Plain(string text) => new string(text.ToLowerInvariant().Normalize(NormalizationForm.FormD)
    .Where(c => CharUnicodeInfo.GetUnicodeCategory(c) != UnicodeCategory.NonSpacingMark).ToArray());

app.MapPost("/luis/prediction/v3.0/apps/{appId:guid}/slots/{slot}/predict", async (Guid appId, string slot, HttpRequest request) =>
{
    if (string.IsNullOrWhiteSpace(request.Headers["Ocp-Apim-Subscription-Key"]))
        return Results.Json(new { error = new { code = "401", message = "Access denied due to missing subscription key" } }, statusCode: 401);
    if (slot != "production" && slot != "staging")
        return Results.Json(new { error = new { code = "NotFound", message = $"Slot {slot} not found" } }, statusCode: 404);

    string query;
    try { query = (string)JsonNode.Parse(await new StreamReader(request.Body).ReadToEndAsync())?["query"]; }
    catch (System.Text.Json.JsonException) { query = null; }
    if (string.IsNullOrWhiteSpace(query))
        return Results.Json(new { error = new { code = "BadArgument", message = "query is required" } }, statusCode: 400);

    var words = Regex.Split(Plain(query), "[^a-z0-9]+").Where(x => x != "").ToList();
    var text = " " + string.Join(" ", words) + " ";
    var scores = intents.ToDictionary(x => x.Key, x =>
    {
        // A stem of one word matches the start of a word (a stem of up to 3 letters, the whole word); a stem of several
        // words matches them in a row.
        var hits = x.Value.Count(stem => stem.Contains(' ') ? text.Contains(" " + stem + " ") : words.Any(w => w.StartsWith(stem) && (stem.Length > 3 || w == stem)));
        return hits == 0 ? 0.0 : Math.Round(hits / (hits + 0.5), 4);
    });
    scores["None"] = Math.Round(1 - scores.Values.DefaultIfEmpty(0).Max(), 4);

    var ranked = scores.OrderByDescending(x => x.Value).ToList();
    var showAll = request.Query["show-all-intents"] == "true";
    var shown = new JsonObject();
    foreach (var intent in showAll ? ranked : ranked.Take(1))
        shown[intent.Key] = new JsonObject { ["score"] = intent.Value };

    return Results.Json(new JsonObject
    {
        ["query"] = query,
        ["prediction"] = new JsonObject { ["topIntent"] = ranked[0].Key, ["intents"] = shown, ["entities"] = new JsonObject() }
    });
});

app.Run();
