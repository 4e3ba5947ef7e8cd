/*
 * Holds two GUID keys, one for an episode and one for an organization.
 */
using System;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.ReceivePaymentCallback.Models
{
    public class TeleconsultationBillingEpisode
    {
        public Guid PkEpisode { get; set; }
        public Guid PkOrganization { get; set; }
    }
}
