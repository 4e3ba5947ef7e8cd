/*
 * Hemodialysis station in a room, with a number, a station type, equipment, property links and
 * episode-patient links. The two link lists are private and start empty. Callers see them only as
 * read-only views, so they cannot add or remove items through the station. The name rule sits in
 * the setter, so the constructor follows it too.
 */
using SeldeZo.Domain.DayCareHospital.Hemodialysis.Model;
using System;
using System.Collections.Generic;

namespace SeldeZo.Domain.Configuration.Hemodialysis.Models
{
    public class Station
    {
        private string name;
        /// <summary>
        /// Initialized here so that the read-only views are never null, even though the constructor
        /// does not touch the lists.
        /// </summary>
        private List<StationPropertyLink> properties = new List<StationPropertyLink>();
        private List<DayCareEpisodePatientStationLink> episodePatientStations = new List<DayCareEpisodePatientStationLink>();

        public Station(int id, string name, int roomId, int stationNumber, int stationTypeId, int equipmentId)
        {
            Id = id;
            Name = name;
            RoomId = roomId;
            StationNumber = stationNumber;
            StationTypeId = stationTypeId;
            EquipmentId = equipmentId;
        }

        /// <summary>
        /// `AsReadOnly` wraps the live list, so later changes to the list show up through this
        /// view.
        /// </summary>
        public IReadOnlyCollection<StationPropertyLink> Properties => properties.AsReadOnly();
        public IReadOnlyCollection<DayCareEpisodePatientStationLink> EpisodePatientStations => episodePatientStations.AsReadOnly();

        public int Id { get; set; }
        public string Name
        {
            get => name;
            set
            {
                // The name must be present, with at most 150 characters; otherwise the setter
                // throws and the old name stays.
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
        public bool IsDeleted { get; private set; }
        public bool IsActive { get; private set; }
        public int RoomId { get; private set; }
        public int StationNumber { get; private set; }
        public int StationTypeId { get; private set; }
        public int EquipmentId { get; private set; }
    }
}
