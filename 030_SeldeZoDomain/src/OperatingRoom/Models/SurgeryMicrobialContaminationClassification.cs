/*
 * Contamination class for a surgery, keyed by a short id, with a name and a deletion flag; the
 * private constructor leaves no public way to build one.
 */
namespace SeldeZo.Domain.OperatingRoom.Models
{
    public class SurgeryMicrobialContaminationClassification
    {
        public short Id { get; private set; }
        public string Name { get; private set; }
        public bool IsDeleted { get; private set; }

        private SurgeryMicrobialContaminationClassification() { }
    }
}
