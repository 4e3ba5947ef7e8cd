/*
 * Builds the teleconsultation settings tree from a flat list of TeleconsultationSetting rows.
 * These rows carry no Domain, so sections select by Group alone. Every section receives the full
 * list. The shown sections throw ArgumentNullException when their group is missing, and First
 * throws when a required property row is missing, so construction needs a complete list. All
 * sections have private setters, so later changes go through the section objects, as LocalSettings
 * does for PushNotificationsSettings.
 */
using SeldeZo.CrossCutting.Settings.Settings;
using System.Collections.Generic;

namespace SeldeZo.CrossCutting.Settings
{
    public class RootTeleconsultationSettings : IRootTeleconsultationSettings
    {
        public PushNotificationsSettings PushNotificationsSettings { get; private set; }
        public ConstantEntitiesIdentifiers ConstantEntitiesIdentifiers { get; private set; }
        public TwilioSettings TwilioSettings { get; private set; }
        public WaitingRoomRemoteSettings WaitingRoomRemoteSettings { get; private set; }
        public BillingWorkflowSettings BillingWorkflowSettings { get; private set; }
        public TriageSettings TriageSettings { get; private set; }
        public TestingSettings TestingSettings { get; private set; }
        public FinalSurveySettings FinalSurveySettings { get; private set; }
        public AttachmentSettings AttachmentSettings { get; private set; }

        public RootTeleconsultationSettings(List<TeleconsultationSetting> teleconsultationSettings)
        {
            // Sections are built in this order, not in declaration order. When several groups are
            // missing, the first failing constructor here decides which exception surfaces.
            PushNotificationsSettings = new PushNotificationsSettings(teleconsultationSettings);
            ConstantEntitiesIdentifiers = new ConstantEntitiesIdentifiers(teleconsultationSettings);
            TwilioSettings = new TwilioSettings(teleconsultationSettings);
            BillingWorkflowSettings = new BillingWorkflowSettings(teleconsultationSettings);
            FinalSurveySettings = new FinalSurveySettings(teleconsultationSettings);
            TestingSettings = new TestingSettings(teleconsultationSettings);
            TriageSettings = new TriageSettings(teleconsultationSettings);
            WaitingRoomRemoteSettings = new WaitingRoomRemoteSettings(teleconsultationSettings);
            AttachmentSettings = new AttachmentSettings(teleconsultationSettings);
        }
    }
}
