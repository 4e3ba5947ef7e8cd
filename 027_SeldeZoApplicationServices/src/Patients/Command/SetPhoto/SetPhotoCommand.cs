/*
 * Carries a request to set a patient's photo from an uploaded form file, tagged with the acting
 * user id, answered with a ServiceResponse.
 */
using API.Services.Responses;
using MediatR;
using Microsoft.AspNetCore.Http;

namespace SeldeZo.Application.Services.Patients.Command.SetPhoto
{
	public class SetPhotoCommand : IRequest<ServiceResponse>
	{
		public SetPhotoCommand(int patientId, IFormFile file, long userId)
		{
			PatientId = patientId;
			File = file;
			UserId = userId;
		}

		public int PatientId { get; }

		public IFormFile File { get; }

		public long UserId { get; }
	}
}
