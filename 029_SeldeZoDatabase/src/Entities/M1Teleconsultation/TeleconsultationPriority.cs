/*
 * Lookup row pairing a short key with a name and the M1SysDeleted flag.
 */
namespace SeldeZo.Database.Entities.M1Teleconsultation
{
    public class TeleconsultationPriority
    {
        public short Pk { get; set; }
        public string Name { get; set; }
        public bool M1SysDeleted { get; set; }
    }
}
