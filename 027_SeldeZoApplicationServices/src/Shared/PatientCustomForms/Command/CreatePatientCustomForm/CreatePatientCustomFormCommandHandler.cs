/*
 * Stores a patient's custom form answers in several steps. It resolves the command's public ids
 * into internal keys, gets or creates an ambulatory encounter for the patient, organization and
 * date, then saves a new PatientCustomForm through the legacy service. The steps run in order, and
 * the first failure returns an error response with its own error code, skipping the steps after
 * it. An encounter obtained before a failed save is not removed by this handler.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using API.Services.Responses;
using MediatR;
using SeldeZo.Domain.Shared.Common;
using SeldeZo.Domain.Shared.Legacy.Infrastructure;
using SeldeZo.Domain.Shared.Legacy.Models;

namespace SeldeZo.Application.Services.Shared.PatientCustomForms.Command.CreatePatientCustomForm;
public class CreatePatientCustomFormCommandHandler : IRequestHandler<CreatePatientCustomFormCommand, ServiceResponse>
{
    private readonly ILegacyService legacyService;
    private readonly IIdentifiersService identifiersService;
    private readonly IValidationOfExistenceService validationOfExistenceService;

    public CreatePatientCustomFormCommandHandler(ILegacyService legacyService,
                                                 IIdentifiersService identifiersService,
                                                 IValidationOfExistenceService validationOfExistenceService)
    {
        this.legacyService = legacyService;
        this.identifiersService = identifiersService;
        this.validationOfExistenceService = validationOfExistenceService;
    }

    public async Task<ServiceResponse> Handle(CreatePatientCustomFormCommand request,
                                              CancellationToken cancellationToken)
    {
        // The patient key is fetched before the form check, and its result is not checked here.
        var pkPatient = await identifiersService.GetPatientPkByIdAsync(request.PatientId);
        // An unknown form id stops the command before any encounter is looked up or created.
        if (! await validationOfExistenceService.CustomFormExistsAsync(request.CustomFormId))
        {
            return ServiceResponse.Error(new ServiceErrorDetail(CreatePatientCustomFormCommandErrorCode.invalid_custom_form));
        }

        var pkCustomForm = await identifiersService.GetCustomFormPkByIdAsync(request.CustomFormId);

        // Takes the public patient and organization ids. On success the response Model holds an
        // encounter id, which is converted to the encounter's key below.
        var pkEncounterResponse =
            await legacyService.GetOrCreateAmbulatoryPatientEncounterAsync(request.PatientId, request.InsertUser,
                                                                           request.OrganizationId, request.Date);
        if (pkEncounterResponse.HasError)
        {
            return ServiceResponse.Error(
                new ServiceErrorDetail(CreatePatientCustomFormCommandErrorCode.error_creating_patient_encounter));
        }

        var pkEncounter = await identifiersService.GetEncounterPkByIdAsync(pkEncounterResponse.Model);

        // Each answer becomes one response row, in the same order, and a fresh Guid becomes the
        // new form's key.
        var patientCustomForm = new PatientCustomForm
        {
            Date = request.Date,
            Pk = Guid.NewGuid(),
            PkCustomForm = pkCustomForm,
            PkEncounter = pkEncounter,
            PkPatient = pkPatient,
            Responses = request.Answers.Select(answer => new PatientCustomFormResponse
            {
                PkResponse = answer.PkQuestion,
                ResponseValue = answer.AnswerValue
            }).ToList()
        };

        var res = await legacyService.AddPatientCustomFormAsync(patientCustomForm, request.InsertUser);

        // The legacy save reports only a bool, so any failure maps to the single
        // error_creating_patient_custom_form code.
        return res ?
               ServiceResponse.Success() :
               ServiceResponse.Error(new ServiceErrorDetail(CreatePatientCustomFormCommandErrorCode.error_creating_patient_custom_form));
    }
}
