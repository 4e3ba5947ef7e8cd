/*
 * Integration tests against the API host shared through ApiHostFixture. They fetch the root page,
 * the Swagger document and a Razor error page, then check that a controller call is refused
 * without a token and without the right scope. They also read the Hangfire recurring jobs
 * registered at start, and record one job run through IJobsExecutionService. That last test reads
 * the job row and the execution log back with Dapper, so it checks both the service and the
 * database.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using API.RecurringJobs;
using Dapper;
using Hangfire;
using Hangfire.Storage;
using Microsoft.Extensions.DependencyInjection;
using Xunit;

namespace SeldeZo.API.Tests
{
    /// <summary>
    /// Joining the collection gives every test the same fixture, and xUnit runs the tests of one
    /// collection one after another rather than in parallel.
    /// </summary>
    [Collection(ApiHostCollection.Name)]
    public class ApiHostTests
    {
        /// <summary>
        /// Page 1 of size 10 is why a successful reply is expected to report currentPage 1.
        /// </summary>
        private const string PartnerOrganizations = "/api/v3/configuration/partnerOrganizations.list?PageNumber=1&PageSize=10";

        private readonly ApiHostFixture fixture;

        public ApiHostTests(ApiHostFixture fixture)
        {
            this.fixture = fixture;
        }

        [StandInFact]
        public async Task TheHostStartsAndServesTheWelcomePageAndSwagger()
        {
            var client = fixture.CreateClient();

            Assert.Equal(HttpStatusCode.OK, (await client.GetAsync("/")).StatusCode);
            var swagger = await client.GetStringAsync("/swagger/v3/swagger.json");
            Assert.Contains("/api/v3/configuration/partnerOrganizations.list", swagger);
            // The M1 web teleconsultation pages are Razor views shipped with the API.
            Assert.Contains("not available", await client.GetStringAsync("/api/v1/m1/scheduling/teleconsultations.web.errorPage"));
        }

        [StandInFact]
        public async Task AControllerCallNeedsATokenWithItsScope()
        {
            // The three calls rise in rights. No token gives 401, a token with only
            // organization.read gives 403, and only the organization.partnerOrganization scope
            // reaches the controller.
            Assert.Equal(HttpStatusCode.Unauthorized, (await fixture.CreateClient().GetAsync(PartnerOrganizations)).StatusCode);
            Assert.Equal(HttpStatusCode.Forbidden, (await fixture.CreateClient("organization.read").GetAsync(PartnerOrganizations)).StatusCode);

            var response = await fixture.CreateClient("organization.partnerOrganization").GetAsync(PartnerOrganizations);

            Assert.Equal(HttpStatusCode.OK, response.StatusCode);
            Assert.Contains("\"currentPage\":1", await response.Content.ReadAsStringAsync());
        }

        [StandInFact]
        public void TheActiveJobsOfTheDatabaseAreScheduledAtStart()
        {
            // Reading Services makes the fixture build the host, so the jobs scheduled at startup
            // are in JobStorage.Current before it is queried.
            _ = fixture.Services;

            // Only the recurring job ids are compared: the active job's code must be among them
            // and the alert job must not.
            var recurringJobs = JobStorage.Current.GetConnection().GetRecurringJobs().Select(x => x.Id).ToList();

            Assert.Contains(ApiHostFixture.ActiveJobCode, recurringJobs);
            Assert.DoesNotContain("TeleconsultationCheckinAlertJob", recurringJobs);
        }

        [StandInFact]
        public async Task AJobRunIsRecordedOnItsJobRow()
        {
            var start = new DateTime(2026, 3, 4, 10, 0, 0);
            _ = fixture.Services;
            // The job is active, so Hangfire's own runs of it are recorded beside this one.
            const string completedRuns = "SELECT COUNT(*) FROM M1LOGGING.SystemSchedulerJobExecution e JOIN M1SYSTEMSCHEDULER.Job j ON j.Pk = e.PkJob WHERE j.Code = @code AND e.ExecutionCompleted = 1";
            using var connection = new SqlConnection(fixture.ConnectionString);
            // Completed runs are counted first because the job is active and may also be run by
            // the scheduler. The check after the call therefore compares against this count plus
            // one, not a fixed number.
            var completedBefore = connection.QuerySingle<int>(completedRuns, new { code = ApiHostFixture.ActiveJobCode });
            using (var scope = fixture.Services.CreateScope())
            {
                var jobsExecutionService = scope.ServiceProvider.GetRequiredService<IJobsExecutionService>();
                // An execution log entry is opened before it is marked completed. The completion
                // call passes start and start plus 3 seconds, which the test then expects on the
                // Job row.
                await jobsExecutionService.AddJobExecutionLogAsync(ApiHostFixture.ActiveJobCode);
                await jobsExecutionService.SetJobExecutionCompletedAsync(ApiHostFixture.ActiveJobCode, start, start.AddSeconds(3));
            }

            var job = connection.QuerySingle<(int Pk, DateTime? LastExecutionStart, DateTime? LastExecutionEnd, bool LastExecutionCompleted)>(
                "SELECT Pk, LastExecutionStart, LastExecutionEnd, LastExecutionCompleted FROM M1SYSTEMSCHEDULER.Job WHERE Code = @code", new { code = ApiHostFixture.ActiveJobCode });
            // The three last-execution columns must hold exactly what was passed in: start, start
            // plus 3 seconds, and completed true.
            Assert.Equal((start, start.AddSeconds(3), true), (job.LastExecutionStart, job.LastExecutionEnd, job.LastExecutionCompleted));
            Assert.Equal(completedBefore + 1, connection.QuerySingle<int>(completedRuns, new { code = ApiHostFixture.ActiveJobCode }));
        }
    }
}
