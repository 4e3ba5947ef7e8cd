namespace DalneLio.Settings
{
    /// <summary>
    /// Where the GarvaTec users are read from (setting UserAuthentication.Database): the DalneLio
    /// database itself (DalneLio installed inside the M1 database), or the separate M1 database.
    /// </summary>
    public enum DatabaseType
    {
        DalneLio,
        M1
    }
}
