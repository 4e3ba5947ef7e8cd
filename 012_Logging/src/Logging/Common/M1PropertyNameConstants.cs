/*
 * Holds the property-name strings that the logging extensions share.
 */
namespace Logging.Common
{
    internal class M1PropertyNameConstants
    {
        internal static readonly string M1Request = "M1Request";
        internal static readonly string M1Trace = "M1Trace";
    }
}
