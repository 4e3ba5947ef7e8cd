/*
 * Hemodialysis room in an area, with a number, a room type and an optional description. Name and
 * description rules live in the property setters. Because the constructor assigns through those
 * setters, construction follows the same rules.
 */
using System;

namespace SeldeZo.Domain.Configuration.Hemodialysis.Models
{
    public class Room
    {
        private string name;
        private string description;

        public Room(int id, string name, int areaId, int roomNumber, string description, int roomTypeId)
        {
            Id = id;
            Name = name;
            AreaId = areaId;
            RoomNumber = roomNumber;
            Description = description;
            RoomTypeId = roomTypeId;
        }

        public int Id { get; set; }
        public string Name
        {
            get => name;
            set
            {
                // The name must be present, with at most 150 characters.
                if (string.IsNullOrEmpty(value))
                {
                    throw new ArgumentException("Name cannot be empty or null", nameof(value));
                }

                if (value.Length > 150)
                {
                    throw new ArgumentException("Name is too long", nameof(value));
                }

                name = value;
            }
        }
        public string Description
        {
            get => description;
            set
            {
                // An empty string is stored as null, so an absent description always reads back as
                // null.
                if (string.IsNullOrEmpty(value))
                {
                    value = null;
                }
                else if (value.Length > 250)
                {
                    throw new ArgumentException("Description is too long", nameof(value));
                }

                description = value;
            }
        }
        public bool IsDeleted { get; private set; }
        /// <summary>
        /// No method here changes `IsActive`, so it keeps its default of false for instances built
        /// here.
        /// </summary>
        public bool IsActive { get; private set; }
        public int AreaId { get; private set; }
        public int RoomNumber { get; private set; }
        public int RoomTypeId { get; private set; }
    }
}
