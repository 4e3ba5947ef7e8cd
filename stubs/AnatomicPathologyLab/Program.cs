// Stand-in for the IMP anatomic pathology laboratory service that 021 AnatomicPathologyService calls at the setting
// IMP.AnatomicPathology.Settings.ServiceEndpoint (every call with the ApiAccessId header):
//   POST requisitions {externalEntityCode, message}: takes the HL7 OML^O21 order, numbers the requisition and its
//        exam, and answers {requisitionNumber, patientClinicalProcedureNumber};
//   GET  results/available?externalEntityCode=: the exam numbers of that entity's requisitions whose results are
//        ready and not yet read (a requisition's result is ready once it is received);
//   POST results {externalEntityCode, orderIds}: the report of each exam, written from its order (patient, exam,
//        ordering doctor, samples), and its malignancy result; the exams' results are then read.
// The API authenticates with a client certificate found by the thumbprint in AuthenticationCertificateThumbprint:
// at start the stand-in puts its certificate (client.pfx beside it, password "local", thumbprint
// 63AACF576DCA26EE54AFFEF3DDEB544309B32395) in the current user's personal store, where the API looks for it.
// Usage: AnatomicPathologyLab --urls http://127.0.0.1:5014
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Text.Json.Nodes;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;

using (var store = new X509Store(StoreName.My, StoreLocation.CurrentUser))
{
    store.Open(OpenFlags.ReadWrite);
    store.Add(X509CertificateLoader.LoadPkcs12FromFile(Path.Combine(AppContext.BaseDirectory, "client.pfx"), "local", X509KeyStorageFlags.PersistKeySet | X509KeyStorageFlags.Exportable));
}

var app = WebApplication.CreateBuilder(args).Build();
var gate = new object();
var exams = new List<Exam>();

async Task<JsonObject> Body(HttpRequest request)
{
    try { return JsonNode.Parse(await new StreamReader(request.Body).ReadToEndAsync()) as JsonObject; }
    catch (System.Text.Json.JsonException) { return null; }
}

bool Authorized(HttpRequest request) => !string.IsNullOrWhiteSpace(request.Headers["ApiAccessId"]);

app.MapPost("/requisitions", async (HttpRequest request) =>
{
    if (!Authorized(request))
        return Results.Json(new { message = "ApiAccessId missing" }, statusCode: 401);
    var body = await Body(request);
    var entity = (string)body?["externalEntityCode"];
    var message = (string)body?["message"];
    if (string.IsNullOrWhiteSpace(entity) || string.IsNullOrWhiteSpace(message))
        return Results.Json(new { message = "externalEntityCode and message are required" }, statusCode: 400);

    var order = Hl7Order.Parse(message);
    if (order.Type != "OML^O21" || string.IsNullOrEmpty(order.PlacerOrderNumber) || string.IsNullOrEmpty(order.ExamCode))
        return Results.Json(new { message = "An OML^O21 order with a placer order number and an exam is required" }, statusCode: 400);

    lock (gate)
    {
        var number = exams.Count + 1;
        var exam = new Exam(entity, $"REQ{number:D6}", $"AP{number:D6}", order, DateTime.UtcNow);
        exams.Add(exam);
        return Results.Json(new { requisitionNumber = exam.RequisitionNumber, patientClinicalProcedureNumber = exam.ExamNumber });
    }
});

app.MapGet("/results/available", (HttpRequest request, string externalEntityCode) =>
{
    if (!Authorized(request))
        return Results.Json(new { message = "ApiAccessId missing" }, statusCode: 401);
    lock (gate)
        return Results.Json(exams.Where(x => x.Entity == externalEntityCode && !x.ResultsRead).Select(x => x.ExamNumber).ToList());
});

