/*
 * Pairing data sent to IAppUsersService, mapped by matching names from PairPatientCommand.
 * DeviceId stays nullable, as in the command.
 */
using AutoMapper;
using SeldeZo.Application.Services.Apps.Command.PairPatient;
using SeldeZo.Application.Services.Helpers;

namespace SeldeZo.Application.Services.Apps.Common.Models
{
    public class PairPatient : IMapFrom<PairPatientCommand>
    {
        public int PatientId { get; set; }

        public int AppUserId { get; set; }

        public int? DeviceId { get; set; }

        public long InsertUser { get; set; }
    }

}
