/*
 * Runs the API's jobs and services that call outside services through the shared API host, against
 * local services on fixed ports. It checks their effects in the database, in the mail directory,
 * in the push service's record for a device, at a payment endpoint and on a SignalR hub.
 * OutsideServicesFactAttribute skips these tests unless ApiHostFixture.StandInIsSet holds and
 * StandInsListen finds every port open. The module initializer UseStandIns fills in the missing
 * AWS, queue and push environment variables before any host starts. Each test seeds its rows with
 * Dapper under random keys from NewId, drives the code over HTTP, through a service resolved from
 * a scope, or through RunJob, and polls where the work finishes in the background.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http.Json;
using System.Net.Sockets;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using API.RecurringJobs;
using Dapper;
using Microsoft.AspNetCore.Hosting.Server;
using Microsoft.AspNetCore.Http.Connections;
using Microsoft.AspNetCore.SignalR.Client;
using Microsoft.AspNetCore.TestHost;
using Microsoft.Extensions.DependencyInjection;
using SeldeZo.Domain.Apps.Infrastructure;
using SeldeZo.Domain.Apps.Models;
using SeldeZo.Domain.Inpatient.Models;
using SeldeZo.Domain.Scheduling.Teleconsultation.Infrastructure;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums;
using SeldeZo.Domain.Shared.Infrastructure;
using SeldeZo.Infrastructure.Hangfire;
using Xunit;

namespace SeldeZo.API.Tests
{
    /// <summary>
    /// A fact that runs where the SQL Server stand-in is set and the outside services' stand-ins listen
    /// (stubs/start-services.sh); <see cref="OutsideServicesTests.UseStandIns"/> points the API at them.
    /// </summary>
    public sealed class OutsideServicesFactAttribute : FactAttribute
    {
        /// <summary>
        /// The checks run in order: StandInIsSet first and the ports only after it, so the six TCP
        /// probes run only where the database setting is present. A skipped test is reported with
        /// its Skip text.
        /// </summary>
        public OutsideServicesFactAttribute()
        {
            if (!ApiHostFixture.StandInIsSet)
                Skip = "SQLSERVER_STANDIN is not set (SQL Server stand-in)";
            else if (!OutsideServicesTests.StandInsListen)
                Skip = "the outside services' stand-ins do not listen (stubs/start-services.sh)";
        }
    }

    /// <summary>
    /// The API's jobs that call outside services, run through the API host against the stand-ins (stubs/start-services.sh
    /// and the local-run settings of 009's x.x.x/0024_LocalRunOutsideServices.sql).
    /// </summary>
    [Collection(ApiHostCollection.Name)]
    public class OutsideServicesTests
    {
        /// <summary>
        /// Static, so every test of the class draws its keys from one generator.
        /// </summary>
        private static readonly Random Random = new Random();
        private readonly ApiHostFixture fixture;

        public OutsideServicesTests(ApiHostFixture fixture)
        {
            this.fixture = fixture;
        }

        /// <summary>
        /// True only when each of the six local ports accepts a TCP connection within 200 ms. All
        /// stops at the first port that does not answer.
        /// </summary>
        public static bool StandInsListen => new[] { 2525, 5010, 5011, 5012, 5013, 5014 }.All(Listens);

        /// <summary>
        /// The environment the API's start command gives it for SQS/SNS (moto), the queue names and push, set before the
        /// host starts where the start command did not.
        /// </summary>
        [ModuleInitializer]
        internal static void UseStandIns()
        {
            // Nothing is set when the ports are closed, so a run without the local services keeps
            // its own environment.
            if (!StandInsListen)
                return;
            // The double underscore in names such as AWSSettings__RegionName maps to the
            // configuration key AWSSettings:RegionName in .NET's environment-variable
            // configuration. SQS and SNS both go to port 5010, and the three push endpoints go to
            // port 5011.
            foreach (var (name, value) in new[]
            {
                ("AWS_ENDPOINT_URL_SQS", "http://127.0.0.1:5010"), ("AWS_ENDPOINT_URL_SNS", "http://127.0.0.1:5010"),
                ("AWSSettings__RegionName", "us-east-1"), ("AWSSettings__AccessKey", "local"), ("AWSSettings__SecretKey", "local"),
                ("SELDEZO_PAYMENT_CALLBACK_QUEUE", "seldezo-payment-callback"),
                ("SELDEZO_TELECONSULTATION_FILE_ADDED_QUEUE", "seldezo-teleconsultation-file-added"),
                ("APNS_ENDPOINT_URL", "http://127.0.0.1:5011/"), ("APNS_DEVELOPMENT_ENDPOINT_URL", "http://127.0.0.1:5011/"),
                ("FCM_ENDPOINT_URL", "http://127.0.0.1:5011/")
            })
            {
                // A variable that is already set wins. For example, a value given by a start
                // command is kept, and only missing variables get the local value.
                if (Environment.GetEnvironmentVariable(name) == null)
                    Environment.SetEnvironmentVariable(name, value);
            }
        }

        private static bool Listens(int port)
        {
            try
            {
                using var client = new TcpClient();
                // Wait returns false when 200 ms pass without a connection. A refused connection
                // faults the task, and Wait then throws the AggregateException caught below. Both
                // cases count as not listening.
                return client.ConnectAsync("127.0.0.1", port).Wait(200) && client.Connected;
            }
            catch (AggregateException)
            {
                return false;
            }
        }

        /// <summary>
        /// Keys from 240,000,000 up to 248,999,999 (Random.Next excludes the upper bound), far from
        /// the small fixed keys seeded elsewhere, so rows from repeated runs collide only by
        /// chance.
        /// </summary>
        private static int NewId() => Random.Next(240_000_000, 249_000_000);

        [OutsideServicesFact]
        public async Task AnEmailJobsMessageReachesTheSmtpServer()
        {
            var subject = "Job e-mail " + Guid.NewGuid().ToString("N");

            // The recipients array holds one string with two comma-separated addresses, and the
            // message must carry one envelope-to header for each, so the job has to split the
            // string.
            var response = await fixture.CreateClient("extension").PostAsJsonAsync("/api/v3/extensability/jobs.sendEmail",
                new { subject, body = "<p>Resultados disponíveis</p>", recipients = new[] { "patient@example.org, doctor@example.org" } });

            Assert.Equal(HttpStatusCode.OK, response.StatusCode);
            var mail = Environment.GetEnvironmentVariable("SMTP_MAIL") ?? Path.Combine(Environment.GetEnvironmentVariable("SERVICES_LOG") ?? "/tmp/seldezo-services", "mail");
            // Single requires exactly one .eml with this run's subject. The fixed envelope sender
            // and both recipients are then checked in that one message.
            var message = Directory.GetFiles(mail, "*.eml").Select(File.ReadAllText).Single(x => x.Contains("Subject: " + subject));
            Assert.Contains("X-Envelope-From: seldezo@localhost", message);
            Assert.Contains("X-Envelope-To: patient@example.org", message);
            Assert.Contains("X-Envelope-To: doctor@example.org", message);
        }

        [OutsideServicesFact]
        public async Task TheLabSendAndReceiveJobsSendEachRequisitionOnceAndPublishItsResult()
        {
            // Two pending requisitions, each with one procedure and one sample row, which are
            // picked up by whatever else is pending for the jobs.
            var requisitions = new[] { AddPendingRequisition("Maria Costa Silva", "APB01", "Biópsia cutânea"), AddPendingRequisition("Rui Lopes", "APB02", "Biópsia gástrica") };
            using var connection = new SqlConnection(fixture.ConnectionString);
            // Queries at call time, so each run's snapshot shows the current values: each
            // requisition's Numero_sistema_externo and the external record linked to its procedure
            // under connector 32, joined as "number/record". QuerySingle<string> returns null for
            // a NULL column but throws when the row is missing, so the link row must exist once a
            // run has ended.
            string Numbers() => string.Join(" ", requisitions.Select(x =>
                connection.QuerySingle<string>("SELECT Numero_sistema_externo FROM CLI_REQUISICOES_ACTOS_CLINICOS_UTENTES WHERE M1SysClKey = @RequisitionId", new { x.RequisitionId }) + "/" +
                connection.QuerySingle<string>("SELECT PkExternalRecord FROM M1INTEGRATION.ExternalConector_dbo_CLI_ACTOS_CLINICOS_UTENTES_Link WHERE PkExternalConector = 32 AND PkOriginalRecord = @ProcedurePk", new { x.ProcedurePk })));

            // Three runs of both jobs: each requisition is sent once, so the numbers the lab gave it on the first run stay.
            var numbers = new List<string>();
            // The send job runs before the receive job in each run, so results can come back for
            // requisitions sent in that same run.
            for (var run = 0; run < 3; run++)
            {
                await RunJob<AnatomicPathologySendExamRequisitionsJob>();
                await RunJob<AnatomicPathologyReceiveExamResultsJob>();
                numbers.Add(Numbers());
            }

            // After the first run both requisitions must already hold numbers shaped like
            // REQ123/AP456, in the order they were created.
            Assert.Matches(@"^REQ\d+/AP\d+ REQ\d+/AP\d+$", numbers[0]);
            // The second and third snapshots must equal the first, so a requisition that was
            // already sent is neither sent again nor renumbered.
            Assert.Equal(new[] { numbers[0], numbers[0] }, numbers.Skip(1));
            var procedure = connection.QuerySingle<(byte? State, string Results)>("SELECT Pk_estado_acto_clinico, Resultados FROM CLI_ACTOS_CLINICOS_UTENTES WHERE Pk = @ProcedurePk", new { requisitions[0].ProcedurePk });
            // The first procedure's state must become 14, and its results text must carry the exam
            // name, patient name, doctor name, sample type and outcome text.
            Assert.Equal((byte)14, procedure.State);
            Assert.Contains("Biópsia cutânea", procedure.Results);
            Assert.Contains("Maria Costa Silva", procedure.Results);
            Assert.Contains("Ana Ribeiro", procedure.Results);
            Assert.Contains("Tecido", procedure.Results);
            Assert.Contains("Benigno", procedure.Results);
            // The second requisition's results must carry its own patient's name, so each result
            // is written to its own procedure.
            Assert.Contains("Rui Lopes", connection.QuerySingle<string>("SELECT Resultados FROM CLI_ACTOS_CLINICOS_UTENTES WHERE Pk = @ProcedurePk", new { requisitions[1].ProcedurePk }));
        }

        [OutsideServicesFact]
        public async Task TheLabSendJobSendsARequisitionWithAllItsSamplesWhenItsBatchHoldsFewerRows()
        {
            // The copy below reuses every column of this requisition's data row except the sample
            // id, type, name and body location, giving one procedure two samples.
            var requisition = AddPendingRequisition("Ines Sousa", "APB03", "Biópsia óssea");
            using var connection = new SqlConnection(fixture.ConnectionString);
            // A second sample of the same exam, and a batch of one.
            connection.Execute(@"INSERT INTO M1PATIENT.AnatomicPathologyRequisitionData (RequisitionNumber, RequisitionDate, RequisitionOperationCode,
    PkPatientClinicalProcedure, PatientRequisitionCode, PatientId, PatientProcessNumber, PatientName, PatientBirthDate, PatientGender,
    PatientTaxNumber, PatientNationalHealthServiceNumber, PatientDocumentIdentificationNumber, PatientAddressStreet, PatientAddressDistrictName, PatientAddressPostalCode,
    PatientContactPhone, PatientContactMobile, PatientContactEmail, EpisodeIdentifierNumber, EpisodeIdentifierType, FinancialEntityCode, FinancialEntityName,
    FinancialEntityBeneficiaryNumber, DoctorLicenseNumber, DoctorName, DoctorSpecialtyCode, DoctorSpecialtyName, ClinicalProcedureCode, ClinicalProcedureName,
    RequestQuantity, RequestIsUrgent, OrganizationId, OrganizationEntityCode, CollectSampleId, CollectSampleTypeCode, CollectSampleTypeName, CollectSampleDate,
    CollectSampleBodyLocation, DocumentReportId, DocumentReportTitle)
SELECT RequisitionNumber, RequisitionDate, RequisitionOperationCode,
    PkPatientClinicalProcedure, PatientRequisitionCode, PatientId, PatientProcessNumber, PatientName, PatientBirthDate, PatientGender,
    PatientTaxNumber, PatientNationalHealthServiceNumber, PatientDocumentIdentificationNumber, PatientAddressStreet, PatientAddressDistrictName, PatientAddressPostalCode,
    PatientContactPhone, PatientContactMobile, PatientContactEmail, EpisodeIdentifierNumber, EpisodeIdentifierType, FinancialEntityCode, FinancialEntityName,
    FinancialEntityBeneficiaryNumber, DoctorLicenseNumber, DoctorName, DoctorSpecialtyCode, DoctorSpecialtyName, ClinicalProcedureCode, ClinicalProcedureName,
    RequestQuantity, RequestIsUrgent, OrganizationId, OrganizationEntityCode, 'S-2', 'OSS', 'Osso', CollectSampleDate,
    'Fémur direito', DocumentReportId, DocumentReportTitle
FROM M1PATIENT.AnatomicPathologyRequisitionData WHERE PkPatientClinicalProcedure = @ProcedurePk", new { requisition.ProcedurePk });
            // A BatchSize of 1 is added for the send job only, so one batch holds fewer rows than
            // this requisition's two samples.
            connection.Execute("INSERT INTO M1SYSTEMSCHEDULER.JobProperty (M1SysDeleted, Name, Value, PkJob) SELECT 0, 'BatchSize', '1', Pk FROM M1SYSTEMSCHEDULER.Job WHERE Code = 'AnatomicPathologySendExamRequisitionsJob'");
            // The loop runs the send job until the requisition has a number, at most 10 times. The
            // finally removes the BatchSize row even when a run throws, so later runs and tests
            // use the job's usual batch size.
            try
            {
                // Other pending requisitions may come first, one a run.
                for (var run = 0; run < 10 && connection.QuerySingle<string>("SELECT Numero_sistema_externo FROM CLI_REQUISICOES_ACTOS_CLINICOS_UTENTES WHERE M1SysClKey = @RequisitionId", new { requisition.RequisitionId }) == null; run++)
                    await RunJob<AnatomicPathologySendExamRequisitionsJob>();
            }
            finally
            {
                // Deletes by name, value and job code together, so only a row shaped like the one
                // added above is removed.
                connection.Execute("DELETE FROM M1SYSTEMSCHEDULER.JobProperty WHERE Name = 'BatchSize' AND Value = '1' AND PkJob IN (SELECT Pk FROM M1SYSTEMSCHEDULER.Job WHERE Code = 'AnatomicPathologySendExamRequisitionsJob')");
            }
            // One receive run is enough here because the requisition was already sent.
            await RunJob<AnatomicPathologyReceiveExamResultsJob>();

            var results = connection.QuerySingle<string>("SELECT Resultados FROM CLI_ACTOS_CLINICOS_UTENTES WHERE Pk = @ProcedurePk", new { requisition.ProcedurePk });
            // Both sample types must appear in the one results text: the first from the seeded row
            // and the second from the copy, so both samples went out with the requisition.
            Assert.Contains("Tecido", results);
            Assert.Contains("Osso", results);
        }

        [OutsideServicesFact]
        public async Task AFileAddedEventReachesTheQueueAndItsWorkerTellsThePatient()
        {
            // The value is discarded. The property is read only so that its getter runs before the
            // rows are inserted and the services are resolved.
            _ = fixture.Services;
            var teleconsultationId = NewId();
            var soapId = NewId();
            var personPk = Guid.NewGuid();
            var userPk = Guid.NewGuid();
            using (var connection = new SqlConnection(fixture.ConnectionString))
            {
                // The rows chain the teleconsultation to personPk: its PkSOAP is the contact's
                // M1SysClKey, the contact names the user, and the user names the person. The hub
                // client below joins as that person.
                connection.Execute("INSERT INTO ORG_PESSOAS (Pk, Sys_deleted, Pk_instalacao, Pk_organizacao, Pk_Tipo_pessoa, Pessoa_activa, Nome) VALUES (@personPk, 0, @any, @any, @any, 1, 'Rui Lopes')", new { personPk, any = Guid.NewGuid() });
                connection.Execute("INSERT INTO ORG_UTILIZADORES (Pk, Pk_pessoa, Pk_organizacao, Pk_instalacao, Sys_deleted) VALUES (@userPk, @personPk, @any, @any, 0)", new { userPk, personPk, any = Guid.NewGuid() });
                connection.Execute("INSERT INTO CLI_INTERVINIENTES_CONTACTOS_UTENTES (Pk, Pk_utilizador, Pk_contacto, Pk_utente, M1SysClKey, Sys_deleted) VALUES (@pk, @userPk, @any, @any, @soapId, 0)", new { pk = Guid.NewGuid(), userPk, any = Guid.NewGuid(), soapId });
                connection.Execute("INSERT INTO M1PATIENT.Teleconsultation (PkTeleconsultation, M1SysDeleted, PkSOAP, M1SysInsertDate) VALUES (@teleconsultationId, 0, @soapId, @now)", new { teleconsultationId, soapId, now = DateTime.Now });
            }

            // The patient's files hub client, in the group of its person.
            var server = (TestServer)fixture.Services.GetRequiredService<IServer>();
            // Filled from the hub's callback while the test thread reads it, so every access takes
            // a lock on the list.
            var heard = new List<(int, string)>();
            // The in-memory TestServer has no real socket, so long polling goes through the
            // server's own handler, and the hub URL is built on its BaseAddress.
            await using var hub = new HubConnectionBuilder()
                .WithUrl(new Uri(server.BaseAddress, "filesHub"), HttpTransportType.LongPolling, options => options.HttpMessageHandlerFactory = _ => server.CreateHandler())
                .Build();
            // Records every (teleconsultation id, file id) pair the hub pushes under ReceiveFile,
            // including pairs from other tests, which Heard filters out.
            hub.On<int, string>("ReceiveFile", (id, file) => { lock (heard) heard.Add((id, file)); });
            await hub.StartAsync();
            // Joins the group named by the person's Pk as a string.
            await hub.InvokeAsync("Connect", personPk.ToString());

            var fileId = Guid.NewGuid().ToString("N");
            // Called directly in its own scope rather than over HTTP, with the teleconsultation
            // key and a fresh file id.
            using (var scope = fixture.Services.CreateScope())
                await scope.ServiceProvider.GetRequiredService<ITeleconsultationFilesNotificationService>().NotifyTeleconsultationFileAdded(teleconsultationId, fileId);

            // Once from the API at once, once more from the queue's worker after the topic delivered the event to its queue.
            for (var i = 0; i < 150 && Heard() < 2; i++)
                await Task.Delay(200);
            // Exactly two: waiting stops at two after up to 150 × 200 ms (30 s), and a third
            // delivery of the same pair would still fail this equality.
            Assert.Equal(2, Heard());

            // Counts only pairs with this test's ids, under the same lock the callback uses.
            int Heard()
            {
                lock (heard)
                    return heard.Count(x => x == (teleconsultationId, fileId));
            }
        }

        [OutsideServicesFact]
        public async Task GetNextPatientTakesTheFirstPatientOfTheWaitingRoomIntoAConsultation()
        {
            // The value is discarded. The property is read so that its getter runs before the rows
            // are inserted.
            _ = fixture.Services;
            var appUserId = NewId();
            var doctorId = NewId();
            var roomCode = NewId();
            int waitingRoomId, teleconsultationId;
            using (var connection = new SqlConnection(fixture.ConnectionString))
            {
                // OUTPUT INSERTED.Pk returns each new row's generated key, and the next insert
                // links to it: waiting room, then claim, then payment, then teleconsultation. The
                // random roomCode is stored as the room's Code text.
                waitingRoomId = connection.QuerySingle<int>(@"INSERT INTO M1TELECONSULTATION.WaitingRoom (M1SysDeleted, Name, Code, PatientCount, PersonCount, SlotDuration, MinimumWaitingTime, MaximumContactAttempts)
OUTPUT INSERTED.Pk VALUES (0, 'Medicina Geral', @code, 0, 0, 15, 5, 3)", new { code = roomCode.ToString() });
                connection.Execute("INSERT INTO M1TELECONSULTATION.WaitingRoomTeleconsultationTypeLink (M1SysDeleted, PkWaitingRoom, PkTeleconsultationType) VALUES (0, @waitingRoomId, 0)", new { waitingRoomId });
                connection.Execute("INSERT INTO M1TELECONSULTATION.WaitingRoomSpecialtyLink (M1SysDeleted, PkWaitingRoom, PkSpecialty, CustomSpecialtyName) VALUES (0, @waitingRoomId, 1, 'Medicina Geral')", new { waitingRoomId });
                var claimId = connection.QuerySingle<int>(@"INSERT INTO M1TELECONSULTATION.TeleconsultationClaim (PkAppUser, PkWaitingRoom, EntityAmount, PatientAmount, IsCancelled, ConditionedValues, PkOrganization, PkEntity, PkPatient)
OUTPUT INSERTED.Pk VALUES (@appUserId, @waitingRoomId, @amount, @amount, 0, 0, 1, 1, 1)", new { appUserId, waitingRoomId, amount = 0m });
                var paymentId = connection.QuerySingle<int>(@"INSERT INTO M1TELECONSULTATION.TeleconsultationPayment (M1SysDeleted, PkPaymentState, PkPatient, PkTeleconsultationClaim, Copayment, AuthorizationTimeout)
OUTPUT INSERTED.Pk VALUES (0, 1, 1, @claimId, @amount, 0)", new { claimId, amount = 0m });
                // The teleconsultation starts in state 1, with a room id built from the app user's
                // key.
                teleconsultationId = connection.QuerySingle<int>(@"INSERT INTO M1TELECONSULTATION.Teleconsultation (M1SysDeleted, PkAppUser, Date, PkTeleconsultationPriority, PkWaitingRoom, PkTeleconsultationType, VideoCallRoomId, PkTeleconsultationState, IsAudioOnly, PkTeleconsultationPayment)
OUTPUT INSERTED.Pk VALUES (0, @appUserId, @now, 0, @waitingRoomId, 0, @room, 1, 0, @paymentId)", new { appUserId, now = DateTime.Now, waitingRoomId, room = "room-" + appUserId, paymentId });
            }

            // The patient waits in the room's queue and the doctor is checked in to the room, as the API's own calls leave them.
            using (var scope = fixture.Services.CreateScope())
            {
                // The remote calls take the room code, while the HTTP call below takes the
                // database key waitingRoomId. Both refer to the same room.
                var remote = scope.ServiceProvider.GetRequiredService<ITeleconsultationRemoteService>();
                // JoinRoomAsync must return a value and DoctorCheckIn must report true, or the
                // next-patient call has nobody to take.
                Assert.NotNull(await remote.JoinRoomAsync(roomCode, appUserId, TeleconsultationPriority.NORMAL));
                Assert.True(await remote.DoctorCheckIn(doctorId, new List<int?> { roomCode }));
            }

            // personId carries the random doctor key that was checked in above.
            var response = await fixture.CreateClient("scheduling.teleconsultation")
                .GetAsync($"/api/v3/scheduling/teleconsultations.waitingRooms.getNextPatient?waitingRoomId={waitingRoomId}&personId={doctorId}");

            Assert.Equal(HttpStatusCode.OK, response.StatusCode);
            using (var connection = new SqlConnection(fixture.ConnectionString))
            {
                // The state must move to IN_CONSULTATION, and a Code must have been written to the
                // row.
                var teleconsultation = connection.QuerySingle<(short State, string Code)>("SELECT PkTeleconsultationState, Code FROM M1TELECONSULTATION.Teleconsultation WHERE Pk = @teleconsultationId", new { teleconsultationId });
                Assert.Equal((short)TeleconsultationState.IN_CONSULTATION, teleconsultation.State);
                Assert.False(string.IsNullOrEmpty(teleconsultation.Code));
            }
            using (var scope = fixture.Services.CreateScope())
            {
                var remote = scope.ServiceProvider.GetRequiredService<ITeleconsultationRemoteService>();
                // Once taken into the consultation, the patient must no longer be found in the
                // room, which GetRoomAppUserAsync reports as HasError.
                Assert.True((await remote.GetRoomAppUserAsync(roomCode, appUserId)).HasError);
            }
        }

        [OutsideServicesFact]
        public async Task AnAppNotificationReachesThePushServiceForTheUsersDevice()
        {
            // The value is discarded. The property is read so that its getter runs before the rows
            // are inserted.
            _ = fixture.Services;
            var appUserId = NewId();
            var token = "fcm-" + Guid.NewGuid().ToString("N");
            using (var connection = new SqlConnection(fixture.ConnectionString))
            {
                // Device type 2 is used for both the application and the device. The SenderId is
                // later expected in the push as "id=" followed by it.
                var applicationId = connection.QuerySingle<int>(@"INSERT INTO M1TELECONSULTATION.Application (M1SysDeleted, Name, Enabled, Production, PkDeviceType, AuthorizationKey, SenderId)
OUTPUT INSERTED.Pk VALUES (0, 'SeldeZo Android', 1, 0, 2, 'local-fcm-key', '24000000')");
                // Enables notification type 7 for this application, the same number the push
                // record must carry.
                connection.Execute("INSERT INTO M1TELECONSULTATION.ApplicationNotificationType (M1SysDeleted, PkApplication, PkNotificationType) VALUES (0, @applicationId, 7)", new { applicationId });
                var deviceId = connection.QuerySingle<int>(@"INSERT INTO M1TELECONSULTATION.Device (M1SysDeleted, Name, NotificationSystemId, PkDeviceType, PkApplication)
OUTPUT INSERTED.Pk VALUES (0, 'Pixel', @token, 2, @applicationId)", new { token, applicationId });
                // Logged on and active, so the link to the app user names the device token to push
                // to.
                connection.Execute("INSERT INTO M1TELECONSULTATION.AppUserDeviceLink (M1SysDeleted, PkAppUser, PkDevice, IsLoggedOn, IsActive, ActivationCodeNumber) VALUES (0, @appUserId, @deviceId, 1, 1, 0)", new { appUserId, deviceId });
            }

            // Sent through the notification center for NewPatientRequest, addressed to the random
            // app user linked to the device above.
            using (var scope = fixture.Services.CreateScope())
                await scope.ServiceProvider.GetRequiredService<INotificationsCenterService<NotificationNewPatientRequest>>()
                    .SendNotificationAsync(new AppNotification<NotificationNewPatientRequest>(appUserId, Domain.Apps.Models.Enums.NotificationType.NewPatientRequest, NotificationNewPatientRequest.Create(), NewId()));

            // The notification is sent by a background job: what the push service kept for the device.
            var pushes = await PushesAsync(token, "\"service\":\"fcm\"");
            // The three fragments must appear in the JSON the push service kept under this
            // device's token.
            Assert.Contains("\"service\":\"fcm\"", pushes);
            Assert.Contains("\"sender\":\"id=24000000\"", pushes);
            Assert.Contains("\"notificationType\":7", pushes);
        }

        [OutsideServicesFact]
        public async Task ARequestedPaymentStaysUnpaidAndIsConfirmedOnlyOnceThePatientPaid()
        {
            // A random id for each run, so confirmations never read a payment from an earlier run.
            var paymentId = NewId().ToString();
            const string endpoint = "http://127.0.0.1:5013/";
            using var scope = fixture.Services.CreateScope();
            var gateway = scope.ServiceProvider.GetRequiredService<IDaltenoPaymentGatewayService>();
            // Every confirmation is sent with the same arguments, so the only change between the
            // two calls is the payment made in between.
            Task<RemotePaymentResponse> Confirm() => gateway.SendAuthorizationConfirmation("PRV1", paymentId, 25.5m, "123456789", "Rui Lopes", "912345678", "Consulta", "SeldeZo", null, 60, endpoint);

            // The pre-authorization must succeed with error code "0" and a payment URL made of the
            // endpoint, "pay/dalteno/" and the payment id.
            var requested = await gateway.SendPreAuthorizationRequest("PRV1", "Clinica", paymentId, 25.5m, "123456789", "Rui Lopes", "912345678", "Consulta de Medicina Geral", "SeldeZo", 60, endpoint, "Rua Direita 1", "Lisboa", "11", "1000-001");
            var unpaid = await Confirm();

            Assert.False(requested.IsError);
            Assert.Equal(("0", $"{endpoint}pay/dalteno/{paymentId}"), (requested.ErrorCode, requested.PaymentUrl));
            // Before payment the confirmation must answer "-1", not success.
            Assert.Equal("-1", unpaid.ErrorCode);

            // The patient pays on the gateway's page (here: the test's own call).
            using var client = new System.Net.Http.HttpClient();
            (await client.PostAsync($"{endpoint}payments/{paymentId}/pay", null)).EnsureSuccessStatusCode();
            // After the POST to the payment's pay path (EnsureSuccessStatusCode throws on any
            // status outside 2xx), the same confirmation must answer "0".
            Assert.Equal("0", (await Confirm()).ErrorCode);
        }

        /// <summary>What the push service kept for the device token, once it holds <paramref name="expected"/> (a background
        /// job sends the notifications).</summary>
        internal static async Task<string> PushesAsync(string token, string expected)
        {
            // Starts from "[]" so the loop runs. Each try waits 200 ms and then GETs the token's
            // record, up to 150 tries (about 30 s). The last body is returned even when expected
            // never appeared, leaving the failure to the caller's assertions.
            using var push = new System.Net.Http.HttpClient();
            var pushes = "[]";
            for (var i = 0; i < 150 && !pushes.Contains(expected); i++)
            {
                await Task.Delay(200);
                pushes = await push.GetStringAsync("http://127.0.0.1:5011/devices/" + token);
            }
            return pushes;
        }

        /// <summary>
        /// Each run gets a new scope and picks, among all registered IRecurrentJob services, the
        /// one of type TJob. Single throws when there are none or several. Execute gets a fresh
        /// GUID string for each run.
        /// </summary>
        private async Task RunJob<TJob>() where TJob : RecurrentJobBase
        {
            using var scope = fixture.Services.CreateScope();
            await scope.ServiceProvider.GetServices<IRecurrentJob>().OfType<TJob>().Single().Execute(Guid.NewGuid().ToString());
        }

        /// <summary>A patient's anatomic pathology exam requested on a requisition, with what the legacy system keeps of it (patient, doctor, sample).</summary>
        private (int RequisitionId, Guid ProcedurePk) AddPendingRequisition(string patientName, string examCode, string examName)
        {
            // The value is discarded. The property is read so that its getter runs before the rows
            // are inserted.
            _ = fixture.Services;
            var requisitionId = NewId();
            var procedureId = NewId();
            var patientPk = Guid.NewGuid();
            var requisitionPk = Guid.NewGuid();
            var procedurePk = Guid.NewGuid();
            using var connection = new SqlConnection(fixture.ConnectionString);
            // Numero_sistema_externo starts as NULL: the requisition is pending. The tests watch
            // that column to see when the send job has handled it. The doctor and encounter keys
            // are random GUIDs.
            connection.Execute(@"INSERT INTO CLI_REQUISICOES_ACTOS_CLINICOS_UTENTES (Pk, M1SysClKey, Pk_utente, Pk_pessoa_requisitante, Pk_contacto, Numero_sistema_externo, Utilizador_ins, Notificar_resultados, Sys_deleted)
VALUES (@requisitionPk, @requisitionId, @patientPk, @doctorPk, @encounterPk, NULL, '1', 1, 0)",
                new { requisitionPk, requisitionId, patientPk, doctorPk = Guid.NewGuid(), encounterPk = Guid.NewGuid() });
            connection.Execute(@"INSERT INTO CLI_ACTOS_CLINICOS_UTENTES (Pk, Pk_utente, Data, Sys_deleted, M1SysClKey, Pk_requisicao, Pk_acto_clinico)
VALUES (@procedurePk, @patientPk, @date, 0, @procedureId, @requisitionPk, @clinicalProcedurePk)",
                new { procedurePk, patientPk, date = DateTime.Today, procedureId, requisitionPk, clinicalProcedurePk = Guid.NewGuid() });
            // One sample row for the procedure, keyed by PkPatientClinicalProcedure = procedurePk.
            // The batch test copies this row by that key. The requisition code is "R-" plus the
            // key, e.g. "R-241000000" for 241000000.
            connection.Execute(@"INSERT INTO M1PATIENT.AnatomicPathologyRequisitionData (RequisitionNumber, RequisitionDate, RequisitionOperationCode,
    PkPatientClinicalProcedure, PatientRequisitionCode, PatientId, PatientProcessNumber, PatientName, PatientBirthDate, PatientGender,
    PatientTaxNumber, PatientNationalHealthServiceNumber, PatientDocumentIdentificationNumber, PatientAddressStreet, PatientAddressDistrictName, PatientAddressPostalCode,
    PatientContactPhone, PatientContactMobile, PatientContactEmail, EpisodeIdentifierNumber, EpisodeIdentifierType, FinancialEntityCode, FinancialEntityName,
    FinancialEntityBeneficiaryNumber, DoctorLicenseNumber, DoctorName, DoctorSpecialtyCode, DoctorSpecialtyName, ClinicalProcedureCode, ClinicalProcedureName,
    RequestQuantity, RequestIsUrgent, OrganizationId, OrganizationEntityCode, CollectSampleId, CollectSampleTypeCode, CollectSampleTypeName, CollectSampleDate,
    CollectSampleBodyLocation, DocumentReportId, DocumentReportTitle)
VALUES (@requisitionId, @date, 'NW', @procedurePk, @code, 1, 52011, @patientName, '1970-05-04', 0,
    '123456789', 987654321, '11223344', 'Rua Direita 1', 'Lisboa', '1000-001', '211234567', '912345678', 'maria@example.org', 'E-1', 'CONSULTA', 'SNS', 'Serviço Nacional de Saúde',
    '987654321', 'M-4321', 'Ana Ribeiro', 'DERM', 'Dermatologia', @examCode, @examName,
    1, 0, 1, 'SELDEZO-LOCAL', 'S-1', 'TEC', 'Tecido', @date, 'Antebraço esquerdo', NULL, NULL)",
                new { requisitionId, date = DateTime.Today, procedurePk, code = "R-" + requisitionId, patientName, examCode, examName });
            // Returns the requisition's M1SysClKey and the procedure's Pk, the two keys the tests
            // use to query numbers and results.
            return (requisitionId, procedurePk);
        }
    }
}
