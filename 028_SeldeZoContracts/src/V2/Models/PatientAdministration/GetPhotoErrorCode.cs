/*
 * Failure codes for fetching a patient's photo. empty_photo means no photo is stored, which is
 * separate from inaccessible_patient.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.V2.Models.PatientAdministration;

public enum GetPhotoErrorCode
{
    [Description("Something unexpected occurred")]
    unknown_error,

    [Description("Person doesn't have any photo")]
    empty_photo,

    [Description("Patient is inaccessible")]
    inaccessible_patient
}
