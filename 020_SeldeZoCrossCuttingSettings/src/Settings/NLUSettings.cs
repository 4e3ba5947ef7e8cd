/*
 * Reads the NLU group from the API domain, keeping the key and endpoint as text and the confidence
 * threshold as a decimal. Missing or blank text only surfaces when a property is read, through
 * EnsureIsFilled or the null check on the threshold.
 */
namespace SeldeZo.CrossCutting.Settings.Settings
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using SeldeZo.CrossCutting.Helpers;
    using static SeldeZo.CrossCutting.Settings.ApiSettingConst;

    public class NLUSettings
    {
        private string endpoint;
        private string subscriptionKey;
        private decimal? confidenceThreshold;

        public NLUSettings(List<ApiSetting> apiSettings)
        {
            var query = apiSettings.Where(x => x.Domain == DomainAPI && x.Group == GroupNLUSettings);

            if (!query.Any())
            {
                throw new ArgumentNullException(nameof(NLUSettings));
            }

            this.SubscriptionKey = query.First(x => x.Property == PropertyNLUSettingsSubscriptionKey).Value;

            this.Endpoint = query.First(x => x.Property == PropertyNLUSettingsEndpoint).Value;

            // decimal.TryParse follows the current culture, so "0.75" parses as 0.75 where the
            // decimal separator is a dot; failure leaves the field null.
            if (decimal.TryParse(query.First(x => x.Property == PropertyNLUSettingsConfidenceThreshold).Value, out decimal confidenceThreshold))
            {
                this.ConfidenceThreshold = confidenceThreshold;
            }
        }

        public string Endpoint 
        { 
            get => this.endpoint.EnsureIsFilled();

            private set
            {
                this.endpoint = value;
            }
        }

        public string SubscriptionKey 
        { 
            get => this.subscriptionKey.EnsureIsFilled();

            private set
            {
                this.subscriptionKey = value;
            }
        }

        /// <summary>
        /// Though typed decimal?, the getter never returns null: an unparsed value throws
        /// ArgumentException instead.
        /// </summary>
        public decimal? ConfidenceThreshold 
        { 
            get
            {
                return this.confidenceThreshold ?? throw new ArgumentException(nameof(this.ConfidenceThreshold));
            }

            private set
            {
                this.confidenceThreshold = value;
            }
        }
    }
}
