/*
 * Seeds rows with Dapper into the SQL Server database behind Wiring("app3"). It then checks
 * PatientRequestService.IsRequestAssigned directly and through the AcceptPatientRequestCommand
 * handler. Each test instance draws a random request id and derives the user and person keys from
 * it, so rows from other runs are unlikely to collide. Nothing deletes seeded rows.
 */
using System;
using System.Data.SqlClient;
using System.Threading.Tasks;
using API.Services.Responses;
using API.UnitOfWork;
using Dapper;
using Microsoft.Extensions.Options;
using SeldeZo.Application.Services.Inpatient.Professional.Command.AcceptPatientRequest;
using SeldeZo.Application.Services.Inpatient.Professional.Common;
using SeldeZo.Application.Services.Tests.StandIns;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.Domain.Apps.Infrastructure;
using SeldeZo.Domain.Apps.Repositories;
using SeldeZo.Domain.Inpatient.Models;
using SeldeZo.Domain.Inpatient.Repositories;
using SeldeZo.Domain.Shared.Common;
using Xunit;

namespace SeldeZo.Application.Services.Tests.Inpatient
{
    /// <summary>
    /// A patient request is assigned once it is in the Assigned state; it is assigned to a user
    /// when that user's person holds the accepted link.
    /// </summary>
    public class PatientRequestAssignmentTests
    {
        /// <summary>
        /// Each statement runs only when its schema or table is absent, so the script can run
        /// before every seed.
        /// </summary>
        private const string Tables = @"
IF SCHEMA_ID('M1PATIENT') IS NULL EXEC('CREATE SCHEMA M1PATIENT');
IF OBJECT_ID('M1PATIENT.PatientRequest') IS NULL
    CREATE TABLE M1PATIENT.PatientRequest (Pk int NOT NULL PRIMARY KEY, PkPatientRequestState smallint NOT NULL, M1SysDeleted bit NOT NULL);
IF OBJECT_ID('M1PATIENT.PatientRequestPersonLink') IS NULL
    CREATE TABLE M1PATIENT.PatientRequestPersonLink (Pk int NOT NULL PRIMARY KEY, PkPatientRequest int NOT NULL, PkPerson int NOT NULL,
        AcceptanceDate datetime NULL, M1SysDeleted bit NOT NULL);
IF OBJECT_ID('ORG_PESSOAS') IS NULL
    CREATE TABLE ORG_PESSOAS (Pk uniqueidentifier NOT NULL PRIMARY KEY, M1SysClKey int NOT NULL);
IF OBJECT_ID('ORG_UTILIZADORES') IS NULL
    CREATE TABLE ORG_UTILIZADORES (Pk uniqueidentifier NOT NULL PRIMARY KEY, Pk_pessoa uniqueidentifier NOT NULL, SQL_username bigint NOT NULL);";

        private readonly Wiring wiring = new Wiring("app3");
        /// <summary>
        /// Next excludes its upper bound, so requestId + 1, used for the second person, still fits
        /// in an int.
        /// </summary>
        private readonly int requestId = new Random().Next(1_000_000, int.MaxValue);
        private readonly long acceptingUser;
        private readonly long otherUser;

        public PatientRequestAssignmentTests()
        {
            // The ids are derived in long arithmetic, e.g. requestId 1234567 gives users 12345671
            // and 12345672, which are unique per request.
            acceptingUser = requestId * 10L + 1;
            otherUser = requestId * 10L + 2;
        }

