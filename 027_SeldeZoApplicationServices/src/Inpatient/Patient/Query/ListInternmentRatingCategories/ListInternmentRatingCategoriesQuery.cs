/*
 * Lists the satisfaction rating topics of the organization where the app user's patient is
 * interned, each with its items and the rating the patient gave each item today. The handler maps
 * the app user to a patient and asks the internment service for that patient's organization. It
 * then runs two queries on one connection: the topics localized for the language, and the items
 * with today's evaluation. Items are attached to their topics in memory by topic key. If the user
 * has no patient or the patient has no organization, the response is a success with an empty list.
 */
using API.Services.Responses;
using Dapper;
using MediatR;
using SeldeZo.Application.Services.Helpers;
using SeldeZo.Application.Services.Inpatient.Patient.Common;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.Domain.Apps.Repositories;
using Microsoft.Extensions.Options;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace SeldeZo.Application.Services.Inpatient.Patient.Query.ListInternmentRatingCategories
{
    public class ListInternmentRatingCategories
    {
        public int RatingCategoryId { get; set; }
        public string RatingCategoryTitle { get; set; }
        /// <summary>
        /// Nullable sort key; topics are ordered by it with null codes first.
        /// </summary>
        public int? Code { get; set; }
        public List<ListInternmentRatingSubCategories> InternmentRatingSubCategories { get; set; }
    }

    public class ListInternmentRatingSubCategories
    {
        public int RatingSubCategoryId { get; set; }
        public string RatingSubCategoryTitle { get; set; }
        public string RatingSubCategoryDescription { get; set; }
        /// <summary>
        /// Null when the patient has no evaluation of this item dated today by the database
        /// server's clock.
        /// </summary>
        public int? TodayRating { get; set; }
        /// <summary>
        /// Topic key, used only to group items under their topic in memory.
        /// </summary>
        public int RatingCategoryId { get; set; }
    }

    public class ListInternmentRatingCategoriesQuery : IRequest<ServiceResponse<List<ListInternmentRatingCategories>>>
    {
        public ListInternmentRatingCategoriesQuery(int languageId, int appUserId)
        {
            LanguageId = languageId;
            AppUserId = appUserId;
        }

        public int LanguageId { get; set; }
        public int AppUserId { get; }
    }

    public class ListInternmentRatingCategoriesQueryHandler : QueryBase, IRequestHandler<ListInternmentRatingCategoriesQuery, ServiceResponse<List<ListInternmentRatingCategories>>>
    {
        private readonly IPatientInternmentService patientInternmentService;
        private readonly IAppUserPatientsObsoleteRepository appUserPatientsRepository;

        public ListInternmentRatingCategoriesQueryHandler(IOptions<ConnectionStrings> connectionStrings, IPatientInternmentService patientInternmentService,
        IAppUserPatientsObsoleteRepository appUserPatientsRepository) : base(connectionStrings)
        {
            this.patientInternmentService = patientInternmentService;
            this.appUserPatientsRepository = appUserPatientsRepository;
        }

        public async Task<ServiceResponse<List<ListInternmentRatingCategories>>> Handle(ListInternmentRatingCategoriesQuery request, CancellationToken cancellationToken)
        {
            // The connection serves both queries and is disposed when Handle returns.
            await using var connection = new SqlConnection(GarvaTecConnectionString);

            var categories = new List<ListInternmentRatingCategories>();
            
            // A user with no linked patient falls through to an empty successful list.
            var appUserPatient = await appUserPatientsRepository.GetByAppUserIdAsync(request.AppUserId);

            if (appUserPatient != null)
            {
                // The internment service resolves the organization from the patient's internment,
                // and its pkOrganization may be null, so it is checked before use.
                var info = await patientInternmentService.GetPatientInternmentOrganizationInfo(appUserPatient.PatientId);

                // Without an organization there is nothing to filter topics by, so the empty list
                // is returned.
                if (info.pkOrganization != null)
                {
                    // Only topics with a localization row for the language are returned, yet the
                    // title still comes from the topic's own Name column.
                    var results = await connection.QueryAsync<ListInternmentRatingCategories>(@"SELECT cst.Pk RatingCategoryId, cst.Name RatingCategoryTitle, cst.Code 
                                                                                            FROM M1ORGANIZATION.ViewCustomerSatisfactionTopic cst
                                                                                            INNER JOIN M1ORGANIZATION.ViewCustomerSatisfactionTopicLocalization csl ON csl.PkCustomerSatisfactionTopic = cst.Pk 
                                                                                            WHERE csl.PkLanguage = @languageId AND cst.PkOrganization = @organizationId",
                            new
                            {
                                languageId = request.LanguageId,
                                organizationId = info.pkOrganization
                            }
                    );

                    // OrderBy on int? puts null first, so codes 3, null, 1 come out as null, 1, 3.
                    // The sort is stable, so topics with equal codes keep their query order.
                    categories = results.OrderBy(c => c.Code).ToList();

                    // Today's evaluations are joined only when they belong to one of the patient's
                    // internments, so only this patient's evaluations of the day can supply TodayRating.
                    var subCategories = (await connection.QueryAsync<ListInternmentRatingSubCategories>(@"SELECT csi.Pk RatingSubCategoryId, csi.Name RatingSubCategoryTitle, csi.QuestionText RatingSubCategoryDescription, csp.Evaluation TodayRating, csi.PkCustomerSatisfactionTopic RatingCategoryId
                                        FROM M1ORGANIZATION.ViewCustomerSatisfactionTopicItem csi 
                                        INNER JOIN M1ORGANIZATION.ViewCustomerSatisfactionTopicItemLocalization csl ON csl.PkCustomerSatisfactionTopicItem = csi.Pk AND csl.PkLanguage = @languageId AND csi.PkOrganization = @organizationId
                                        LEFT JOIN M1PATIENT.ViewCustomerSatisfactionEvaluation csp ON csp.PkCustomerSatisfactionTopicItem = csi.Pk AND CONVERT(date, csp.M1SysInsertDate) = CONVERT(date, getdate()) 
                                            AND csp.PkInpatientEpisode IN (SELECT ciu.Pk FROM ViewCLI_INTERNAMENTOS_UTENTES ciu 
                                                INNER JOIN ViewCLI_UTENTES cu ON cu.Pk = ciu.Pk_utente WHERE cu.M1SysClKey = @patientId)",
                            new
                            {
                                languageId = request.LanguageId,
                                patientId = appUserPatient.PatientId,
                                organizationId = info.pkOrganization
                            }
                        )).ToList();

                    // Each topic gets a list even when no item matches, so callers see an empty
                    // list rather than null. Items whose topic was not returned by the first query
                    // are dropped.
                    foreach (var category in categories)
                    {
                        category.InternmentRatingSubCategories = subCategories.Where(s => s.RatingCategoryId == category.RatingCategoryId).ToList();
                    }
                }
            }

            return ServiceResponse<List<ListInternmentRatingCategories>>.Success(categories);
        }
    }
}
