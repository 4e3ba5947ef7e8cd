/*
 * Holds one relation of a patient, either to another patient by id or by a free-text name.
 */
using SeldeZo.Database.Entities.Dbo;

namespace SeldeZo.Database.Entities.M1Patient
{
    public partial class PatientRelationship
    {
        public int Pk { get; set; }
        public bool M1SysDeleted { get; set; }
        public int PkPatient { get; set; }
        public long M1SysInsertUser { get; set; }
        public short PkPatientRelation { get; set; }
        /// <summary>
        /// Nullable, so a relation can be kept with only RelationName when no related patient id is
        /// set.
        /// </summary>
        public int? PkRelatedPatient { get; set; }
        public string RelationName { get; set; }

        public virtual CliUtentes CliUtentes { get; set; }
    }
}
