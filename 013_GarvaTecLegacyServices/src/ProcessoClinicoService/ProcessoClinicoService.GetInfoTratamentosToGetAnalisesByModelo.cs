namespace GarvaTec.LegacyServices.ProcessoClinicoService {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ProcessoClinicoServiceSoap", Namespace="http://www.garvatec.net/processoclinico/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ServiceResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(M1LongIdentifier))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(M1IntIdentifier))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RespostaFormulario[]))]
    public partial class ProcessoClinicoService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback GetInfoTratamentosOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDadosRequisicoesElectronicasAnalisesOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDadosRequisicoesElectronicasMCDTsOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterAutorizacaoPartilhaResultadosMCDTsOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDescricaoProdutoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterPkMedicamentoProdutoStocksOperationCompleted;
        
        private System.Threading.SendOrPostCallback InserirTarefaPedidoRequisicaoMCDTsOperationCompleted;
        
        private System.Threading.SendOrPostCallback InserirContactoIndirectoTarefaOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetBiometricTestMeasurementUnitsWithOrganizationDefaultsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetBiometricTestMeasurementUnitsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetBiometricTestNormalValuesOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveBiometricTestNormalValuesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetBiometricTestLookupValuesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAnalisesParaResultadosOperationCompleted;
        
        private void OnGetDrugPrescriptionComplianceInfoOperationCompleted(object arg) {
            if ((this.GetDrugPrescriptionComplianceInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDrugPrescriptionComplianceInfoCompleted(this, new GetDrugPrescriptionComplianceInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/GetInfoTratamentos", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSDrugPrescriptionCompliance GetInfoTratamentos(System.Guid PkUtente, bool GetActivos, BreakTheGlassAccessDetail btgAccessDetail) {
            object[] results = this.Invoke("GetInfoTratamentos", new object[] {
                        PkUtente,
                        GetActivos,
                        btgAccessDetail});
            return ((DSDrugPrescriptionCompliance)(results[0]));
        }
        
        /// <remarks/>
        public void GetInfoTratamentosAsync(System.Guid PkUtente, bool GetActivos, BreakTheGlassAccessDetail btgAccessDetail) {
            this.GetInfoTratamentosAsync(PkUtente, GetActivos, btgAccessDetail, null);
        }
        
        /// <remarks/>
        public void GetInfoTratamentosAsync(System.Guid PkUtente, bool GetActivos, BreakTheGlassAccessDetail btgAccessDetail, object userState) {
            if ((this.GetInfoTratamentosOperationCompleted == null)) {
                this.GetInfoTratamentosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetInfoTratamentosOperationCompleted);
            }
            this.InvokeAsync("GetInfoTratamentos", new object[] {
                        PkUtente,
                        GetActivos,
                        btgAccessDetail}, this.GetInfoTratamentosOperationCompleted, userState);
        }
        
        private void OnGetInfoTratamentosOperationCompleted(object arg) {
            if ((this.GetInfoTratamentosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetInfoTratamentosCompleted(this, new GetInfoTratamentosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObterDadosRequisicoesElectronicasAnalise" +
            "s", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSEnvioElectronicoMCDTsAnalises ObterDadosRequisicoesElectronicasAnalises(System.Guid pkOrganizacao, bool envioPendente, bool filtrarDatas, System.DateTime dataInicio, System.DateTime dataFim) {
            object[] results = this.Invoke("ObterDadosRequisicoesElectronicasAnalises", new object[] {
                        pkOrganizacao,
                        envioPendente,
                        filtrarDatas,
                        dataInicio,
                        dataFim});
            return ((DSEnvioElectronicoMCDTsAnalises)(results[0]));
        }
        
        /// <remarks/>
        public void ObterDadosRequisicoesElectronicasAnalisesAsync(System.Guid pkOrganizacao, bool envioPendente, bool filtrarDatas, System.DateTime dataInicio, System.DateTime dataFim) {
            this.ObterDadosRequisicoesElectronicasAnalisesAsync(pkOrganizacao, envioPendente, filtrarDatas, dataInicio, dataFim, null);
        }
        
        /// <remarks/>
        public void ObterDadosRequisicoesElectronicasAnalisesAsync(System.Guid pkOrganizacao, bool envioPendente, bool filtrarDatas, System.DateTime dataInicio, System.DateTime dataFim, object userState) {
            if ((this.ObterDadosRequisicoesElectronicasAnalisesOperationCompleted == null)) {
                this.ObterDadosRequisicoesElectronicasAnalisesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDadosRequisicoesElectronicasAnalisesOperationCompleted);
            }
            this.InvokeAsync("ObterDadosRequisicoesElectronicasAnalises", new object[] {
                        pkOrganizacao,
                        envioPendente,
                        filtrarDatas,
                        dataInicio,
                        dataFim}, this.ObterDadosRequisicoesElectronicasAnalisesOperationCompleted, userState);
        }
        
        private void OnObterDadosRequisicoesElectronicasAnalisesOperationCompleted(object arg) {
            if ((this.ObterDadosRequisicoesElectronicasAnalisesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDadosRequisicoesElectronicasAnalisesCompleted(this, new ObterDadosRequisicoesElectronicasAnalisesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObterDadosRequisicoesElectronicasMCDTs" +
            "", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSEnvioElectronicoMCDTsAnalises ObterDadosRequisicoesElectronicasMCDTs(System.Guid pkOrganizacao, bool envioPendente, bool filtrarDatas, System.DateTime dataInicio, System.DateTime dataFim) {
            object[] results = this.Invoke("ObterDadosRequisicoesElectronicasMCDTs", new object[] {
                        pkOrganizacao,
                        envioPendente,
                        filtrarDatas,
                        dataInicio,
                        dataFim});
            return ((DSEnvioElectronicoMCDTsAnalises)(results[0]));
        }
        
        /// <remarks/>
        public void ObterDadosRequisicoesElectronicasMCDTsAsync(System.Guid pkOrganizacao, bool envioPendente, bool filtrarDatas, System.DateTime dataInicio, System.DateTime dataFim) {
            this.ObterDadosRequisicoesElectronicasMCDTsAsync(pkOrganizacao, envioPendente, filtrarDatas, dataInicio, dataFim, null);
        }
        
        /// <remarks/>
        public void ObterDadosRequisicoesElectronicasMCDTsAsync(System.Guid pkOrganizacao, bool envioPendente, bool filtrarDatas, System.DateTime dataInicio, System.DateTime dataFim, object userState) {
            if ((this.ObterDadosRequisicoesElectronicasMCDTsOperationCompleted == null)) {
                this.ObterDadosRequisicoesElectronicasMCDTsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDadosRequisicoesElectronicasMCDTsOperationCompleted);
            }
            this.InvokeAsync("ObterDadosRequisicoesElectronicasMCDTs", new object[] {
                        pkOrganizacao,
                        envioPendente,
                        filtrarDatas,
                        dataInicio,
                        dataFim}, this.ObterDadosRequisicoesElectronicasMCDTsOperationCompleted, userState);
        }
        
        private void OnObterDadosRequisicoesElectronicasMCDTsOperationCompleted(object arg) {
            if ((this.ObterDadosRequisicoesElectronicasMCDTsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDadosRequisicoesElectronicasMCDTsCompleted(this, new ObterDadosRequisicoesElectronicasMCDTsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObterAutorizacaoPartilhaResultadosMC" +
            "DTs", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> ObterAutorizacaoPartilhaResultadosMCDTs(System.Guid pkUtente) {
            object[] results = this.Invoke("ObterAutorizacaoPartilhaResultadosMCDTs", new object[] {
                        pkUtente});
            return ((System.Nullable<bool>)(results[0]));
        }
        
        /// <remarks/>
        public void ObterAutorizacaoPartilhaResultadosMCDTsAsync(System.Guid pkUtente) {
            this.ObterAutorizacaoPartilhaResultadosMCDTsAsync(pkUtente, null);
        }
        
        /// <remarks/>
        public void ObterAutorizacaoPartilhaResultadosMCDTsAsync(System.Guid pkUtente, object userState) {
            if ((this.ObterAutorizacaoPartilhaResultadosMCDTsOperationCompleted == null)) {
                this.ObterAutorizacaoPartilhaResultadosMCDTsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterAutorizacaoPartilhaResultadosMCDTsOperationCompleted);
            }
            this.InvokeAsync("ObterAutorizacaoPartilhaResultadosMCDTs", new object[] {
                        pkUtente}, this.ObterAutorizacaoPartilhaResultadosMCDTsOperationCompleted, userState);
        }
        
        private void OnObterAutorizacaoPartilhaResultadosMCDTsOperationCompleted(object arg) {
            if ((this.ObterAutorizacaoPartilhaResultadosMCDTsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterAutorizacaoPartilhaResultadosMCDTsCompleted(this, new ObterAutorizacaoPartilhaResultadosMCDTsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObterDescricaoProduto", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ObterDescricaoProduto(System.Guid pkProdutoStocks) {
            object[] results = this.Invoke("ObterDescricaoProduto", new object[] {
                        pkProdutoStocks});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void ObterDescricaoProdutoAsync(System.Guid pkProdutoStocks) {
            this.ObterDescricaoProdutoAsync(pkProdutoStocks, null);
        }
        
        /// <remarks/>
        public void ObterDescricaoProdutoAsync(System.Guid pkProdutoStocks, object userState) {
            if ((this.ObterDescricaoProdutoOperationCompleted == null)) {
                this.ObterDescricaoProdutoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDescricaoProdutoOperationCompleted);
            }
            this.InvokeAsync("ObterDescricaoProduto", new object[] {
                        pkProdutoStocks}, this.ObterDescricaoProdutoOperationCompleted, userState);
        }
        
        private void OnObterDescricaoProdutoOperationCompleted(object arg) {
            if ((this.ObterDescricaoProdutoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDescricaoProdutoCompleted(this, new ObterDescricaoProdutoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObterPkMedicamentoProdutoStocks", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public long ObterPkMedicamentoProdutoStocks(System.Guid pkProdutoStocks, out long codigoNacional, out long chnm, out long pkEmbalagem) {
            object[] results = this.Invoke("ObterPkMedicamentoProdutoStocks", new object[] {
                        pkProdutoStocks});
            codigoNacional = ((long)(results[1]));
            chnm = ((long)(results[2]));
            pkEmbalagem = ((long)(results[3]));
            return ((long)(results[0]));
        }
        
        /// <remarks/>
        public void ObterPkMedicamentoProdutoStocksAsync(System.Guid pkProdutoStocks) {
            this.ObterPkMedicamentoProdutoStocksAsync(pkProdutoStocks, null);
        }
        
        /// <remarks/>
        public void ObterPkMedicamentoProdutoStocksAsync(System.Guid pkProdutoStocks, object userState) {
            if ((this.ObterPkMedicamentoProdutoStocksOperationCompleted == null)) {
                this.ObterPkMedicamentoProdutoStocksOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterPkMedicamentoProdutoStocksOperationCompleted);
            }
            this.InvokeAsync("ObterPkMedicamentoProdutoStocks", new object[] {
                        pkProdutoStocks}, this.ObterPkMedicamentoProdutoStocksOperationCompleted, userState);
        }
        
        private void OnObterPkMedicamentoProdutoStocksOperationCompleted(object arg) {
            if ((this.ObterPkMedicamentoProdutoStocksCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterPkMedicamentoProdutoStocksCompleted(this, new ObterPkMedicamentoProdutoStocksCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/InserirTarefaPedidoRequisicaoMCDTs", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string InserirTarefaPedidoRequisicaoMCDTs(System.Guid pkUtente, Tarefa tarefa, System.Guid pkContacto, bool criarContactoIndirecto, short duracaoContactoIndirecto) {
            object[] results = this.Invoke("InserirTarefaPedidoRequisicaoMCDTs", new object[] {
                        pkUtente,
                        tarefa,
                        pkContacto,
                        criarContactoIndirecto,
                        duracaoContactoIndirecto});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void InserirTarefaPedidoRequisicaoMCDTsAsync(System.Guid pkUtente, Tarefa tarefa, System.Guid pkContacto, bool criarContactoIndirecto, short duracaoContactoIndirecto) {
            this.InserirTarefaPedidoRequisicaoMCDTsAsync(pkUtente, tarefa, pkContacto, criarContactoIndirecto, duracaoContactoIndirecto, null);
        }
        
        /// <remarks/>
        public void InserirTarefaPedidoRequisicaoMCDTsAsync(System.Guid pkUtente, Tarefa tarefa, System.Guid pkContacto, bool criarContactoIndirecto, short duracaoContactoIndirecto, object userState) {
            if ((this.InserirTarefaPedidoRequisicaoMCDTsOperationCompleted == null)) {
                this.InserirTarefaPedidoRequisicaoMCDTsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInserirTarefaPedidoRequisicaoMCDTsOperationCompleted);
            }
            this.InvokeAsync("InserirTarefaPedidoRequisicaoMCDTs", new object[] {
                        pkUtente,
                        tarefa,
                        pkContacto,
                        criarContactoIndirecto,
                        duracaoContactoIndirecto}, this.InserirTarefaPedidoRequisicaoMCDTsOperationCompleted, userState);
        }
        
        private void OnInserirTarefaPedidoRequisicaoMCDTsOperationCompleted(object arg) {
            if ((this.InserirTarefaPedidoRequisicaoMCDTsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InserirTarefaPedidoRequisicaoMCDTsCompleted(this, new InserirTarefaPedidoRequisicaoMCDTsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/InserirContactoIndirectoTarefa", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Guid InserirContactoIndirectoTarefa(System.Guid pkUtente, Tarefa infoTarefa, System.Guid pkPessoaAgenda, System.Guid pkLocalUtilizadorDestino, short duracaoContactoIndirecto) {
            object[] results = this.Invoke("InserirContactoIndirectoTarefa", new object[] {
                        pkUtente,
                        infoTarefa,
                        pkPessoaAgenda,
                        pkLocalUtilizadorDestino,
                        duracaoContactoIndirecto});
            return ((System.Guid)(results[0]));
        }
        
        /// <remarks/>
        public void InserirContactoIndirectoTarefaAsync(System.Guid pkUtente, Tarefa infoTarefa, System.Guid pkPessoaAgenda, System.Guid pkLocalUtilizadorDestino, short duracaoContactoIndirecto) {
            this.InserirContactoIndirectoTarefaAsync(pkUtente, infoTarefa, pkPessoaAgenda, pkLocalUtilizadorDestino, duracaoContactoIndirecto, null);
        }
        
        /// <remarks/>
        public void InserirContactoIndirectoTarefaAsync(System.Guid pkUtente, Tarefa infoTarefa, System.Guid pkPessoaAgenda, System.Guid pkLocalUtilizadorDestino, short duracaoContactoIndirecto, object userState) {
            if ((this.InserirContactoIndirectoTarefaOperationCompleted == null)) {
                this.InserirContactoIndirectoTarefaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInserirContactoIndirectoTarefaOperationCompleted);
            }
            this.InvokeAsync("InserirContactoIndirectoTarefa", new object[] {
                        pkUtente,
                        infoTarefa,
                        pkPessoaAgenda,
                        pkLocalUtilizadorDestino,
                        duracaoContactoIndirecto}, this.InserirContactoIndirectoTarefaOperationCompleted, userState);
        }
        
        private void OnInserirContactoIndirectoTarefaOperationCompleted(object arg) {
            if ((this.InserirContactoIndirectoTarefaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InserirContactoIndirectoTarefaCompleted(this, new InserirContactoIndirectoTarefaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/GetBiometricTestMeasurementUnitsWith" +
            "OrganizationDefaults", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSBiometricTestMeasurementUnits GetBiometricTestMeasurementUnitsWithOrganizationDefaults(int idOrganization) {
            object[] results = this.Invoke("GetBiometricTestMeasurementUnitsWithOrganizationDefaults", new object[] {
                        idOrganization});
            return ((DSBiometricTestMeasurementUnits)(results[0]));
        }
        
        /// <remarks/>
        public void GetBiometricTestMeasurementUnitsWithOrganizationDefaultsAsync(int idOrganization) {
            this.GetBiometricTestMeasurementUnitsWithOrganizationDefaultsAsync(idOrganization, null);
        }
        
        /// <remarks/>
        public void GetBiometricTestMeasurementUnitsWithOrganizationDefaultsAsync(int idOrganization, object userState) {
            if ((this.GetBiometricTestMeasurementUnitsWithOrganizationDefaultsOperationCompleted == null)) {
                this.GetBiometricTestMeasurementUnitsWithOrganizationDefaultsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetBiometricTestMeasurementUnitsWithOrganizationDefaultsOperationCompleted);
            }
            this.InvokeAsync("GetBiometricTestMeasurementUnitsWithOrganizationDefaults", new object[] {
                        idOrganization}, this.GetBiometricTestMeasurementUnitsWithOrganizationDefaultsOperationCompleted, userState);
        }
        
        private void OnGetBiometricTestMeasurementUnitsWithOrganizationDefaultsOperationCompleted(object arg) {
            if ((this.GetBiometricTestMeasurementUnitsWithOrganizationDefaultsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetBiometricTestMeasurementUnitsWithOrganizationDefaultsCompleted(this, new GetBiometricTestMeasurementUnitsWithOrganizationDefaultsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/GetBiometricTestMeasurementUnits", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSBiometricTestMeasurementUnits GetBiometricTestMeasurementUnits() {
            object[] results = this.Invoke("GetBiometricTestMeasurementUnits", new object[0]);
            return ((DSBiometricTestMeasurementUnits)(results[0]));
        }
        
        /// <remarks/>
        public void GetBiometricTestMeasurementUnitsAsync() {
            this.GetBiometricTestMeasurementUnitsAsync(null);
        }
        
        /// <remarks/>
        public void GetBiometricTestMeasurementUnitsAsync(object userState) {
            if ((this.GetBiometricTestMeasurementUnitsOperationCompleted == null)) {
                this.GetBiometricTestMeasurementUnitsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetBiometricTestMeasurementUnitsOperationCompleted);
            }
            this.InvokeAsync("GetBiometricTestMeasurementUnits", new object[0], this.GetBiometricTestMeasurementUnitsOperationCompleted, userState);
        }
        
        private void OnGetBiometricTestMeasurementUnitsOperationCompleted(object arg) {
            if ((this.GetBiometricTestMeasurementUnitsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetBiometricTestMeasurementUnitsCompleted(this, new GetBiometricTestMeasurementUnitsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/GetBiometricTestNormalValues", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSBiometricTestNormalValues GetBiometricTestNormalValues() {
            object[] results = this.Invoke("GetBiometricTestNormalValues", new object[0]);
            return ((DSBiometricTestNormalValues)(results[0]));
        }
        
        /// <remarks/>
        public void GetBiometricTestNormalValuesAsync() {
            this.GetBiometricTestNormalValuesAsync(null);
        }
        
        /// <remarks/>
        public void GetBiometricTestNormalValuesAsync(object userState) {
            if ((this.GetBiometricTestNormalValuesOperationCompleted == null)) {
                this.GetBiometricTestNormalValuesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetBiometricTestNormalValuesOperationCompleted);
            }
            this.InvokeAsync("GetBiometricTestNormalValues", new object[0], this.GetBiometricTestNormalValuesOperationCompleted, userState);
        }
        
        private void OnGetBiometricTestNormalValuesOperationCompleted(object arg) {
            if ((this.GetBiometricTestNormalValuesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetBiometricTestNormalValuesCompleted(this, new GetBiometricTestNormalValuesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/SaveBiometricTestNormalValues", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSBiometricTestNormalValues SaveBiometricTestNormalValues(DSBiometricTestNormalValues dsChanges) {
            object[] results = this.Invoke("SaveBiometricTestNormalValues", new object[] {
                        dsChanges});
            return ((DSBiometricTestNormalValues)(results[0]));
        }
        
        /// <remarks/>
        public void SaveBiometricTestNormalValuesAsync(DSBiometricTestNormalValues dsChanges) {
            this.SaveBiometricTestNormalValuesAsync(dsChanges, null);
        }
        
        /// <remarks/>
        public void SaveBiometricTestNormalValuesAsync(DSBiometricTestNormalValues dsChanges, object userState) {
            if ((this.SaveBiometricTestNormalValuesOperationCompleted == null)) {
                this.SaveBiometricTestNormalValuesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveBiometricTestNormalValuesOperationCompleted);
            }
            this.InvokeAsync("SaveBiometricTestNormalValues", new object[] {
                        dsChanges}, this.SaveBiometricTestNormalValuesOperationCompleted, userState);
        }
        
        private void OnSaveBiometricTestNormalValuesOperationCompleted(object arg) {
            if ((this.SaveBiometricTestNormalValuesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SaveBiometricTestNormalValuesCompleted(this, new SaveBiometricTestNormalValuesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/GetBiometricTestLookupValues", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSBiometricTestLookupValue GetBiometricTestLookupValues() {
            object[] results = this.Invoke("GetBiometricTestLookupValues", new object[0]);
            return ((DSBiometricTestLookupValue)(results[0]));
        }
        
        /// <remarks/>
        public void GetBiometricTestLookupValuesAsync() {
            this.GetBiometricTestLookupValuesAsync(null);
        }
        
        /// <remarks/>
        public void GetBiometricTestLookupValuesAsync(object userState) {
            if ((this.GetBiometricTestLookupValuesOperationCompleted == null)) {
                this.GetBiometricTestLookupValuesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetBiometricTestLookupValuesOperationCompleted);
            }
            this.InvokeAsync("GetBiometricTestLookupValues", new object[0], this.GetBiometricTestLookupValuesOperationCompleted, userState);
        }
        
        private void OnGetBiometricTestLookupValuesOperationCompleted(object arg) {
            if ((this.GetBiometricTestLookupValuesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetBiometricTestLookupValuesCompleted(this, new GetBiometricTestLookupValuesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/GetAnalisesParaResultados", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetAnalisesParaResultados(System.Guid PkPessoa) {
            object[] results = this.Invoke("GetAnalisesParaResultados", new object[] {
                        PkPessoa});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetAnalisesParaResultadosAsync(System.Guid PkPessoa) {
            this.GetAnalisesParaResultadosAsync(PkPessoa, null);
        }
        
        /// <remarks/>
        public void GetAnalisesParaResultadosAsync(System.Guid PkPessoa, object userState) {
            if ((this.GetAnalisesParaResultadosOperationCompleted == null)) {
                this.GetAnalisesParaResultadosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAnalisesParaResultadosOperationCompleted);
            }
            this.InvokeAsync("GetAnalisesParaResultados", new object[] {
                        PkPessoa}, this.GetAnalisesParaResultadosOperationCompleted, userState);
        }
        
        private void OnGetAnalisesParaResultadosOperationCompleted(object arg) {
            if ((this.GetAnalisesParaResultadosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAnalisesParaResultadosCompleted(this, new GetAnalisesParaResultadosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/GetAnalisesByModelo", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetAnalisesByModelo(int PkModelo, System.Guid PkPessoa) {
            object[] results = this.Invoke("GetAnalisesByModelo", new object[] {
                        PkModelo,
                        PkPessoa});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetAnalisesByModeloAsync(int PkModelo, System.Guid PkPessoa) {
            this.GetAnalisesByModeloAsync(PkModelo, PkPessoa, null);
        }
    }
}
