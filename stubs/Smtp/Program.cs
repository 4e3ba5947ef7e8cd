// Stand-in for the SMTP server the API's e-mail sender (021 EmailSender, settings group EmailSettings) sends to:
// the served SmtpServer package listening on 127.0.0.1, taking only the configured user's LOGIN/PLAIN, and keeping
// each message it accepts as one .eml file (the message as sent, its envelope in X-Envelope-* headers) in a folder.
// Usage: Smtp --port 2525 --mail <folder> --user <name> --password <password>
using System;
using System.Buffers;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using SmtpServer;
using SmtpServer.Authentication;
using SmtpServer.Mail;
using SmtpServer.Protocol;
using SmtpServer.Storage;

var arguments = new Dictionary<string, string>();
for (var i = 0; i + 1 < args.Length; i += 2)
    arguments[args[i].TrimStart('-')] = args[i + 1];

var port = int.Parse(arguments.GetValueOrDefault("port", "2525"));
var folder = Directory.CreateDirectory(arguments.GetValueOrDefault("mail", "mail")).FullName;

var options = new SmtpServerOptionsBuilder()
    .ServerName("127.0.0.1")
    .Endpoint(endpoint => endpoint
        .Endpoint(new IPEndPoint(IPAddress.Loopback, port))
        .AuthenticationRequired(true)
        .AllowUnsecureAuthentication(true))
    .Build();

var services = new SmtpServer.ComponentModel.ServiceProvider();
services.Add(new FolderMessageStore(folder));
services.Add(new ConfiguredUser(arguments.GetValueOrDefault("user", ""), arguments.GetValueOrDefault("password", "")));

Console.WriteLine($"SMTP on 127.0.0.1:{port}, messages in {folder}");
await new SmtpServer.SmtpServer(options, services).StartAsync(CancellationToken.None);

/// <summary>Accepts only the user and password the stand-in was started with.</summary>
class ConfiguredUser : UserAuthenticator
{
    private readonly string user;
    private readonly string password;

    public ConfiguredUser(string user, string password)
    {
        this.user = user;
        this.password = password;
    }

    public override Task<bool> AuthenticateAsync(ISessionContext context, string user, string password, CancellationToken cancellationToken)
    {
        return Task.FromResult(user == this.user && password == this.password);
    }
}

/// <summary>Writes each message to &lt;folder&gt;/&lt;time&gt;-&lt;id&gt;.eml, whole (written aside, then moved in).</summary>
class FolderMessageStore : MessageStore
{
    private readonly string folder;

    public FolderMessageStore(string folder)
    {
        this.folder = folder;
    }

    public override async Task<SmtpResponse> SaveAsync(ISessionContext context, IMessageTransaction transaction, ReadOnlySequence<byte> buffer, CancellationToken cancellationToken)
    {
        var name = $"{DateTime.UtcNow:yyyyMMddHHmmssfff}-{Guid.NewGuid():N}";
        var envelope = $"X-Envelope-From: {transaction.From.AsAddress()}\r\n" +
                       string.Concat(transaction.To.Select(to => $"X-Envelope-To: {to.AsAddress()}\r\n"));
        var part = Path.Combine(Directory.CreateDirectory(folder).FullName, name + ".part");
        await using (var file = File.Create(part))
        {
            await file.WriteAsync(Encoding.ASCII.GetBytes(envelope), cancellationToken);
            foreach (var segment in buffer)
                await file.WriteAsync(segment, cancellationToken);
        }
        File.Move(part, Path.Combine(folder, name + ".eml"));
        Console.WriteLine($"{name}: from {transaction.From.AsAddress()} to {string.Join(", ", transaction.To.Select(to => to.AsAddress()))}");
        return SmtpResponse.Ok;
    }
}
