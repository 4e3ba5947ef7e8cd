/*
 * Tracks one pairing between an app user and a device through activation, login, logout, soft
 * removal and pairing codes. Create starts the link inactive, so TryDoLogin refuses until Activate
 * runs, and Activate then logs in at once. DoLogout clears the login but keeps IsActive, so a
 * later TryDoLogin succeeds again. Timestamps use DateTime.Now, which is local time.
 */
using System;
using SeldeZo.Domain.Apps.Models;

namespace SeldeZo.Domain.Apps.Models
{
    public class AppUserDeviceLink
    {
        public int Id { get; private set; }
        public bool IsDeleted { get; private set; }
        public int AppUserId { get; private set; }
        public int DeviceId { get; private set; }
        public bool IsLoggedOn { get; private set; }
        public DateTime? LastLoginDate { get; private set; }
        public DateTime? InactivationDate { get; private set; }
        public bool IsActive { get; private set; }
        public string ActivationCode { get; private set; }
        public DateTime? ActivationCodeDate { get; private set; }
        public short ActivationCodeNumber { get; private set; }
        public AppUser AppUser { get; private set; }
        public Device Device { get; private set; }

        private AppUserDeviceLink() { }

        public static AppUserDeviceLink Create(int deviceId, int appUserId)
        {
            return new AppUserDeviceLink
            {
                DeviceId = deviceId,
                AppUserId = appUserId,
                IsActive = false
            };
        }


        /// <summary>
        /// Stamps InactivationDate although IsActive stays true, so the link can still log in
        /// again.
        /// </summary>
        public void DoLogout()
        {
            IsLoggedOn = false;
            InactivationDate = DateTime.Now;
        }

        public void Activate()
        {
            IsActive = true;
            TryDoLogin();
        }

        /// <summary>
        /// Returns false and changes nothing while the link is inactive; otherwise it marks the
        /// link logged on and refreshes LastLoginDate.
        /// </summary>
        public bool TryDoLogin()
        {
            if (!IsActive)
                return false;

            IsLoggedOn = true;
            LastLoginDate = DateTime.Now;
            return true;
        }

        public void RemovePair()
        {
            IsDeleted = true;
        }

        public void GeneratePairingCode(string activationCode = null)
        {
            var rsg = new RandomStringGenerator(true, false, true, false)
            {
                MinNumericCharacters = 1,
                RepeatCharacters = true,
                UpperCaseCharacters = "ABCDEFGHIJKLMNPQRSTUVWXYZ".ToCharArray(),
                NumericCharacters = "123456789".ToCharArray()
            };
            // A non-empty code from the caller is stored verbatim. Null or empty generates one
            // from the character sets above, which leave out the letter O and the digit zero.
            ActivationCode = string.IsNullOrEmpty(activationCode) ? rsg.Generate("Ln***L") : activationCode;
            ActivationCodeDate = DateTime.Now;
            // Counts codes issued since the last ResetActivationCode: two calls give 2, and a
            // reset brings it back to 0.
            ActivationCodeNumber += 1;
        }

        /// <summary>
        /// Clears the counter and the date but keeps the last ActivationCode string.
        /// </summary>
        public void ResetActivationCode()
        {
           ActivationCodeNumber = 0;
           ActivationCodeDate = null;
        }
    }

}