        private async Task SeedAsync(short state)
        {
            // The connection is disposed when SeedAsync returns.
            await using var connection = new SqlConnection(wiring.ConnectionString);
            await connection.ExecuteAsync(Tables);
            // The tests seed state 1002 for an assigned request and 1000 for a sent one.
            await connection.ExecuteAsync("INSERT INTO M1PATIENT.PatientRequest (Pk, PkPatientRequestState, M1SysDeleted) VALUES (@requestId, @state, 0)", new { requestId, state });

            // Only the first user's link gets an acceptance date; the other's stays NULL.
            var people = new[] { (acceptingUser, (DateTime?)DateTime.Now), (otherUser, (DateTime?)null) };
            for (int i = 0; i < people.Length; i++)
            {
                var person = Guid.NewGuid();
                // E.g. requestId 1234567 gives persons 1234567 and 1234568; the value is both the
                // person key and the link's primary key.
                int personId = requestId + i;
                await connection.ExecuteAsync("INSERT INTO ORG_PESSOAS (Pk, M1SysClKey) VALUES (@person, @personId)", new { person, personId });
                // Connects the user id (SQL_username) to the person row through the person Guid.
                await connection.ExecuteAsync("INSERT INTO ORG_UTILIZADORES (Pk, Pk_pessoa, SQL_username) VALUES (@pk, @person, @user)",
                    new { pk = Guid.NewGuid(), person, user = people[i].Item1 });
                // Links the request to the person's integer key, carrying that person's acceptance
                // date or NULL.
                await connection.ExecuteAsync(@"INSERT INTO M1PATIENT.PatientRequestPersonLink (Pk, PkPatientRequest, PkPerson, AcceptanceDate, M1SysDeleted)
                    VALUES (@pk, @requestId, @personId, @accepted, 0)", new { pk = personId, requestId, personId, accepted = people[i].Item2 });
            }
        }

        /// <summary>
        /// Creates a service on each call, sharing only the connection string.
        /// </summary>
        private PatientRequestService Service() => new PatientRequestService(Options.Create(new ConnectionStrings { GarvaTecConnectionString = wiring.ConnectionString }));

        [StandInFact]
        public async Task Assigned_request_belongs_to_the_accepting_user_only()
        {
            await SeedAsync(1002);

            // With false, the check only asks whether the request is assigned at all, so even the
            // non-accepting user gets true; with true, only the user whose link is accepted
            // passes.
            Assert.True(Service().IsRequestAssigned(requestId, otherUser, false));
            Assert.True(Service().IsRequestAssigned(requestId, acceptingUser, true));
            Assert.False(Service().IsRequestAssigned(requestId, otherUser, true));
        }

        [StandInFact]
        public async Task Sent_request_is_not_assigned()
        {
            await SeedAsync(1000);

            // In state 1000 the request counts as unassigned even for the user holding the
            // accepted link.
            Assert.False(Service().IsRequestAssigned(requestId, acceptingUser, false));
        }

        [StandInFact]
        public async Task Accepting_an_assigned_request_is_refused_without_saving()
        {
            await SeedAsync(1002);
            var unitOfWork = Fake<IUnitOfWork>.Create();

            // Only IPatientRequestService is real, so the refusal comes from the seeded rows; the
            // existence check is forced true so the handler reaches it.
            var response = await wiring
                .Use<IPatientRequestService, PatientRequestService>()
                .Use(Fake<IValidationOfExistenceService>.Create().On(nameof(IValidationOfExistenceService.PatientRequestExistsAsync), _ => true))
                .Use(Fake<IPatientRequestRepository>.Create())
                .Use(Fake<IPatientRequestPersonLinkRepository>.Create())
                .Use(Fake<IPatientRequestAnswerHistoryRepository>.Create())
                .Use(Fake<INotificationsCenterService<NotificationAcceptPatientRequest>>.Create())
                .Use(Fake<IAppUserPatientsObsoleteRepository>.Create())
                .Use(unitOfWork)
                .Mediator()
                .Send(new AcceptPatientRequestCommand(requestId, otherUser));

            // The code is compared as a string via nameof, and no commit follows the refusal.
            Assert.Equal(nameof(AcceptPatientRequestErrorCode.already_assigned), Assert.Single(response.Errors).Code);
            Assert.Equal(0, unitOfWork.Calls(nameof(IUnitOfWork.CommitAsync)));
        }
    }
}
