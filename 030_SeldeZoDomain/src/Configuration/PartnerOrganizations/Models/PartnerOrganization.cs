/*
 * Partner organization identified by a code and a name, and both must be non-empty. The checks sit
 * in the setters, and the constructor assigns through them, so an instance cannot be built or
 * later changed with a null or empty code or name.
 */
using System;

namespace SeldeZo.Domain.Configuration.PartnerOrganizations.Models
{
    public class PartnerOrganization
    {
        private string code;
        private string name;

        /// <summary>
        /// `Id` and `IsDeleted` have private setters and the constructor does not set them, so they
        /// stay at their defaults, 0 and false, for instances built here.
        /// </summary>
        public int Id { get; private set; }
        public string Code
        {
            get { return code; }
            set
            {
                if (string.IsNullOrEmpty(value)) throw new ArgumentException("Code cannot be empty or null", nameof(value));
                code = value;
            }
        }
        public string Name
        {
            get { return name; }
            set
            {
                if (string.IsNullOrEmpty(value)) throw new ArgumentException("Name cannot be empty or null", nameof(value));
                name = value;
            }
        }
        public bool IsDeleted { get; private set; }


        public PartnerOrganization(string code, string name)
        {
            Code = code;
            Name = name;
        }
    }
}
