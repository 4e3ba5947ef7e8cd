/*
 * Reads the default insert user and the patient id type from API rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace SeldeZo.CrossCutting.Settings.Settings
{
    public class ConstantIdentifiers
    {
        private long? defaultInsertUser;
        private IdentifierType? identifierType;

        public ConstantIdentifiers(List<ApiSetting> apiSettings)
        {
            // Both Domain and Group must match, so ConstantIdentifiers rows from other domains are
            // ignored.
            var settings = apiSettings.Where(x => x.Domain == "API" && x.Group == "ConstantIdentifiers");

            if (!settings.Any())
                throw new ArgumentNullException("ConstantIdentifiers");

            // Parsed as long, so ids beyond int range still parse.
            if (long.TryParse(settings.First(x => x.Property == "DefaultInsertUser").Value, out var defaultInsertUser))
                this.DefaultInsertUser = defaultInsertUser;

            // Row SystemPatientIdType feeds property PatientIdType. A value that is not an
            // IdentifierType leaves it null, and the getter throws.
            if (Enum.TryParse(settings.First(x => x.Property == "SystemPatientIdType").Value, out IdentifierType identifierType))
                this.PatientIdType = identifierType;
        }
        
        public long DefaultInsertUser { get => defaultInsertUser ?? throw new ArgumentException("DefaultInsertUser"); private set => defaultInsertUser = value; }
        public IdentifierType PatientIdType { get => identifierType ?? throw new ArgumentException("PatientIdType"); private set => identifierType = value; }
    }
}
