/*
 * Reads attachment limits from the AttachmentSettings group. Each value is stored only if it
 * parses, so a bad entry is not an error until its property is read, when the getter throws
 * ArgumentException naming it. For example, MaxFileSizeKb "2048" reads back as 2048, while "2 MB"
 * leaves the field null.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace SeldeZo.CrossCutting.Settings.Settings
{
    public class AttachmentSettings
    {
        private int? maxFileSizeKb;
        private int? maxImageResolution;
        private bool? fixImageOrientation;

        public AttachmentSettings(List<TeleconsultationSetting> teleconsultationSettings)
        {
            var settings = teleconsultationSettings.Where(x => x.Group == "AttachmentSettings");

            if (!settings.Any())
                throw new ArgumentNullException("AttachmentSettings");

            // int.TryParse also rejects out-of-range text, so "3000000000" leaves the limit unset.
            if (int.TryParse(settings.First(x => x.Property == "MaxFileSizeKb").Value, out var maxFileSizeKb))
                this.MaxFileSizeKb = maxFileSizeKb;

            if (int.TryParse(settings.First(x => x.Property == "MaxImageResolution").Value, out var maxImageResolution))
                this.MaxImageResolution = maxImageResolution;

            // bool.TryParse accepts only true or false in any letter case, so "1" leaves the flag
            // unset.
            if (bool.TryParse(settings.First(x => x.Property == "FixImageOrientation").Value, out var fixImageOrientation))
                this.FixImageOrientation = fixImageOrientation;
        }
        public int MaxFileSizeKb { get => maxFileSizeKb ?? throw new ArgumentException("MaxFileSizeKb"); private set => maxFileSizeKb = value; }

        public int MaxImageResolution { get => maxImageResolution ?? throw new ArgumentException("MaxImageResolution"); private set => maxImageResolution = value; }
        public bool FixImageOrientation { get => fixImageOrientation ?? throw new ArgumentException("FixImageOrientation"); private set => fixImageOrientation = value; }
    }

}
