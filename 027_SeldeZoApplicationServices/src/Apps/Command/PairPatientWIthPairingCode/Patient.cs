/*
 * Name and birth date returned to the caller after pairing.
 */
using System;

namespace SeldeZo.Application.Services.Apps.Command.PairPatientWIthPairingCode
{
    public class Patient
    {
        public string Name { get; set; }
        public DateTime DateOfBirth { get; set; }
    }
}
