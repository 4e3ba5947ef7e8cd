#pragma warning disable 1591

namespace GarvaTec.LegacyServices.ProcessoClinicoBService {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ProcessoClinicoBServiceSoap", Namespace="http://www.garvatec.net/processoclinicob/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ServiceResponse))]
    public partial class ProcessoClinicoBService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        public void ObterViasAdministracaoAdmissiveisProdutoAsync(System.Guid pkProduto, int pkProdutoInt, bool viasAdminConf) {
            this.ObterViasAdministracaoAdmissiveisProdutoAsync(pkProduto, pkProdutoInt, viasAdminConf, null);
        }

        /// <remarks/>
        public void ObterViasAdministracaoAdmissiveisProdutoAsync(System.Guid pkProduto, int pkProdutoInt, bool viasAdminConf, object userState) {
            if ((this.ObterViasAdministracaoAdmissiveisProdutoOperationCompleted == null)) {
                this.ObterViasAdministracaoAdmissiveisProdutoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterViasAdministracaoAdmissiveisProdutoOperationCompleted);
            }
            this.InvokeAsync("ObterViasAdministracaoAdmissiveisProduto", new object[] {
                        pkProduto,
                        pkProdutoInt,
                        viasAdminConf}, this.ObterViasAdministracaoAdmissiveisProdutoOperationCompleted, userState);
        }

        private void OnObterViasAdministracaoAdmissiveisProdutoOperationCompleted(object arg) {
            if ((this.ObterViasAdministracaoAdmissiveisProdutoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterViasAdministracaoAdmissiveisProdutoCompleted(this, new ObterViasAdministracaoAdmissiveisProdutoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterDCIProduto", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DCIProduto ObterDCIProduto(int pkProdutoInt) {
            object[] results = this.Invoke("ObterDCIProduto", new object[] {
                        pkProdutoInt});
            return ((DCIProduto)(results[0]));
        }

        /// <remarks/>
        public void ObterDCIProdutoAsync(int pkProdutoInt) {
            this.ObterDCIProdutoAsync(pkProdutoInt, null);
        }

        /// <remarks/>
        public void ObterDCIProdutoAsync(int pkProdutoInt, object userState) {
            if ((this.ObterDCIProdutoOperationCompleted == null)) {
                this.ObterDCIProdutoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDCIProdutoOperationCompleted);
            }
            this.InvokeAsync("ObterDCIProduto", new object[] {
                        pkProdutoInt}, this.ObterDCIProdutoOperationCompleted, userState);
        }

        private void OnObterDCIProdutoOperationCompleted(object arg) {
            if ((this.ObterDCIProdutoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDCIProdutoCompleted(this, new ObterDCIProdutoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/DevolveUnidadeProduto", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int DevolveUnidadeProduto(System.Guid pkProduto) {
            object[] results = this.Invoke("DevolveUnidadeProduto", new object[] {
                        pkProduto});
            return ((int)(results[0]));
        }

        /// <remarks/>
        public void DevolveUnidadeProdutoAsync(System.Guid pkProduto) {
            this.DevolveUnidadeProdutoAsync(pkProduto, null);
        }

        /// <remarks/>
        public void DevolveUnidadeProdutoAsync(System.Guid pkProduto, object userState) {
            if ((this.DevolveUnidadeProdutoOperationCompleted == null)) {
                this.DevolveUnidadeProdutoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDevolveUnidadeProdutoOperationCompleted);
            }
            this.InvokeAsync("DevolveUnidadeProduto", new object[] {
                        pkProduto}, this.DevolveUnidadeProdutoOperationCompleted, userState);
        }

        private void OnDevolveUnidadeProdutoOperationCompleted(object arg) {
            if ((this.DevolveUnidadeProdutoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DevolveUnidadeProdutoCompleted(this, new DevolveUnidadeProdutoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/PlanificarPrescricaoPlanoCuidados", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SaveDSPrescricoesEnfermagemUtentesResult PlanificarPrescricaoPlanoCuidados(DSPrescricoesEnfermagemUtentes dsPrescricoes, bool prescricoesAgrupadas, bool internamento, bool fisioterapia, bool planificacaoDirectaMarcacao, System.Guid pkMarcacao, int codigoEntidadePagadora, System.Guid pkPlanoSaudePagador, string sqlUsername, System.Guid pkAcidenteTrabalho, System.Guid pkEpisodioFisioterapia, bool criarPrescricao, int numeroDiasContinuo, int numeroVezesContinuo, int newPrescription, bool planificacaoContinuos, DTOAntiMicrobialsCustomForms[] AntiMicrobialsCustomForms, out long auditEventID) {
            object[] results = this.Invoke("PlanificarPrescricaoPlanoCuidados", new object[] {
                        dsPrescricoes,
                        prescricoesAgrupadas,
                        internamento,
                        fisioterapia,
                        planificacaoDirectaMarcacao,
                        pkMarcacao,
                        codigoEntidadePagadora,
                        pkPlanoSaudePagador,
                        sqlUsername,
                        pkAcidenteTrabalho,
                        pkEpisodioFisioterapia,
                        criarPrescricao,
                        numeroDiasContinuo,
                        numeroVezesContinuo,
                        newPrescription,
                        planificacaoContinuos,
                        AntiMicrobialsCustomForms});
            auditEventID = ((long)(results[1]));
            return ((SaveDSPrescricoesEnfermagemUtentesResult)(results[0]));
        }

        /// <remarks/>
        public void PlanificarPrescricaoPlanoCuidadosAsync(DSPrescricoesEnfermagemUtentes dsPrescricoes, bool prescricoesAgrupadas, bool internamento, bool fisioterapia, bool planificacaoDirectaMarcacao, System.Guid pkMarcacao, int codigoEntidadePagadora, System.Guid pkPlanoSaudePagador, string sqlUsername, System.Guid pkAcidenteTrabalho, System.Guid pkEpisodioFisioterapia, bool criarPrescricao, int numeroDiasContinuo, int numeroVezesContinuo, int newPrescription, bool planificacaoContinuos, DTOAntiMicrobialsCustomForms[] AntiMicrobialsCustomForms) {
            this.PlanificarPrescricaoPlanoCuidadosAsync(dsPrescricoes, prescricoesAgrupadas, internamento, fisioterapia, planificacaoDirectaMarcacao, pkMarcacao, codigoEntidadePagadora, pkPlanoSaudePagador, sqlUsername, pkAcidenteTrabalho, pkEpisodioFisioterapia, criarPrescricao, numeroDiasContinuo, numeroVezesContinuo, newPrescription, planificacaoContinuos, AntiMicrobialsCustomForms, null);
        }

        /// <remarks/>
        public void PlanificarPrescricaoPlanoCuidadosAsync(DSPrescricoesEnfermagemUtentes dsPrescricoes, bool prescricoesAgrupadas, bool internamento, bool fisioterapia, bool planificacaoDirectaMarcacao, System.Guid pkMarcacao, int codigoEntidadePagadora, System.Guid pkPlanoSaudePagador, string sqlUsername, System.Guid pkAcidenteTrabalho, System.Guid pkEpisodioFisioterapia, bool criarPrescricao, int numeroDiasContinuo, int numeroVezesContinuo, int newPrescription, bool planificacaoContinuos, DTOAntiMicrobialsCustomForms[] AntiMicrobialsCustomForms, object userState) {
            if ((this.PlanificarPrescricaoPlanoCuidadosOperationCompleted == null)) {
                this.PlanificarPrescricaoPlanoCuidadosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPlanificarPrescricaoPlanoCuidadosOperationCompleted);
            }
            this.InvokeAsync("PlanificarPrescricaoPlanoCuidados", new object[] {
                        dsPrescricoes,
                        prescricoesAgrupadas,
                        internamento,
                        fisioterapia,
                        planificacaoDirectaMarcacao,
                        pkMarcacao,
                        codigoEntidadePagadora,
                        pkPlanoSaudePagador,
                        sqlUsername,
                        pkAcidenteTrabalho,
                        pkEpisodioFisioterapia,
                        criarPrescricao,
                        numeroDiasContinuo,
                        numeroVezesContinuo,
                        newPrescription,
                        planificacaoContinuos,
                        AntiMicrobialsCustomForms}, this.PlanificarPrescricaoPlanoCuidadosOperationCompleted, userState);
        }

        private void OnPlanificarPrescricaoPlanoCuidadosOperationCompleted(object arg) {
            if ((this.PlanificarPrescricaoPlanoCuidadosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PlanificarPrescricaoPlanoCuidadosCompleted(this, new PlanificarPrescricaoPlanoCuidadosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/CancelarPlanificacoesFuturasPlanoCuidados", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool CancelarPlanificacoesFuturasPlanoCuidados(System.Guid pkUtente, System.Guid pkPrescricao, System.DateTime dataInicioCancelamento, System.Guid pkUtilizador, string sqlUsername, out long auditEventID, out int errorMessage) {
            object[] results = this.Invoke("CancelarPlanificacoesFuturasPlanoCuidados", new object[] {
                        pkUtente,
                        pkPrescricao,
                        dataInicioCancelamento,
                        pkUtilizador,
                        sqlUsername});
            auditEventID = ((long)(results[1]));
            errorMessage = ((int)(results[2]));
            return ((bool)(results[0]));
        }

        /// <remarks/>
        public void CancelarPlanificacoesFuturasPlanoCuidadosAsync(System.Guid pkUtente, System.Guid pkPrescricao, System.DateTime dataInicioCancelamento, System.Guid pkUtilizador, string sqlUsername) {
            this.CancelarPlanificacoesFuturasPlanoCuidadosAsync(pkUtente, pkPrescricao, dataInicioCancelamento, pkUtilizador, sqlUsername, null);
        }

        /// <remarks/>
        public void CancelarPlanificacoesFuturasPlanoCuidadosAsync(System.Guid pkUtente, System.Guid pkPrescricao, System.DateTime dataInicioCancelamento, System.Guid pkUtilizador, string sqlUsername, object userState) {
            if ((this.CancelarPlanificacoesFuturasPlanoCuidadosOperationCompleted == null)) {
                this.CancelarPlanificacoesFuturasPlanoCuidadosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCancelarPlanificacoesFuturasPlanoCuidadosOperationCompleted);
            }
            this.InvokeAsync("CancelarPlanificacoesFuturasPlanoCuidados", new object[] {
                        pkUtente,
                        pkPrescricao,
                        dataInicioCancelamento,
                        pkUtilizador,
                        sqlUsername}, this.CancelarPlanificacoesFuturasPlanoCuidadosOperationCompleted, userState);
        }

        private void OnCancelarPlanificacoesFuturasPlanoCuidadosOperationCompleted(object arg) {
            if ((this.CancelarPlanificacoesFuturasPlanoCuidadosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CancelarPlanificacoesFuturasPlanoCuidadosCompleted(this, new CancelarPlanificacoesFuturasPlanoCuidadosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ReplanificarPrescricaoPlanoCuidadosComSuspensaoPorEdicao", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SaveDSPrescricoesEnfermagemUtentesResult ReplanificarPrescricaoPlanoCuidadosComSuspensaoPorEdicao(DSPrescricoesEnfermagemUtentes dsPrescricoes, bool prescricoesAgrupadas, bool internamento, bool fisioterapia, bool planificacaoDirectaMarcacao, System.Guid pkMarcacao, int codigoEntidadePagadora, System.Guid pkPlanoSaudePagador, System.Guid pkUtilizador, string sqlUsername, System.Guid pkAcidenteTrabalho, System.Guid pkEpisodioFisioterapia, bool criarPrescricao, int numeroDiasContinuo, int numeroVezesContinuo, int suspenderPrescricao, bool suspensaoPreparadas, int newPrescription, out long auditEventID, out int errorMessage) {
            object[] results = this.Invoke("ReplanificarPrescricaoPlanoCuidadosComSuspensaoPorEdicao", new object[] {
                        dsPrescricoes,
                        prescricoesAgrupadas,
                        internamento,
                        fisioterapia,
                        planificacaoDirectaMarcacao,
                        pkMarcacao,
                        codigoEntidadePagadora,
                        pkPlanoSaudePagador,
                        pkUtilizador,
                        sqlUsername,
                        pkAcidenteTrabalho,
                        pkEpisodioFisioterapia,
                        criarPrescricao,
                        numeroDiasContinuo,
                        numeroVezesContinuo,
                        suspenderPrescricao,
                        suspensaoPreparadas,
                        newPrescription});
            auditEventID = ((long)(results[1]));
            errorMessage = ((int)(results[2]));
            return ((SaveDSPrescricoesEnfermagemUtentesResult)(results[0]));
        }

        /// <remarks/>
        public void ReplanificarPrescricaoPlanoCuidadosComSuspensaoPorEdicaoAsync(DSPrescricoesEnfermagemUtentes dsPrescricoes, bool prescricoesAgrupadas, bool internamento, bool fisioterapia, bool planificacaoDirectaMarcacao, System.Guid pkMarcacao, int codigoEntidadePagadora, System.Guid pkPlanoSaudePagador, System.Guid pkUtilizador, string sqlUsername, System.Guid pkAcidenteTrabalho, System.Guid pkEpisodioFisioterapia, bool criarPrescricao, int numeroDiasContinuo, int numeroVezesContinuo, int suspenderPrescricao, bool suspensaoPreparadas, int newPrescription) {
            this.ReplanificarPrescricaoPlanoCuidadosComSuspensaoPorEdicaoAsync(dsPrescricoes, prescricoesAgrupadas, internamento, fisioterapia, planificacaoDirectaMarcacao, pkMarcacao, codigoEntidadePagadora, pkPlanoSaudePagador, pkUtilizador, sqlUsername, pkAcidenteTrabalho, pkEpisodioFisioterapia, criarPrescricao, numeroDiasContinuo, numeroVezesContinuo, suspenderPrescricao, suspensaoPreparadas, newPrescription, null);
        }

        /// <remarks/>
        public void ReplanificarPrescricaoPlanoCuidadosComSuspensaoPorEdicaoAsync(DSPrescricoesEnfermagemUtentes dsPrescricoes, bool prescricoesAgrupadas, bool internamento, bool fisioterapia, bool planificacaoDirectaMarcacao, System.Guid pkMarcacao, int codigoEntidadePagadora, System.Guid pkPlanoSaudePagador, System.Guid pkUtilizador, string sqlUsername, System.Guid pkAcidenteTrabalho, System.Guid pkEpisodioFisioterapia, bool criarPrescricao, int numeroDiasContinuo, int numeroVezesContinuo, int suspenderPrescricao, bool suspensaoPreparadas, int newPrescription, object userState) {
            if ((this.ReplanificarPrescricaoPlanoCuidadosComSuspensaoPorEdicaoOperationCompleted == null)) {
                this.ReplanificarPrescricaoPlanoCuidadosComSuspensaoPorEdicaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReplanificarPrescricaoPlanoCuidadosComSuspensaoPorEdicaoOperationCompleted);
            }
            this.InvokeAsync("ReplanificarPrescricaoPlanoCuidadosComSuspensaoPorEdicao", new object[] {
                        dsPrescricoes,
                        prescricoesAgrupadas,
                        internamento,
                        fisioterapia,
                        planificacaoDirectaMarcacao,
                        pkMarcacao,
                        codigoEntidadePagadora,
                        pkPlanoSaudePagador,
                        pkUtilizador,
                        sqlUsername,
                        pkAcidenteTrabalho,
                        pkEpisodioFisioterapia,
                        criarPrescricao,
                        numeroDiasContinuo,
                        numeroVezesContinuo,
                        suspenderPrescricao,
                        suspensaoPreparadas,
                        newPrescription}, this.ReplanificarPrescricaoPlanoCuidadosComSuspensaoPorEdicaoOperationCompleted, userState);
        }

        private void OnReplanificarPrescricaoPlanoCuidadosComSuspensaoPorEdicaoOperationCompleted(object arg) {
            if ((this.ReplanificarPrescricaoPlanoCuidadosComSuspensaoPorEdicaoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ReplanificarPrescricaoPlanoCuidadosComSuspensaoPorEdicaoCompleted(this, new ReplanificarPrescricaoPlanoCuidadosComSuspensaoPorEdicaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ReplanificarPrescricaoPlanoCuidados", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SaveDSPrescricoesEnfermagemUtentesResult ReplanificarPrescricaoPlanoCuidados(DSPrescricoesEnfermagemUtentes dsPrescricoes, bool prescricoesAgrupadas, bool internamento, bool fisioterapia, bool planificacaoDirectaMarcacao, System.Guid pkMarcacao, int codigoEntidadePagadora, System.Guid pkPlanoSaudePagador, System.Guid pkUtilizador, string sqlUsername, System.Guid pkAcidenteTrabalho, System.Guid pkEpisodioFisioterapia, bool criarPrescricao, int numeroDiasContinuo, int numeroVezesContinuo, int newPrescription, out long auditEventID, out int errorMessage) {
            object[] results = this.Invoke("ReplanificarPrescricaoPlanoCuidados", new object[] {
                        dsPrescricoes,
                        prescricoesAgrupadas,
                        internamento,
                        fisioterapia,
                        planificacaoDirectaMarcacao,
                        pkMarcacao,
                        codigoEntidadePagadora,
                        pkPlanoSaudePagador,
                        pkUtilizador,
                        sqlUsername,
                        pkAcidenteTrabalho,
                        pkEpisodioFisioterapia,
                        criarPrescricao,
                        numeroDiasContinuo,
                        numeroVezesContinuo,
                        newPrescription});
            auditEventID = ((long)(results[1]));
            errorMessage = ((int)(results[2]));
            return ((SaveDSPrescricoesEnfermagemUtentesResult)(results[0]));
        }

        /// <remarks/>
        public void ReplanificarPrescricaoPlanoCuidadosAsync(DSPrescricoesEnfermagemUtentes dsPrescricoes, bool prescricoesAgrupadas, bool internamento, bool fisioterapia, bool planificacaoDirectaMarcacao, System.Guid pkMarcacao, int codigoEntidadePagadora, System.Guid pkPlanoSaudePagador, System.Guid pkUtilizador, string sqlUsername, System.Guid pkAcidenteTrabalho, System.Guid pkEpisodioFisioterapia, bool criarPrescricao, int numeroDiasContinuo, int numeroVezesContinuo, int newPrescription) {
            this.ReplanificarPrescricaoPlanoCuidadosAsync(dsPrescricoes, prescricoesAgrupadas, internamento, fisioterapia, planificacaoDirectaMarcacao, pkMarcacao, codigoEntidadePagadora, pkPlanoSaudePagador, pkUtilizador, sqlUsername, pkAcidenteTrabalho, pkEpisodioFisioterapia, criarPrescricao, numeroDiasContinuo, numeroVezesContinuo, newPrescription, null);
        }

        /// <remarks/>
        public void ReplanificarPrescricaoPlanoCuidadosAsync(DSPrescricoesEnfermagemUtentes dsPrescricoes, bool prescricoesAgrupadas, bool internamento, bool fisioterapia, bool planificacaoDirectaMarcacao, System.Guid pkMarcacao, int codigoEntidadePagadora, System.Guid pkPlanoSaudePagador, System.Guid pkUtilizador, string sqlUsername, System.Guid pkAcidenteTrabalho, System.Guid pkEpisodioFisioterapia, bool criarPrescricao, int numeroDiasContinuo, int numeroVezesContinuo, int newPrescription, object userState) {
            if ((this.ReplanificarPrescricaoPlanoCuidadosOperationCompleted == null)) {
                this.ReplanificarPrescricaoPlanoCuidadosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReplanificarPrescricaoPlanoCuidadosOperationCompleted);
            }
            this.InvokeAsync("ReplanificarPrescricaoPlanoCuidados", new object[] {
                        dsPrescricoes,
                        prescricoesAgrupadas,
                        internamento,
                        fisioterapia,
                        planificacaoDirectaMarcacao,
                        pkMarcacao,
                        codigoEntidadePagadora,
                        pkPlanoSaudePagador,
                        pkUtilizador,
                        sqlUsername,
                        pkAcidenteTrabalho,
                        pkEpisodioFisioterapia,
                        criarPrescricao,
                        numeroDiasContinuo,
                        numeroVezesContinuo,
                        newPrescription}, this.ReplanificarPrescricaoPlanoCuidadosOperationCompleted, userState);
        }

        private void OnReplanificarPrescricaoPlanoCuidadosOperationCompleted(object arg) {
            if ((this.ReplanificarPrescricaoPlanoCuidadosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ReplanificarPrescricaoPlanoCuidadosCompleted(this, new ReplanificarPrescricaoPlanoCuidadosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterTerapeuticaActualInternamentoUtenteSimples", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet ObterTerapeuticaActualInternamentoUtenteSimples(System.Guid pkUtente, System.Guid PkInternamento, System.DateTime dataSeleccionada) {
            object[] results = this.Invoke("ObterTerapeuticaActualInternamentoUtenteSimples", new object[] {
                        pkUtente,
                        PkInternamento,
                        dataSeleccionada});
            return ((System.Data.DataSet)(results[0]));
        }

        /// <remarks/>
        public void ObterTerapeuticaActualInternamentoUtenteSimplesAsync(System.Guid pkUtente, System.Guid PkInternamento, System.DateTime dataSeleccionada) {
            this.ObterTerapeuticaActualInternamentoUtenteSimplesAsync(pkUtente, PkInternamento, dataSeleccionada, null);
        }

        /// <remarks/>
        public void ObterTerapeuticaActualInternamentoUtenteSimplesAsync(System.Guid pkUtente, System.Guid PkInternamento, System.DateTime dataSeleccionada, object userState) {
            if ((this.ObterTerapeuticaActualInternamentoUtenteSimplesOperationCompleted == null)) {
                this.ObterTerapeuticaActualInternamentoUtenteSimplesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterTerapeuticaActualInternamentoUtenteSimplesOperationCompleted);
            }
            this.InvokeAsync("ObterTerapeuticaActualInternamentoUtenteSimples", new object[] {
                        pkUtente,
                        PkInternamento,
                        dataSeleccionada}, this.ObterTerapeuticaActualInternamentoUtenteSimplesOperationCompleted, userState);
        }

        private void OnObterTerapeuticaActualInternamentoUtenteSimplesOperationCompleted(object arg) {
            if ((this.ObterTerapeuticaActualInternamentoUtenteSimplesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterTerapeuticaActualInternamentoUtenteSimplesCompleted(this, new ObterTerapeuticaActualInternamentoUtenteSimplesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterIntervencoesByDiagnostics", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet ObterIntervencoesByDiagnostics(int TipoPessoa, string filtro, System.Guid PkTipoPessoa) {
            object[] results = this.Invoke("ObterIntervencoesByDiagnostics", new object[] {
                        TipoPessoa,
                        filtro,
                        PkTipoPessoa});
            return ((System.Data.DataSet)(results[0]));
        }

        /// <remarks/>
        public void ObterIntervencoesByDiagnosticsAsync(int TipoPessoa, string filtro, System.Guid PkTipoPessoa) {
            this.ObterIntervencoesByDiagnosticsAsync(TipoPessoa, filtro, PkTipoPessoa, null);
        }

        /// <remarks/>
        public void ObterIntervencoesByDiagnosticsAsync(int TipoPessoa, string filtro, System.Guid PkTipoPessoa, object userState) {
            if ((this.ObterIntervencoesByDiagnosticsOperationCompleted == null)) {
                this.ObterIntervencoesByDiagnosticsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterIntervencoesByDiagnosticsOperationCompleted);
            }
            this.InvokeAsync("ObterIntervencoesByDiagnostics", new object[] {
                        TipoPessoa,
                        filtro,
                        PkTipoPessoa}, this.ObterIntervencoesByDiagnosticsOperationCompleted, userState);
        }

        private void OnObterIntervencoesByDiagnosticsOperationCompleted(object arg) {
            if ((this.ObterIntervencoesByDiagnosticsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterIntervencoesByDiagnosticsCompleted(this, new ObterIntervencoesByDiagnosticsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/GetTherapeuticAttitudes", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TherapeuticAttitudesDTO[] GetTherapeuticAttitudes(int pkOrganizaton) {
            object[] results = this.Invoke("GetTherapeuticAttitudes", new object[] {
                        pkOrganizaton});
            return ((TherapeuticAttitudesDTO[])(results[0]));
        }

        /// <remarks/>
        public void GetTherapeuticAttitudesAsync(int pkOrganizaton) {
            this.GetTherapeuticAttitudesAsync(pkOrganizaton, null);
        }

        /// <remarks/>
        public void GetTherapeuticAttitudesAsync(int pkOrganizaton, object userState) {
            if ((this.GetTherapeuticAttitudesOperationCompleted == null)) {
                this.GetTherapeuticAttitudesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTherapeuticAttitudesOperationCompleted);
            }
            this.InvokeAsync("GetTherapeuticAttitudes", new object[] {
                        pkOrganizaton}, this.GetTherapeuticAttitudesOperationCompleted, userState);
        }

        private void OnGetTherapeuticAttitudesOperationCompleted(object arg) {
            if ((this.GetTherapeuticAttitudesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetTherapeuticAttitudesCompleted(this, new GetTherapeuticAttitudesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterPlanificacoesAtuais", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSPlanificacaoPrescricoesEnfermagemUtentes ObterPlanificacoesAtuais([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> pkEmergencyRoomEpisode, System.Guid pkPatient, System.DateTime dataInicio, System.DateTime dataFim, BreakTheGlassAccessDetail btgDetail, string utilizador_ins) {
            object[] results = this.Invoke("ObterPlanificacoesAtuais", new object[] {
                        pkEmergencyRoomEpisode,
                        pkPatient,
                        dataInicio,
                        dataFim,
                        btgDetail,
                        utilizador_ins});
            return ((DSPlanificacaoPrescricoesEnfermagemUtentes)(results[0]));
        }

        /// <remarks/>
        public void ObterPlanificacoesAtuaisAsync(System.Nullable<int> pkEmergencyRoomEpisode, System.Guid pkPatient, System.DateTime dataInicio, System.DateTime dataFim, BreakTheGlassAccessDetail btgDetail, string utilizador_ins) {
            this.ObterPlanificacoesAtuaisAsync(pkEmergencyRoomEpisode, pkPatient, dataInicio, dataFim, btgDetail, utilizador_ins, null);
        }
    }
}

#pragma warning restore 1591
