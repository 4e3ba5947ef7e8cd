namespace GarvaTec.LegacyServices.StocksService
{
    using System;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.Data;
    using GarvaTec.Network.Wse;
    using GarvaTec.Network.Wse.Client;
    
    
    /// <remarks/>
    public partial class StocksServiceWse : ThreadSafeWebServicesClientProtocol
    {
        
        /// <remarks/>
        public void SetDSUnidadesProdutoAsync(DSUnidadesProduto ds, object userState)
        {
            if ((this.SetDSUnidadesProdutoOperationCompleted == null))
            {
                this.SetDSUnidadesProdutoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetDSUnidadesProdutoOperationCompleted);
            }
            this.InvokeAsync("SetDSUnidadesProduto", new object[] {
                        ds}, this.SetDSUnidadesProdutoOperationCompleted, userState);
        }
        
        private void OnSetDSUnidadesProdutoOperationCompleted(object arg)
        {
            if ((this.SetDSUnidadesProdutoCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetDSUnidadesProdutoCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/GetInventarioAT", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSGeracaoInventarioAT GetInventarioAT(System.Guid pk_organizacao, System.DateTime data)
        {
            object[] results = this.Invoke("GetInventarioAT", new object[] {
                        pk_organizacao,
                        data});
            return ((DSGeracaoInventarioAT)(results[0]));
        }
        
        /// <remarks/>
        public void GetInventarioATAsync(System.Guid pk_organizacao, System.DateTime data)
        {
            this.GetInventarioATAsync(pk_organizacao, data, null);
        }
        
        /// <remarks/>
        public void GetInventarioATAsync(System.Guid pk_organizacao, System.DateTime data, object userState)
        {
            if ((this.GetInventarioATOperationCompleted == null))
            {
                this.GetInventarioATOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetInventarioATOperationCompleted);
            }
            this.InvokeAsync("GetInventarioAT", new object[] {
                        pk_organizacao,
                        data}, this.GetInventarioATOperationCompleted, userState);
        }
        
        private void OnGetInventarioATOperationCompleted(object arg)
        {
            if ((this.GetInventarioATCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetInventarioATCompleted(this, new GetInventarioATCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/ObterArmazemProduto", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet ObterArmazemProduto(System.Guid pkProdutoStocks)
        {
            object[] results = this.Invoke("ObterArmazemProduto", new object[] {
                        pkProdutoStocks});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void ObterArmazemProdutoAsync(System.Guid pkProdutoStocks)
        {
            this.ObterArmazemProdutoAsync(pkProdutoStocks, null);
        }
        
        /// <remarks/>
        public void ObterArmazemProdutoAsync(System.Guid pkProdutoStocks, object userState)
        {
            if ((this.ObterArmazemProdutoOperationCompleted == null))
            {
                this.ObterArmazemProdutoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterArmazemProdutoOperationCompleted);
            }
            this.InvokeAsync("ObterArmazemProduto", new object[] {
                        pkProdutoStocks}, this.ObterArmazemProdutoOperationCompleted, userState);
        }
        
        private void OnObterArmazemProdutoOperationCompleted(object arg)
        {
            if ((this.ObterArmazemProdutoCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterArmazemProdutoCompleted(this, new ObterArmazemProdutoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/CheckProductHasSubProducts", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool CheckProductHasSubProducts(System.Guid pkProduct)
        {
            object[] results = this.Invoke("CheckProductHasSubProducts", new object[] {
                        pkProduct});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void CheckProductHasSubProductsAsync(System.Guid pkProduct)
        {
            this.CheckProductHasSubProductsAsync(pkProduct, null);
        }
        
        /// <remarks/>
        public void CheckProductHasSubProductsAsync(System.Guid pkProduct, object userState)
        {
            if ((this.CheckProductHasSubProductsOperationCompleted == null))
            {
                this.CheckProductHasSubProductsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckProductHasSubProductsOperationCompleted);
            }
            this.InvokeAsync("CheckProductHasSubProducts", new object[] {
                        pkProduct}, this.CheckProductHasSubProductsOperationCompleted, userState);
        }
        
        private void OnCheckProductHasSubProductsOperationCompleted(object arg)
        {
            if ((this.CheckProductHasSubProductsCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CheckProductHasSubProductsCompleted(this, new CheckProductHasSubProductsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/ObterSeriesDocumentosArmazens", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DsSeriesDocumentosArmazens ObterSeriesDocumentosArmazens()
        {
            object[] results = this.Invoke("ObterSeriesDocumentosArmazens", new object[0]);
            return ((DsSeriesDocumentosArmazens)(results[0]));
        }
        
        /// <remarks/>
        public void ObterSeriesDocumentosArmazensAsync()
        {
            this.ObterSeriesDocumentosArmazensAsync(null);
        }
        
        /// <remarks/>
        public void ObterSeriesDocumentosArmazensAsync(object userState)
        {
            if ((this.ObterSeriesDocumentosArmazensOperationCompleted == null))
            {
                this.ObterSeriesDocumentosArmazensOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterSeriesDocumentosArmazensOperationCompleted);
            }
            this.InvokeAsync("ObterSeriesDocumentosArmazens", new object[0], this.ObterSeriesDocumentosArmazensOperationCompleted, userState);
        }
        
        private void OnObterSeriesDocumentosArmazensOperationCompleted(object arg)
        {
            if ((this.ObterSeriesDocumentosArmazensCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterSeriesDocumentosArmazensCompleted(this, new ObterSeriesDocumentosArmazensCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/ObterSeriesDocumentosPorArmazem", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DsSeriesDocumentosArmazens ObterSeriesDocumentosPorArmazem(System.Guid pkArmazem)
        {
            object[] results = this.Invoke("ObterSeriesDocumentosPorArmazem", new object[] {
                        pkArmazem});
            return ((DsSeriesDocumentosArmazens)(results[0]));
        }
        
        /// <remarks/>
        public void ObterSeriesDocumentosPorArmazemAsync(System.Guid pkArmazem)
        {
            this.ObterSeriesDocumentosPorArmazemAsync(pkArmazem, null);
        }
        
        /// <remarks/>
        public void ObterSeriesDocumentosPorArmazemAsync(System.Guid pkArmazem, object userState)
        {
            if ((this.ObterSeriesDocumentosPorArmazemOperationCompleted == null))
            {
                this.ObterSeriesDocumentosPorArmazemOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterSeriesDocumentosPorArmazemOperationCompleted);
            }
            this.InvokeAsync("ObterSeriesDocumentosPorArmazem", new object[] {
                        pkArmazem}, this.ObterSeriesDocumentosPorArmazemOperationCompleted, userState);
        }
        
        private void OnObterSeriesDocumentosPorArmazemOperationCompleted(object arg)
        {
            if ((this.ObterSeriesDocumentosPorArmazemCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterSeriesDocumentosPorArmazemCompleted(this, new ObterSeriesDocumentosPorArmazemCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/ObterSerieTipoDocumentoPorArmazem", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DsSeriesDocumentosArmazens ObterSerieTipoDocumentoPorArmazem(System.Guid pkArmazem, int tipoDocumento)
        {
            object[] results = this.Invoke("ObterSerieTipoDocumentoPorArmazem", new object[] {
                        pkArmazem,
                        tipoDocumento});
            return ((DsSeriesDocumentosArmazens)(results[0]));
        }
        
        /// <remarks/>
        public void ObterSerieTipoDocumentoPorArmazemAsync(System.Guid pkArmazem, int tipoDocumento)
        {
            this.ObterSerieTipoDocumentoPorArmazemAsync(pkArmazem, tipoDocumento, null);
        }
        
        /// <remarks/>
        public void ObterSerieTipoDocumentoPorArmazemAsync(System.Guid pkArmazem, int tipoDocumento, object userState)
        {
            if ((this.ObterSerieTipoDocumentoPorArmazemOperationCompleted == null))
            {
                this.ObterSerieTipoDocumentoPorArmazemOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterSerieTipoDocumentoPorArmazemOperationCompleted);
            }
            this.InvokeAsync("ObterSerieTipoDocumentoPorArmazem", new object[] {
                        pkArmazem,
                        tipoDocumento}, this.ObterSerieTipoDocumentoPorArmazemOperationCompleted, userState);
        }
        
        private void OnObterSerieTipoDocumentoPorArmazemOperationCompleted(object arg)
        {
            if ((this.ObterSerieTipoDocumentoPorArmazemCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterSerieTipoDocumentoPorArmazemCompleted(this, new ObterSerieTipoDocumentoPorArmazemCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/ObterStockDisponivelProduto", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSStockDisponivel ObterStockDisponivelProduto(System.Guid PkProduto, System.Guid PkArmazem, System.Guid PkCativacao)
        {
            object[] results = this.Invoke("ObterStockDisponivelProduto", new object[] {
                        PkProduto,
                        PkArmazem,
                        PkCativacao});
            return ((DSStockDisponivel)(results[0]));
        }
        
        /// <remarks/>
        public void ObterStockDisponivelProdutoAsync(System.Guid PkProduto, System.Guid PkArmazem, System.Guid PkCativacao)
        {
            this.ObterStockDisponivelProdutoAsync(PkProduto, PkArmazem, PkCativacao, null);
        }
        
        /// <remarks/>
        public void ObterStockDisponivelProdutoAsync(System.Guid PkProduto, System.Guid PkArmazem, System.Guid PkCativacao, object userState)
        {
            if ((this.ObterStockDisponivelProdutoOperationCompleted == null))
            {
                this.ObterStockDisponivelProdutoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterStockDisponivelProdutoOperationCompleted);
            }
            this.InvokeAsync("ObterStockDisponivelProduto", new object[] {
                        PkProduto,
                        PkArmazem,
                        PkCativacao}, this.ObterStockDisponivelProdutoOperationCompleted, userState);
        }
        
        private void OnObterStockDisponivelProdutoOperationCompleted(object arg)
        {
            if ((this.ObterStockDisponivelProdutoCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterStockDisponivelProdutoCompleted(this, new ObterStockDisponivelProdutoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/ObterInventarioProdutosArmazens", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSInventario ObterInventarioProdutosArmazens(LinhaInventarioInfo[] inventarioInfo)
        {
            object[] results = this.Invoke("ObterInventarioProdutosArmazens", new object[] {
                        inventarioInfo});
            return ((DSInventario)(results[0]));
        }
        
        /// <remarks/>
        public void ObterInventarioProdutosArmazensAsync(LinhaInventarioInfo[] inventarioInfo)
        {
            this.ObterInventarioProdutosArmazensAsync(inventarioInfo, null);
        }
        
        /// <remarks/>
        public void ObterInventarioProdutosArmazensAsync(LinhaInventarioInfo[] inventarioInfo, object userState)
        {
            if ((this.ObterInventarioProdutosArmazensOperationCompleted == null))
            {
                this.ObterInventarioProdutosArmazensOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterInventarioProdutosArmazensOperationCompleted);
            }
            this.InvokeAsync("ObterInventarioProdutosArmazens", new object[] {
                        inventarioInfo}, this.ObterInventarioProdutosArmazensOperationCompleted, userState);
        }
        
        private void OnObterInventarioProdutosArmazensOperationCompleted(object arg)
        {
            if ((this.ObterInventarioProdutosArmazensCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterInventarioProdutosArmazensCompleted(this, new ObterInventarioProdutosArmazensCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/ObterDSFornecedoresProdutosPrecos", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSFornecedoresProdutosPrecos ObterDSFornecedoresProdutosPrecos()
        {
            object[] results = this.Invoke("ObterDSFornecedoresProdutosPrecos", new object[0]);
            return ((DSFornecedoresProdutosPrecos)(results[0]));
        }
        
        /// <remarks/>
        public void ObterDSFornecedoresProdutosPrecosAsync()
        {
            this.ObterDSFornecedoresProdutosPrecosAsync(null);
        }
        
        /// <remarks/>
        public void ObterDSFornecedoresProdutosPrecosAsync(object userState)
        {
            if ((this.ObterDSFornecedoresProdutosPrecosOperationCompleted == null))
            {
                this.ObterDSFornecedoresProdutosPrecosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSFornecedoresProdutosPrecosOperationCompleted);
            }
            this.InvokeAsync("ObterDSFornecedoresProdutosPrecos", new object[0], this.ObterDSFornecedoresProdutosPrecosOperationCompleted, userState);
        }
        
        private void OnObterDSFornecedoresProdutosPrecosOperationCompleted(object arg)
        {
            if ((this.ObterDSFornecedoresProdutosPrecosCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDSFornecedoresProdutosPrecosCompleted(this, new ObterDSFornecedoresProdutosPrecosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/ActualizarDSFornecedoresProdutosPrecos", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ActualizarDSFornecedoresProdutosPrecos(DSFornecedoresProdutosPrecos ds, System.Data.DataSet dslog)
        {
            this.Invoke("ActualizarDSFornecedoresProdutosPrecos", new object[] {
                        ds,
                        dslog});
        }
        
        /// <remarks/>
        public void ActualizarDSFornecedoresProdutosPrecosAsync(DSFornecedoresProdutosPrecos ds, System.Data.DataSet dslog)
        {
            this.ActualizarDSFornecedoresProdutosPrecosAsync(ds, dslog, null);
        }
        
        /// <remarks/>
        public void ActualizarDSFornecedoresProdutosPrecosAsync(DSFornecedoresProdutosPrecos ds, System.Data.DataSet dslog, object userState)
        {
            if ((this.ActualizarDSFornecedoresProdutosPrecosOperationCompleted == null))
            {
                this.ActualizarDSFornecedoresProdutosPrecosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDSFornecedoresProdutosPrecosOperationCompleted);
            }
            this.InvokeAsync("ActualizarDSFornecedoresProdutosPrecos", new object[] {
                        ds,
                        dslog}, this.ActualizarDSFornecedoresProdutosPrecosOperationCompleted, userState);
        }
        
        private void OnActualizarDSFornecedoresProdutosPrecosOperationCompleted(object arg)
        {
            if ((this.ActualizarDSFornecedoresProdutosPrecosCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarDSFornecedoresProdutosPrecosCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/DevolveStockProdutoSAPMM", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public long DevolveStockProdutoSAPMM(string Codigo)
        {
            object[] results = this.Invoke("DevolveStockProdutoSAPMM", new object[] {
                        Codigo});
            return ((long)(results[0]));
        }
        
        /// <remarks/>
        public void DevolveStockProdutoSAPMMAsync(string Codigo)
        {
            this.DevolveStockProdutoSAPMMAsync(Codigo, null);
        }
        
        /// <remarks/>
        public void DevolveStockProdutoSAPMMAsync(string Codigo, object userState)
        {
            if ((this.DevolveStockProdutoSAPMMOperationCompleted == null))
            {
                this.DevolveStockProdutoSAPMMOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDevolveStockProdutoSAPMMOperationCompleted);
            }
            this.InvokeAsync("DevolveStockProdutoSAPMM", new object[] {
                        Codigo}, this.DevolveStockProdutoSAPMMOperationCompleted, userState);
        }
        
        private void OnDevolveStockProdutoSAPMMOperationCompleted(object arg)
        {
            if ((this.DevolveStockProdutoSAPMMCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DevolveStockProdutoSAPMMCompleted(this, new DevolveStockProdutoSAPMMCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/ActualizaStockProdutoSAPMM", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizaStockProdutoSAPMM(string Codigo, long Quantidade)
        {
            object[] results = this.Invoke("ActualizaStockProdutoSAPMM", new object[] {
                        Codigo,
                        Quantidade});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ActualizaStockProdutoSAPMMAsync(string Codigo, long Quantidade)
        {
            this.ActualizaStockProdutoSAPMMAsync(Codigo, Quantidade, null);
        }
        
        /// <remarks/>
        public void ActualizaStockProdutoSAPMMAsync(string Codigo, long Quantidade, object userState)
        {
            if ((this.ActualizaStockProdutoSAPMMOperationCompleted == null))
            {
                this.ActualizaStockProdutoSAPMMOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizaStockProdutoSAPMMOperationCompleted);
            }
            this.InvokeAsync("ActualizaStockProdutoSAPMM", new object[] {
                        Codigo,
                        Quantidade}, this.ActualizaStockProdutoSAPMMOperationCompleted, userState);
        }
        
        private void OnActualizaStockProdutoSAPMMOperationCompleted(object arg)
        {
            if ((this.ActualizaStockProdutoSAPMMCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizaStockProdutoSAPMMCompleted(this, new ActualizaStockProdutoSAPMMCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/ObterArmazemDefeito", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public LinhaInventario ObterArmazemDefeito(Consumo consumo, System.Guid organizacao, System.Guid unidadeOrganica, System.Guid utilizador, bool permiteConsumoSemStock, bool permiteConsumoSemInventario, bool selecionaArmazemQuandoTemAcessoVarios)
        {
            object[] results = this.Invoke("ObterArmazemDefeito", new object[] {
                        consumo,
                        organizacao,
                        unidadeOrganica,
                        utilizador,
                        permiteConsumoSemStock,
                        permiteConsumoSemInventario,
                        selecionaArmazemQuandoTemAcessoVarios});
            return ((LinhaInventario)(results[0]));
        }
        
        /// <remarks/>
        public void ObterArmazemDefeitoAsync(Consumo consumo, System.Guid organizacao, System.Guid unidadeOrganica, System.Guid utilizador, bool permiteConsumoSemStock, bool permiteConsumoSemInventario, bool selecionaArmazemQuandoTemAcessoVarios)
        {
            this.ObterArmazemDefeitoAsync(consumo, organizacao, unidadeOrganica, utilizador, permiteConsumoSemStock, permiteConsumoSemInventario, selecionaArmazemQuandoTemAcessoVarios, null);
        }
        
        /// <remarks/>
        public void ObterArmazemDefeitoAsync(Consumo consumo, System.Guid organizacao, System.Guid unidadeOrganica, System.Guid utilizador, bool permiteConsumoSemStock, bool permiteConsumoSemInventario, bool selecionaArmazemQuandoTemAcessoVarios, object userState)
        {
            if ((this.ObterArmazemDefeitoOperationCompleted == null))
            {
                this.ObterArmazemDefeitoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterArmazemDefeitoOperationCompleted);
            }
            this.InvokeAsync("ObterArmazemDefeito", new object[] {
                        consumo,
                        organizacao,
                        unidadeOrganica,
                        utilizador,
                        permiteConsumoSemStock,
                        permiteConsumoSemInventario,
                        selecionaArmazemQuandoTemAcessoVarios}, this.ObterArmazemDefeitoOperationCompleted, userState);
        }
        
        private void OnObterArmazemDefeitoOperationCompleted(object arg)
        {
            if ((this.ObterArmazemDefeitoCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterArmazemDefeitoCompleted(this, new ObterArmazemDefeitoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/ObterArmazemUtenteInternado", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public LinhaInventario[] ObterArmazemUtenteInternado(Consumo[] consumos, System.Guid pkUtente, System.Guid organizacao, System.Guid unidadeOrganica, System.Guid utilizador, bool permiteConsumoSemStock, bool permiteConsumoSemInventario, bool selecionaArmazemQuandoTemAcessoVarios)
        {
            object[] results = this.Invoke("ObterArmazemUtenteInternado", new object[] {
                        consumos,
                        pkUtente,
                        organizacao,
                        unidadeOrganica,
                        utilizador,
                        permiteConsumoSemStock,
                        permiteConsumoSemInventario,
                        selecionaArmazemQuandoTemAcessoVarios});
            return ((LinhaInventario[])(results[0]));
        }
        
        /// <remarks/>
        public void ObterArmazemUtenteInternadoAsync(Consumo[] consumos, System.Guid pkUtente, System.Guid organizacao, System.Guid unidadeOrganica, System.Guid utilizador, bool permiteConsumoSemStock, bool permiteConsumoSemInventario, bool selecionaArmazemQuandoTemAcessoVarios)
        {
            this.ObterArmazemUtenteInternadoAsync(consumos, pkUtente, organizacao, unidadeOrganica, utilizador, permiteConsumoSemStock, permiteConsumoSemInventario, selecionaArmazemQuandoTemAcessoVarios, null);
        }
        
        /// <remarks/>
        public void ObterArmazemUtenteInternadoAsync(Consumo[] consumos, System.Guid pkUtente, System.Guid organizacao, System.Guid unidadeOrganica, System.Guid utilizador, bool permiteConsumoSemStock, bool permiteConsumoSemInventario, bool selecionaArmazemQuandoTemAcessoVarios, object userState)
        {
            if ((this.ObterArmazemUtenteInternadoOperationCompleted == null))
            {
                this.ObterArmazemUtenteInternadoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterArmazemUtenteInternadoOperationCompleted);
            }
            this.InvokeAsync("ObterArmazemUtenteInternado", new object[] {
                        consumos,
                        pkUtente,
                        organizacao,
                        unidadeOrganica,
                        utilizador,
                        permiteConsumoSemStock,
                        permiteConsumoSemInventario,
                        selecionaArmazemQuandoTemAcessoVarios}, this.ObterArmazemUtenteInternadoOperationCompleted, userState);
        }
        
        private void OnObterArmazemUtenteInternadoOperationCompleted(object arg)
        {
            if ((this.ObterArmazemUtenteInternadoCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterArmazemUtenteInternadoCompleted(this, new ObterArmazemUtenteInternadoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/ExisteStockArmazemInternamentoAtualUtente", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ExisteStockArmazemInternamentoAtualUtente(System.Guid organizacao, System.Guid pkUtente, out System.Guid pkArmazemCama)
        {
            object[] results = this.Invoke("ExisteStockArmazemInternamentoAtualUtente", new object[] {
                        organizacao,
                        pkUtente});
            pkArmazemCama = ((System.Guid)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ExisteStockArmazemInternamentoAtualUtenteAsync(System.Guid organizacao, System.Guid pkUtente)
        {
            this.ExisteStockArmazemInternamentoAtualUtenteAsync(organizacao, pkUtente, null);
        }
        
        /// <remarks/>
        public void ExisteStockArmazemInternamentoAtualUtenteAsync(System.Guid organizacao, System.Guid pkUtente, object userState)
        {
            if ((this.ExisteStockArmazemInternamentoAtualUtenteOperationCompleted == null))
            {
                this.ExisteStockArmazemInternamentoAtualUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExisteStockArmazemInternamentoAtualUtenteOperationCompleted);
            }
            this.InvokeAsync("ExisteStockArmazemInternamentoAtualUtente", new object[] {
                        organizacao,
                        pkUtente}, this.ExisteStockArmazemInternamentoAtualUtenteOperationCompleted, userState);
        }
    }
}
