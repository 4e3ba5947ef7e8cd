/*
 * Exposes the teleconsultation configuration as one read-only contract: each of its nine getters
 * returns a typed settings object for a single area, such as push notifications, Twilio, billing,
 * triage or attachments.
 */
using SeldeZo.CrossCutting.Settings.Settings;

namespace SeldeZo.CrossCutting.Settings
{
    public interface IRootTeleconsultationSettings
    {
        PushNotificationsSettings PushNotificationsSettings { get; }
        ConstantEntitiesIdentifiers ConstantEntitiesIdentifiers { get; }
        TwilioSettings TwilioSettings { get; }
        WaitingRoomRemoteSettings WaitingRoomRemoteSettings { get; }
        BillingWorkflowSettings BillingWorkflowSettings { get; }
        TriageSettings TriageSettings { get; }
        TestingSettings TestingSettings { get; }
        FinalSurveySettings FinalSurveySettings { get; }
        AttachmentSettings AttachmentSettings { get; }
    }
}
