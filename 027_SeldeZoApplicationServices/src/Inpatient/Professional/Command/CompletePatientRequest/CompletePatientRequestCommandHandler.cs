/*
 * Marks a patient request as completed when it belongs to an inpatient stay that is still open.
 * Handle first runs InPatientExistsByRequestAsync, a synchronous Dapper count query on its own
 * connection. On true it loads the request, calls Complete on it, flags each person link of that
 * request as completed and commits once. On false it returns an invalid_request error carrying the
 * request id.
 */
using API.Services.Responses;
using API.UnitOfWork;
using Microsoft.Extensions.Options;
using SeldeZo.Application.Services.Helpers;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.Domain.Shared.Common;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using SeldeZo.Domain.Inpatient.Repositories;
using SeldeZo.Domain.Inpatient.Models;
using SeldeZo.Domain.Patients.Repositories;
using System.Data.SqlClient;
using Dapper;
using number = System.Double;

namespace SeldeZo.Application.Services.Inpatient.Professional.Command.CompletePatientRequest
{
    public class CompletePatientRequestCommandHandler : QueryBase,
     IRequestHandler<CompletePatientRequestCommand, ServiceResponse>
    {
        private readonly IValidationOfExistenceService validationOfExistenceService;
        private readonly IPatientRequestRepository iPatientRequestRepository;
        private readonly IPatientRequestPersonLinkRepository iPatientRequestPersonLinkRepository;
        private readonly IUnitOfWork unitOfWork;
        /// <summary>
        /// Created empty in the constructor and appended to only on the failure path of Handle.
        /// </summary>
        private List<ServiceErrorDetail> serviceErrorDetail;

        public CompletePatientRequestCommandHandler(IOptions<ConnectionStrings> connectionStrings,
            IValidationOfExistenceService validationOfExistenceService, 
            IPatientRequestRepository iPatientRequestRepository,
            IPatientRequestPersonLinkRepository iPatientRequestPersonLinkRepository,
            IUnitOfWork unitOfWork) : base(connectionStrings)
        {
            this.validationOfExistenceService = validationOfExistenceService;
            this.iPatientRequestRepository = iPatientRequestRepository;
            this.iPatientRequestPersonLinkRepository = iPatientRequestPersonLinkRepository;
            this.unitOfWork = unitOfWork;
            this.serviceErrorDetail = new List<ServiceErrorDetail>();
        }

        public async Task<ServiceResponse> Handle(CompletePatientRequestCommand request, CancellationToken cancellationToken)
        {
            using var connection = new System.Data.SqlClient.SqlConnection(this.GarvaTecConnectionString);

            try
            {

                // The check blocks on its own query before any repository call, so nothing is
                // loaded or changed for a request that fails it.
                if (this.InPatientExistsByRequestAsync(request.RequestId))
                {
                    var patientRequest = await this.iPatientRequestRepository.GetByPatientRequestAsync(request.RequestId);
                    patientRequest.Complete();

                    foreach (var item in await this.iPatientRequestPersonLinkRepository.GetByPatientRequest(request.RequestId))
                    {
                        item.RequestCompleted = true;
                    }

                    // Commit is called once, after Complete and every RequestCompleted flag have
                    // been set; nothing is committed before that point.
                    await this.unitOfWork.CommitAsync();

                    return ServiceResponse.Success();

                }
                else
                {
                    // The request id is passed as text as the error's argument, e.g. request 42
                    // gives the argument "42".
                    this.serviceErrorDetail.Add(new ServiceErrorDetail(CompletePatientRequestErrorCode.invalid_request, new string[] { request.RequestId.ToString() }));

                    return ServiceResponse.Error(this.serviceErrorDetail.ToArray());

                }
            }
            finally
            {
                if (connection != null)
                    await connection.DisposeAsync();
            }
        }

        public bool InPatientExistsByRequestAsync(int requestId)
        {
            // Counts rows where the request's episode has Sys_deleted = 0 and a Data_fim that is
            // null or later than the server's getdate(), with a matching CLI_UTENTES row required
            // by the inner join.
            string sql = "select count(1) from M1PATIENT.PatientRequest preq inner join CLI_INTERNAMENTOS_UTENTES iu on iu.Pk = preq.PkInpatientEpisode inner join CLI_UTENTES ut on ut.pk = iu.Pk_utente where preq.Pk = @requestId and (iu.Data_fim is null or iu.Data_fim > getdate()) and iu.Sys_deleted = 0";

            using (SqlConnection conn = new SqlConnection(this.GarvaTecConnectionString))
            {
                // Dapper converts the scalar count to bool: 0 gives false and any positive count,
                // such as 1 or 2, gives true.
                bool ds = conn.ExecuteScalar<bool>(sql, new
                {
                    requestId
                });

                return ds;
            }
        }

    }
}
