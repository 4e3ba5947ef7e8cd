/*
 * Builds the API-side settings tree from one flat list of ApiSetting rows. Every section
 * constructor receives the whole list and picks out its own rows, so the list must hold the rows
 * of every section. Sections such as EmailSettings and ConstantIdentifiers throw when their group
 * is absent, which aborts construction here. IMPAnatomicPathologySettings is the only section with
 * a public setter. The others cannot be replaced from outside, but their values can still be
 * changed, as LocalSettings does through SecuritySettings.
 */
using SeldeZo.CrossCutting.Settings.Settings;
using System.Collections.Generic;

namespace SeldeZo.CrossCutting.Settings
{
    public class RootApiSettings : IRootApiSettings
    {
        public EmailSettings EmailSettings { get; private set; }
        public SecuritySettings SecuritySettings { get; private set; }
        public ConstantIdentifiers ConstantIdentifiers { get; private set; }
        public NLUSettings NLUSettings { get; private set; }
        public DalneLioSettings DalneLioSettings { get; private set; }
        public DaltenoServices DaltenoServices { get; private set; }
        public Proxy Proxy { get; private set; }
        public MWResultsSettings MWResultsSettings { get; private set; }
        public IMPAnatomicPathologySettings IMPAnatomicPathologySettings { get; set; }
        
        public RootApiSettings(List<ApiSetting> apiSettings)
        {
            EmailSettings = new EmailSettings(apiSettings);
            SecuritySettings = new SecuritySettings(apiSettings);
            ConstantIdentifiers = new ConstantIdentifiers(apiSettings);
            NLUSettings = new NLUSettings(apiSettings);
            DalneLioSettings = new DalneLioSettings(apiSettings);
            DaltenoServices = new DaltenoServices(apiSettings);
            Proxy = new Proxy(apiSettings);
            MWResultsSettings = new MWResultsSettings(apiSettings);
            IMPAnatomicPathologySettings = new IMPAnatomicPathologySettings(apiSettings);
        }
    }

}
