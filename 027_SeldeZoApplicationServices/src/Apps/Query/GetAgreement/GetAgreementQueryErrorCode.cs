/*
 * Lists the ways the agreement query can fail; unknown_error comes first, so it is 0 and also the
 * enum's default value.
 */
namespace SeldeZo.Application.Services.Apps.Query.GetAgreement
{
    public enum GetAgreementQueryErrorCode
    {
        unknown_error,
        invalid_app,
        agreement_not_found
    }
}
