/*
 * Moves the start date of a patient's open occupation history entries to a requested date. When
 * asked to go backward, it also ends the preceding entries on that same date. The handler checks
 * that the patient exists, updates the entries through the repository and commits the unit of
 * work. It then writes the same date to the patient row over a separate SQL connection and
 * transaction, with a table trigger disabled around that update. Because the two steps commit
 * separately, the history change is already saved when the SQL step runs.
 */
using API.Services.Responses;
using API.UnitOfWork;
using Dapper;
using MediatR;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.Domain.OccupationalHealthcare.Repositories;
using SeldeZo.Domain.Patients.Repositories;
using Microsoft.Extensions.Options;
using Serilog;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Data.SqlClient;
using System.Data;
using System;


namespace SeldeZo.Application.Services.OccupationalHealthcare.ProfessionalHistory.Command.ChangeCurrentOccupationDate
{
    /// <summary>
    /// Same shape as the establishment command: an immutable request whose values are fixed by the
    /// constructor.
    /// </summary>
    public class ChangeCurrentOccupationDateCommand : IRequest<ServiceResponse>
    {
        public int PatientId { get; }
        public DateTime ChangeDate { get; }
        public bool GoBackward { get; }

        public long UserId { get; }

        public ChangeCurrentOccupationDateCommand(int patientId
            , DateTime changeDate
            , bool goBackward
            , long userId)
        {
            PatientId = patientId;
            ChangeDate = changeDate;
            GoBackward = goBackward;
            UserId = userId;
        }

    }

    public class ChangeCurrentOccupationDateCommandHandler : IRequestHandler<ChangeCurrentOccupationDateCommand, ServiceResponse>
    {
        #region Declarations
        private readonly IUnitOfWork unitOfWork;
        private readonly ConnectionStrings connectionStrings;
        private readonly IPatientsRepository patientsRepository;
        private readonly IPatientProfessionalOccupationHistoryRepository patientProfessionalOccupationHistoryRepository;
        #endregion

        #region Constructors
        public ChangeCurrentOccupationDateCommandHandler(IUnitOfWork unitOfWork
            , IOptions<ConnectionStrings> connectionStrings
            , IPatientsRepository patientsRepository
            , IPatientProfessionalOccupationHistoryRepository patientProfessionalOccupationHistoryRepository)
        {
            this.unitOfWork = unitOfWork;
            // A missing connection strings section fails when the handler is built rather than at
            // the first SQL call.
            this.connectionStrings = connectionStrings.Value ?? throw new System.NullReferenceException("connectionStrings cannot be null");
            this.patientsRepository = patientsRepository;
            this.patientProfessionalOccupationHistoryRepository = patientProfessionalOccupationHistoryRepository;
        }
        #endregion



        #region Public methods

        public async Task<ServiceResponse> Handle(ChangeCurrentOccupationDateCommand request, CancellationToken cancellationToken)
        {
            // An unknown patient returns an error carrying the id as text, and nothing is changed.
            if (await patientsRepository.GetByIdAsync(request.PatientId) == null)
            {
                return ServiceResponse.Error(new ServiceErrorDetail(ChangeCurrentOccupationDateCommandErrorCode.patient_not_found,
                    request.PatientId.ToString()));
            }
            var professionalOccupationHistory = await patientProfessionalOccupationHistoryRepository.GetByPatientAsync(request.PatientId);


            // Only open entries, those without an end date, are moved, and each open entry gets
            // the same new start date.
            foreach (var item in professionalOccupationHistory.Where(x => x.EndDate == null))
            {
                if (request.GoBackward)
                {
                    // Picks entries whose end date equals the current entry's start, that is the
                    // one it followed. If the current entry has no start date, every other open
                    // entry matches instead.
                    foreach (var occup in professionalOccupationHistory.Where(x => !ReferenceEquals(x, item) && ((x.EndDate == null && item.StartDate == null) || (x.EndDate != null && x.EndDate == item.StartDate))))
                    {
                        // The earlier entry ends on the day the current one starts, so the two
                        // stay contiguous. Example: the current entry starts Mar 1 and the
                        // previous one ends Mar 1; a ChangeDate of Feb 15 sets both dates to Feb
                        // 15.
                        occup.SetEndDate(request.ChangeDate);
                        await patientProfessionalOccupationHistoryRepository.UpdateAsync(occup);
                    }
                }
                // The start date is set even when GoBackward is false; in that case the preceding
                // entry keeps its old end date.
                item.SetStartDate(request.ChangeDate);
                await patientProfessionalOccupationHistoryRepository.UpdateAsync(item);
            }
            // Saves the repository changes before the SQL step opens its own connection and
            // transaction.
            await unitOfWork.CommitAsync();

            await using (var conn = new SqlConnection(connectionStrings.GarvaTecConnectionString))
            {
                await conn.OpenAsync();
                await using (var transaction = await conn.BeginTransactionAsync())
                {

                    // The trigger is disabled inside the same transaction, so the update below
                    // does not fire it. If a statement throws, the transaction is disposed without
                    // a commit.
                    await conn.ExecuteAsync(@"DISABLE TRIGGER INSERE_HISTORICO_PROFISSIONAL_TRABALHADOR ON dbo.CLI_UTENTES", null, transaction, null, CommandType.Text);

                    // Writes the same date to the patient row keyed by its id, so that column
                    // matches the history entries just changed.
                    await conn.ExecuteAsync(@"UPDATE dbo.CLI_UTENTES
SET Data_admissao_funcao = @changeDate
WHERE M1SysClKey = @patientId", new
                    {
                        changeDate = request.ChangeDate,
                        patientId = request.PatientId
                    }, transaction);

                    // The trigger is re-enabled before the commit, so it is active again once the
                    // transaction ends.
                    await conn.ExecuteAsync(@"ENABLE TRIGGER INSERE_HISTORICO_PROFISSIONAL_TRABALHADOR ON dbo.CLI_UTENTES", null, transaction, null, CommandType.Text);


                    await transaction.CommitAsync();
                    // Success is returned only after both the unit of work and the SQL transaction
                    // have committed.
                    return ServiceResponse.Success();
                }
            }
        }
        #endregion

    }
}
