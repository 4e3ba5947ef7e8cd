/*
 * Lookup row giving each motive category a short key, a code and the MotiveCategoryType it belongs
 * to, held as the enum rather than as a raw number.
 */
using SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums;

namespace SeldeZo.Database.Entities.M1Teleconsultation
{
    public class TeleconsultationStateMotiveCategory
    {
        public short Pk { get; set; }
        public bool M1SysDeleted { get; set; }
        public string Code { get; set; }
        public MotiveCategoryType PkTeleconsultationStateMotiveCategoryType { get; set; }
    }
}
