using System;

namespace SeldeZo.Domain.DayCareHospital.Hemodialysis.Models
{
    /// <summary>
    /// DayCareClinicalEpisode
    /// </summary>
    public class DayCareClinicalEpisode
    {
        /// <summary>
        /// Pk do episódio Clínico
        /// </summary>
        public Guid Pk { get; private set; }

        /// <summary>
        /// IsDeleted
        /// </summary>
        public bool IsDeleted { get; private set; }

        /// <summary>
        /// This holds the number of movement history rows supplied at load time, and it is used
        /// only to decide whether the episode can be cancelled.
        /// </summary>
        private int movementHistoryRecords;

        private DayCareClinicalEpisode()
        {


        }

        /// <summary>
        /// Load
        /// </summary>
        /// <param name="pk"></param>
        /// <param name="isDeleted"></param>
        /// <param name="movementHistoryRecords"></param>
        /// <returns></returns>
        public static DayCareClinicalEpisode Load(Guid pk,
                                                  bool isDeleted,
                                                  int movementHistoryRecords)
        {
            // The count is set once here and never changes afterwards, so CanCancel is fixed for
            // the lifetime of the object.
            return new DayCareClinicalEpisode()
            {
                Pk = pk,
                IsDeleted = isDeleted,
                movementHistoryRecords = movementHistoryRecords
            };
        }

        /// <summary>
        /// Indica se é permitido fazer o cancelamento do episódio clinico
        /// </summary>
        public bool CanCancel
        {
            // Cancelling is only allowed when exactly one movement exists. Zero movements and more
            // than one movement both block cancellation.
            get { return movementHistoryRecords == 1; }
        }

        /// <summary>
        /// TryToCancel
        /// </summary>
        /// <returns></returns>
        public bool TryToCancel()
        {
            // The deleted flag is set only when cancellation is allowed. If it is not allowed, the
            // object is left unchanged.
            if (CanCancel)
            {
                IsDeleted = true;
            }
            // The return value reports whether the episode was marked deleted during this call.
            return CanCancel;
        }

    }
}
