/*
 * Row shape for one registration type, filled by Dapper from the aliased view columns.
 */
namespace SeldeZo.Application.Services.Shared.SystemLists.Query.ListRegistrationTypes
{
    public class RegistrationType
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Code { get; set; }
    }
}
