/*
 * Moves a patient into history. Handle first checks that the acting user can access the patient,
 * then runs the history transfer and commits the unit of work. Only after that does it cancel
 * future activities, and only when the request asks for it. A failed access check returns an error
 * response before anything is written. Because the commit comes before the cancellation, the
 * transfer is already saved if the cancellation call later throws.
 */
using MediatR;
using SeldeZo.Domain.Patients.Repositories;
using SeldeZo.Domain.Shared.Common;
using API.Services.Responses;
using API.UnitOfWork;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using SeldeZo.Application.Services.Patients.Common;
using SeldeZo.Domain.Shared.Legacy.Infrastructure;

namespace SeldeZo.Application.Services.Patients.Command.TransferToHistory;

public class TransferToHistoryCommandHandler : IRequestHandler<TransferToHistoryCommand, ServiceResponse>
{
	private readonly IPatientsRepository patientsRepository;
	private readonly IUserPermissionService userPermissionService;
	private readonly IUnitOfWork unitOfWork;
	private readonly ILegacyService legacyService;
	private readonly IPatientHistoryService patientHistoryService;

	public TransferToHistoryCommandHandler(IPatientsRepository patientsRepository, IUserPermissionService userPermissionService, IUnitOfWork unitOfWork, ILegacyService legacyService, IPatientHistoryService patientHistoryService)
	{
		this.patientsRepository = patientsRepository;
		this.userPermissionService = userPermissionService;
		this.unitOfWork = unitOfWork;
		this.legacyService = legacyService;
		this.patientHistoryService = patientHistoryService;
	}

	public async Task<ServiceResponse> Handle(TransferToHistoryCommand request, CancellationToken cancellationToken)
	{
		// Validation errors are collected into a list rather than thrown, so they all come back
		// together in one error response.
		var invalidRequestData = await ValidateRequestData(request);
		if (invalidRequestData.Any())
		{
			return ServiceResponse.Error(invalidRequestData.ToArray());
		}

		await patientHistoryService.TransferToHistoryTransactionAsync(request.PatientId, request.Reason, request.InsertUser);
		await unitOfWork.CommitAsync();

		// Cancellation uses the same patient id and acting user, outside the committed unit of
		// work.
		if (request.CancelFutureActivities)
		{
			await legacyService.CancelFutureActivitiesAsync(request.PatientId, request.InsertUser);
		}

		return ServiceResponse.Success();
	}

	/// <summary>
	/// Returns an empty list when the user may access the patient; otherwise it returns one
	/// invalid_patient entry carrying the patient id as text.
	/// </summary>
	private async Task<List<ServiceErrorDetail>> ValidateRequestData(TransferToHistoryCommand request)
	{
		List<ServiceErrorDetail> invalidRequestData = new List<ServiceErrorDetail>();

		if (!await userPermissionService.UserHasAccessToPatientAsync(request.InsertUser, request.PatientId))
		{
			invalidRequestData.Add(new ServiceErrorDetail(TransferToHistoryCommandErrorCode.invalid_patient, request.PatientId.ToString()));
		}

		return invalidRequestData;
	}
}
