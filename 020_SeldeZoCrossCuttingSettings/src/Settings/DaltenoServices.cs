/*
 * Reads three text values of the DaltenoServices group in the API domain. The constructor only
 * stores what it finds, and emptiness is checked on each read. EnsureIsFilled throws for a null or
 * blank value and names the property.
 */
namespace SeldeZo.CrossCutting.Settings.Settings
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using SeldeZo.CrossCutting.Helpers;
    using static SeldeZo.CrossCutting.Settings.ApiSettingConst;

    public class DaltenoServices
    {
        private string solution;
        private string user;
        private string password;

        public DaltenoServices(List<ApiSetting> apiSettings)
        {
            var query = apiSettings.Where(x => x.Domain == DomainAPI && x.Group == GroupDaltenoServices);

            if (!query.Any())
            {
                throw new ArgumentNullException(nameof(DaltenoServices));
            }

            // First throws InvalidOperationException if any of the three rows is absent, so
            // construction needs all three rows even when a value is blank.
            this.Solution = query.First(x => x.Property == PropertyDaltenoServicesSolution).Value;

            this.User = query.First(x => x.Property == PropertyDaltenoServicesUser).Value;

            this.Password = query.First(x => x.Property == PropertyDaltenoServicesPassword).Value;
        }

        public string Solution
        {
            get => this.solution.EnsureIsFilled();

            private set
            {
                this.solution = value;
            }
        }

        public string User
        {
            get => this.user.EnsureIsFilled();

            private set
            {
                this.user = value;
            }
        }

        public string Password
        {
            get => this.password.EnsureIsFilled();

            private set
            {
                this.password = value;
            }
        }
    }
}
