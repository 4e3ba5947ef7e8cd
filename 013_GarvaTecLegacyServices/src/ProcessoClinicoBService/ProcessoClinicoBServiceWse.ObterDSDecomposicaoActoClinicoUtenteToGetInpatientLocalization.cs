namespace GarvaTec.LegacyServices.ProcessoClinicoBService {
    public partial class ProcessoClinicoBServiceWse : GarvaTec.Network.Wse.Client.ThreadSafeWebServicesClientProtocol {

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterDSDecomposicaoActoClinicoUtente", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSDecomposicaoActovalraLiosUtentes ObterDSDecomposicaoActoClinicoUtente(System.Guid pkActoClinico) {
            object[] results = this.Invoke("ObterDSDecomposicaoActoClinicoUtente", new object[] {
                        pkActoClinico});
            return ((DSDecomposicaoActovalraLiosUtentes)(results[0]));
        }

        public void ObterDSDecomposicaoActoClinicoUtenteAsync(System.Guid pkActoClinico) {
            this.ObterDSDecomposicaoActoClinicoUtenteAsync(pkActoClinico, null);
        }

        public void ObterDSDecomposicaoActoClinicoUtenteAsync(System.Guid pkActoClinico, object userState) {
            if ((this.ObterDSDecomposicaoActoClinicoUtenteOperationCompleted == null)) {
                this.ObterDSDecomposicaoActoClinicoUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSDecomposicaoActoClinicoUtenteOperationCompleted);
            }
            this.InvokeAsync("ObterDSDecomposicaoActoClinicoUtente", new object[] {
                        pkActoClinico}, this.ObterDSDecomposicaoActoClinicoUtenteOperationCompleted, userState);
        }

        private void OnObterDSDecomposicaoActoClinicoUtenteOperationCompleted(object arg) {
            if ((this.ObterDSDecomposicaoActoClinicoUtenteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDSDecomposicaoActoClinicoUtenteCompleted(this, new ObterDSDecomposicaoActoClinicoUtenteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/SPGetClinicalProceduresDecompositionsByInvo" +
            "iceDetailPk", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSDecomposicaoActovalraLiosUtentes SPGetClinicalProceduresDecompositionsByInvoiceDetailPk(System.Guid[] pksInvoiceDetails) {
            object[] results = this.Invoke("SPGetClinicalProceduresDecompositionsByInvoiceDetailPk", new object[] {
                        pksInvoiceDetails});
            return ((DSDecomposicaoActovalraLiosUtentes)(results[0]));
        }

        public void SPGetClinicalProceduresDecompositionsByInvoiceDetailPkAsync(System.Guid[] pksInvoiceDetails) {
            this.SPGetClinicalProceduresDecompositionsByInvoiceDetailPkAsync(pksInvoiceDetails, null);
        }

        public void SPGetClinicalProceduresDecompositionsByInvoiceDetailPkAsync(System.Guid[] pksInvoiceDetails, object userState) {
            if ((this.SPGetClinicalProceduresDecompositionsByInvoiceDetailPkOperationCompleted == null)) {
                this.SPGetClinicalProceduresDecompositionsByInvoiceDetailPkOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSPGetClinicalProceduresDecompositionsByInvoiceDetailPkOperationCompleted);
            }
            this.InvokeAsync("SPGetClinicalProceduresDecompositionsByInvoiceDetailPk", new object[] {
                        pksInvoiceDetails}, this.SPGetClinicalProceduresDecompositionsByInvoiceDetailPkOperationCompleted, userState);
        }

        private void OnSPGetClinicalProceduresDecompositionsByInvoiceDetailPkOperationCompleted(object arg) {
            if ((this.SPGetClinicalProceduresDecompositionsByInvoiceDetailPkCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SPGetClinicalProceduresDecompositionsByInvoiceDetailPkCompleted(this, new SPGetClinicalProceduresDecompositionsByInvoiceDetailPkCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterDSDecomposicaoActoClinicoUtentePorFact" +
            "ura", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSDecomposicaoActovalraLiosUtentes ObterDSDecomposicaoActoClinicoUtentePorFactura(System.Guid id, bool idIsToken) {
            object[] results = this.Invoke("ObterDSDecomposicaoActoClinicoUtentePorFactura", new object[] {
                        id,
                        idIsToken});
            return ((DSDecomposicaoActovalraLiosUtentes)(results[0]));
        }

        public void ObterDSDecomposicaoActoClinicoUtentePorFacturaAsync(System.Guid id, bool idIsToken) {
            this.ObterDSDecomposicaoActoClinicoUtentePorFacturaAsync(id, idIsToken, null);
        }

        public void ObterDSDecomposicaoActoClinicoUtentePorFacturaAsync(System.Guid id, bool idIsToken, object userState) {
            if ((this.ObterDSDecomposicaoActoClinicoUtentePorFacturaOperationCompleted == null)) {
                this.ObterDSDecomposicaoActoClinicoUtentePorFacturaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSDecomposicaoActoClinicoUtentePorFacturaOperationCompleted);
            }
            this.InvokeAsync("ObterDSDecomposicaoActoClinicoUtentePorFactura", new object[] {
                        id,
                        idIsToken}, this.ObterDSDecomposicaoActoClinicoUtentePorFacturaOperationCompleted, userState);
        }

        private void OnObterDSDecomposicaoActoClinicoUtentePorFacturaOperationCompleted(object arg) {
            if ((this.ObterDSDecomposicaoActoClinicoUtentePorFacturaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDSDecomposicaoActoClinicoUtentePorFacturaCompleted(this, new ObterDSDecomposicaoActoClinicoUtentePorFacturaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizarDecomposicaoActovalraLiosUtent" +
            "es", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarDecomposicaoActovalraLiosUtentes(DSDecomposicaoActovalraLiosUtentes ds, bool novaFactura, string sqlUsername, int pkOrganizacao, int idPatient) {
            object[] results = this.Invoke("ActualizarDecomposicaoActovalraLiosUtentes", new object[] {
                        ds,
                        novaFactura,
                        sqlUsername,
                        pkOrganizacao,
                        idPatient});
            return ((bool)(results[0]));
        }

        public void ActualizarDecomposicaoActovalraLiosUtentesAsync(DSDecomposicaoActovalraLiosUtentes ds, bool novaFactura, string sqlUsername, int pkOrganizacao, int idPatient) {
            this.ActualizarDecomposicaoActovalraLiosUtentesAsync(ds, novaFactura, sqlUsername, pkOrganizacao, idPatient, null);
        }

        public void ActualizarDecomposicaoActovalraLiosUtentesAsync(DSDecomposicaoActovalraLiosUtentes ds, bool novaFactura, string sqlUsername, int pkOrganizacao, int idPatient, object userState) {
            if ((this.ActualizarDecomposicaoActovalraLiosUtentesOperationCompleted == null)) {
                this.ActualizarDecomposicaoActovalraLiosUtentesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDecomposicaoActovalraLiosUtentesOperationCompleted);
            }
            this.InvokeAsync("ActualizarDecomposicaoActovalraLiosUtentes", new object[] {
                        ds,
                        novaFactura,
                        sqlUsername,
                        pkOrganizacao,
                        idPatient}, this.ActualizarDecomposicaoActovalraLiosUtentesOperationCompleted, userState);
        }

        private void OnActualizarDecomposicaoActovalraLiosUtentesOperationCompleted(object arg) {
            if ((this.ActualizarDecomposicaoActovalraLiosUtentesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarDecomposicaoActovalraLiosUtentesCompleted(this, new ActualizarDecomposicaoActovalraLiosUtentesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterDSDecomposicaoActoClinicoProfissio" +
            "nal", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSDecomposicaoActoClinicoProfissional ObterDSDecomposicaoActoClinicoProfissional(System.Guid pkActoClinico) {
            object[] results = this.Invoke("ObterDSDecomposicaoActoClinicoProfissional", new object[] {
                        pkActoClinico});
            return ((DSDecomposicaoActoClinicoProfissional)(results[0]));
        }

        public void ObterDSDecomposicaoActoClinicoProfissionalAsync(System.Guid pkActoClinico) {
            this.ObterDSDecomposicaoActoClinicoProfissionalAsync(pkActoClinico, null);
        }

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

        public void UpdateIntravenousInfusionAsync(DsIntravenousInfusion dsAux) {
            this.UpdateIntravenousInfusionAsync(dsAux, null);
        }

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

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/CheckAuthorizedProducts", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ORG_MEDICAMENTOS_AUTORIZADOS_PRESCRICAO_INTERNA[] CheckAuthorizedProducts(ORG_MEDICAMENTOS_AUTORIZADOS_PRESCRICAO_INTERNA[] productList, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<bool> infusion, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<bool> checkProductPrescriptionAvailability) {
            object[] results = this.Invoke("CheckAuthorizedProducts", new object[] {
                        productList,
                        infusion,
                        checkProductPrescriptionAvailability});
            return ((ORG_MEDICAMENTOS_AUTORIZADOS_PRESCRICAO_INTERNA[])(results[0]));
        }

        public void CheckAuthorizedProductsAsync(ORG_MEDICAMENTOS_AUTORIZADOS_PRESCRICAO_INTERNA[] productList, System.Nullable<bool> infusion, System.Nullable<bool> checkProductPrescriptionAvailability) {
            this.CheckAuthorizedProductsAsync(productList, infusion, checkProductPrescriptionAvailability, null);
        }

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

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/AvailableInfusions", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool AvailableInfusions(int organizationId) {
            object[] results = this.Invoke("AvailableInfusions", new object[] {
                        organizationId});
            return ((bool)(results[0]));
        }

        public void AvailableInfusionsAsync(int organizationId) {
            this.AvailableInfusionsAsync(organizationId, null);
        }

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

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/GetAuthorizedProducts", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public MedicamentosAutorizados[] GetAuthorizedProducts(int pkOrganizacao, int pkTipoEpisodio) {
            object[] results = this.Invoke("GetAuthorizedProducts", new object[] {
                        pkOrganizacao,
                        pkTipoEpisodio});
            return ((MedicamentosAutorizados[])(results[0]));
        }

        public void GetAuthorizedProductsAsync(int pkOrganizacao, int pkTipoEpisodio) {
            this.GetAuthorizedProductsAsync(pkOrganizacao, pkTipoEpisodio, null);
        }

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

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/GetIntravenousInfusionByPkOrganization", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DsIntravenousInfusion GetIntravenousInfusionByPkOrganization(int PkOrganization) {
            object[] results = this.Invoke("GetIntravenousInfusionByPkOrganization", new object[] {
                        PkOrganization});
            return ((DsIntravenousInfusion)(results[0]));
        }

        public void GetIntravenousInfusionByPkOrganizationAsync(int PkOrganization) {
            this.GetIntravenousInfusionByPkOrganizationAsync(PkOrganization, null);
        }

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

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/GetIntravenousInfusionByPkUserAndOrganizati" +
            "on", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DsIntravenousInfusion GetIntravenousInfusionByPkUserAndOrganization(long PkUser, int pkOrganization) {
            object[] results = this.Invoke("GetIntravenousInfusionByPkUserAndOrganization", new object[] {
                        PkUser,
                        pkOrganization});
            return ((DsIntravenousInfusion)(results[0]));
        }

        public void GetIntravenousInfusionByPkUserAndOrganizationAsync(long PkUser, int pkOrganization) {
            this.GetIntravenousInfusionByPkUserAndOrganizationAsync(PkUser, pkOrganization, null);
        }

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

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/DeleteIntravenousInfusionByPk", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DeleteIntravenousInfusionByPk(int pkInfusion, long pkUser, int pkOrganization) {
            object[] results = this.Invoke("DeleteIntravenousInfusionByPk", new object[] {
                        pkInfusion,
                        pkUser,
                        pkOrganization});
            return ((bool)(results[0]));
        }

        public void DeleteIntravenousInfusionByPkAsync(int pkInfusion, long pkUser, int pkOrganization) {
            this.DeleteIntravenousInfusionByPkAsync(pkInfusion, pkUser, pkOrganization, null);
        }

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

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/GetIntravenousInfusionByList", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DsIntravenousInfusion GetIntravenousInfusionByList(int[] intravenousInfusionList, int[] infusionProductist) {
            object[] results = this.Invoke("GetIntravenousInfusionByList", new object[] {
                        intravenousInfusionList,
                        infusionProductist});
            return ((DsIntravenousInfusion)(results[0]));
        }

        public void GetIntravenousInfusionByListAsync(int[] intravenousInfusionList, int[] infusionProductist) {
            this.GetIntravenousInfusionByListAsync(intravenousInfusionList, infusionProductist, null);
        }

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

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/GetIntravenousInfusionByPk", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DsIntravenousInfusion GetIntravenousInfusionByPk(int Pk) {
            object[] results = this.Invoke("GetIntravenousInfusionByPk", new object[] {
                        Pk});
            return ((DsIntravenousInfusion)(results[0]));
        }

        public void GetIntravenousInfusionByPkAsync(int Pk) {
            this.GetIntravenousInfusionByPkAsync(Pk, null);
        }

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

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/GetInpatientLocalization", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public InpatientLocalization[] GetInpatientLocalization(System.Guid pkInPatient) {
            object[] results = this.Invoke("GetInpatientLocalization", new object[] {
                        pkInPatient});
            return ((InpatientLocalization[])(results[0]));
        }

        public void GetInpatientLocalizationAsync(System.Guid pkInPatient) {
            this.GetInpatientLocalizationAsync(pkInPatient, null);
        }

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
    }
}
