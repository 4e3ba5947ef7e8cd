/*
 * Builds an AutoMapper configuration from the profiles of the mapping assembly and checks that a
 * stored appointment row maps to the domain appointment, including its key, patient key, period
 * and presence state.
 */
using System;
using AutoMapper;
using SeldeZo.Database.Entities.Dbo;
using SeldeZo.Database.Mappings;
using SeldeZo.Domain.Scheduling.Appointment.Models;
using SeldeZo.Domain.Scheduling.Appointment.Models.Enums;
using Xunit;

namespace SeldeZo.Database.Tests
{
    public class AppointmentMappingTests
    {
        [Fact]
        public void StoredAppointment_MapsToDomainAppointment()
        {
            // AddMaps scans the whole assembly of the appointments profile, so every profile there
            // is loaded.
            var mapper = new MapperConfiguration(cfg => cfg.AddMaps(typeof(AppointmentsProfile).Assembly)).CreateMapper();
            var row = new OrgMarcacoesAgenda
            {
                Pk = Guid.NewGuid(),
                M1SysClKey = 5,
                Inicio = new DateTime(2024, 3, 1, 10, 0, 0),
                Fim = new DateTime(2024, 3, 1, 10, 30, 0),
                PkEstadoPresencaUtente = (byte)PatientPresenceState.Missed,
                CliUtentes = new CliUtentes { M1SysClKey = 7 },
            };

            var appointment = mapper.Map<Appointment>(row);

            Assert.Equal(5, appointment.Id);
            Assert.Equal(7, appointment.PatientId);
            Assert.Equal(row.Inicio, appointment.Period.StartDate);
            Assert.Equal(row.Fim, appointment.Period.EndDate);
            // The duration is derived in minutes from start and end: 10:00 to 10:30 gives 30.
            Assert.Equal(30, appointment.Period.Duration);
            // The presence state is stored as a byte and read back as the enum.
            Assert.Equal(PatientPresenceState.Missed, appointment.PatientPresenceState);
        }
    }
}
