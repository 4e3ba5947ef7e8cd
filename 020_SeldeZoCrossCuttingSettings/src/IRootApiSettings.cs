/*
 * Bundles nine get-only settings objects; the classes built from TeleconsultationSetting lists,
 * such as TriageSettings, are not exposed through it.
 */
namespace SeldeZo.CrossCutting.Settings
{
    using Settings;

    public interface IRootApiSettings
    {
        EmailSettings EmailSettings { get; }
        SecuritySettings SecuritySettings { get; }
        ConstantIdentifiers ConstantIdentifiers { get; }
        NLUSettings NLUSettings { get; }
        DalneLioSettings DalneLioSettings { get; }
        DaltenoServices DaltenoServices { get; }
        Proxy Proxy { get; }
        MWResultsSettings MWResultsSettings { get; }
        IMPAnatomicPathologySettings IMPAnatomicPathologySettings { get; }
    }
}
