/*
 * Partial-update request for the treatment details of an episode. Each public property writes its
 * private backing field and then passes its own name to OnPropertyChanged on the PartialUpdate
 * base. Every property is either Always or AllowNull, so Json.NET accepts a body only if all ten
 * keys are present, and deserializing that body runs all ten setters.
 */
using System.ComponentModel;
using Newtonsoft.Json;
using System;

using System.ComponentModel.DataAnnotations;

namespace SeldeZo.Contracts.M1.V1.Models.DayCareHospital.Hemodialysis
{
    public class UpdateEpisodeTreatmentInformation : PartialUpdate
    {
        /// <summary>
        /// Only the matching setters write these backing fields, so no value changes without a
        /// notification.
        /// </summary>
        private Guid _PkClinicalEpisode;
        private DateTime _StartDate;
        private string _FamilyDoctor;
        private string _ClinicName;
        private string _ClinicGroupName;
        private string _ExternalProcessId;
        private string _GIDProcessId;
        private string _ReferenceHospitalName;
        private string _Observations;
        private int _PersonId;

        /// <summary>
        /// Required.Always properties are always present, so their names are always in
        /// ModifiedFields.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public Guid PkClinicalEpisode { get => _PkClinicalEpisode; 
            set
            {
                _PkClinicalEpisode = value;
                // The value is stored before the notification, and the setter does not compare it
                // with the old value, so resending an unchanged value is still reported.
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(PkClinicalEpisode)));
            }
        }

        /// <summary>
        /// StartDate is a non-nullable DateTime marked Always, so neither an absent key nor null is
        /// accepted.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public DateTime StartDate { get => _StartDate; 
            set
            {
                _StartDate = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(StartDate)));
            }
        }

        /// <summary>
        /// AllowNull strings such as FamilyDoctor must be sent but may be null; StringLength
        /// ignores null, and a non-null FamilyDoctor of 101 characters fails validation.
        /// </summary>
        [JsonProperty(Required = Required.AllowNull)]
        [StringLength(100)]
        public string FamilyDoctor { get => _FamilyDoctor; 
            set
            {
                _FamilyDoctor = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(FamilyDoctor)));
            }
        }

        [JsonProperty(Required = Required.AllowNull)]
        [StringLength(150)]
        public string ClinicName { get => _ClinicName; 
            set
            {
                _ClinicName = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(ClinicName)));
            }
        }

        [JsonProperty(Required = Required.AllowNull)]
        [StringLength(150)]
        public string ClinicGroupName { get => _ClinicGroupName; 
            set
            {
                _ClinicGroupName = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(ClinicGroupName)));
            }
        }

        /// <summary>
        /// The two process ids share a limit of 50 characters.
        /// </summary>
        [JsonProperty(Required = Required.AllowNull)]
        [StringLength(50)]
        public string ExternalProcessId { get => _ExternalProcessId; 
            set
            {
                _ExternalProcessId = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(ExternalProcessId)));
            }
        }

        [JsonProperty(Required = Required.AllowNull)]
        [StringLength(50)]
        public string GIDProcessId { get => _GIDProcessId; 
            set
            {
                _GIDProcessId = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(GIDProcessId)));
            }
        }

        /// <summary>
        /// ReferenceHospitalName must be non-null, but only a maximum of 150 is set, so an empty
        /// string still passes validation.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        [StringLength(150)]
        public string ReferenceHospitalName { get => _ReferenceHospitalName; 
            set
            {
                _ReferenceHospitalName = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(ReferenceHospitalName)));
            }
        }

        /// <summary>
        /// Observations is the only string here with no declared length limit.
        /// </summary>
        [JsonProperty(Required = Required.AllowNull)]
        public string Observations { get => _Observations; 
            set
            {
                _Observations = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(Observations)));
            }
        }

        /// <summary>
        /// PersonId is an int marked Always, so a missing key cannot leave it at its default of 0.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int PersonId { get => _PersonId; 
            set
            {
                _PersonId = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(PersonId)));
            }
        }
    }
}
