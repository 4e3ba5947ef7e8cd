/*
 * Holds one waiting-room entry tying an appointment, user, place, equipment and patient to a
 * check-in time and queue position. OrderNumber is changed by SetOrder and IncrementOrder or set
 * directly; Load builds an entry from stored values.
 */
using System;

namespace SeldeZo.Domain.Scheduling.WaitingRoom.Models
{
    public class WaitingRoom
    {
        public Guid Pk { get; set; }
        public Guid? AppointmentPk { get; set; }
        public Guid? UserPk { get; set; }
        public Guid? LocalPk { get; set; }
        public Guid? EquipmentPk { get; set; }
        public short? OrderNumber { get; set; }
        public Guid? PatientPk { get; set; }
        public DateTime CheckInTime { get; set; }
        public byte? ForcedOrder { get; set; }
        public Guid? WaitingRoomPk { get; set; }

        public void SetOrder(short? order)
        {
            // A null order is stored as 0, so after SetOrder OrderNumber is never null.
            OrderNumber = order ?? 0;
        }

        public void IncrementOrder()
        {
            // Null starts at 1; otherwise it adds one. The short cast wraps in the default
            // unchecked context, so 32767 becomes -32768 with no exception.
            OrderNumber = OrderNumber.HasValue ? (short)(OrderNumber.Value + 1) : (short)1;
        }

        public static WaitingRoom Load(Guid pk, Guid? appointmentPk, Guid? userPk, Guid? localPk, Guid? equipmentPk, short? orderNumber, Guid? patientPk,
                                       DateTime checkInTime, byte? forcedOrder, Guid? waitingRoomPk)
        {
            // Load copies every value as given, keeping a null OrderNumber, which SetOrder would
            // turn into 0.
            return new WaitingRoom
            {
                Pk = pk,
                AppointmentPk = appointmentPk,
                UserPk = userPk,
                LocalPk = localPk,
                EquipmentPk = equipmentPk,
                OrderNumber = orderNumber,
                PatientPk = patientPk,
                CheckInTime = checkInTime,
                ForcedOrder = forcedOrder,
                WaitingRoomPk = waitingRoomPk
            };
        }

        public WaitingRoom()
        {
        }
    }
}
