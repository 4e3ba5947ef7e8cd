/*
 * Contract exposing read-only Name and Version strings that implementers supply.
 */
namespace API.Configuration.Helpers.Swagger
{
    public interface IApiInfo
    {
        public string Name { get; }

        public string Version { get; }
    }
}
