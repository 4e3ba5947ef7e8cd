/*
 * Links a stored media file, by its Guid, to an import detail. All setters are private and the
 * constructor is private, so values are only filled in by reflection-based loading.
 */
using System;

namespace SeldeZo.Domain.Prescription.ElectronicExams.Models
{
    public class ElectronicExamRequestResultLog
    {
        public int Id { get; private set; }
        public bool M1SysDeleted { get; private set; }
        public DateTime M1SysInsertDate { get; private set; }
        public int PkElectronicExamRequestImportDetail { get; private set; }
        public Guid MediaFileId { get; private set; }

        private ElectronicExamRequestResultLog()
        {
        }

    }
}
