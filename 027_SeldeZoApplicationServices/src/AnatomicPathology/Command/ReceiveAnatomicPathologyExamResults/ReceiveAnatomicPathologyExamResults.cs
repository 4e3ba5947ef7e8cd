/*
 * Data holder for the inputs about one received anatomic pathology exam result. It groups Guid
 * keys for the clinical act, request, task type, user, destination, organization, installation and
 * organic unit, plus patient fields and a notification flag.
 */
using System;

namespace SeldeZo.Application.Services.AnatomicPathology.Command.ReceiveAnatomicPathologyExamResults
{
    public class ReceiveAnatomicPathologyExamResults
    {
        public Guid ClinicalActPatientPk { get; set; }
        public Guid ClinicalActPk { get; set; }
        public Guid ClinicalActRequestPk { get; set; }
        public Guid TaskTypePk { get; set; }
        public Guid UserPk { get; set; }
        public Guid LocationUserDestinationPk { get; set; }
        public Int64 NpPatient { get; set; }
        public string NamePatient { get; set; }

        public Guid ComplementaryInfo { get; set; }
        public Guid OrganizationPk { get; set; }
        public Guid InstallationPk { get; set; }
        public Guid OrganicUnitPk { get; set; }
        /// <summary>
        /// SpecialtyPk is the only nullable key here, so a result without a specialty can be
        /// represented.
        /// </summary>
        public Guid? SpecialtyPk { get; set; }

        public bool NotifyResults { get; set; }


    }
}
