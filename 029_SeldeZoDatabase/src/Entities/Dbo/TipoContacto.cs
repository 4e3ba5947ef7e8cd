namespace SeldeZo.Database.Entities.Dbo
{
    /// <summary>
    /// Byte-backed contact kinds numbered 1 to 6, so zero matches no named member.
    /// </summary>
    public enum TipoContacto : byte
    {
        OFFICE = 1,
        HOME = 2,
        OTHER_PERSON = 3,
        PHONE = 4,
        OTHER = 5,
        TELECONSULTATION = 6
    }
}
