/*
 * Malignancy grades with explicit byte values starting at 1, so a default-initialized value of 0
 * matches no member.
 */
namespace SeldeZo.Domain.AnatomicPathology.Models.Enums
{
    using System.ComponentModel;

    public enum MalignancyResultType : byte
    {
        [Description("Benigno")]
        Benign = 1,

        [Description("Pré-maligno")]
        PreMalignant = 2,

        [Description("Maligno")]
        Malignant = 3
    }
}
