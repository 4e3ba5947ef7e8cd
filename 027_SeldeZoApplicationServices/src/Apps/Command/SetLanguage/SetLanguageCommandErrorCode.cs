/*
 * Error codes for setting the language, including an inpatient area that does not match the user.
 */
namespace SeldeZo.Application.Services.Apps.Command.SetLanguage
{
    public enum SetLanguageCommandErrorCode
    {
        unknown_error,
        invalid_inpatient_area,
        invalid_language,
        inpatient_area_not_match_user
    }
}
