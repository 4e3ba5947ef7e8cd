/*
 * Two-state sensitivity flag. NonSensitive is 0, so it is also the default value of the type.
 */
namespace SeldeZo.Domain.AnatomicPathology.Models.Enums
{
    using System.ComponentModel;

    public enum SensitivityResultType : byte
    {
        [Description("Resultado não sensível")]
        NonSensitive = 0,

        [Description("Resultado sensível")]
        Sensitive = 1
    }
}
