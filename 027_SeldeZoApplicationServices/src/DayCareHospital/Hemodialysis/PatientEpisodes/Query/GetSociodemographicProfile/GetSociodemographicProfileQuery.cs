/*
 * Carries the patient key and the requesting user's id to the handler. The handler checks access
 * with the user id before reading the profile, and a failed check yields the invalid_patient
 * error.
 */
using MediatR;
using API.Services.Responses;
using System;
using SeldeZo.Application.Services.Patients.Query.GetSociodemographicProfile;

namespace SeldeZo.Application.Services.DayCareHospital.Hemodialysis.PatientEpisodes.Query.GetSociodemographicProfile
{
    public class GetSociodemographicProfileQuery : IRequest<ServiceResponseWithSuccessOrError<GetSociodemographicProfile, GetSociodemographicProfileQueryErrorCode>>
    {

        public GetSociodemographicProfileQuery(Guid pkPatient, long userId)
        {
            PkPatient = pkPatient;
            UserId = userId;
        }

        public Guid PkPatient { get; set; }
        public long UserId { get; set; }
    }
}
