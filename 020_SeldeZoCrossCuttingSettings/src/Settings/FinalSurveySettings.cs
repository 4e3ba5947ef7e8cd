/*
 * Reads the survey endpoint and provider from rows in group SurveyProviderSettings, a group name
 * that differs from the class name.
 */
using SeldeZo.CrossCutting.Helpers;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SeldeZo.CrossCutting.Settings.Settings
{
    public class FinalSurveySettings
    {
        private SurveyProvider? provider;
        private string endpoint;

        public FinalSurveySettings(List<TeleconsultationSetting> teleconsultationSettings)
        {
            var settings = teleconsultationSettings.Where(x => x.Group == "SurveyProviderSettings");

            if (!settings.Any())
                throw new ArgumentNullException("FinalSurveySettings");

            this.Endpoint = settings.First(x => x.Property == "Endpoint").Value;

            // A value that does not parse as SurveyProvider leaves the provider null. Reading
            // SurveyProvider then throws ArgumentException, while Endpoint stays readable.
            if (Enum.TryParse(settings.First(x => x.Property == "SurveyProvider").Value, out SurveyProvider surveyProvider))
                this.SurveyProvider = surveyProvider;
        }

        public string Endpoint { get => endpoint.EnsureIsFilled("Endpoint"); private set => endpoint = value; }
        public SurveyProvider SurveyProvider { get => provider ?? throw new ArgumentException("SurveyProvider"); private set => provider = value; }
    }
}
