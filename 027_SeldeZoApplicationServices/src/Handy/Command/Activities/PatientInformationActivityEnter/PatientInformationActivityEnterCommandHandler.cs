/*
 * Handles the patient information entry request in two steps: it checks that the patient exists,
 * and only then asks the notifier to open the activity for the group. An unknown patient ends the
 * request early with an error, and the notifier is never called.
 */
using API.Services.Responses;
using Dapper;
using MediatR;
using Microsoft.Extensions.Logging;
using SeldeZo.Domain.Shared.Infrastructure;
using SeldeZo.Domain.Shared.Common;
using System.Threading;
using SeldeZo.CrossCutting.Settings;
using System.Threading.Tasks;

namespace SeldeZo.Application.Services.Handy.Command.Activities.PatientInformationActivityEnter;
public class PatientInformationActivityEnterCommandHandler 
: IRequestHandler<PatientInformationActivityEnterCommand, ServiceResponseWithVoidOrError<PatientInformationActivityEnterCommandError>>{
    private readonly ILogger<PatientInformationActivityEnterCommandHandler> logger;
    private readonly IHandyNotifierService handyNotifierService;
    private readonly IValidationOfExistenceService validationOfExistenceService;

    public PatientInformationActivityEnterCommandHandler(
        ILogger<PatientInformationActivityEnterCommandHandler> logger,
        IHandyNotifierService handyNotifierService,
        IValidationOfExistenceService validationOfExistenceService){
            this.logger = logger;
            this.handyNotifierService = handyNotifierService;
            this.validationOfExistenceService = validationOfExistenceService;
        }

    public async Task<ServiceResponseWithVoidOrError<PatientInformationActivityEnterCommandError>> Handle(PatientInformationActivityEnterCommand request, CancellationToken cancellationToken){
        // The existence check comes first so that no group is told to show a patient that cannot
        // be found.
        if(!(await validationOfExistenceService.PatientExistsAsync(request.PatientId))){
            // The rejected patient id goes into the error detail as text, so the caller can tell
            // which id failed.
            return ServiceResponseWithVoidOrError<PatientInformationActivityEnterCommandError>.Error(
                new ServiceErrorDetail<PatientInformationActivityEnterCommandError>(PatientInformationActivityEnterCommandError.invalid_patient, request.PatientId.ToString()));
        }

        await this.handyNotifierService.PersonInformationActivityEnterAsync(request.GroupId, request.PatientId);
        return ServiceResponseWithVoidOrError<PatientInformationActivityEnterCommandError>.Success();
    }
}
