/*
 * Defines the MediatR command that records a patient's answers to a custom form, with values set
 * once in the constructor and read-only afterwards. It also defines the answer type, which pairs a
 * question key with its raw string value.
 */
using System;
using System.Collections.Generic;
using API.Services.Responses;
using MediatR;

namespace SeldeZo.Application.Services.Shared.PatientCustomForms.Command.CreatePatientCustomForm;
public class CreatePatientCustomFormCommand : IRequest<ServiceResponse>
{
    public CreatePatientCustomFormCommand(int customFormId, int patientId, int organizationId, DateTime date, List<CustomFormAnswer> answers, long insertUser)
    {
        CustomFormId = customFormId;
        PatientId = patientId;
        OrganizationId = organizationId;
        Date = date;
        Answers = answers;
        InsertUser = insertUser;
    }

    public int CustomFormId { get; }
    public int PatientId { get; }
    public int OrganizationId { get; }
    public DateTime Date { get; }
    public List<CustomFormAnswer> Answers { get; }
    public long InsertUser { get; }
}

public class CustomFormAnswer
{
    public CustomFormAnswer(Guid pkQuestion, string answerValue)
    {
        PkQuestion = pkQuestion;
        AnswerValue = answerValue;
    }

    /// <summary>
    /// A Guid key, unlike the int ids on the command; the handler copies it into the response row's
    /// PkResponse.
    /// </summary>
    public Guid PkQuestion { get; }
    public string AnswerValue { get; }
}
