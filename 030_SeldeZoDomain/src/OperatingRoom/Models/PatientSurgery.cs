/*
 * Surgery performed on a patient, holding its date, number, operating room, anesthesia type and
 * contamination classification, each changed through a small setter method. Each optional link has
 * a paired Remove method that sets it back to null. CreateEventTimes fills the event-time
 * collection with one entry per SurgeryEvent value.
 */
using SeldeZo.Domain.OperatingRoom.Models.Enums;
using System;
using System.Collections.Generic;

namespace SeldeZo.Domain.OperatingRoom.Models
{
    public class PatientSurgery
    {
        public Guid Pk { get; private set; }
        public Guid PatientPk { get; private set; }
        public DateTime Date { get; private set; }
        public long Number { get; private set; }
        public Guid? OperationRoomPk { get; private set; }
        public Guid? AnesthesiaTypePk { get; private set; }
        public Guid? SurgeryEpisodePk { get; private set; }
        public int SurgeryEpisodeId { get; private set; }
        public bool IsDeleted { get; private set; }
        public short? SurgeryMicrobialContaminationClassificationId { get; private set; }

        public ICollection<SurgeryEventTime> SurgeryEventTimes { get; set; }

        public void SetAnesthesiaType(Guid? anesthesiaTypePk)
        {
            AnesthesiaTypePk = anesthesiaTypePk;
        }

        public void RemoveAnesthesiaType()
        {
            AnesthesiaTypePk = null;
        }

        public void SetNumber(long number)
        {
            Number = number;
        }

        public void SetDate(DateTime value)
        {
            Date = value;
        }

        public void SetSurgeryMicrobialContaminationClassification(short? surgeryMicrobialContaminationClassificationId)
        {
            SurgeryMicrobialContaminationClassificationId = surgeryMicrobialContaminationClassificationId;
        }
        
        public void RemoveSurgeryMicrobialContaminationClassification()
        {
            SurgeryMicrobialContaminationClassificationId = null;
        }
        
        /// <summary>
        /// The method takes the room object but stores only its Pk, so a null argument throws
        /// NullReferenceException.
        /// </summary>
        public void SetOperatingRoom(OperatingRoom operatingRoom)
        {
            OperationRoomPk = operatingRoom.Pk;
        }
        
        public void RemoveOperatingRoom()
        {
            OperationRoomPk = null;
        }

        /// <summary>
        /// Adds one SurgeryEventTime for each value of the SurgeryEvent enum, stamped with the
        /// given user. SurgeryEventTimes must already hold a collection before the call, because
        /// nothing here creates it. Calling the method twice adds a second full set.
        /// </summary>
        public void CreateEventTimes(long insertUser)
        {
            foreach (SurgeryEvent item in Enum.GetValues(typeof(SurgeryEvent)))
            {
                SurgeryEventTimes.Add(SurgeryEventTime.Create(this, item, insertUser)); 
            }
        }
    }
}