app.MapPost("/results", async (HttpRequest request) =>
{
    if (!Authorized(request))
        return Results.Json(new { message = "ApiAccessId missing" }, statusCode: 401);
    var body = await Body(request);
    var entity = (string)body?["externalEntityCode"];
    var orderIds = (body?["orderIds"] as JsonArray)?.Select(x => (string)x).ToList() ?? new List<string>();
    lock (gate)
    {
        var found = orderIds.Select(id => exams.FirstOrDefault(x => x.Entity == entity && (x.ExamNumber == id || x.RequisitionNumber == id))).ToList();
        if (found.Count == 0 || found.Any(x => x == null))
            return Results.Json(new { message = "Unknown orders: " + string.Join(", ", orderIds.Where((id, i) => found.ElementAtOrDefault(i) == null)) }, statusCode: 404);

        var now = DateTime.UtcNow;
        var reports = found.Select(x => new
        {
            code = x.ExamNumber,
            title = $"Relatório de anatomia patológica: {x.Order.ExamName}",
            date = now,
            textContent = x.Report()
        }).ToList();
        var malignancyResults = found.Select(x => new { observationDate = now, result = x.Malignancy() }).ToList();
        found.ForEach(x => x.ResultsRead = true);
        return Results.Json(new { reports, malignancyResults });
    }
});

app.Run();

class Exam
{
    public Exam(string entity, string requisitionNumber, string examNumber, Hl7Order order, DateTime received)
    {
        Entity = entity; RequisitionNumber = requisitionNumber; ExamNumber = examNumber; Order = order; Received = received;
    }

    public string Entity { get; }
    public string RequisitionNumber { get; }
    public string ExamNumber { get; }
    public Hl7Order Order { get; }
    public DateTime Received { get; }
    public bool ResultsRead { get; set; }

    public string Report() =>
        $"Exame {Order.ExamCode} ({Order.ExamName}) de {Order.PatientName}, processo {Order.PatientId}, " +
        $"requisição {Order.PlacerOrderNumber} pedida por {Order.OrderingDoctor}; recebida a {Received:yyyy-MM-dd}. " +
        (Order.Samples.Count == 0 ? "Sem amostras identificadas." : "Amostras: " + string.Join("; ", Order.Samples) + ".");

    /// <summary>1 benign, 2 pre-malignant, 3 malignant: from what the order says of its samples and exam.</summary>
    public byte Malignancy()
    {
        var text = (Order.ExamName + " " + string.Join(" ", Order.Samples)).ToLowerInvariant();
        return text.Contains("malign") ? (byte)3 : text.Contains("suspeit") || text.Contains("displas") ? (byte)2 : (byte)1;
    }
}

/// <summary>The parts of an HL7 2.5 OML^O21 (pipe encoding) the laboratory reads.</summary>
class Hl7Order
{
    public string Type { get; private set; }
    public string PatientId { get; private set; }
    public string PatientName { get; private set; }
    public string PlacerOrderNumber { get; private set; }
    public string OrderingDoctor { get; private set; }
    public string ExamCode { get; private set; }
    public string ExamName { get; private set; }
    public List<string> Samples { get; } = new List<string>();

    public static Hl7Order Parse(string message)
    {
        var order = new Hl7Order();
        foreach (var segment in message.Split('\r', '\n').Where(x => x.Length > 3))
        {
            // MSH-1 is the field separator itself, so MSH's fields are one place further than the others'.
            var fields = segment.Split('|');
            string Field(int i, int component = 0)
            {
                var index = segment.StartsWith("MSH") ? i - 1 : i;
                var parts = index < fields.Length ? fields[index].Split('~')[0].Split('^') : Array.Empty<string>();
                return component < parts.Length ? parts[component] : "";
            }

            switch (fields[0])
            {
                case "MSH":
                    order.Type = Field(9) + "^" + Field(9, 1);
                    break;
                case "PID":
                    order.PatientId = Field(2);
                    order.PatientName = string.Join(" ", new[] { Field(5, 1), Field(5, 2), Field(5, 0) }.Where(x => x != ""));
                    break;
                case "ORC":
                    order.PlacerOrderNumber = Field(2);
                    order.OrderingDoctor = string.Join(" ", new[] { Field(12, 2), Field(12, 1) }.Where(x => x != ""));
                    break;
                case "OBR":
                    order.PlacerOrderNumber = order.PlacerOrderNumber ?? Field(2);
                    order.ExamCode = Field(4);
                    order.ExamName = Field(4, 1);
                    break;
                case "SPM":
                    order.Samples.Add(string.Join(", ", new[] { Field(2), Field(4), Field(14) }.Where(x => x != "")));
                    break;
            }
        }
        return order;
    }
}
