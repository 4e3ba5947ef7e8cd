using System;

namespace SeldeZo.Domain.Configuration.Hemodialysis.Models
{
    /// <summary>
    /// An organization's own version of a movement type. Its rules are in the property setters, so
    /// construction and later assignment are checked the same way. `Name` is required with at most
    /// 150 characters. `AlternativeName` is optional with at most 150. `EndResult` is required with
    /// at most 100. `OrganizationId` and `MovementTypeId` are set only in the constructor.
    /// </summary>
    public class OrganizationMovementType
    {
        private string name;
        private string alternativeName;
        private string endResult;

        public OrganizationMovementType(int id, string name, string alternativeName, string endResult, int organizationId, short movementTypeId)
        {
            // If any of the following setters throws, the constructor fails and no instance is
            // returned.
            Id = id;
            Name = name;
            AlternativeName = alternativeName;
            EndResult = endResult;
            OrganizationId = organizationId;
            MovementTypeId = movementTypeId;
        }

        public int Id { get; set; }
        public string Name
        {
            get => name;
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    throw new ArgumentException("Name cannot be empty or null", nameof(value));
                }

                // A name of exactly 150 characters passes and 151 throws.
                if (value.Length > 150)
                {
                    throw new ArgumentException("Name cannot be longer than 150", nameof(value));
                }

                name = value;
            }
        }
        public string AlternativeName
        {
            get => alternativeName;
            set
            {
                // Null and empty are both accepted; only the length is checked.
                if (value != null && value.Length > 150)
                {
                    throw new ArgumentException($"{nameof(AlternativeName)} cannot be longer than 150", nameof(value));
                }

                alternativeName = value;
            }
        }
        public string EndResult
        {
            get => endResult;
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    throw new ArgumentException($"{nameof(EndResult)} cannot be empty or null", nameof(value));
                }

                // This limit is tighter than for the names: 100 characters pass and 101 throws.
                if (value.Length > 100)
                {
                    throw new ArgumentException($"{nameof(EndResult)} cannot be longer than 100", nameof(value));
                }

                endResult = value;
            }
        }
        public bool IsDeleted { get; private set; }
        public int OrganizationId { get; private set; }
        public short MovementTypeId { get; private set; }
    }
}
