/*
 * Short-backed codes for property value types; BIT is 1.
 */
namespace SeldeZo.Domain.Configuration.SystemProperty.Models.Enums
{
    public enum PropertyValueType : short
    {
      BIT = 1
    }
}
