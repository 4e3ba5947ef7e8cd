/*
 * Records a patient's satisfaction feedback for their current internment episode, either as a
 * numeric rating on a topic item or as a free-text opinion on a topic. The handler resolves the
 * app user to a patient and asks the internment service for the active episode and its
 * organization. It then checks the category id against that organization's view with a direct
 * Dapper query. Finally it reuses or creates a CustomerSatisfactionEvaluation through the
 * repository and commits through the unit of work. When a request carries both a rating and an
 * opinion, it is handled as a rating and the opinion is dropped.
 */
using System;
using API.Services.Responses;
using MediatR;
using SeldeZo.Application.Services.Helpers;
using System.Threading.Tasks;
using System.Threading;
using SeldeZo.Domain.Inpatient.Repositories;
using SeldeZo.Domain.Apps.Repositories;
using Dapper;
using SeldeZo.CrossCutting.Settings;
using Microsoft.Extensions.Options;
using System.Data.SqlClient;
using API.UnitOfWork;
using SeldeZo.Application.Services.Inpatient.Patient.Common;
using SeldeZo.Domain.Inpatient.Models;

namespace SeldeZo.Application.Services.Inpatient.Patient.Command.RateInternmentRatingCategory
{
    public class RateInternmentRatingCategoryCommand : IRequest<ServiceResponse>
    {
        public int RatingCategoryId { get; set; }

        /// <summary>
        /// A null rating selects the opinion path, where RatingCategoryId is read as a topic id
        /// rather than a topic item id.
        /// </summary>
        public short? RatingValue { get; set; }

        public string Opinion { get; set; }

        public int AppUserId { get; set; }

        public RateInternmentRatingCategoryCommand(int appUserId, int ratingCategoryId, short? ratingValue, string opinion)
        {
            AppUserId = appUserId;
            RatingCategoryId = ratingCategoryId;
            RatingValue = ratingValue;
            Opinion = opinion;
        }
    }

    /// <summary>
    /// QueryBase receives the connection strings and exposes the connectionStrings field that the
    /// Dapper queries use.
    /// </summary>
    public class RateInternmentRatingCategoryHandler : QueryBase, IRequestHandler<RateInternmentRatingCategoryCommand, ServiceResponse>
    {
        private readonly IInpatientRatingRepository inpatientRatingRepository;
        private readonly IPatientInternmentService patientInternmentService;
        private readonly IAppUserPatientsObsoleteRepository appUserPatientsRepository;
        private readonly IUnitOfWork unitOfWork;

        public RateInternmentRatingCategoryHandler(IOptions<ConnectionStrings> connectionStrings, IInpatientRatingRepository inpatientRatingRepository, IPatientInternmentService patientInternmentService, IAppUserPatientsObsoleteRepository appUserPatientsRepository, IUnitOfWork unitOfWork) : base(connectionStrings)
        {
            this.inpatientRatingRepository = inpatientRatingRepository;
            this.patientInternmentService = patientInternmentService;
            this.appUserPatientsRepository = appUserPatientsRepository;
            this.unitOfWork = unitOfWork;
        }

