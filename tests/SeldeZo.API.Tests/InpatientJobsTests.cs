/*
 * Runs scheduler jobs through the host's Hangfire server and checks what each run writes back to
 * its M1SYSTEMSCHEDULER.Job row and to M1LOGGING.SystemSchedulerJobExecution. The tests enqueue a
 * job, then poll the row until its LastExecutionEnd is later than a moment taken just before
 * enqueuing, and read LastExecutionCompleted as the outcome. The extension job row is created on
 * first use by ExtensionJob and reused by later tests in the collection. One test calls the
 * extension service directly instead of enqueuing, and another drives the extensions' HTTP
 * endpoints with an "extension" scoped client.
 */
using System;
using System.Data.SqlClient;
using System.Net;
using System.Threading.Tasks;
using API.RecurringJobs;
using Dapper;
using Hangfire;
using Microsoft.Extensions.DependencyInjection;
using SeldeZo.Domain.Extensibility.SystemScheduler.Infrastructure;
using Xunit;

namespace SeldeZo.API.Tests
{
    /// <summary>
    /// The system scheduler's jobs as the host's Hangfire server runs them: a built-in recurring job and an extension
    /// job that runs the example plug-in (examples/ExampleExtension, copied to the host's Extensions folder), each
    /// recording its execution on its job row; and the extensions' job endpoints.
    /// </summary>
    [Collection(ApiHostCollection.Name)]
    public class InpatientJobsTests
    {
        /// <summary>
        /// Code of the extension job row; ExtensionJob, ExecutionRecorded and the jobs.getByCode
        /// call all look the row up by this value.
        /// </summary>
        private const string ExtensionCode = "ExampleExtension";

        private readonly ApiHostFixture fixture;

        public InpatientJobsTests(ApiHostFixture fixture)
        {
            this.fixture = fixture;
        }

        /// <summary>
        /// Reads fixture.Services before opening a connection, so whatever that property does on
        /// first access has happened before any query runs; callers dispose the connection.
        /// </summary>
        private SqlConnection Connection()
        {
            _ = fixture.Services;
            return new SqlConnection(fixture.ConnectionString);
        }

