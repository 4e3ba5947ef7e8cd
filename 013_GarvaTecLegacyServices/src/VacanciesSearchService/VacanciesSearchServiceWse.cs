// The VacanciesSearchServiceWse proxy (wsdl.exe style, WSE through GarvaTec.Network) with the operations the service relays to.
namespace GarvaTec.LegacyServices.VacanciesSearchService {

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="VacanciesSearchServiceSoap", Namespace="http://www.garvatec.net/vacanciessearch/")]
    public partial class VacanciesSearchServiceWse : GarvaTec.Network.Wse.Client.ThreadSafeWebServicesClientProtocol {

        /// <summary>
        /// Each new proxy takes its endpoint from the application setting, so changing that setting
        /// moves every instance created afterwards.
        /// </summary>
        public VacanciesSearchServiceWse() {
            this.Url = global::GarvaTec.LegacyServices.Properties.Settings.Default.GarvaTec_LegacyServices_VacanciesSearchService_VacanciesSearchService;
        }

        /// <summary>
        /// The action URI, request namespace and wrapped literal style must match the service's
        /// WSDL entry, or the service will not recognise the call.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/vacanciessearch/GetNumberOfVacanciesWithFilters", RequestNamespace="http://www.garvatec.net/vacanciessearch/", ResponseNamespace="http://www.garvatec.net/vacanciessearch/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FreeSlot[] GetNumberOfVacanciesWithFilters(VacanciesFilterDetailed vacanciesFilterDetailed, bool navigatePrevious) {
            // The name passed to Invoke is the method's own name, and the array order follows the
            // parameter list. Keep both in step when editing a signature.
            object[] results = this.Invoke("GetNumberOfVacanciesWithFilters", new object[] {
                    vacanciesFilterDetailed,
                    navigatePrevious});
            // Despite the name, the result is an array of FreeSlot records, not a count. A caller
            // wanting a number takes its Length.
            return ((FreeSlot[])(results[0]));
        }

        /// <summary>
        /// GetVacancies, GetVacanciesByNumber and GetVacanciesBetweenDates take a VacanciesFilter
        /// and return a GetVacanciesServerResponse. The two WithFilters operations take a
        /// VacanciesFilterDetailed and return bare FreeSlot arrays with no result code.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/vacanciessearch/GetVacancies", RequestNamespace="http://www.garvatec.net/vacanciessearch/", ResponseNamespace="http://www.garvatec.net/vacanciessearch/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetVacanciesServerResponse GetVacancies(VacanciesFilter vacanciesFilter, bool navigatePrevious) {
            // navigatePrevious passes to the service unchanged. Of the five operations, only this
            // one, GetVacanciesByNumber and GetNumberOfVacanciesWithFilters accept it.
            object[] results = this.Invoke("GetVacancies", new object[] {
                    vacanciesFilter,
                    navigatePrevious});
            // The wrapped response holds a single return value at index 0. A cast to the wrong
            // type throws InvalidCastException.
            return ((GetVacanciesServerResponse)(results[0]));
        }

        /// <summary>
        /// Takes no navigatePrevious, so the range comes only from the filter's SearchDate and
        /// SearchDateLimit.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/vacanciessearch/GetVacanciesBetweenDates", RequestNamespace="http://www.garvatec.net/vacanciessearch/", ResponseNamespace="http://www.garvatec.net/vacanciessearch/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetVacanciesServerResponse GetVacanciesBetweenDates(VacanciesFilter vacanciesFilter) {
            object[] results = this.Invoke("GetVacanciesBetweenDates", new object[] {
                    vacanciesFilter});
            return ((GetVacanciesServerResponse)(results[0]));
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/vacanciessearch/GetVacanciesByNumber", RequestNamespace="http://www.garvatec.net/vacanciessearch/", ResponseNamespace="http://www.garvatec.net/vacanciessearch/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetVacanciesServerResponse GetVacanciesByNumber(VacanciesFilter vacanciesFilter, bool navigatePrevious) {
            object[] results = this.Invoke("GetVacanciesByNumber", new object[] {
                    vacanciesFilter,
                    navigatePrevious});
            return ((GetVacanciesServerResponse)(results[0]));
        }

        /// <summary>
        /// Like GetVacanciesBetweenDates, it has no navigatePrevious parameter.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/vacanciessearch/GetVacanciesBetweenDatesWithFilters", RequestNamespace="http://www.garvatec.net/vacanciessearch/", ResponseNamespace="http://www.garvatec.net/vacanciessearch/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FreeSlot[] GetVacanciesBetweenDatesWithFilters(VacanciesFilterDetailed vacanciesFilterDetailed) {
            object[] results = this.Invoke("GetVacanciesBetweenDatesWithFilters", new object[] {
                    vacanciesFilterDetailed});
            // Callers get only slots back, with no Messages or ResultCode, so a service-side
            // failure cannot be read from this return value.
            return ((FreeSlot[])(results[0]));
        }
    }
}
