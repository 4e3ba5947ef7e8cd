namespace GarvaTec.LegacyServices.ProcessoClinicoBService {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class ProcessoClinicoBService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private void OnAdicionarProdutosConsumidosOperationCompleted(object arg) {
            if ((this.AdicionarProdutosConsumidosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AdicionarProdutosConsumidosCompleted(this, new AdicionarProdutosConsumidosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterPreviewConsumos", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSPreviewConsumos ObterPreviewConsumos(System.Guid pk_internamento, System.DateTime data, string sqlUsername, BreakTheGlassAccessDetail btgDetail) {
            object[] results = this.Invoke("ObterPreviewConsumos", new object[] {
                        pk_internamento,
                        data,
                        sqlUsername,
                        btgDetail});
            return ((DSPreviewConsumos)(results[0]));
        }
        
        /// <remarks/>
        public void ObterPreviewConsumosAsync(System.Guid pk_internamento, System.DateTime data, string sqlUsername, BreakTheGlassAccessDetail btgDetail) {
            this.ObterPreviewConsumosAsync(pk_internamento, data, sqlUsername, btgDetail, null);
        }
        
        /// <remarks/>
        public void ObterPreviewConsumosAsync(System.Guid pk_internamento, System.DateTime data, string sqlUsername, BreakTheGlassAccessDetail btgDetail, object userState) {
            if ((this.ObterPreviewConsumosOperationCompleted == null)) {
                this.ObterPreviewConsumosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterPreviewConsumosOperationCompleted);
            }
            this.InvokeAsync("ObterPreviewConsumos", new object[] {
                        pk_internamento,
                        data,
                        sqlUsername,
                        btgDetail}, this.ObterPreviewConsumosOperationCompleted, userState);
        }
        
        private void OnObterPreviewConsumosOperationCompleted(object arg) {
            if ((this.ObterPreviewConsumosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterPreviewConsumosCompleted(this, new ObterPreviewConsumosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizarPreviewConsumos", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ActualizarPreviewConsumos(DSPreviewConsumos ds) {
            object[] results = this.Invoke("ActualizarPreviewConsumos", new object[] {
                        ds});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void ActualizarPreviewConsumosAsync(DSPreviewConsumos ds) {
            this.ActualizarPreviewConsumosAsync(ds, null);
        }
        
        /// <remarks/>
        public void ActualizarPreviewConsumosAsync(DSPreviewConsumos ds, object userState) {
            if ((this.ActualizarPreviewConsumosOperationCompleted == null)) {
                this.ActualizarPreviewConsumosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarPreviewConsumosOperationCompleted);
            }
            this.InvokeAsync("ActualizarPreviewConsumos", new object[] {
                        ds}, this.ActualizarPreviewConsumosOperationCompleted, userState);
        }
        
        private void OnActualizarPreviewConsumosOperationCompleted(object arg) {
            if ((this.ActualizarPreviewConsumosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarPreviewConsumosCompleted(this, new ActualizarPreviewConsumosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterPreviewMedicacao", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSPreviewMedicacao ObterPreviewMedicacao(System.Guid pk_internamento, System.DateTime data, BreakTheGlassAccessDetail btgDetail) {
            object[] results = this.Invoke("ObterPreviewMedicacao", new object[] {
                        pk_internamento,
                        data,
                        btgDetail});
            return ((DSPreviewMedicacao)(results[0]));
        }
        
        /// <remarks/>
        public void ObterPreviewMedicacaoAsync(System.Guid pk_internamento, System.DateTime data, BreakTheGlassAccessDetail btgDetail) {
            this.ObterPreviewMedicacaoAsync(pk_internamento, data, btgDetail, null);
        }
        
        /// <remarks/>
        public void ObterPreviewMedicacaoAsync(System.Guid pk_internamento, System.DateTime data, BreakTheGlassAccessDetail btgDetail, object userState) {
            if ((this.ObterPreviewMedicacaoOperationCompleted == null)) {
                this.ObterPreviewMedicacaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterPreviewMedicacaoOperationCompleted);
            }
            this.InvokeAsync("ObterPreviewMedicacao", new object[] {
                        pk_internamento,
                        data,
                        btgDetail}, this.ObterPreviewMedicacaoOperationCompleted, userState);
        }
        
        private void OnObterPreviewMedicacaoOperationCompleted(object arg) {
            if ((this.ObterPreviewMedicacaoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterPreviewMedicacaoCompleted(this, new ObterPreviewMedicacaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizarPreviewMedicacao", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ActualizarPreviewMedicacao(DSPreviewMedicacao ds) {
            object[] results = this.Invoke("ActualizarPreviewMedicacao", new object[] {
                        ds});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void ActualizarPreviewMedicacaoAsync(DSPreviewMedicacao ds) {
            this.ActualizarPreviewMedicacaoAsync(ds, null);
        }
        
        /// <remarks/>
        public void ActualizarPreviewMedicacaoAsync(DSPreviewMedicacao ds, object userState) {
            if ((this.ActualizarPreviewMedicacaoOperationCompleted == null)) {
                this.ActualizarPreviewMedicacaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarPreviewMedicacaoOperationCompleted);
            }
            this.InvokeAsync("ActualizarPreviewMedicacao", new object[] {
                        ds}, this.ActualizarPreviewMedicacaoOperationCompleted, userState);
        }
        
        private void OnActualizarPreviewMedicacaoOperationCompleted(object arg) {
            if ((this.ActualizarPreviewMedicacaoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarPreviewMedicacaoCompleted(this, new ActualizarPreviewMedicacaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterPreviewActosEnfermagem", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSPreviewActosEnfermagem ObterPreviewActosEnfermagem(System.Guid pk_internamento, System.DateTime data, BreakTheGlassAccessDetail btgDetail, string SqlUsername) {
            object[] results = this.Invoke("ObterPreviewActosEnfermagem", new object[] {
                        pk_internamento,
                        data,
                        btgDetail,
                        SqlUsername});
            return ((DSPreviewActosEnfermagem)(results[0]));
        }
        
        /// <remarks/>
        public void ObterPreviewActosEnfermagemAsync(System.Guid pk_internamento, System.DateTime data, BreakTheGlassAccessDetail btgDetail, string SqlUsername) {
            this.ObterPreviewActosEnfermagemAsync(pk_internamento, data, btgDetail, SqlUsername, null);
        }
        
        /// <remarks/>
        public void ObterPreviewActosEnfermagemAsync(System.Guid pk_internamento, System.DateTime data, BreakTheGlassAccessDetail btgDetail, string SqlUsername, object userState) {
            if ((this.ObterPreviewActosEnfermagemOperationCompleted == null)) {
                this.ObterPreviewActosEnfermagemOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterPreviewActosEnfermagemOperationCompleted);
            }
            this.InvokeAsync("ObterPreviewActosEnfermagem", new object[] {
                        pk_internamento,
                        data,
                        btgDetail,
                        SqlUsername}, this.ObterPreviewActosEnfermagemOperationCompleted, userState);
        }
        
        private void OnObterPreviewActosEnfermagemOperationCompleted(object arg) {
            if ((this.ObterPreviewActosEnfermagemCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterPreviewActosEnfermagemCompleted(this, new ObterPreviewActosEnfermagemCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterDadosRelatorioInternamento", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet ObterDadosRelatorioInternamento(System.Guid pk_internamento, System.Guid pk_utente, string utilizadorIns, System.DateTime dataInicio, System.DateTime dataFim, bool[] CategoriasImprimir, BreakTheGlassAccessDetail btgDetail) {
            object[] results = this.Invoke("ObterDadosRelatorioInternamento", new object[] {
                        pk_internamento,
                        pk_utente,
                        utilizadorIns,
                        dataInicio,
                        dataFim,
                        CategoriasImprimir,
                        btgDetail});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void ObterDadosRelatorioInternamentoAsync(System.Guid pk_internamento, System.Guid pk_utente, string utilizadorIns, System.DateTime dataInicio, System.DateTime dataFim, bool[] CategoriasImprimir, BreakTheGlassAccessDetail btgDetail) {
            this.ObterDadosRelatorioInternamentoAsync(pk_internamento, pk_utente, utilizadorIns, dataInicio, dataFim, CategoriasImprimir, btgDetail, null);
        }
        
        /// <remarks/>
        public void ObterDadosRelatorioInternamentoAsync(System.Guid pk_internamento, System.Guid pk_utente, string utilizadorIns, System.DateTime dataInicio, System.DateTime dataFim, bool[] CategoriasImprimir, BreakTheGlassAccessDetail btgDetail, object userState) {
            if ((this.ObterDadosRelatorioInternamentoOperationCompleted == null)) {
                this.ObterDadosRelatorioInternamentoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDadosRelatorioInternamentoOperationCompleted);
            }
            this.InvokeAsync("ObterDadosRelatorioInternamento", new object[] {
                        pk_internamento,
                        pk_utente,
                        utilizadorIns,
                        dataInicio,
                        dataFim,
                        CategoriasImprimir,
                        btgDetail}, this.ObterDadosRelatorioInternamentoOperationCompleted, userState);
        }
        
        private void OnObterDadosRelatorioInternamentoOperationCompleted(object arg) {
            if ((this.ObterDadosRelatorioInternamentoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDadosRelatorioInternamentoCompleted(this, new ObterDadosRelatorioInternamentoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/GetProdutoSolventes", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ProdutoSolvente[] GetProdutoSolventes(int pkOrganization) {
            object[] results = this.Invoke("GetProdutoSolventes", new object[] {
                        pkOrganization});
            return ((ProdutoSolvente[])(results[0]));
        }
        
        /// <remarks/>
        public void GetProdutoSolventesAsync(int pkOrganization) {
            this.GetProdutoSolventesAsync(pkOrganization, null);
        }
        
        /// <remarks/>
        public void GetProdutoSolventesAsync(int pkOrganization, object userState) {
            if ((this.GetProdutoSolventesOperationCompleted == null)) {
                this.GetProdutoSolventesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProdutoSolventesOperationCompleted);
            }
            this.InvokeAsync("GetProdutoSolventes", new object[] {
                        pkOrganization}, this.GetProdutoSolventesOperationCompleted, userState);
        }
        
        private void OnGetProdutoSolventesOperationCompleted(object arg) {
            if ((this.GetProdutoSolventesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetProdutoSolventesCompleted(this, new GetProdutoSolventesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/GetProductUnit", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ProductUnit GetProductUnit(System.Guid pkProduto) {
            object[] results = this.Invoke("GetProductUnit", new object[] {
                        pkProduto});
            return ((ProductUnit)(results[0]));
        }
        
        /// <remarks/>
        public void GetProductUnitAsync(System.Guid pkProduto) {
            this.GetProductUnitAsync(pkProduto, null);
        }
        
        /// <remarks/>
        public void GetProductUnitAsync(System.Guid pkProduto, object userState) {
            if ((this.GetProductUnitOperationCompleted == null)) {
                this.GetProductUnitOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProductUnitOperationCompleted);
            }
            this.InvokeAsync("GetProductUnit", new object[] {
                        pkProduto}, this.GetProductUnitOperationCompleted, userState);
        }
        
        private void OnGetProductUnitOperationCompleted(object arg) {
            if ((this.GetProductUnitCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetProductUnitCompleted(this, new GetProductUnitCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/GetPrescriptionProductUnit", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ProductUnit GetPrescriptionProductUnit(System.Guid pkPrescription) {
            object[] results = this.Invoke("GetPrescriptionProductUnit", new object[] {
                        pkPrescription});
            return ((ProductUnit)(results[0]));
        }
        
        /// <remarks/>
        public void GetPrescriptionProductUnitAsync(System.Guid pkPrescription) {
            this.GetPrescriptionProductUnitAsync(pkPrescription, null);
        }
        
        /// <remarks/>
        public void GetPrescriptionProductUnitAsync(System.Guid pkPrescription, object userState) {
            if ((this.GetPrescriptionProductUnitOperationCompleted == null)) {
                this.GetPrescriptionProductUnitOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPrescriptionProductUnitOperationCompleted);
            }
            this.InvokeAsync("GetPrescriptionProductUnit", new object[] {
                        pkPrescription}, this.GetPrescriptionProductUnitOperationCompleted, userState);
        }
        
        private void OnGetPrescriptionProductUnitOperationCompleted(object arg) {
            if ((this.GetPrescriptionProductUnitCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPrescriptionProductUnitCompleted(this, new GetPrescriptionProductUnitCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/GravarDSSinistro", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void GravarDSSinistro(DSSinistros ds) {
            this.Invoke("GravarDSSinistro", new object[] {
                        ds});
        }
        
        /// <remarks/>
        public void GravarDSSinistroAsync(DSSinistros ds) {
            this.GravarDSSinistroAsync(ds, null);
        }
        
        /// <remarks/>
        public void GravarDSSinistroAsync(DSSinistros ds, object userState) {
            if ((this.GravarDSSinistroOperationCompleted == null)) {
                this.GravarDSSinistroOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGravarDSSinistroOperationCompleted);
            }
            this.InvokeAsync("GravarDSSinistro", new object[] {
                        ds}, this.GravarDSSinistroOperationCompleted, userState);
        }
        
        private void OnGravarDSSinistroOperationCompleted(object arg) {
            if ((this.GravarDSSinistroCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GravarDSSinistroCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/GravarDSSinistrados", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void GravarDSSinistrados(DSSinistros ds) {
            this.Invoke("GravarDSSinistrados", new object[] {
                        ds});
        }
        
        /// <remarks/>
        public void GravarDSSinistradosAsync(DSSinistros ds) {
            this.GravarDSSinistradosAsync(ds, null);
        }
        
        /// <remarks/>
        public void GravarDSSinistradosAsync(DSSinistros ds, object userState) {
            if ((this.GravarDSSinistradosOperationCompleted == null)) {
                this.GravarDSSinistradosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGravarDSSinistradosOperationCompleted);
            }
            this.InvokeAsync("GravarDSSinistrados", new object[] {
                        ds}, this.GravarDSSinistradosOperationCompleted, userState);
        }
        
        private void OnGravarDSSinistradosOperationCompleted(object arg) {
            if ((this.GravarDSSinistradosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GravarDSSinistradosCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/GravarDSLesoesUtentes", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void GravarDSLesoesUtentes(DSSinistros ds) {
            this.Invoke("GravarDSLesoesUtentes", new object[] {
                        ds});
        }
        
        /// <remarks/>
        public void GravarDSLesoesUtentesAsync(DSSinistros ds) {
            this.GravarDSLesoesUtentesAsync(ds, null);
        }
        
        /// <remarks/>
        public void GravarDSLesoesUtentesAsync(DSSinistros ds, object userState) {
            if ((this.GravarDSLesoesUtentesOperationCompleted == null)) {
                this.GravarDSLesoesUtentesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGravarDSLesoesUtentesOperationCompleted);
            }
            this.InvokeAsync("GravarDSLesoesUtentes", new object[] {
                        ds}, this.GravarDSLesoesUtentesOperationCompleted, userState);
        }
        
        private void OnGravarDSLesoesUtentesOperationCompleted(object arg) {
            if ((this.GravarDSLesoesUtentesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GravarDSLesoesUtentesCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterDSSinistros", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSSinistros ObterDSSinistros(System.Guid pkUtente) {
            object[] results = this.Invoke("ObterDSSinistros", new object[] {
                        pkUtente});
            return ((DSSinistros)(results[0]));
        }
        
        /// <remarks/>
        public void ObterDSSinistrosAsync(System.Guid pkUtente) {
            this.ObterDSSinistrosAsync(pkUtente, null);
        }
        
        /// <remarks/>
        public void ObterDSSinistrosAsync(System.Guid pkUtente, object userState) {
            if ((this.ObterDSSinistrosOperationCompleted == null)) {
                this.ObterDSSinistrosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSSinistrosOperationCompleted);
            }
            this.InvokeAsync("ObterDSSinistros", new object[] {
                        pkUtente}, this.ObterDSSinistrosOperationCompleted, userState);
        }
        
        private void OnObterDSSinistrosOperationCompleted(object arg) {
            if ((this.ObterDSSinistrosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDSSinistrosCompleted(this, new ObterDSSinistrosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterDSExameMedicoDesportivo", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSExameMedicoDesportivo ObterDSExameMedicoDesportivo(System.Guid pkUtente, string pkUtilizador, BreakTheGlassAccessDetail btgDetail) {
            object[] results = this.Invoke("ObterDSExameMedicoDesportivo", new object[] {
                        pkUtente,
                        pkUtilizador,
                        btgDetail});
            return ((DSExameMedicoDesportivo)(results[0]));
        }
        
        /// <remarks/>
        public void ObterDSExameMedicoDesportivoAsync(System.Guid pkUtente, string pkUtilizador, BreakTheGlassAccessDetail btgDetail) {
            this.ObterDSExameMedicoDesportivoAsync(pkUtente, pkUtilizador, btgDetail, null);
        }
        
        /// <remarks/>
        public void ObterDSExameMedicoDesportivoAsync(System.Guid pkUtente, string pkUtilizador, BreakTheGlassAccessDetail btgDetail, object userState) {
            if ((this.ObterDSExameMedicoDesportivoOperationCompleted == null)) {
                this.ObterDSExameMedicoDesportivoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSExameMedicoDesportivoOperationCompleted);
            }
            this.InvokeAsync("ObterDSExameMedicoDesportivo", new object[] {
                        pkUtente,
                        pkUtilizador,
                        btgDetail}, this.ObterDSExameMedicoDesportivoOperationCompleted, userState);
        }
        
        private void OnObterDSExameMedicoDesportivoOperationCompleted(object arg) {
            if ((this.ObterDSExameMedicoDesportivoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDSExameMedicoDesportivoCompleted(this, new ObterDSExameMedicoDesportivoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizarDSExameMedicoDesportivo", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSExameMedicoDesportivo ActualizarDSExameMedicoDesportivo(DSExameMedicoDesportivo ds, System.Data.DataSet dslog, System.Guid pkUtente, string pkUtilizador, BreakTheGlassAccessDetail btgDetail) {
            object[] results = this.Invoke("ActualizarDSExameMedicoDesportivo", new object[] {
                        ds,
                        dslog,
                        pkUtente,
                        pkUtilizador,
                        btgDetail});
            return ((DSExameMedicoDesportivo)(results[0]));
        }
        
        /// <remarks/>
        public void ActualizarDSExameMedicoDesportivoAsync(DSExameMedicoDesportivo ds, System.Data.DataSet dslog, System.Guid pkUtente, string pkUtilizador, BreakTheGlassAccessDetail btgDetail) {
            this.ActualizarDSExameMedicoDesportivoAsync(ds, dslog, pkUtente, pkUtilizador, btgDetail, null);
        }
        
        /// <remarks/>
        public void ActualizarDSExameMedicoDesportivoAsync(DSExameMedicoDesportivo ds, System.Data.DataSet dslog, System.Guid pkUtente, string pkUtilizador, BreakTheGlassAccessDetail btgDetail, object userState) {
            if ((this.ActualizarDSExameMedicoDesportivoOperationCompleted == null)) {
                this.ActualizarDSExameMedicoDesportivoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDSExameMedicoDesportivoOperationCompleted);
            }
            this.InvokeAsync("ActualizarDSExameMedicoDesportivo", new object[] {
                        ds,
                        dslog,
                        pkUtente,
                        pkUtilizador,
                        btgDetail}, this.ActualizarDSExameMedicoDesportivoOperationCompleted, userState);
        }
        
        private void OnActualizarDSExameMedicoDesportivoOperationCompleted(object arg) {
            if ((this.ActualizarDSExameMedicoDesportivoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarDSExameMedicoDesportivoCompleted(this, new ActualizarDSExameMedicoDesportivoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterDSRealizarExamesMedicoDesportivos", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSRealizarExamesMedicoDesportivos ObterDSRealizarExamesMedicoDesportivos(System.Guid pkOrganizacao, System.DateTime Data) {
            object[] results = this.Invoke("ObterDSRealizarExamesMedicoDesportivos", new object[] {
                        pkOrganizacao,
                        Data});
            return ((DSRealizarExamesMedicoDesportivos)(results[0]));
        }
        
        /// <remarks/>
        public void ObterDSRealizarExamesMedicoDesportivosAsync(System.Guid pkOrganizacao, System.DateTime Data) {
            this.ObterDSRealizarExamesMedicoDesportivosAsync(pkOrganizacao, Data, null);
        }
        
        /// <remarks/>
        public void ObterDSRealizarExamesMedicoDesportivosAsync(System.Guid pkOrganizacao, System.DateTime Data, object userState) {
            if ((this.ObterDSRealizarExamesMedicoDesportivosOperationCompleted == null)) {
                this.ObterDSRealizarExamesMedicoDesportivosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSRealizarExamesMedicoDesportivosOperationCompleted);
            }
            this.InvokeAsync("ObterDSRealizarExamesMedicoDesportivos", new object[] {
                        pkOrganizacao,
                        Data}, this.ObterDSRealizarExamesMedicoDesportivosOperationCompleted, userState);
        }
        
        private void OnObterDSRealizarExamesMedicoDesportivosOperationCompleted(object arg) {
            if ((this.ObterDSRealizarExamesMedicoDesportivosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDSRealizarExamesMedicoDesportivosCompleted(this, new ObterDSRealizarExamesMedicoDesportivosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
