/*
 * Single failure code for professional category creation when the name is duplicated.
 */
namespace SeldeZo.Application.Services.OccupationalHealthcare.ProfessionalCategory.Command.CreateProfessionalCategory
{
    public enum CreateProfessionalCategoryCommandErrorCode
    {
        duplicated_name
    }
}
