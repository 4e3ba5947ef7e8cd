// Stand-in for the "Odd" waiting-room service that 010 Integration.Odd (RoomsApi, DoctorsApi, ConsultationsApi) calls
// for 021 TeleconsultationRemoteService, at the setting WaitingRoomRemoteSettings.ApiUrl. Rooms, their queues of app
// users, the doctors checked in and the consultations are kept in memory: a user joins a room's queue, a doctor
// checked in to the room takes the first user (priority 1 before 2, then by arrival) into a new consultation.
// Answers are {success, message, data}; refusals of a consultation's creation are HTTP 400s.
// Usage: OddWaitingRoom --urls http://127.0.0.1:5012
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json.Nodes;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;

var app = WebApplication.CreateBuilder(args).Build();
// Every call carries the API key (the Authorization header 010 sends from WaitingRoomRemoteSettings.ApiKey).
app.Use(async (context, next) =>
{
    if (string.IsNullOrWhiteSpace(context.Request.Headers.Authorization))
    {
        context.Response.StatusCode = 401;
        await context.Response.WriteAsJsonAsync(new { success = false, message = "api_key_required" });
        return;
    }
    await next();
});
var gate = new object();
var rooms = new Dictionary<int, Room>();
var consultations = new Dictionary<int, Consultation>();
var nextConsultation = 1;
// Expected minutes of one consultation, used for the queue's expected times.
const int ConsultationMinutes = 15;

Room RoomOf(int id) => rooms.TryGetValue(id, out var room) ? room : rooms[id] = new Room(id);

async Task<JsonObject> Body(HttpRequest request)
{
    try { return JsonNode.Parse(await new StreamReader(request.Body).ReadToEndAsync()) as JsonObject ?? new JsonObject(); }
    catch (System.Text.Json.JsonException) { return new JsonObject(); }
}

IResult Answer(bool success, string message, JsonNode data = null, int status = 200) =>
    Results.Json(new JsonObject { ["success"] = success, ["message"] = message, ["data"] = data }, statusCode: status);

JsonObject Session(Room room, Waiting user)
{
    var position = room.Queue.OrderBy(x => x.Priority).ThenBy(x => x.Joined).ToList().IndexOf(user);
    return new JsonObject
    {
        ["priority"] = user.Priority,
        ["status"] = user.Status,
        ["consultation_attempts"] = user.Attempts,
        ["expected_time"] = DateTime.UtcNow.AddMinutes(ExpectedMinutes(room, position))
    };
}

double ExpectedMinutes(Room room, int position) => (double)ConsultationMinutes * Math.Max(position, 0) / Math.Max(room.Doctors.Count, 1);

JsonObject RoomData(Room room, Waiting user) => new JsonObject
{
    ["id"] = room.Id,
    ["users_count"] = room.Queue.Count,
    ["doctors_count"] = room.Doctors.Count,
    ["expected_consultation_time"] = DateTime.UtcNow.AddMinutes(ExpectedMinutes(room, room.Queue.Count)),
    ["user_session"] = user == null ? null : Session(room, user)
};

JsonObject ConsultationData(Consultation consultation) => new JsonObject
{
    ["id"] = consultation.Id, ["user_id"] = consultation.UserId, ["started_at"] = consultation.StartedAt, ["status"] = consultation.Status
};

List<int> RoomIds(JsonObject body) => (body["room_ids"] as JsonArray)?.Where(x => x != null).Select(x => (int)x).ToList();

app.MapGet("/rooms/{id:int}/", (int id, int? app_user_id) =>
{
    lock (gate)
    {
        var room = RoomOf(id);
        Waiting user = null;
        if (app_user_id != null && (user = room.Queue.FirstOrDefault(x => x.AppUserId == app_user_id)) == null)
            return Answer(false, "user_sesion_not_found");
        return Answer(true, "ok", RoomData(room, user));
    }
});

app.MapPost("/rooms/{id:int}/join/", async (int id, HttpRequest request) =>
{
    var body = await Body(request);
    var appUserId = (int?)body["app_user_id"];
    if (appUserId == null)
        return Answer(false, "app_user_id_required", status: 400);
    lock (gate)
    {
        var room = RoomOf(id);
        var user = room.Queue.FirstOrDefault(x => x.AppUserId == appUserId);
        if (user == null)
            room.Queue.Add(user = new Waiting(appUserId.Value, DateTime.UtcNow));
        user.Priority = (int?)body["priority"] ?? 2;
        return Answer(true, "ok", Session(room, user));
    }
});

app.MapPost("/rooms/{id:int}/leave/", async (int id, HttpRequest request) =>
{
    var appUserId = (int?)(await Body(request))["app_user_id"];
    lock (gate)
    {
        var room = RoomOf(id);
        var user = room.Queue.FirstOrDefault(x => x.AppUserId == appUserId);
        if (user == null)
            return Answer(false, "user_sesion_not_found");
        var session = Session(room, user);
        room.Queue.Remove(user);
        return Answer(true, "ok", session);
    }
});

