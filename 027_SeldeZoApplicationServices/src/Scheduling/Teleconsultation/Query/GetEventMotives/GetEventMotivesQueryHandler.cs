/*
 * Loads every motive in a requested category, attaching its image resource when one exists. Dapper
 * multi-mapping splits each row into a motive and an image, and the mapping lambda decides whether
 * the image is kept. An empty result is reported as invalid_category.
 */
using API.Services.Responses;
using Dapper;
using MediatR;
using SeldeZo.Application.Services.Helpers;
using SeldeZo.CrossCutting.Settings;
using Microsoft.Extensions.Options;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Query.GetEventMotives
{
    public class GetEventMotivesQueryHandler : QueryBase, IRequestHandler<GetEventMotivesQuery, ServiceResponseWithSuccessOrError<List<TeleconsultationEventMotive>, GetEventMotivesQueryErrorCode>>
    {
        public GetEventMotivesQueryHandler(IOptions<ConnectionStrings> connectionStrings)
            : base(connectionStrings)
        {
        }

        public async Task<ServiceResponseWithSuccessOrError<List<TeleconsultationEventMotive>, GetEventMotivesQueryErrorCode>> Handle(GetEventMotivesQuery request, CancellationToken cancellationToken)
        {
            await using var connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);

            // The category enum is sent as its underlying integer. The left join keeps motives
            // without a resource, whose FileName and Path then come back null.
            const string commandText = @"SELECT
    Id         = m.Pk,
    Category   = m.PkTeleconsultationStateMotiveCategory,
    Name       = m.Name,
    Code       = m.Code,
    ResourceId = m.PkResource,
    FileName   = r.Name,
    Path       = r.Path
FROM
    M1TELECONSULTATION.ViewTeleconsultationStateMotiveCategory        c
        INNER JOIN M1TELECONSULTATION.ViewTeleconsultationStateMotive m ON c.Pk = m.PkTeleconsultationStateMotiveCategory
        LEFT JOIN  M1TELECONSULTATION.ViewResource                    r ON m.PkResource = r.Pk
WHERE
      c.Pk = @categoryId;";

            // splitOn ResourceId starts the second object at that column: Id through Code fill the
            // motive, and FileName and Path fill MotiveImage, which has no ResourceId property.
            var query = await connection.QueryAsync<TeleconsultationEventMotive, MotiveImage, TeleconsultationEventMotive>(
                commandText,
                (motive, image) =>
                {
                    // add image if we have one
                    if (image != null && image.FileName != null && image.Path != null)
                        motive.Image = image;
                    // The motive is returned in every case, so a missing image leaves Image null
                    // rather than dropping the row.
                    return motive;
                },
                new
                {
                    categoryId = request.Category
                },
                splitOn: "ResourceId");

            var list = query.ToList();

            // A category with no motives gives the same error as an unknown one, since the inner
            // join returns no rows for either.
            if (!list.Any())
                return ServiceResponseWithSuccessOrError<List<TeleconsultationEventMotive>, GetEventMotivesQueryErrorCode>.Error(
                    new[]
                    {
                        new ServiceErrorDetail<GetEventMotivesQueryErrorCode>(GetEventMotivesQueryErrorCode.invalid_category)
                    });

            return ServiceResponseWithSuccessOrError<List<TeleconsultationEventMotive>, GetEventMotivesQueryErrorCode>.Success(list);
        }
    }
}
