namespace SeldeZo.Database.Entities.Dbo
{
    /// <summary>
    /// Contact kinds stored as a short, numbered explicitly from 0 to 5.
    /// </summary>
    public enum PatientContactType : short
    {
        InOffice = 0,
        AtHome = 1,
        InterposedPerson = 2,
        ByPhone = 3,
        Other = 4,
        Teleconsultation = 5,
    }
}
