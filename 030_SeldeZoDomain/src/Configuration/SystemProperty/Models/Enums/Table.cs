/*
 * Long-backed table ids passed to ITablePropertyValuesRepository record lookups.
 */
namespace SeldeZo.Domain.Configuration.SystemProperty.Models.Enums
{
    public enum Table : long
    {
      WAITING_ROOM = 2136
    }
}
