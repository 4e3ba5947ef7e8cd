// Stand-in for the payment gateways the API requests teleconsultation payments from, at the organization's
// OrganizationPaymentSetting.Endpoint: Dalteno (021 DaltenoPaymentGatewayService: one POST to the endpoint, the bs*
// headers, operationType 1 = pre-authorization, 2 = confirmation) and Sibs (021 TransactionsApi:
// /api/v1/transactions.start, .startMbWay, .capture). Each payment requested is recorded and answered unpaid, with
// the address of its payment page; a confirmation or capture of an unpaid payment is refused. Only a test's own
// call marks one paid: POST /payments/{paymentId}/pay. GET /payments/{paymentId} shows what was recorded.
// Usage: PaymentGateways --urls http://127.0.0.1:5013
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json.Nodes;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;

var app = WebApplication.CreateBuilder(args).Build();
var gate = new object();
var payments = new Dictionary<string, Payment>();
var nextTransaction = 1000;

async Task<JsonObject> Body(HttpRequest request)
{
    try { return JsonNode.Parse(await new StreamReader(request.Body).ReadToEndAsync()) as JsonObject; }
    catch (System.Text.Json.JsonException) { return null; }
}

// The callers' serializers differ in the case of names (paymentID, PaymentIdentifier): names are matched ignoring case.
string Value(JsonObject body, string name) =>
    body?.FirstOrDefault(x => string.Equals(x.Key, name, StringComparison.OrdinalIgnoreCase)).Value?.ToString();

string PageOf(HttpRequest request, Payment payment) => $"{request.Scheme}://{request.Host}/pay/{payment.Gateway}/{payment.PaymentId}";

// Dalteno: any POST that carries its web-method headers.
app.MapPost("/", async (HttpRequest request) =>
{
    if (new[] { "bsSolution", "bsUser", "bsPassword", "bsWebmethod" }.Any(x => string.IsNullOrEmpty(request.Headers[x])))
        return Results.Json(new { status = "-1", outputMessage = "Missing credentials" }, statusCode: 401);
    var body = await Body(request);
    var paymentId = Value(body, "paymentID");
    if (string.IsNullOrEmpty(paymentId) || !decimal.TryParse(Value(body, "totalAmount"), System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out var amount))
        return Results.Json(new { status = "-1", outputMessage = "paymentID and totalAmount are required" });

    lock (gate)
    {
        switch (Value(body, "operationType"))
        {
            case "1":
                var payment = payments[paymentId] = new Payment("dalteno", paymentId, Value(body, "providerId"), amount, Value(body, "clientName"), Value(body, "description"), body.ToJsonString());
                return Results.Json(new { PaymentUrl = PageOf(request, payment), status = "0", outputMessage = "Waiting for payment" });
            case "2":
                if (!payments.TryGetValue(paymentId, out payment) || payment.Gateway != "dalteno")
                    return Results.Json(new { status = "-1", outputMessage = "Unknown payment" });
                if (payment.Amount != amount)
                    return Results.Json(new { status = "-1", outputMessage = "Amount differs from the authorized amount" });
                if (payment.State != Payment.Paid)
                    return Results.Json(new { status = "-1", outputMessage = "Payment not authorized by the client" });
                payment.State = Payment.Captured;
                return Results.Json(new { status = "0", outputMessage = "Payment confirmed" });
            default:
                return Results.Json(new { status = "-1", outputMessage = "Unknown operationType" });
        }
    }
});

IResult SibsStart(HttpRequest request, JsonObject body, string method)
{
    var paymentId = Value(body, "paymentIdentifier");
    var required = new[] { "paymentIdentifier", "providerId", "totalAmount", "clientId", "clientName", "clientPhone", "description", "providerName" };
    var missing = required.Where(x => string.IsNullOrEmpty(Value(body, x))).ToList();
    if (missing.Count > 0 || !decimal.TryParse(Value(body, "totalAmount"), System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out var amount))
        return Results.Json(new { message = "Missing or invalid: " + string.Join(", ", missing.DefaultIfEmpty("totalAmount")) }, statusCode: 400);
    lock (gate)
    {
        var payment = payments[paymentId] = new Payment("sibs", paymentId, Value(body, "providerId"), amount, Value(body, "clientName"), Value(body, "description"), body.ToJsonString())
        {
            TransactionId = nextTransaction++,
            Method = method
        };
        return Results.Json(new { message = "Waiting for payment", model = new { merchantTransactionId = payment.TransactionId.ToString(), timestamp = payment.Requested, paymentUrl = PageOf(request, payment) } });
    }
}

app.MapPost("/api/v1/transactions.start", async (HttpRequest request) => SibsStart(request, await Body(request), "card"));
app.MapPost("/api/v1/transactions.startMbWay", async (HttpRequest request) => SibsStart(request, await Body(request), "mbway"));
app.MapPost("/api/v1/transactions.capture", async (HttpRequest request) =>
{
    var transactionId = Value(await Body(request), "transactionId");
    lock (gate)
    {
        var payment = payments.Values.FirstOrDefault(x => x.TransactionId.ToString() == transactionId);
        if (payment == null)
            return Results.Json(new { message = "Unknown transaction" }, statusCode: 404);
        if (payment.State != Payment.Paid)
            return Results.Json(new { message = "Payment not authorized by the client" }, statusCode: 409);
        payment.State = Payment.Captured;
        return Results.Json(new { message = "Payment captured", model = transactionId });
    }
});

// The page a client would pay on: what is asked and its state.
app.MapGet("/pay/{gateway}/{paymentId}", (string gateway, string paymentId) =>
{
    lock (gate)
        return payments.TryGetValue(paymentId, out var payment) && payment.Gateway == gateway
            ? Results.Content($"<html><body><h1>{gateway} payment {paymentId}</h1><p>{System.Net.WebUtility.HtmlEncode(payment.Description)}: {payment.Amount:0.00} EUR, {payment.State}</p></body></html>", "text/html")
            : Results.NotFound();
});

app.MapGet("/payments/{paymentId}", (string paymentId) =>
{
    lock (gate)
        return payments.TryGetValue(paymentId, out var payment) ? Results.Json(payment) : Results.NotFound();
});

app.MapPost("/payments/{paymentId}/pay", (string paymentId) =>
{
    lock (gate)
    {
        if (!payments.TryGetValue(paymentId, out var payment))
            return Results.NotFound();
        if (payment.State == Payment.Unpaid)
            payment.State = Payment.Paid;
        return Results.Json(payment);
    }
});

app.Run();

class Payment
{
    public const string Unpaid = "unpaid", Paid = "paid", Captured = "captured";

    public Payment(string gateway, string paymentId, string providerId, decimal amount, string clientName, string description, string request)
    {
        Gateway = gateway; PaymentId = paymentId; ProviderId = providerId; Amount = amount; ClientName = clientName; Description = description; Request = request;
    }

    public string Gateway { get; }
    public string PaymentId { get; }
    public string ProviderId { get; }
    public decimal Amount { get; }
    public string ClientName { get; }
    public string Description { get; }
    public string Request { get; }
    public DateTime Requested { get; } = DateTime.UtcNow;
    public int? TransactionId { get; set; }
    public string Method { get; set; }
    public string State { get; set; } = Unpaid;
}
