namespace GarvaTec.LegacyServices.ProcessoClinicoBService {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ProcessoClinicoBServiceSoap", Namespace="http://www.garvatec.net/processoclinicob/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ServiceResponse))]
    public partial class ProcessoClinicoBService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public void ObterDSDecomposicaoActoClinicoProfissionalAsync(System.Guid pkActoClinico) {
            this.ObterDSDecomposicaoActoClinicoProfissionalAsync(pkActoClinico, null);
        }
        
        /// <remarks/>
        public void ObterDSDecomposicaoActoClinicoProfissionalAsync(System.Guid pkActoClinico, object userState) {
            if ((this.ObterDSDecomposicaoActoClinicoProfissionalOperationCompleted == null)) {
                this.ObterDSDecomposicaoActoClinicoProfissionalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSDecomposicaoActoClinicoProfissionalOperationCompleted);
            }
            this.InvokeAsync("ObterDSDecomposicaoActoClinicoProfissional", new object[] {
                        pkActoClinico}, this.ObterDSDecomposicaoActoClinicoProfissionalOperationCompleted, userState);
        }
        
        private void OnObterDSDecomposicaoActoClinicoProfissionalOperationCompleted(object arg) {
            if ((this.ObterDSDecomposicaoActoClinicoProfissionalCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDSDecomposicaoActoClinicoProfissionalCompleted(this, new ObterDSDecomposicaoActoClinicoProfissionalCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/UpdateIntravenousInfusion", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DsIntravenousInfusion UpdateIntravenousInfusion(DsIntravenousInfusion dsAux) {
            object[] results = this.Invoke("UpdateIntravenousInfusion", new object[] {
                        dsAux});
            return ((DsIntravenousInfusion)(results[0]));
        }
        
        /// <remarks/>
        public void UpdateIntravenousInfusionAsync(DsIntravenousInfusion dsAux) {
            this.UpdateIntravenousInfusionAsync(dsAux, null);
        }
        
        /// <remarks/>
        public void UpdateIntravenousInfusionAsync(DsIntravenousInfusion dsAux, object userState) {
            if ((this.UpdateIntravenousInfusionOperationCompleted == null)) {
                this.UpdateIntravenousInfusionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateIntravenousInfusionOperationCompleted);
            }
            this.InvokeAsync("UpdateIntravenousInfusion", new object[] {
                        dsAux}, this.UpdateIntravenousInfusionOperationCompleted, userState);
        }
        
        private void OnUpdateIntravenousInfusionOperationCompleted(object arg) {
            if ((this.UpdateIntravenousInfusionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateIntravenousInfusionCompleted(this, new UpdateIntravenousInfusionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/CheckAuthorizedProducts", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ORG_MEDICAMENTOS_AUTORIZADOS_PRESCRICAO_INTERNA[] CheckAuthorizedProducts(ORG_MEDICAMENTOS_AUTORIZADOS_PRESCRICAO_INTERNA[] productList, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<bool> infusion, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<bool> checkProductPrescriptionAvailability) {
            object[] results = this.Invoke("CheckAuthorizedProducts", new object[] {
                        productList,
                        infusion,
                        checkProductPrescriptionAvailability});
            return ((ORG_MEDICAMENTOS_AUTORIZADOS_PRESCRICAO_INTERNA[])(results[0]));
        }
        
        /// <remarks/>
        public void CheckAuthorizedProductsAsync(ORG_MEDICAMENTOS_AUTORIZADOS_PRESCRICAO_INTERNA[] productList, System.Nullable<bool> infusion, System.Nullable<bool> checkProductPrescriptionAvailability) {
            this.CheckAuthorizedProductsAsync(productList, infusion, checkProductPrescriptionAvailability, null);
        }
        
        /// <remarks/>
        public void CheckAuthorizedProductsAsync(ORG_MEDICAMENTOS_AUTORIZADOS_PRESCRICAO_INTERNA[] productList, System.Nullable<bool> infusion, System.Nullable<bool> checkProductPrescriptionAvailability, object userState) {
            if ((this.CheckAuthorizedProductsOperationCompleted == null)) {
                this.CheckAuthorizedProductsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckAuthorizedProductsOperationCompleted);
            }
            this.InvokeAsync("CheckAuthorizedProducts", new object[] {
                        productList,
                        infusion,
                        checkProductPrescriptionAvailability}, this.CheckAuthorizedProductsOperationCompleted, userState);
        }
        
        private void OnCheckAuthorizedProductsOperationCompleted(object arg) {
            if ((this.CheckAuthorizedProductsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CheckAuthorizedProductsCompleted(this, new CheckAuthorizedProductsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/AvailableInfusions", RequestNamespace = "http://www.garvatec.net/processoclinicob/", ResponseNamespace = "http://www.garvatec.net/processoclinicob/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool AvailableInfusions(int organizationId) {
            object[] results = this.Invoke("AvailableInfusions", new object[] {
                        organizationId});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void AvailableInfusionsAsync(int organizationId) {
            this.AvailableInfusionsAsync(organizationId, null);
        }
        
        /// <remarks/>
        public void AvailableInfusionsAsync(int organizationId, object userState) {
            if ((this.AvailableInfusionsOperationCompleted == null)) {
                this.AvailableInfusionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAvailableInfusionsOperationCompleted);
            }
            this.InvokeAsync("AvailableInfusions", new object[] {
                        organizationId}, this.AvailableInfusionsOperationCompleted, userState);
        }
        
        private void OnAvailableInfusionsOperationCompleted(object arg) {
            if ((this.AvailableInfusionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AvailableInfusionsCompleted(this, new AvailableInfusionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/GetAuthorizedProducts", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public MedicamentosAutorizados[] GetAuthorizedProducts(int pkOrganizacao, int pkTipoEpisodio) {
            object[] results = this.Invoke("GetAuthorizedProducts", new object[] {
                        pkOrganizacao,
                        pkTipoEpisodio});
            return ((MedicamentosAutorizados[])(results[0]));
        }
        
        /// <remarks/>
        public void GetAuthorizedProductsAsync(int pkOrganizacao, int pkTipoEpisodio) {
            this.GetAuthorizedProductsAsync(pkOrganizacao, pkTipoEpisodio, null);
        }
        
        /// <remarks/>
        public void GetAuthorizedProductsAsync(int pkOrganizacao, int pkTipoEpisodio, object userState) {
            if ((this.GetAuthorizedProductsOperationCompleted == null)) {
                this.GetAuthorizedProductsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAuthorizedProductsOperationCompleted);
            }
            this.InvokeAsync("GetAuthorizedProducts", new object[] {
                        pkOrganizacao,
                        pkTipoEpisodio}, this.GetAuthorizedProductsOperationCompleted, userState);
        }
        
        private void OnGetAuthorizedProductsOperationCompleted(object arg) {
            if ((this.GetAuthorizedProductsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAuthorizedProductsCompleted(this, new GetAuthorizedProductsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/GetIntravenousInfusionByPkOrganization", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DsIntravenousInfusion GetIntravenousInfusionByPkOrganization(int PkOrganization) {
            object[] results = this.Invoke("GetIntravenousInfusionByPkOrganization", new object[] {
                        PkOrganization});
            return ((DsIntravenousInfusion)(results[0]));
        }
        
        /// <remarks/>
        public void GetIntravenousInfusionByPkOrganizationAsync(int PkOrganization) {
            this.GetIntravenousInfusionByPkOrganizationAsync(PkOrganization, null);
        }
        
        /// <remarks/>
        public void GetIntravenousInfusionByPkOrganizationAsync(int PkOrganization, object userState) {
            if ((this.GetIntravenousInfusionByPkOrganizationOperationCompleted == null)) {
                this.GetIntravenousInfusionByPkOrganizationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetIntravenousInfusionByPkOrganizationOperationCompleted);
            }
            this.InvokeAsync("GetIntravenousInfusionByPkOrganization", new object[] {
                        PkOrganization}, this.GetIntravenousInfusionByPkOrganizationOperationCompleted, userState);
        }
        
        private void OnGetIntravenousInfusionByPkOrganizationOperationCompleted(object arg) {
            if ((this.GetIntravenousInfusionByPkOrganizationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetIntravenousInfusionByPkOrganizationCompleted(this, new GetIntravenousInfusionByPkOrganizationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/GetIntravenousInfusionByPkUserAndOrganization", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DsIntravenousInfusion GetIntravenousInfusionByPkUserAndOrganization(long PkUser, int pkOrganization) {
            object[] results = this.Invoke("GetIntravenousInfusionByPkUserAndOrganization", new object[] {
                        PkUser,
                        pkOrganization});
            return ((DsIntravenousInfusion)(results[0]));
        }
        
        /// <remarks/>
        public void GetIntravenousInfusionByPkUserAndOrganizationAsync(long PkUser, int pkOrganization) {
            this.GetIntravenousInfusionByPkUserAndOrganizationAsync(PkUser, pkOrganization, null);
        }
        
        /// <remarks/>
        public void GetIntravenousInfusionByPkUserAndOrganizationAsync(long PkUser, int pkOrganization, object userState) {
            if ((this.GetIntravenousInfusionByPkUserAndOrganizationOperationCompleted == null)) {
                this.GetIntravenousInfusionByPkUserAndOrganizationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetIntravenousInfusionByPkUserAndOrganizationOperationCompleted);
            }
            this.InvokeAsync("GetIntravenousInfusionByPkUserAndOrganization", new object[] {
                        PkUser,
                        pkOrganization}, this.GetIntravenousInfusionByPkUserAndOrganizationOperationCompleted, userState);
        }
        
        private void OnGetIntravenousInfusionByPkUserAndOrganizationOperationCompleted(object arg) {
            if ((this.GetIntravenousInfusionByPkUserAndOrganizationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetIntravenousInfusionByPkUserAndOrganizationCompleted(this, new GetIntravenousInfusionByPkUserAndOrganizationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/DeleteIntravenousInfusionByPk", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DeleteIntravenousInfusionByPk(int pkInfusion, long pkUser, int pkOrganization) {
            object[] results = this.Invoke("DeleteIntravenousInfusionByPk", new object[] {
                        pkInfusion,
                        pkUser,
                        pkOrganization});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void DeleteIntravenousInfusionByPkAsync(int pkInfusion, long pkUser, int pkOrganization) {
            this.DeleteIntravenousInfusionByPkAsync(pkInfusion, pkUser, pkOrganization, null);
        }
        
        /// <remarks/>
        public void DeleteIntravenousInfusionByPkAsync(int pkInfusion, long pkUser, int pkOrganization, object userState) {
            if ((this.DeleteIntravenousInfusionByPkOperationCompleted == null)) {
                this.DeleteIntravenousInfusionByPkOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteIntravenousInfusionByPkOperationCompleted);
            }
            this.InvokeAsync("DeleteIntravenousInfusionByPk", new object[] {
                        pkInfusion,
                        pkUser,
                        pkOrganization}, this.DeleteIntravenousInfusionByPkOperationCompleted, userState);
        }
        
        private void OnDeleteIntravenousInfusionByPkOperationCompleted(object arg) {
            if ((this.DeleteIntravenousInfusionByPkCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteIntravenousInfusionByPkCompleted(this, new DeleteIntravenousInfusionByPkCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/GetIntravenousInfusionByList", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DsIntravenousInfusion GetIntravenousInfusionByList(int[] intravenousInfusionList, int[] infusionProductist) {
            object[] results = this.Invoke("GetIntravenousInfusionByList", new object[] {
                        intravenousInfusionList,
                        infusionProductist});
            return ((DsIntravenousInfusion)(results[0]));
        }
        
        /// <remarks/>
        public void GetIntravenousInfusionByListAsync(int[] intravenousInfusionList, int[] infusionProductist) {
            this.GetIntravenousInfusionByListAsync(intravenousInfusionList, infusionProductist, null);
        }
        
        /// <remarks/>
        public void GetIntravenousInfusionByListAsync(int[] intravenousInfusionList, int[] infusionProductist, object userState) {
            if ((this.GetIntravenousInfusionByListOperationCompleted == null)) {
                this.GetIntravenousInfusionByListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetIntravenousInfusionByListOperationCompleted);
            }
            this.InvokeAsync("GetIntravenousInfusionByList", new object[] {
                        intravenousInfusionList,
                        infusionProductist}, this.GetIntravenousInfusionByListOperationCompleted, userState);
        }
        
        private void OnGetIntravenousInfusionByListOperationCompleted(object arg) {
            if ((this.GetIntravenousInfusionByListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetIntravenousInfusionByListCompleted(this, new GetIntravenousInfusionByListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/GetIntravenousInfusionByPk", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DsIntravenousInfusion GetIntravenousInfusionByPk(int Pk) {
            object[] results = this.Invoke("GetIntravenousInfusionByPk", new object[] {
                        Pk});
            return ((DsIntravenousInfusion)(results[0]));
        }
        
        /// <remarks/>
        public void GetIntravenousInfusionByPkAsync(int Pk) {
            this.GetIntravenousInfusionByPkAsync(Pk, null);
        }
        
        /// <remarks/>
        public void GetIntravenousInfusionByPkAsync(int Pk, object userState) {
            if ((this.GetIntravenousInfusionByPkOperationCompleted == null)) {
                this.GetIntravenousInfusionByPkOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetIntravenousInfusionByPkOperationCompleted);
            }
            this.InvokeAsync("GetIntravenousInfusionByPk", new object[] {
                        Pk}, this.GetIntravenousInfusionByPkOperationCompleted, userState);
        }
        
        private void OnGetIntravenousInfusionByPkOperationCompleted(object arg) {
            if ((this.GetIntravenousInfusionByPkCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetIntravenousInfusionByPkCompleted(this, new GetIntravenousInfusionByPkCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/GetInpatientLocalization", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public InpatientLocalization[] GetInpatientLocalization(System.Guid pkInPatient) {
            object[] results = this.Invoke("GetInpatientLocalization", new object[] {
                        pkInPatient});
            return ((InpatientLocalization[])(results[0]));
        }
        
        /// <remarks/>
        public void GetInpatientLocalizationAsync(System.Guid pkInPatient) {
            this.GetInpatientLocalizationAsync(pkInPatient, null);
        }
        
        /// <remarks/>
        public void GetInpatientLocalizationAsync(System.Guid pkInPatient, object userState) {
            if ((this.GetInpatientLocalizationOperationCompleted == null)) {
                this.GetInpatientLocalizationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetInpatientLocalizationOperationCompleted);
            }
            this.InvokeAsync("GetInpatientLocalization", new object[] {
                        pkInPatient}, this.GetInpatientLocalizationOperationCompleted, userState);
        }
        
        private void OnGetInpatientLocalizationOperationCompleted(object arg) {
            if ((this.GetInpatientLocalizationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetInpatientLocalizationCompleted(this, new GetInpatientLocalizationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterAreasInternamento", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSAreasInternamento ObterAreasInternamento() {
            object[] results = this.Invoke("ObterAreasInternamento", new object[0]);
            return ((DSAreasInternamento)(results[0]));
        }
        
        /// <remarks/>
        public void ObterAreasInternamentoAsync() {
            this.ObterAreasInternamentoAsync(null);
        }
        
        /// <remarks/>
        public void ObterAreasInternamentoAsync(object userState) {
            if ((this.ObterAreasInternamentoOperationCompleted == null)) {
                this.ObterAreasInternamentoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterAreasInternamentoOperationCompleted);
            }
            this.InvokeAsync("ObterAreasInternamento", new object[0], this.ObterAreasInternamentoOperationCompleted, userState);
        }
        
        private void OnObterAreasInternamentoOperationCompleted(object arg) {
            if ((this.ObterAreasInternamentoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterAreasInternamentoCompleted(this, new ObterAreasInternamentoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/GetDSLastAvaliation", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSAvaliacaoEstadoUtente GetDSLastAvaliation(System.Guid pkPatient, System.Guid pkForm, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.Guid> pkInternment, BreakTheGlassAccessDetail btgDetail) {
            object[] results = this.Invoke("GetDSLastAvaliation", new object[] {
                        pkPatient,
                        pkForm,
                        pkInternment,
                        btgDetail});
            return ((DSAvaliacaoEstadoUtente)(results[0]));
        }
        
        /// <remarks/>
        public void GetDSLastAvaliationAsync(System.Guid pkPatient, System.Guid pkForm, System.Nullable<System.Guid> pkInternment, BreakTheGlassAccessDetail btgDetail) {
            this.GetDSLastAvaliationAsync(pkPatient, pkForm, pkInternment, btgDetail, null);
        }
        
        /// <remarks/>
        public void GetDSLastAvaliationAsync(System.Guid pkPatient, System.Guid pkForm, System.Nullable<System.Guid> pkInternment, BreakTheGlassAccessDetail btgDetail, object userState) {
            if ((this.GetDSLastAvaliationOperationCompleted == null)) {
                this.GetDSLastAvaliationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDSLastAvaliationOperationCompleted);
            }
            this.InvokeAsync("GetDSLastAvaliation", new object[] {
                        pkPatient,
                        pkForm,
                        pkInternment,
                        btgDetail}, this.GetDSLastAvaliationOperationCompleted, userState);
        }
        
        private void OnGetDSLastAvaliationOperationCompleted(object arg) {
            if ((this.GetDSLastAvaliationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDSLastAvaliationCompleted(this, new GetDSLastAvaliationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterAreasInternamentoPorUnidade", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSAreasInternamento ObterAreasInternamentoPorUnidade(System.Guid pkUnidadeOrganica) {
            object[] results = this.Invoke("ObterAreasInternamentoPorUnidade", new object[] {
                        pkUnidadeOrganica});
            return ((DSAreasInternamento)(results[0]));
        }
        
        /// <remarks/>
        public void ObterAreasInternamentoPorUnidadeAsync(System.Guid pkUnidadeOrganica) {
            this.ObterAreasInternamentoPorUnidadeAsync(pkUnidadeOrganica, null);
        }
        
        /// <remarks/>
        public void ObterAreasInternamentoPorUnidadeAsync(System.Guid pkUnidadeOrganica, object userState) {
            if ((this.ObterAreasInternamentoPorUnidadeOperationCompleted == null)) {
                this.ObterAreasInternamentoPorUnidadeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterAreasInternamentoPorUnidadeOperationCompleted);
            }
            this.InvokeAsync("ObterAreasInternamentoPorUnidade", new object[] {
                        pkUnidadeOrganica}, this.ObterAreasInternamentoPorUnidadeOperationCompleted, userState);
        }
        
        private void OnObterAreasInternamentoPorUnidadeOperationCompleted(object arg) {
            if ((this.ObterAreasInternamentoPorUnidadeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterAreasInternamentoPorUnidadeCompleted(this, new ObterAreasInternamentoPorUnidadeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterFarmacosParaConferencia", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSConferenciaFarmacosCircuitoMedicamento ObterFarmacosParaConferencia(System.Guid pkUnidadeOrganica, System.Guid pkAreaInternamento, System.Guid pkSalaInternamento, System.Guid pkUtente, System.Guid pkTurno, System.Guid pkMomento, System.Guid pkUtilizador, System.DateTime desde, System.DateTime ate) {
            object[] results = this.Invoke("ObterFarmacosParaConferencia", new object[] {
                        pkUnidadeOrganica,
                        pkAreaInternamento,
                        pkSalaInternamento,
                        pkUtente,
                        pkTurno,
                        pkMomento,
                        pkUtilizador,
                        desde,
                        ate});
            return ((DSConferenciaFarmacosCircuitoMedicamento)(results[0]));
        }
        
        /// <remarks/>
        public void ObterFarmacosParaConferenciaAsync(System.Guid pkUnidadeOrganica, System.Guid pkAreaInternamento, System.Guid pkSalaInternamento, System.Guid pkUtente, System.Guid pkTurno, System.Guid pkMomento, System.Guid pkUtilizador, System.DateTime desde, System.DateTime ate) {
            this.ObterFarmacosParaConferenciaAsync(pkUnidadeOrganica, pkAreaInternamento, pkSalaInternamento, pkUtente, pkTurno, pkMomento, pkUtilizador, desde, ate, null);
        }
        
        /// <remarks/>
        public void ObterFarmacosParaConferenciaAsync(System.Guid pkUnidadeOrganica, System.Guid pkAreaInternamento, System.Guid pkSalaInternamento, System.Guid pkUtente, System.Guid pkTurno, System.Guid pkMomento, System.Guid pkUtilizador, System.DateTime desde, System.DateTime ate, object userState) {
            if ((this.ObterFarmacosParaConferenciaOperationCompleted == null)) {
                this.ObterFarmacosParaConferenciaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterFarmacosParaConferenciaOperationCompleted);
            }
            this.InvokeAsync("ObterFarmacosParaConferencia", new object[] {
                        pkUnidadeOrganica,
                        pkAreaInternamento,
                        pkSalaInternamento,
                        pkUtente,
                        pkTurno,
                        pkMomento,
                        pkUtilizador,
                        desde,
                        ate}, this.ObterFarmacosParaConferenciaOperationCompleted, userState);
        }
        
        private void OnObterFarmacosParaConferenciaOperationCompleted(object arg) {
            if ((this.ObterFarmacosParaConferenciaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterFarmacosParaConferenciaCompleted(this, new ObterFarmacosParaConferenciaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizarConferenciaFarmacos", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ActualizarConferenciaFarmacos(DSConferenciaFarmacosCircuitoMedicamento dsAlteracoes) {
            this.Invoke("ActualizarConferenciaFarmacos", new object[] {
                        dsAlteracoes});
        }
        
        /// <remarks/>
        public void ActualizarConferenciaFarmacosAsync(DSConferenciaFarmacosCircuitoMedicamento dsAlteracoes) {
            this.ActualizarConferenciaFarmacosAsync(dsAlteracoes, null);
        }
        
        /// <remarks/>
        public void ActualizarConferenciaFarmacosAsync(DSConferenciaFarmacosCircuitoMedicamento dsAlteracoes, object userState) {
            if ((this.ActualizarConferenciaFarmacosOperationCompleted == null)) {
                this.ActualizarConferenciaFarmacosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarConferenciaFarmacosOperationCompleted);
            }
            this.InvokeAsync("ActualizarConferenciaFarmacos", new object[] {
                        dsAlteracoes}, this.ActualizarConferenciaFarmacosOperationCompleted, userState);
        }
    }
}
