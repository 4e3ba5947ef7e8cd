/*
 * Single duplicated-code failure for creating a sick leave emission motive, declared as
 * CreateSickLeaveIssueMotiveCommandErrorCode.
 */
namespace SeldeZo.Application.Services.OccupationalHealthcare.SickLeaveEmissionMotive.Command.CreateSickLeaveEmissionMotive
{
    public enum CreateSickLeaveIssueMotiveCommandErrorCode
    {
        duplicated_code
    }
}