        public async Task<ServiceResponse> Handle(RateInternmentRatingCategoryCommand request, CancellationToken cancellationToken)
        {
            // An empty opinion counts as absent, so a null rating with an empty opinion is
            // rejected before any lookup.
            if (!request.RatingValue.HasValue && string.IsNullOrEmpty(request.Opinion))
            {
                return ServiceResponse.Error(
                    new ServiceErrorDetail(RateInternmentRatingCategoryErrorCode.invalid_rating));
            }

            var patient = await appUserPatientsRepository.GetByAppUserIdAsync(request.AppUserId);

            // If no patient is linked to the app user, nothing is saved and the method still
            // returns Success.
            if (patient != null)
            {
                // Dapper opens the closed connection for each query, and await using disposes it
                // when the enclosing block ends.
                await using var connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);

                // Item1 is used as the internment episode id and Item2 as the organization id; an
                // empty Item1 means no active episode, so nothing is written.
                var internmentEpisodeInfo = await patientInternmentService.GetPatientInternmentOrganizationInfo(patient.PatientId);

                if (internmentEpisodeInfo.Item1.HasValue)
                {
                    if (request.RatingValue.HasValue)
                    {
                        // The query returns a key only when the item exists for this organization,
                        // so an id that belongs to another organization yields null.
                        var subCategory = await connection.QueryFirstOrDefaultAsync<int?>("SELECT Pk FROM M1ORGANIZATION.ViewCustomerSatisfactionTopicItem WHERE Pk = @subCategoryId AND PkOrganization = @organizationId", new
                        {
                            subCategoryId = request.RatingCategoryId,
                            organizationId = internmentEpisodeInfo.Item2.Value
                        });

                        if (!subCategory.HasValue)
                        {
                            return ServiceResponse.Error(
                               new ServiceErrorDetail(RateInternmentRatingCategoryErrorCode.invalid_category));
                        }

                        // This lookup is by category id alone, so it can return a row that belongs
                        // to another patient or an earlier episode.
                        var inpatientRating = await inpatientRatingRepository.GetByCustomerRatingSubCategoryIdAsync(request.RatingCategoryId);

                        // For example, an existing row for patient 7 in episode 3 is dropped when
                        // the current episode is 4, and a new row is added in its place.
                        if (inpatientRating != null && !BelongsTo(inpatientRating, patient.PatientId, internmentEpisodeInfo.Item1.Value))
                        {
                            inpatientRating = null;
                        }

                        if (inpatientRating == null)
                        {
                            inpatientRating = new CustomerSatisfactionEvaluation()
                            {
                                PkInternmentEpisode = internmentEpisodeInfo.Item1.Value,
                                Evaluation = request.RatingValue,
                                PatientId = patient.PatientId,
                                SubCategoryId = request.RatingCategoryId
                            };
                            // Add only registers the entity; nothing is written until CommitAsync
                            // runs below.
                            inpatientRatingRepository.Add(inpatientRating);
                        }
                        else
                        {
                            // Only Evaluation changes on the existing row; its Report stays as it
                            // was.
                            inpatientRating.Evaluation = request.RatingValue;
                        }
                    }
                    else
                    {
                        var category = await connection.QueryFirstOrDefaultAsync<int?>("SELECT Pk FROM M1ORGANIZATION.ViewCustomerSatisfactionTopic WHERE Pk = @categoryId AND PkOrganization = @organizationId", new
                        {
                            categoryId = request.RatingCategoryId,
                            organizationId = internmentEpisodeInfo.Item2.Value
                        });

                        if (!category.HasValue)
                        {
                            return ServiceResponse.Error(
                               new ServiceErrorDetail(RateInternmentRatingCategoryErrorCode.invalid_category));
                        }

                        // This follows the same reuse-or-create pattern as the rating path, but
                        // keys on the topic id and writes Report instead of Evaluation.
                        var opinionCategory = await inpatientRatingRepository.GetByCustomerOpinionCategoryIdAsync(request.RatingCategoryId);

                        if (opinionCategory != null && !BelongsTo(opinionCategory, patient.PatientId, internmentEpisodeInfo.Item1.Value))
                        {
                            opinionCategory = null;
                        }

                        if (opinionCategory == null)
                        {
                            opinionCategory = new CustomerSatisfactionEvaluation()
                            {
                                PkInternmentEpisode = internmentEpisodeInfo.Item1.Value,
                                Report = request.Opinion,
                                PatientId = patient.PatientId,
                                CategoryId = request.RatingCategoryId
                            };
                            inpatientRatingRepository.Add(opinionCategory);
                        }
                        else
                        {
                            opinionCategory.Report = request.Opinion;
                        }
                    }
                    // A single commit persists whichever branch ran, covering both new and
                    // modified evaluations.
                    await unitOfWork.CommitAsync();
                }
            }

            // Success is also returned when no patient or no active episode was found, even though
            // nothing was stored.
            return ServiceResponse.Success(null);
        }

        /// <summary>
        /// object.Equals compares the boxed values, so a match needs each argument's runtime type
        /// to equal the property's type as well as its value.
        /// </summary>
        private static bool BelongsTo<TPatientId, TEpisodeId>(CustomerSatisfactionEvaluation evaluation, TPatientId patientId, TEpisodeId episodeId)
        {
            return Equals(evaluation.PatientId, patientId) && Equals(evaluation.PkInternmentEpisode, episodeId);
        }
    }
}
