/*
 * Partial-update request for the transport details of an episode. Each property keeps its value in
 * a private field, and its setter reports the property's name to the PartialUpdate base through
 * OnPropertyChanged.
 */
using System.ComponentModel;
using Newtonsoft.Json;
using System;

using System.ComponentModel.DataAnnotations;

namespace SeldeZo.Contracts.M1.V1.Models.DayCareHospital.Hemodialysis
{
    /// <summary>
    /// Partial update of transport data. Newtonsoft only calls a setter for a property present in
    /// the JSON, so ModifiedFields ends up listing exactly the fields the client sent.
    /// </summary>
    public class UpdateEpisodeTransportationInformation : PartialUpdate
    {
        private Guid _PkClinicalEpisode;
        private string _TransporterName;
        private string _TransporterEmail;
        private string _TransporterPhone;

        /// <summary>
        /// PkClinicalEpisode is the only Always key, so it is reported for every body that
        /// deserializes.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public Guid PkClinicalEpisode { get => _PkClinicalEpisode; 
            set
            {
                _PkClinicalEpisode = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(PkClinicalEpisode)));
            }
        }

        /// <summary>
        /// The transporter properties have no JsonProperty, so their keys may be left out; for
        /// example, {"PkClinicalEpisode": "...", "TransporterPhone": null} runs only the
        /// PkClinicalEpisode and TransporterPhone setters, and TransporterPhone is reported with a
        /// null value.
        /// </summary>
        [StringLength(150)]
        public string TransporterName { get => _TransporterName;
            set
            {
                _TransporterName = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(TransporterName)));
            }
        }

        /// <summary>
        /// EmailAddress and StringLength both let null through, so clearing the email passes
        /// validation; a non-null value must be an email address of at most 100 characters.
        /// </summary>
        [StringLength(100)]
        [EmailAddress]
        public string TransporterEmail { get => _TransporterEmail;
            set
            {
                _TransporterEmail = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(TransporterEmail)));
            }
        }

        [StringLength(20)]
        public string TransporterPhone { get => _TransporterPhone;
            set
            {
                _TransporterPhone = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(TransporterPhone)));
            }
        }
    }
}
