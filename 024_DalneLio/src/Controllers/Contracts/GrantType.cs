namespace DalneLio.Controllers.Contracts
{
    /// <summary>
    /// The API exposes these member names; the four custom ones pair with the strings in
    /// CustomGrantTypes.
    /// </summary>
    public enum GrantType
    {
        ClientCredentials,
        Password,
        RefreshToken,
        Delegation,
        Patient,
        Dalteno,
        User
    }
}
