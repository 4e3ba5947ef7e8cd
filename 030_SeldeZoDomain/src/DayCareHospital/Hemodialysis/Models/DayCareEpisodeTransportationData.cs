/*
 * Stores who transports a patient for a clinical episode: name, email and phone. Each is held in a
 * private field behind a setter that caps its length. Load builds the object through those
 * setters, so stored values are checked again when loaded.
 */
using System;

namespace SeldeZo.Domain.DayCareHospital.Hemodialysis.Models
{
    public class DayCareEpisodeTransportationData
    {
        private string transporterName;
        private string transporterEmail;
        private string transporterPhone;

        /// <summary>
        /// The private constructor leaves Load as the way to create an instance from code.
        /// </summary>
        private DayCareEpisodeTransportationData()
        {

        }

        public static DayCareEpisodeTransportationData Load(Guid pkClinicalEpisode,
                                                            string transporterName,
                                                            string transporterEmail,
                                                            string transporterPhone)
        {
            // Assignments run in order: name, email, phone. The first value that is too long
            // throws, and no object is returned.
            return new DayCareEpisodeTransportationData()
            {
                PkClinicalEpisode = pkClinicalEpisode,
                TransporterName = transporterName,
                TransporterEmail = transporterEmail,
                TransporterPhone = transporterPhone
            };
        }

        /// <summary>
        /// Pk do episódio Clínico
        /// </summary>
        public Guid PkClinicalEpisode { get; private set; }

        /// <summary>
        /// Nome do transportador do utente
        /// </summary>
        public string TransporterName
        {
            get { return transporterName; }
            set
            {
                if (value != null && value.Length > 150)
                {
                    throw new ArgumentException("TransporterName cannot be longer than 150 characters", nameof(value));
                }
                transporterName = value;
            }
        }

        /// <summary>
        /// Email do transportador do utente
        /// </summary>
        public string TransporterEmail
        {
            get { return transporterEmail; }
            set
            {
                // Only the length is checked, up to 100 characters. The text is not tested for
                // email form.
                if (value != null && value.Length > 100)
                {
                    throw new ArgumentException("TransporterEmail cannot be longer than 100 characters", nameof(value));
                }
                transporterEmail = value;
            }
        }

        /// <summary>
        /// Telefone do transportador do utente
        /// </summary>
        public string TransporterPhone
        {
            get { return transporterPhone; }
            set
            {
                // The cap is nine characters: a nine-character string passes and a ten-character
                // one throws. Null passes, and digits are not required.
                if (value != null && value.Length > 9)
                {
                    throw new ArgumentException("TransporterPhone cannot be longer than 9 characters", nameof(value));
                }
                transporterPhone = value;
            }
        }
    }
}
