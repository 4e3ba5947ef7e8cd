/*
 * Sets the language on the link between a user and an inpatient area. The area and the language
 * are both checked for existence first, and every failure is collected so the caller gets all
 * errors at once. The request's user id is then turned into another key with a raw Dapper query,
 * and that key, not the request value, is used to find the link. When a link exists its LanguageId
 * is changed and the unit of work commits it; otherwise a mismatch error is returned.
 */
using SeldeZo.Application.Services.Helpers;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.Domain.Inpatient.Repositories;
using SeldeZo.Domain.Shared.Common;
using SeldeZo.Domain.Apps.Models.Enums;
using MediatR;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using Serilog.Context;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Dapper;
using API.UnitOfWork;
using API.Services.Responses;

namespace SeldeZo.Application.Services.Apps.Command.SetLanguage
{
    public class SetLanguageCommandHandler :
        QueryBase,
        IRequestHandler<SetLanguageCommand, ServiceResponse>
    {
        private readonly IValidationOfExistenceService validationOfExistenceService;
        private readonly IInpatientWardPersonLinkRepository inpatientWardPersonLink;
        private readonly IUnitOfWork unitOfWork;

        public SetLanguageCommandHandler(
            IOptions<ConnectionStrings> connectionStrings,
            IValidationOfExistenceService validationOfExistenceService,
            IInpatientWardPersonLinkRepository inpatientWardPersonLink,
            IUnitOfWork unitOfWork
            ) : base(connectionStrings)
        {
            this.validationOfExistenceService = validationOfExistenceService;
            this.inpatientWardPersonLink = inpatientWardPersonLink;
            this.unitOfWork = unitOfWork;
        }

        public async Task<ServiceResponse> Handle(SetLanguageCommand request, CancellationToken cancellationToken)
        {
            // The connection is used only by the user-key query. Await using disposes it when
            // Handle returns on any path.
            await using var connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);
            var serviceErrorDetail = new List<ServiceErrorDetail>();

            // Both checks always run, so that one response can report both problems.
            if (!await validationOfExistenceService.InpatientAreaExistsAsync(request.InpatientAreaId))
            {
                serviceErrorDetail.Add(new ServiceErrorDetail(
                    SetLanguageCommandErrorCode.invalid_inpatient_area,
                    request.InpatientAreaId.ToString()
                ));

            }

            if (!await validationOfExistenceService.LanguageExistsAsync(request.LanguageId))
            {
                serviceErrorDetail.Add(new ServiceErrorDetail(
                    SetLanguageCommandErrorCode.invalid_language,
                    request.LanguageId.ToString()
                ));
            }

            // For example, an unknown area and an unknown language give two details in one error,
            // and neither the query nor the lookup runs.
            if (serviceErrorDetail.Any())
            {
                return ServiceResponse.Error(serviceErrorDetail.ToArray());
            }

            // SQL_username is matched to request.UserId, and M1SysClKey is read as int. When no
            // row matches, Dapper returns 0.
            var userId = await connection.ExecuteScalarAsync<int>("select op.M1SysClKey from ORG_PESSOAS op inner join ORG_UTILIZADORES ou on ou.Pk_pessoa = op.Pk  where ou.SQL_username = @UserId", new { UserId = request.UserId });

            // The lookup uses the area and the resolved key. A null result means that user has no
            // link in this area.
            var pessLink = await inpatientWardPersonLink.GetByInpatientAreaAsync(request.InpatientAreaId, userId);
            if (pessLink != null)
            {
                // The change is written only by the commit that follows.
                pessLink.LanguageId = request.LanguageId;
                await unitOfWork.CommitAsync();
                return ServiceResponse.Success();
            }
            else
            {
                return ServiceResponse.Error("Inpatient area and user does not match", new ServiceErrorDetail(SetLanguageCommandErrorCode.inpatient_area_not_match_user));
            }
        }
    }
}
