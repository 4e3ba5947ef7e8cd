/*
 * Loads all motives of one category, each with an optional image from a resource view, through a
 * single Dapper multi-mapping query and returns them as a list. Every row is split into a motive
 * part and an image part, and the mapping lambda attaches the image only when it is complete. An
 * empty result is reported as an invalid_category error, so a category without motives looks the
 * same as an unknown one.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using API.Services.Responses;
using Dapper;
using SeldeZo.Application.Services.Helpers;
using SeldeZo.CrossCutting.Settings;
using MediatR;
using Microsoft.Extensions.Options;
using System.Data.SqlClient;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Query.Obsolete.GetEventMotives
{
    public class GetEventMotivesQueryHandler : QueryBase,
        IRequestHandler<GetEventMotivesQuery, ServiceResponse<List<TeleconsultationEventMotive>>>
    {
        public GetEventMotivesQueryHandler(IOptions<ConnectionStrings> connectionStrings) : base(connectionStrings) { }

        public async Task<ServiceResponse<List<TeleconsultationEventMotive>>> Handle(
            GetEventMotivesQuery request,
            CancellationToken cancellationToken)
        {
            await using SqlConnection connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);

            // splitOn ResourceId makes Dapper fill the motive from the columns before ResourceId
            // and a MotiveImage from ResourceId onward. MotiveImage has no ResourceId property, so
            // only FileName and Path land there. The LEFT JOIN keeps motives that have no
            // resource.
            var motives = (await connection.QueryAsync<TeleconsultationEventMotive, MotiveImage, TeleconsultationEventMotive>
            (
                sql: @"SELECT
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
      c.Pk = @categoryId;",
                map: (motive, image) =>
                {
                    // The image is attached only when both file name and path are present.
                    // Otherwise Image stays null, for example for a motive with no resource, whose
                    // joined columns come back null.
                    if (image != null && image.FileName != null && image.Path != null)
                    {
                        motive.Image = image;
                    }

                    return motive;
                },
                param: new
                {
                    categoryId = request.Category
                },
                splitOn: "ResourceId"
            )).ToList();

            // An empty list covers two cases, an unknown category and a known category that has no
            // motives, and both answer invalid_category.
            if (!motives.Any())
            {
                return ServiceResponse<List<TeleconsultationEventMotive>>.Error(new[]
                {
                    new ServiceErrorDetail(GetEventMotivesQueryErrorCode.invalid_category)
                });
            }

            return ServiceResponse<List<TeleconsultationEventMotive>>.Success(motives);
        }
    }

    /// <summary>
    /// Category holds the raw category key as an int, not the MotiveCategory enum, and is filled
    /// from the motive's category column.
    /// </summary>
    public class TeleconsultationEventMotive
    {
        public int Id { get; set; }
        public int Category { get; set; }
        public string Name { get; set; }
        public string Code { get; set; }
        public MotiveImage Image { get; set; }
    }

    public class MotiveImage
    {
        public string FileName { get; set; }
        public string Path { get; set; }
    }
}
