/*
 * Lookup row with a short key, a name, a separate code and the M1SysDeleted flag.
 */
namespace SeldeZo.Database.Entities.M1Teleconsultation
{
    public class TeleconsultationState
    {
        public short Pk { get; set; }
        public string Name { get; set; }
        public string Code { get; set; }
        public bool M1SysDeleted { get; set; }
    }
}
