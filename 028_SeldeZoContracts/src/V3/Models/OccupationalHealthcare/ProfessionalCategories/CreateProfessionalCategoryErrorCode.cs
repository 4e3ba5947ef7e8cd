/*
 * Professional category creation failures. duplicated_name, value 1, means such a category already
 * exists.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.V3.Models.OccupationalHealthcare.ProfessionalCategories
{
    public enum CreateProfessionalCategoryErrorCode
    {
        [Description("Something unexpected occurred")]
        unknown_error,
        [Description("Professional category already exists")]
        duplicated_name
    }
}
