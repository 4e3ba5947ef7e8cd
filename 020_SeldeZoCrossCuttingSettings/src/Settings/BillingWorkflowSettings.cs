/*
 * Selects the claims and payments providers by parsing BillingWorkflowSettings rows into their
 * enums. This Enum.TryParse overload matches member names case-sensitively. It also accepts
 * numeric text, so "7" succeeds even when no member has the value 7. Text that fails leaves the
 * field null, and the getter throws ArgumentException when read.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace SeldeZo.CrossCutting.Settings.Settings
{
    public class BillingWorkflowSettings
    {
        private ClaimsProvider? claimsProvider;
        private PaymentsProvider? paymentsProvider;

        public BillingWorkflowSettings(List<TeleconsultationSetting> teleconsultationSettings)
        {
            var settings = teleconsultationSettings.Where(x => x.Group == "BillingWorkflowSettings");

            if (!settings.Any())
                throw new ArgumentNullException("BillingWorkflowSettings");

            if (Enum.TryParse(settings.First(x => x.Property == "ClaimsProvider").Value, out ClaimsProvider claimsProvider))
                this.ClaimsProvider = claimsProvider;

            if (Enum.TryParse(settings.First(x => x.Property == "PaymentsProvider").Value, out PaymentsProvider paymentsProvider))
                this.PaymentsProvider = paymentsProvider;
        }

        public ClaimsProvider ClaimsProvider { get => claimsProvider ?? throw new ArgumentException("ClaimsProvider"); private set => claimsProvider = value; }
        public PaymentsProvider PaymentsProvider { get => paymentsProvider ?? throw new ArgumentException("PaymentsProvider"); private set => paymentsProvider = value; }
    }
}
