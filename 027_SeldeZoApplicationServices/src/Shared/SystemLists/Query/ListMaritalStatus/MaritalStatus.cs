/*
 * Row shape for a marital status, filled by Dapper from the aliased id, name and code columns.
 */
namespace SeldeZo.Application.Services.Shared.SystemLists.Query.ListMaritalStatus
{
    public class MaritalStatus
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Code { get; set; }
    }
}
