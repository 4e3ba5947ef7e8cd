using System.ComponentModel;

namespace SeldeZo.API.Controllers.V1
{
    /// <summary>
    /// The numeric values are part of the API contract. Keep them stable, because clients may
    /// compare against the numbers and not the names.
    /// </summary>
    public enum CheckVersionErrorCode
    {
        /// <summary>
        /// Something unexpected occurred
        /// </summary>
        [Description("Something unexpected occurred")]
        unknown_error = 0,

        /// <summary>
        /// App doesn't exist
        /// </summary>
        [Description("App doesn't exist")]
        invalid_application = 1,

        /// <summary>        
        /// App version doesn't exist
        /// </summary>
        [Description("App version doesn't exist")]
        invalid_version = 2
    }
}