app.MapPost("/doctors/{id:int}/checkin/", async (int id, HttpRequest request) =>
{
    var roomIds = RoomIds(await Body(request));
    if (roomIds == null || roomIds.Count == 0)
        return Answer(false, "room_ids_required", status: 400);
    lock (gate)
        foreach (var roomId in roomIds)
            RoomOf(roomId).Doctors.Add(id);
    return Answer(true, "ok");
});

app.MapPost("/doctors/{id:int}/checkout/", async (int id, HttpRequest request) =>
{
    var roomIds = RoomIds(await Body(request));
    lock (gate)
    {
        var left = rooms.Values.Where(x => x.Doctors.Contains(id) && (roomIds == null || roomIds.Count == 0 || roomIds.Contains(x.Id))).ToList();
        if (left.Count == 0)
            return Answer(false, "doctor_not_checked_in");
        left.ForEach(x => x.Doctors.Remove(id));
        return Answer(true, "ok");
    }
});

app.MapPost("/consultations/", async (HttpRequest request) =>
{
    var body = await Body(request);
    var doctorId = (int?)body["doctor_id"];
    var roomId = (int?)body["room_id"];
    lock (gate)
    {
        if (doctorId == null || roomId == null || !RoomOf(roomId.Value).Doctors.Contains(doctorId.Value))
            return Answer(false, "doctor_didnt_check_in", status: 400);
        var room = RoomOf(roomId.Value);
        var user = room.Queue.OrderBy(x => x.Priority).ThenBy(x => x.Joined).FirstOrDefault();
        if (user == null)
            return Answer(false, "no_user_on_room_queue", status: 400);
        room.Queue.Remove(user);
        user.Attempts++;
        var consultation = new Consultation(nextConsultation++, user.AppUserId, doctorId.Value, room.Id, DateTime.UtcNow);
        consultations[consultation.Id] = consultation;
        return Answer(true, "ok", ConsultationData(consultation));
    }
});

app.MapGet("/consultations/{id:int}/", (int id) =>
{
    lock (gate)
        return consultations.TryGetValue(id, out var consultation)
            ? Answer(true, "ok", ConsultationData(consultation))
            : Answer(false, "consultation_not_found", status: 404);
});

app.MapPost("/consultations/{id:int}/cancel/", async (int id, HttpRequest request) =>
{
    var code = (string)(await Body(request))["cancel_code"];
    lock (gate)
    {
        if (!consultations.TryGetValue(id, out var consultation))
            return Answer(false, "consultation_not_found", status: 404);
        if (consultation.Status == Consultation.Canceled)
            return Answer(false, "consultation_already_canceled");
        if (consultation.Status == Consultation.Finished)
            return Answer(false, "consultation_already_finished");
        consultation.Status = Consultation.Canceled;
        consultation.Events.Add(("cancel", code));
        return Answer(true, "ok");
    }
});

app.MapPost("/consultations/{id:int}/finish/", async (int id, HttpRequest request) =>
{
    var code = (string)(await Body(request))["termination_code"];
    lock (gate)
    {
        if (!consultations.TryGetValue(id, out var consultation))
            return Answer(false, "consultation_not_found", status: 404);
        if (consultation.Status != Consultation.Started)
            return Answer(false, "consultation_not_started");
        consultation.Status = Consultation.Finished;
        consultation.Events.Add(("finish", code));
        return Answer(true, "ok");
    }
});

app.MapPost("/consultations/{id:int}/events/", async (int id, HttpRequest request) =>
{
    var body = await Body(request);
    lock (gate)
    {
        if (!consultations.TryGetValue(id, out var consultation))
            return Answer(false, "consultation_not_found", status: 404);
        consultation.Events.Add(((string)body["type"], (string)body["data"]));
        return Answer(true, "ok");
    }
});

app.Run();

class Room
{
    public Room(int id) => Id = id;
    public int Id { get; }
    public List<Waiting> Queue { get; } = new List<Waiting>();
    public HashSet<int> Doctors { get; } = new HashSet<int>();
}

class Waiting
{
    public Waiting(int appUserId, DateTime joined) { AppUserId = appUserId; Joined = joined; }
    public int AppUserId { get; }
    public DateTime Joined { get; }
    public int Priority { get; set; } = 2;
    // 1: waiting in the queue.
    public int Status { get; set; } = 1;
    public int Attempts { get; set; }
}

class Consultation
{
    public const int Started = 1, Finished = 2, Canceled = 3;
    public Consultation(int id, int userId, int doctorId, int roomId, DateTime startedAt)
    {
        Id = id; UserId = userId; DoctorId = doctorId; RoomId = roomId; StartedAt = startedAt;
    }
    public int Id { get; }
    public int UserId { get; }
    public int DoctorId { get; }
    public int RoomId { get; }
    public DateTime StartedAt { get; }
    public int Status { get; set; } = Started;
    public List<(string Type, string Data)> Events { get; } = new List<(string, string)>();
}
