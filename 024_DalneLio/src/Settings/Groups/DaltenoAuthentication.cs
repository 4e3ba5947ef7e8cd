/*
 * Builds the dalteno grant settings from rows whose Group is "DaltenoAuthentication". The
 * constructor needs all five property rows to exist, but the values are only checked when the
 * getters are read. The getters pass strings through EnsureIsFilled and reject a missing Url.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SeldeZo.CrossCutting.Helpers;

namespace DalneLio.Settings.Groups
{
    /// <summary>
    /// Settings for the dalteno grant flow, each checked for a value only when it is read.
    /// </summary>
    public class DaltenoAuthentication
    {
        private string solution = null;
        private string user = null;
        private string password = null;
        private string webService = null;
        private Uri url = null;


        /// <summary>
        /// A missing group throws ArgumentNullException. A missing Solution, User, Password,
        /// WebService or Url row throws InvalidOperationException from First.
        /// </summary>
        public DaltenoAuthentication(List<Setting> apiSettings)
        {
            var daltenoAuthenticationGroup = apiSettings.Where(x => x.Group == "DaltenoAuthentication");
            if (!daltenoAuthenticationGroup.Any())
            {
                throw new ArgumentNullException("DaltenoAuthentication");
            }


            Solution = daltenoAuthenticationGroup.First(x => x.Property == "Solution").Value;
            User = daltenoAuthenticationGroup.First(x => x.Property == "User").Value;
            Password = daltenoAuthenticationGroup.First(x => x.Property == "Password").Value;
            WebService = daltenoAuthenticationGroup.First(x => x.Property == "WebService").Value;
            // Url is only parsed when it is non-empty. An empty value leaves the field null, so
            // reading Url throws ArgumentException later instead of failing here. A non-empty
            // value that is not an absolute URI throws UriFormatException during construction.
            var url = daltenoAuthenticationGroup.First(x => x.Property == "Url").Value;
            if (!String.IsNullOrEmpty(url))
            {
                Url = new Uri(url);
            }
        }

        public string Solution 
        {
            get
            {
                return solution.EnsureIsFilled(nameof(Solution));
            }
            private set
            {
                solution = value;
            }
        }
        public string User
        {
            get
            {
                return user.EnsureIsFilled(nameof(User));
            }
            private set
            {
                user = value;
            }
        }

        public string Password
        {
            get
            {
                return password.EnsureIsFilled(nameof(Password));
            }
            private set
            {
                password = value;
            }
        }

        public string WebService
        {
            get
            {
                return webService.EnsureIsFilled(nameof(WebService));
            }
            private set
            {
                webService = value;
            }
        }

        /// <summary>
        /// The internal setter lets code in this assembly replace the parsed address after
        /// construction.
        /// </summary>
        public Uri Url
        {
            get
            {
                return url ?? throw new ArgumentException(nameof(Url));
            }
            internal set
            {
                url = value;
            }
        }
    }
}
