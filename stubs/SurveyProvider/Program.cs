// Stand-in for the survey provider whose satisfaction survey 021 SurveyProvidersService links a finished
// teleconsultation or appointment to (setting SurveyProviderSettings.Endpoint, with teleconsultationId= or
// appointmentId= added): GET serves the survey of that consultation, POST keeps its answers, GET /answers lists them.
// Usage: SurveyProvider --urls http://127.0.0.1:5016
using System.Collections.Generic;
using System.Linq;
using System.Net;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;

var app = WebApplication.CreateBuilder(args).Build();
var gate = new object();
var answers = new List<Answer>();

// The consultation the survey is of: "teleconsultationId=12" or "appointmentId=34".
string Subject(IQueryCollection query) =>
    new[] { "teleconsultationId", "appointmentId" }.Where(x => long.TryParse(query[x], out _)).Select(x => $"{x}={query[x]}").FirstOrDefault();

app.MapGet("/", (HttpRequest request) =>
{
    var subject = Subject(request.Query);
    if (subject == null)
        return Results.BadRequest("teleconsultationId or appointmentId is required");
    return Results.Content(
        $"<html><body><h1>Inquérito de satisfação ({WebUtility.HtmlEncode(subject)})</h1>" +
        $"<form method=\"post\" action=\"/?{subject}\"><label>Avaliação (1-5) <input name=\"rating\" type=\"number\" min=\"1\" max=\"5\"></label>" +
        "<label>Comentário <textarea name=\"comment\"></textarea></label><button>Enviar</button></form></body></html>", "text/html");
});

app.MapPost("/", async (HttpRequest request) =>
{
    var subject = Subject(request.Query);
    var form = request.HasFormContentType ? await request.ReadFormAsync() : null;
    if (subject == null || form == null || !int.TryParse(form["rating"], out var rating) || rating < 1 || rating > 5)
        return Results.BadRequest("A consultation and a rating from 1 to 5 are required");
    lock (gate)
        answers.Add(new Answer(subject, rating, form["comment"]));
    return Results.Content("<html><body><p>Obrigado.</p></body></html>", "text/html");
});

app.MapGet("/answers", (HttpRequest request) =>
{
    var subject = Subject(request.Query);
    lock (gate)
        return Results.Json(answers.Where(x => subject == null || x.Subject == subject).ToList());
});

app.Run();

record Answer(string Subject, int Rating, string Comment);
