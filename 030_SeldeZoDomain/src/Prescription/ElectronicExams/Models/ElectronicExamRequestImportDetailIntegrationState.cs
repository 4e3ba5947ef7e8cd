/*
 * One integration state entry for an import detail. PkElectronicExamRequestImportDetail holds that
 * detail's Id, and M1SysInsertDate is the time the entry was recorded.
 */
using SeldeZo.Domain.Shared.Legacy.Models.Enums;
using System;

namespace SeldeZo.Domain.Prescription.ElectronicExams.Models
{
    public class ElectronicExamRequestImportDetailIntegrationState
    {
        public int Id { get; set; }
        public int PkElectronicExamRequestImportDetail { get;  set; }
        public DateTime M1SysInsertDate { get; set; }
        public ElectronicExamResultIntegrationState ExamResultIntegrationState { get; set; }
    }
}
