/*
 * Records a link from a teleconsultation to an appointment or a SOAP note, stamped with the local
 * time it was created. Each Create overload fills one link and leaves the other null.
 * SetAppointment and SetSoap can fill the second link later, so both can end up set.
 */
using System;

namespace SeldeZo.Domain.Scheduling.Teleconsultation.Models
{
    public class ClinicalTeleconsultation
    {
        public int TeleconsultationId { get; private set; }
        public bool IsDeleted { get; private set; }
        public long? AppointmentId { get; private set; }
        public int? SoapId { get; private set; }
        public DateTime Date { get; private set; }
        public Teleconsultation Teleconsultation { get; set; }
        
        private ClinicalTeleconsultation(int teleconsultationId, long? appointmentId, int? soapId)
        {
            TeleconsultationId = teleconsultationId;
            AppointmentId = appointmentId;
            SoapId = soapId;
            // Local server time, taken once at construction; no method shown changes it later.
            Date = DateTime.Now;
        }

        public static ClinicalTeleconsultation Create(int teleconsultationId, long appointmentId)
        {
            // Here default binds to the int? parameter, so SoapId is null, not zero.
            return new ClinicalTeleconsultation(teleconsultationId, appointmentId, default);
        }

        public static ClinicalTeleconsultation Create(int teleconsultationId, int soapId)
        {
            return new ClinicalTeleconsultation(teleconsultationId, default, soapId);
        }

        public void SetAppointment(long appointmentId)
        {
            AppointmentId = appointmentId;
        }

        public void SetSoap(int soapId)
        {
            SoapId = soapId;
        }
    }
}
