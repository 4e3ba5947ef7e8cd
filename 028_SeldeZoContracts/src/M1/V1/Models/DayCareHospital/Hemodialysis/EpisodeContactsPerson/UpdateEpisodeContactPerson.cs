/*
 * Partial-update request for a contact person on an episode. Each public property stores its value
 * in a private backing field and then passes its own name to OnPropertyChanged on the
 * PartialUpdate base, so the base is told about every assignment, whether Json.NET or other code
 * makes it.
 */
using System.ComponentModel;
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;

namespace SeldeZo.Contracts.M1.V1.Models.DayCareHospital.Hemodialysis.EpisodeContactsPerson
{
    /// <summary>
    /// Partial update of a contact person. Every property present in the JSON has its name added to
    /// ModifiedFields.
    /// </summary>
    public class UpdateEpisodeContactPerson : PartialUpdate
    {
        /// <summary>
        /// Only the matching property setters write these backing fields, so every change goes
        /// through the notification.
        /// </summary>
        private int _Id;
        private Guid? _PkFamilyRelationship;
        private string _Name;
        private string _ContactInformation;
        private string _Occupation;
        private bool _IsCohabiting;
        private string _Notes;
        private Guid _PkDayCareEpisode;

        [JsonProperty(Required = Required.Always)]
        public int Id { get => _Id; 
            set
            {
                _Id = value;
                // The value is stored before the event is raised, so a handler that reads Id sees
                // the new value; the setter does not compare with the old value, so assigning the
                // same value is still reported.
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(Id)));
            }
        }

        /// <summary>
        /// AllowNull on this property and the other nullable ones still requires the key, so a body
        /// that deserializes has all eight keys, and all eight setters run.
        /// </summary>
        [JsonProperty(Required = Required.AllowNull)]
        public Guid? PkFamilyRelationship { get => _PkFamilyRelationship; 
            set
            {
                _PkFamilyRelationship = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(PkFamilyRelationship)));
            }
        }

        [JsonProperty(Required = Required.Always)]
        [StringLength(150)]
        public string Name { get => _Name; 
            set
            {
                _Name = value;
                // nameof ties the reported name to the property, so renaming the property also
                // renames what the base receives.
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(Name)));
            }
        }

        [JsonProperty(Required = Required.Always)]
        [StringLength(100)]
        public string ContactInformation { get => _ContactInformation; 
            set
            {
                _ContactInformation = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(ContactInformation)));
            }
        }

        [JsonProperty(Required = Required.AllowNull)]
        [StringLength(100)]
        public string Occupation { get => _Occupation; 
            set
            {
                _Occupation = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(Occupation)));
            }
        }

        /// <summary>
        /// A bool cannot be left out here: the key is Always, and a null value is rejected.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public bool IsCohabiting { get => _IsCohabiting; 
            set
            {
                _IsCohabiting = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(IsCohabiting)));
            }
        }

        [JsonProperty(Required = Required.AllowNull)]
        [StringLength(500)]
        public string Notes { get => _Notes; 
            set
            {
                _Notes = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(Notes)));
            }
        }

        [JsonProperty(Required = Required.Always)]
        public Guid PkDayCareEpisode { get => _PkDayCareEpisode; 
            set
            {
                _PkDayCareEpisode = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(PkDayCareEpisode)));
            }
        }
    }
}
