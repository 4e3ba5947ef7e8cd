using MediatR;

namespace SeldeZo.Application.Services.Inpatient.Nursing.Command.GenerateContinuousPrescriptionOfInterventions
{
    /// <summary>
    /// One run of the continuous prescription job: the execution id traces the legacy calls,
    /// InsertUser is the agent user the changes are made as, BatchSize caps each legacy batch.
    /// </summary>
    public class GenerateContinuousPrescriptionOfInterventionsCommand : IRequest<Unit>
    {
        public string JobExecutionId { get; }
        public long InsertUser { get; }
        public int BatchSize { get; }

        public GenerateContinuousPrescriptionOfInterventionsCommand(string jobExecutionId, long insertUser, int batchSize)
        {
            this.JobExecutionId = jobExecutionId;
            this.InsertUser = insertUser;
            this.BatchSize = batchSize;
        }
    }
}
