using System;

namespace SeldeZo.Domain.Configuration.Hemodialysis.Models
{
    /// <summary>
    /// Movement type whose name and end result must be non-empty. Both checks live in the property
    /// setters, so they apply both in the constructor and on later assignment. No length limit is
    /// applied.
    /// </summary>
    public class MovementType
    {
        private string name;
        private string endResult;

        public MovementType(short id, string name, string endResult)
        {
            // The validated setters run before `Id` is assigned. A null or empty argument throws
            // from the constructor, and no object is returned.
            Name = name;
            EndResult = endResult;
            Id = id;
        }

        public short Id { get; set; }
        public string Name 
        { 
            get => name; 
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    throw new ArgumentException("Name cannot be empty or null", nameof(value));
                }

                name = value;
            }
        }
        public string EndResult
        {
            get => endResult;
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    throw new ArgumentException("EndResult cannot be empty or null", nameof(value));
                }

                endResult = value;
            }
        }
        /// <summary>
        /// No method in this class changes this, so it keeps its default of false for instances
        /// built here.
        /// </summary>
        public bool IsDeleted { get; private set; }
    }
}
