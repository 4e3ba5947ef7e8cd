/*
 * Short-backed record state in which Invalid is 0 and also the default.
 */
namespace SeldeZo.Domain.Shared.Models.Enums
{
    public enum RecordState : short
    {
        Invalid = 0,
        Normal = 1,
        Confidential = 2
    }
}