        /// <summary>The extension job's row (agent 3), made once.</summary>
        private int ExtensionJob()
        {
            using var connection = Connection();
            // IF NOT EXISTS lets every test call this and share one row. LastExecutionCompleted
            // starts at 0, so a later true value can only come from a run.
            connection.Execute(@"IF NOT EXISTS (SELECT 1 FROM M1SYSTEMSCHEDULER.Job WHERE Code = @code)
INSERT INTO M1SYSTEMSCHEDULER.Job (M1SysDeleted, Code, LastExecutionCompleted, IsActive, CronExpression, PkJobAgent) VALUES (0, @code, 0, 1, '0 3 * * *', 3)", new { code = ExtensionCode });
            return connection.QuerySingle<int>("SELECT Pk FROM M1SYSTEMSCHEDULER.Job WHERE Code = @code", new { code = ExtensionCode });
        }

        /// <summary>Waits until the job row records an execution that ended after <paramref name="since"/>.</summary>
        private async Task<bool> ExecutionRecorded(string code, DateTime since)
        {
            using var connection = Connection();
            // Polls every 200 ms up to 150 times, about 30 seconds, before giving up with
            // TimeoutException.
            for (var i = 0; i < 150; i++)
            {
                var end = connection.QuerySingle<DateTime?>("SELECT LastExecutionEnd FROM M1SYSTEMSCHEDULER.Job WHERE Code = @code", new { code });
                // end is null until the job has run once, and a lifted comparison with null is
                // false, so a row that never ran keeps polling. Once the end passes since, the
                // outcome is read in a second query.
                if (end >= since)
                    return connection.QuerySingle<bool>("SELECT LastExecutionCompleted FROM M1SYSTEMSCHEDULER.Job WHERE Code = @code", new { code });
                await Task.Delay(200);
            }
            throw new TimeoutException(code + " did not run");
        }

        [StandInFact]
        public async Task AnExtensionJobRunsThePlugInAndRecordsItsExecution()
        {
            var jobId = ExtensionJob();
            // The one-second margin lets ExecutionRecorded accept an end time slightly earlier
            // than this moment.
            var since = DateTime.Now.AddSeconds(-1);

            // Enqueued through Hangfire so the host's server, not the test thread, runs ProcessJob
            // with the row's Pk.
            fixture.Services.GetRequiredService<IBackgroundJobClient>().Enqueue<IExtensionsService>(x => x.ProcessJob(jobId));

            Assert.True(await ExecutionRecorded(ExtensionCode, since));
            using var connection = Connection();
            // Beyond the job row, at least one log row for this job must be marked completed.
            Assert.True(connection.QuerySingle<int>("SELECT COUNT(*) FROM M1LOGGING.SystemSchedulerJobExecution WHERE PkJob = @jobId AND ExecutionCompleted = 1", new { jobId }) > 0);
        }

        [StandInFact]
        public async Task AnExtensionOfNoPlugInIsRecordedAsFailed()
        {
            // Inserted with LastExecutionCompleted = 1, so the final assertion of false can only
            // pass if ExecuteJob recorded the failure.
            using (var connection = Connection())
                connection.Execute(@"IF NOT EXISTS (SELECT 1 FROM M1SYSTEMSCHEDULER.Job WHERE Code = 'NoSuchExtension28')
INSERT INTO M1SYSTEMSCHEDULER.Job (M1SysDeleted, Code, LastExecutionCompleted, IsActive, CronExpression, PkJobAgent) VALUES (0, 'NoSuchExtension28', 1, 1, '0 3 * * *', 3)");
            using var scope = fixture.Services.CreateScope();

            // Called directly in a scope rather than through Hangfire, so the response and its
            // message can be asserted.
            var response = await scope.ServiceProvider.GetRequiredService<IExtensionsService>().ExecuteJob("NoSuchExtension28");

            Assert.True(response.HasError);
            Assert.Contains("Unknown extension", response.Message);
            using var check = Connection();
            Assert.False(check.QuerySingle<bool>("SELECT LastExecutionCompleted FROM M1SYSTEMSCHEDULER.Job WHERE Code = 'NoSuchExtension28'"));
        }

        [StandInFact]
        public async Task TheMedicationAndElectronicExamJobsRunAndRecordTheirExecution()
        {
            // Two exam result lines to share: PNP sends each once, then PNB syncs their status.
            var rows = LegacyClinicalAndBillingTests.Rows.Create(fixture);
            var patient = rows.Patient();
            var (_, details) = rows.ElectronicExamRequisition(2);
            foreach (var detail in details)
                rows.ElectronicExamResult(detail, patient.Id, LegacyClinicalAndBillingTests.Rows.Next());

            // Each job twice: PNP runs again after PNB recorded the lines synced, when a line it sent again would await sync again.
            for (var run = 0; run < 2; run++)
                foreach (var code in new[] { "AddPatientManagedPrescriptionsJob", "PNPSendElectronicExamsResultsJob", "PNBSyncingElectronicExamsResultsStatusJob" })
                {
                    // Taken fresh for every job so an earlier job's end cannot satisfy the wait.
                    var since = DateTime.Now;

                    fixture.Services.GetRequiredService<IBackgroundJobClient>().Enqueue<HangfireJobScheduler>(x => x.ScheduleRun(code, null));

                    Assert.True(await ExecutionRecorded(code, since), code);
                }

            using var connection = Connection();
            foreach (var detail in details)
                Assert.Equal(new short[] { 3, 5 }, connection.Query<short>("SELECT PkElectronicExamRequestIntegrationState FROM M1PATIENT.ElectronicExamRequestImportDetailIntegrationState WHERE PkElectronicExamRequestImportDetail = @detail ORDER BY Pk", new { detail }));
        }

        [StandInFact]
        public async Task AnExtensionReadsItsJobAndRecordsALog()
        {
            var jobId = ExtensionJob();
            // Ticks make the description unique per run, so the count of exactly one still holds
            // when the row is reused from earlier runs.
            var run = DateTime.Now.Ticks;
            var client = fixture.CreateClient("extension");

            var job = await client.GetAsync($"/api/v3/extensability/jobs.getByCode?jobCode={ExtensionCode}");
            Assert.Equal(HttpStatusCode.OK, job.StatusCode);
            // The job is returned with the same Pk that ExtensionJob read.
            Assert.Contains($"\"id\":{jobId}", await job.Content.ReadAsStringAsync());

            var log = await client.PostAsync("/api/v3/extensability/jobs.addLog", InpatientHospital.Json(new { jobId, description = "Synced " + run, isExecutionCompleted = true, resultMessage = "OK 28" }));
            Assert.Equal(HttpStatusCode.OK, log.StatusCode);
            using var connection = Connection();
            Assert.Equal(1, connection.QuerySingle<int>("SELECT COUNT(*) FROM M1LOGGING.SystemSchedulerJobExecution WHERE PkJob = @jobId AND Description = @description AND ResultMessage = 'OK 28'", new { jobId, description = "Synced " + run }));
        }
    }
}
