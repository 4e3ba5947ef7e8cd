/*
 * Combines two API-domain groups. The credentials group supplies GrantType, Scope, ClientId and
 * ClientSecret, and the endpoints group supplies ServiceEndpoint. Both groups must have rows or
 * the constructor throws ArgumentNullException, and both checks use the class name as the
 * parameter name.
 */
namespace SeldeZo.CrossCutting.Settings.Settings
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using static ApiSettingConst;

    public class MWResultsSettings
    {      
        public string GrantType { get; private set; }
        
        public string Scope { get; set; }
        
        public string ClientId { get; private set; }

        public string ClientSecret { get; private set; }

        public Uri ServiceEndpoint { get; private set; }

        public MWResultsSettings(List<ApiSetting> apiSettings)
        {
            var query = apiSettings.Where(x => x.Domain == DomainAPI && x.Group == GroupESPMWResultsCredentials);
            var queryPath = apiSettings.Where(x => x.Domain == DomainAPI && x.Group == GroupESPMWResultsEndpoints);

            if (!query.Any())
            {
                throw new ArgumentNullException(nameof(MWResultsSettings));
            }

            if (!queryPath.Any())
            {
                throw new ArgumentNullException(nameof(MWResultsSettings));
            }

            // Only four credential keys are read; each must exist or First throws
            // InvalidOperationException.
            this.GrantType = query.First(x => x.Property == PropertyESPMWResultsCredentialsGrantType).Value;

            this.Scope = query.First(x => x.Property == PropertyESPMWResultsCredentialsScope).Value;

            this.ClientId = query.First(x => x.Property == PropertyESPMWResultsCredentialsClientId).Value;

            this.ClientSecret = query.First(x => x.Property == PropertyESPMWResultsCredentialsClientSecret).Value;

            // A blank endpoint leaves ServiceEndpoint null; other text must form an absolute URI
            // or the Uri constructor throws.
            if (!string.IsNullOrWhiteSpace(queryPath.First(x => x.Property == PropertyESPMWResultsEnpointsServiceEndpoint).Value))
            {
                this.ServiceEndpoint = new Uri(queryPath.First(x => x.Property == PropertyESPMWResultsEnpointsServiceEndpoint).Value);
            }
        }
    }
}
