/*
 * Reads the schedule waiting room id from teleconsultation rows grouped as ConstantIdentifiers. A
 * non-integer value leaves the id unset, and reading ScheduleWaitingRoomId then throws
 * ArgumentException.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace SeldeZo.CrossCutting.Settings.Settings
{
    public class ConstantEntitiesIdentifiers
    {
        private int? scheduleWaitingRoomId;

        public ConstantEntitiesIdentifiers(List<TeleconsultationSetting> teleconsultationSettings)
        {
            var settings = teleconsultationSettings.Where(x => x.Group == "ConstantIdentifiers");

            if (!settings.Any())
                throw new ArgumentNullException("ConstantEntitiesIdentifiers");

            if (int.TryParse(settings.First(x => x.Property == "ScheduleWaitingRoomId").Value, out var scheduleWaitingRoomId))
                this.ScheduleWaitingRoomId = scheduleWaitingRoomId;
        }

        public int ScheduleWaitingRoomId { get => scheduleWaitingRoomId ?? throw new ArgumentException("ScheduleWaitingRoomId"); private set => scheduleWaitingRoomId = value; }
    }
}
