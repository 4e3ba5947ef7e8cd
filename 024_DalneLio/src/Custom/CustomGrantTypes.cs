/*
 * Holds custom grant type identifiers as string constants, each with the "gt:" prefix.
 */
namespace DalneLio.Custom
{
    public static class CustomGrantTypes
    {
        #region constants

        public const string Delegation = "gt:delegation";
        public const string Patient = "gt:patient";
        public const string Dalteno = "gt:dalteno";
        public const string User = "gt:user";

        #endregion
    }
}
