/*
 * Lists the movement type update failures; the movement type lookup is 1 and the alternative name
 * check is 2.
 */
namespace SeldeZo.Application.Services.Configuration.Hemodialysis.Command.UpdateMovementType
{
    public enum UpdateMovementTypeCommandErrorCode
    {
        unknown_error,
        invalid_organization_movement_type,
        invalid_alternative_name
    }
}
