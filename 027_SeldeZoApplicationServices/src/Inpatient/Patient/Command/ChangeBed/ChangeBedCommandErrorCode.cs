namespace SeldeZo.Application.Services.Inpatient.Patient.Command.ChangeBed
{
    /// <summary>
    /// Lists the bed change failures; patient_is_not_hospitalized (3) is separate from an unknown
    /// patient (2).
    /// </summary>
    public enum ChangeBedCommandErrorCode
    {
        unknown_error,
        invalid_bed,
        invalid_patient,
        patient_is_not_hospitalized
    }
}
