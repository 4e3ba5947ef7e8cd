/*
 * Photo-setting failure codes for the patient, the file format and the file itself.
 */
namespace SeldeZo.Application.Services.Patients.Command.SetPhoto
{
    public enum SetPhotoCommandErrorCode
    {
        invalid_patient,
        invalid_file_format,
        invalid_file
    }
}
