namespace GarvaTec.LegacyServices.StocksService
{
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;


    public partial class StocksService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        public void ObterPreparacaoPorMedicamentoAsync(System.Guid pkUnidade, System.Guid pkAreaInternamento, bool preparados, System.DateTime inicio, System.DateTime fim, System.Guid pkArmazemTrabalho, System.Guid pkProduto, object userState) {
            if ((this.ObterPreparacaoPorMedicamentoOperationCompleted == null)) {
                this.ObterPreparacaoPorMedicamentoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterPreparacaoPorMedicamentoOperationCompleted);
            }
            this.InvokeAsync("ObterPreparacaoPorMedicamento", new object[] {
                        pkUnidade,
                        pkAreaInternamento,
                        preparados,
                        inicio,
                        fim,
                        pkArmazemTrabalho,
                        pkProduto}, this.ObterPreparacaoPorMedicamentoOperationCompleted, userState);
        }

        private void OnObterPreparacaoPorMedicamentoOperationCompleted(object arg) {
            if ((this.ObterPreparacaoPorMedicamentoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterPreparacaoPorMedicamentoCompleted(this, new ObterPreparacaoPorMedicamentoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/ValidateContinuosDrugMap", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ValidateContinuosDrugMap(DrugDistributionMap[] lNewMaps) {
            object[] results = this.Invoke("ValidateContinuosDrugMap", new object[] {
                        lNewMaps});
            return ((bool)(results[0]));
        }

        public void ValidateContinuosDrugMapAsync(DrugDistributionMap[] lNewMaps) {
            this.ValidateContinuosDrugMapAsync(lNewMaps, null);
        }

        public void ValidateContinuosDrugMapAsync(DrugDistributionMap[] lNewMaps, object userState) {
            if ((this.ValidateContinuosDrugMapOperationCompleted == null)) {
                this.ValidateContinuosDrugMapOperationCompleted = new System.Threading.SendOrPostCallback(this.OnValidateContinuosDrugMapOperationCompleted);
            }
            this.InvokeAsync("ValidateContinuosDrugMap", new object[] {
                        lNewMaps}, this.ValidateContinuosDrugMapOperationCompleted, userState);
        }

        private void OnValidateContinuosDrugMapOperationCompleted(object arg) {
            if ((this.ValidateContinuosDrugMapCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ValidateContinuosDrugMapCompleted(this, new ValidateContinuosDrugMapCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/ObtemMapaAlteracoes", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DrugDistributionMapReturn ObtemMapaAlteracoes(int IdMap) {
            object[] results = this.Invoke("ObtemMapaAlteracoes", new object[] {
                        IdMap});
            return ((DrugDistributionMapReturn)(results[0]));
        }
        
        public void ObtemMapaAlteracoesAsync(int IdMap) {
            this.ObtemMapaAlteracoesAsync(IdMap, null);
        }

        public void ObtemMapaAlteracoesAsync(int IdMap, object userState) {
            if ((this.ObtemMapaAlteracoesOperationCompleted == null)) {
                this.ObtemMapaAlteracoesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObtemMapaAlteracoesOperationCompleted);
            }
            this.InvokeAsync("ObtemMapaAlteracoes", new object[] {
                        IdMap}, this.ObtemMapaAlteracoesOperationCompleted, userState);
        }

        private void OnObtemMapaAlteracoesOperationCompleted(object arg) {
            if ((this.ObtemMapaAlteracoesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObtemMapaAlteracoesCompleted(this, new ObtemMapaAlteracoesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/ObtemMapaDistribuicao", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DrugDistributionMapReturn ObtemMapaDistribuicao(System.DateTime dtInicio, System.DateTime dtFim, System.Guid PkUnidade, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.Guid> PkArea, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.Guid> PkSala) {
            object[] results = this.Invoke("ObtemMapaDistribuicao", new object[] {
                        dtInicio,
                        dtFim,
                        PkUnidade,
                        PkArea,
                        PkSala});
            return ((DrugDistributionMapReturn)(results[0]));
        }
        
        public void ObtemMapaDistribuicaoAsync(System.DateTime dtInicio, System.DateTime dtFim, System.Guid PkUnidade, System.Nullable<System.Guid> PkArea, System.Nullable<System.Guid> PkSala) {
            this.ObtemMapaDistribuicaoAsync(dtInicio, dtFim, PkUnidade, PkArea, PkSala, null);
        }

        public void ObtemMapaDistribuicaoAsync(System.DateTime dtInicio, System.DateTime dtFim, System.Guid PkUnidade, System.Nullable<System.Guid> PkArea, System.Nullable<System.Guid> PkSala, object userState) {
            if ((this.ObtemMapaDistribuicaoOperationCompleted == null)) {
                this.ObtemMapaDistribuicaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObtemMapaDistribuicaoOperationCompleted);
            }
            this.InvokeAsync("ObtemMapaDistribuicao", new object[] {
                        dtInicio,
                        dtFim,
                        PkUnidade,
                        PkArea,
                        PkSala}, this.ObtemMapaDistribuicaoOperationCompleted, userState);
        }

        private void OnObtemMapaDistribuicaoOperationCompleted(object arg) {
            if ((this.ObtemMapaDistribuicaoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObtemMapaDistribuicaoCompleted(this, new ObtemMapaDistribuicaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/GetAllDrugDistributionMapsByArea", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DrugDistributionMap[] GetAllDrugDistributionMapsByArea(System.Guid pkArea) {
            object[] results = this.Invoke("GetAllDrugDistributionMapsByArea", new object[] {
                        pkArea});
            return ((DrugDistributionMap[])(results[0]));
        }
        
        public void GetAllDrugDistributionMapsByAreaAsync(System.Guid pkArea) {
            this.GetAllDrugDistributionMapsByAreaAsync(pkArea, null);
        }

        public void GetAllDrugDistributionMapsByAreaAsync(System.Guid pkArea, object userState) {
            if ((this.GetAllDrugDistributionMapsByAreaOperationCompleted == null)) {
                this.GetAllDrugDistributionMapsByAreaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllDrugDistributionMapsByAreaOperationCompleted);
            }
            this.InvokeAsync("GetAllDrugDistributionMapsByArea", new object[] {
                        pkArea}, this.GetAllDrugDistributionMapsByAreaOperationCompleted, userState);
        }

        private void OnGetAllDrugDistributionMapsByAreaOperationCompleted(object arg) {
            if ((this.GetAllDrugDistributionMapsByAreaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAllDrugDistributionMapsByAreaCompleted(this, new GetAllDrugDistributionMapsByAreaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/GetDrugMapPeriods", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DrugDistributionMapPeriod[] GetDrugMapPeriods(int IdOrganization) {
            object[] results = this.Invoke("GetDrugMapPeriods", new object[] {
                        IdOrganization});
            return ((DrugDistributionMapPeriod[])(results[0]));
        }
        
        public void GetDrugMapPeriodsAsync(int IdOrganization) {
            this.GetDrugMapPeriodsAsync(IdOrganization, null);
        }

        public void GetDrugMapPeriodsAsync(int IdOrganization, object userState) {
            if ((this.GetDrugMapPeriodsOperationCompleted == null)) {
                this.GetDrugMapPeriodsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDrugMapPeriodsOperationCompleted);
            }
            this.InvokeAsync("GetDrugMapPeriods", new object[] {
                        IdOrganization}, this.GetDrugMapPeriodsOperationCompleted, userState);
        }

        private void OnGetDrugMapPeriodsOperationCompleted(object arg) {
            if ((this.GetDrugMapPeriodsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDrugMapPeriodsCompleted(this, new GetDrugMapPeriodsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/AddDrugPeriod", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int AddDrugPeriod(DrugDistributionMapPeriod Item) {
            object[] results = this.Invoke("AddDrugPeriod", new object[] {
                        Item});
            return ((int)(results[0]));
        }
        
        public void AddDrugPeriodAsync(DrugDistributionMapPeriod Item) {
            this.AddDrugPeriodAsync(Item, null);
        }

        public void AddDrugPeriodAsync(DrugDistributionMapPeriod Item, object userState) {
            if ((this.AddDrugPeriodOperationCompleted == null)) {
                this.AddDrugPeriodOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddDrugPeriodOperationCompleted);
            }
            this.InvokeAsync("AddDrugPeriod", new object[] {
                        Item}, this.AddDrugPeriodOperationCompleted, userState);
        }

        private void OnAddDrugPeriodOperationCompleted(object arg) {
            if ((this.AddDrugPeriodCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddDrugPeriodCompleted(this, new AddDrugPeriodCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/UpdateDrugPeriod", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdateDrugPeriod(DrugDistributionMapPeriod Item) {
            object[] results = this.Invoke("UpdateDrugPeriod", new object[] {
                        Item});
            return ((bool)(results[0]));
        }
        
        public void UpdateDrugPeriodAsync(DrugDistributionMapPeriod Item) {
            this.UpdateDrugPeriodAsync(Item, null);
        }

        public void UpdateDrugPeriodAsync(DrugDistributionMapPeriod Item, object userState) {
            if ((this.UpdateDrugPeriodOperationCompleted == null)) {
                this.UpdateDrugPeriodOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateDrugPeriodOperationCompleted);
            }
            this.InvokeAsync("UpdateDrugPeriod", new object[] {
                        Item}, this.UpdateDrugPeriodOperationCompleted, userState);
        }

        private void OnUpdateDrugPeriodOperationCompleted(object arg) {
            if ((this.UpdateDrugPeriodCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateDrugPeriodCompleted(this, new UpdateDrugPeriodCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/DeleteDrugMapPeriod", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DeleteDrugMapPeriod(int IdMapPeriod) {
            object[] results = this.Invoke("DeleteDrugMapPeriod", new object[] {
                        IdMapPeriod});
            return ((bool)(results[0]));
        }
        
        public void DeleteDrugMapPeriodAsync(int IdMapPeriod) {
            this.DeleteDrugMapPeriodAsync(IdMapPeriod, null);
        }

        public void DeleteDrugMapPeriodAsync(int IdMapPeriod, object userState) {
            if ((this.DeleteDrugMapPeriodOperationCompleted == null)) {
                this.DeleteDrugMapPeriodOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteDrugMapPeriodOperationCompleted);
            }
            this.InvokeAsync("DeleteDrugMapPeriod", new object[] {
                        IdMapPeriod}, this.DeleteDrugMapPeriodOperationCompleted, userState);
        }

        private void OnDeleteDrugMapPeriodOperationCompleted(object arg) {
            if ((this.DeleteDrugMapPeriodCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteDrugMapPeriodCompleted(this, new DeleteDrugMapPeriodCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/CriaNovoMapaDistribuicaoMedicamentos", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DrugDistributionMapReturn CriaNovoMapaDistribuicaoMedicamentos(System.Guid PkOrganization, System.Guid PkStorageUnit, bool AllowConsuptionWithoutStock, bool AlowConsuptionWithoutBatch, System.Guid PkUser, DrugDistributionMap[] NewDrugDistributionMap) {
            object[] results = this.Invoke("CriaNovoMapaDistribuicaoMedicamentos", new object[] {
                        PkOrganization,
                        PkStorageUnit,
                        AllowConsuptionWithoutStock,
                        AlowConsuptionWithoutBatch,
                        PkUser,
                        NewDrugDistributionMap});
            return ((DrugDistributionMapReturn)(results[0]));
        }
        
        public void CriaNovoMapaDistribuicaoMedicamentosAsync(System.Guid PkOrganization, System.Guid PkStorageUnit, bool AllowConsuptionWithoutStock, bool AlowConsuptionWithoutBatch, System.Guid PkUser, DrugDistributionMap[] NewDrugDistributionMap) {
            this.CriaNovoMapaDistribuicaoMedicamentosAsync(PkOrganization, PkStorageUnit, AllowConsuptionWithoutStock, AlowConsuptionWithoutBatch, PkUser, NewDrugDistributionMap, null);
        }

        public void CriaNovoMapaDistribuicaoMedicamentosAsync(System.Guid PkOrganization, System.Guid PkStorageUnit, bool AllowConsuptionWithoutStock, bool AlowConsuptionWithoutBatch, System.Guid PkUser, DrugDistributionMap[] NewDrugDistributionMap, object userState) {
            if ((this.CriaNovoMapaDistribuicaoMedicamentosOperationCompleted == null)) {
                this.CriaNovoMapaDistribuicaoMedicamentosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCriaNovoMapaDistribuicaoMedicamentosOperationCompleted);
            }
            this.InvokeAsync("CriaNovoMapaDistribuicaoMedicamentos", new object[] {
                        PkOrganization,
                        PkStorageUnit,
                        AllowConsuptionWithoutStock,
                        AlowConsuptionWithoutBatch,
                        PkUser,
                        NewDrugDistributionMap}, this.CriaNovoMapaDistribuicaoMedicamentosOperationCompleted, userState);
        }

        private void OnCriaNovoMapaDistribuicaoMedicamentosOperationCompleted(object arg) {
            if ((this.CriaNovoMapaDistribuicaoMedicamentosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CriaNovoMapaDistribuicaoMedicamentosCompleted(this, new CriaNovoMapaDistribuicaoMedicamentosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/ValidateDrugMap", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ValidateDrugMap(DrugDistributionMap[] lNewMaps) {
            object[] results = this.Invoke("ValidateDrugMap", new object[] {
                        lNewMaps});
            return ((bool)(results[0]));
        }
        
        public void ValidateDrugMapAsync(DrugDistributionMap[] lNewMaps) {
            this.ValidateDrugMapAsync(lNewMaps, null);
        }

        public void ValidateDrugMapAsync(DrugDistributionMap[] lNewMaps, object userState) {
            if ((this.ValidateDrugMapOperationCompleted == null)) {
                this.ValidateDrugMapOperationCompleted = new System.Threading.SendOrPostCallback(this.OnValidateDrugMapOperationCompleted);
            }
            this.InvokeAsync("ValidateDrugMap", new object[] {
                        lNewMaps}, this.ValidateDrugMapOperationCompleted, userState);
        }

        private void OnValidateDrugMapOperationCompleted(object arg) {
            if ((this.ValidateDrugMapCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ValidateDrugMapCompleted(this, new ValidateDrugMapCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/CriaNovoMapaAlteracaoMedicamentos", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DrugDistributionMapReturn CriaNovoMapaAlteracaoMedicamentos(System.Guid PkOrganization, System.Guid PkStorageUnit, bool AllowConsuptionWithoutStock, bool AlowConsuptionWithoutBatch, System.Guid PkUser, DrugDistributionMap[] NewDrugDistributionMapUpdate) {
            object[] results = this.Invoke("CriaNovoMapaAlteracaoMedicamentos", new object[] {
                        PkOrganization,
                        PkStorageUnit,
                        AllowConsuptionWithoutStock,
                        AlowConsuptionWithoutBatch,
                        PkUser,
                        NewDrugDistributionMapUpdate});
            return ((DrugDistributionMapReturn)(results[0]));
        }
        
        public void CriaNovoMapaAlteracaoMedicamentosAsync(System.Guid PkOrganization, System.Guid PkStorageUnit, bool AllowConsuptionWithoutStock, bool AlowConsuptionWithoutBatch, System.Guid PkUser, DrugDistributionMap[] NewDrugDistributionMapUpdate) {
            this.CriaNovoMapaAlteracaoMedicamentosAsync(PkOrganization, PkStorageUnit, AllowConsuptionWithoutStock, AlowConsuptionWithoutBatch, PkUser, NewDrugDistributionMapUpdate, null);
        }

        public void CriaNovoMapaAlteracaoMedicamentosAsync(System.Guid PkOrganization, System.Guid PkStorageUnit, bool AllowConsuptionWithoutStock, bool AlowConsuptionWithoutBatch, System.Guid PkUser, DrugDistributionMap[] NewDrugDistributionMapUpdate, object userState) {
            if ((this.CriaNovoMapaAlteracaoMedicamentosOperationCompleted == null)) {
                this.CriaNovoMapaAlteracaoMedicamentosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCriaNovoMapaAlteracaoMedicamentosOperationCompleted);
            }
            this.InvokeAsync("CriaNovoMapaAlteracaoMedicamentos", new object[] {
                        PkOrganization,
                        PkStorageUnit,
                        AllowConsuptionWithoutStock,
                        AlowConsuptionWithoutBatch,
                        PkUser,
                        NewDrugDistributionMapUpdate}, this.CriaNovoMapaAlteracaoMedicamentosOperationCompleted, userState);
        }

        private void OnCriaNovoMapaAlteracaoMedicamentosOperationCompleted(object arg) {
            if ((this.CriaNovoMapaAlteracaoMedicamentosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CriaNovoMapaAlteracaoMedicamentosCompleted(this, new CriaNovoMapaAlteracaoMedicamentosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/ObterUtentesPreparacaoPorArea", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSCaracterizacaoUtentes ObterUtentesPreparacaoPorArea(System.Guid pkUnidade, System.Guid pkAreaInternamento, bool preparados, System.DateTime inicio, System.DateTime fim) {
            object[] results = this.Invoke("ObterUtentesPreparacaoPorArea", new object[] {
                        pkUnidade,
                        pkAreaInternamento,
                        preparados,
                        inicio,
                        fim});
            return ((DSCaracterizacaoUtentes)(results[0]));
        }
        
        public void ObterUtentesPreparacaoPorAreaAsync(System.Guid pkUnidade, System.Guid pkAreaInternamento, bool preparados, System.DateTime inicio, System.DateTime fim) {
            this.ObterUtentesPreparacaoPorAreaAsync(pkUnidade, pkAreaInternamento, preparados, inicio, fim, null);
        }

        public void ObterUtentesPreparacaoPorAreaAsync(System.Guid pkUnidade, System.Guid pkAreaInternamento, bool preparados, System.DateTime inicio, System.DateTime fim, object userState) {
            if ((this.ObterUtentesPreparacaoPorAreaOperationCompleted == null)) {
                this.ObterUtentesPreparacaoPorAreaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterUtentesPreparacaoPorAreaOperationCompleted);
            }
            this.InvokeAsync("ObterUtentesPreparacaoPorArea", new object[] {
                        pkUnidade,
                        pkAreaInternamento,
                        preparados,
                        inicio,
                        fim}, this.ObterUtentesPreparacaoPorAreaOperationCompleted, userState);
        }

        private void OnObterUtentesPreparacaoPorAreaOperationCompleted(object arg) {
            if ((this.ObterUtentesPreparacaoPorAreaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterUtentesPreparacaoPorAreaCompleted(this, new ObterUtentesPreparacaoPorAreaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/ObterPacksArmazem", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSPacks ObterPacksArmazem(System.Guid pkArmazem) {
            object[] results = this.Invoke("ObterPacksArmazem", new object[] {
                        pkArmazem});
            return ((DSPacks)(results[0]));
        }
        
        public void ObterPacksArmazemAsync(System.Guid pkArmazem) {
            this.ObterPacksArmazemAsync(pkArmazem, null);
        }
        
        public void ObterPacksArmazemAsync(System.Guid pkArmazem, object userState) {
            if ((this.ObterPacksArmazemOperationCompleted == null)) {
                this.ObterPacksArmazemOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterPacksArmazemOperationCompleted);
            }
            this.InvokeAsync("ObterPacksArmazem", new object[] {
                        pkArmazem}, this.ObterPacksArmazemOperationCompleted, userState);
        }
        
        private void OnObterPacksArmazemOperationCompleted(object arg) {
            if ((this.ObterPacksArmazemCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterPacksArmazemCompleted(this, new ObterPacksArmazemCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/ObterPrescricaoParaValidacao", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSCaracterizacaoTerapeutica ObterPrescricaoParaValidacao(
                    System.Guid pkUnidade, 
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.Guid> PkInternamento, 
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.Guid> PkSalaTratamento, 
                    bool caracterizado, 
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.Guid> pkUtente) {
            object[] results = this.Invoke("ObterPrescricaoParaValidacao", new object[] {
                        pkUnidade,
                        PkInternamento,
                        PkSalaTratamento,
                        caracterizado,
                        pkUtente});
            return ((DSCaracterizacaoTerapeutica)(results[0]));
        }
        
        public void ObterPrescricaoParaValidacaoAsync(System.Guid pkUnidade, System.Nullable<System.Guid> PkInternamento, System.Nullable<System.Guid> PkSalaTratamento, bool caracterizado, System.Nullable<System.Guid> pkUtente) {
            this.ObterPrescricaoParaValidacaoAsync(pkUnidade, PkInternamento, PkSalaTratamento, caracterizado, pkUtente, null);
        }
        
        public void ObterPrescricaoParaValidacaoAsync(System.Guid pkUnidade, System.Nullable<System.Guid> PkInternamento, System.Nullable<System.Guid> PkSalaTratamento, bool caracterizado, System.Nullable<System.Guid> pkUtente, object userState) {
            if ((this.ObterPrescricaoParaValidacaoOperationCompleted == null)) {
                this.ObterPrescricaoParaValidacaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterPrescricaoParaValidacaoOperationCompleted);
            }
            this.InvokeAsync("ObterPrescricaoParaValidacao", new object[] {
                        pkUnidade,
                        PkInternamento,
                        PkSalaTratamento,
                        caracterizado,
                        pkUtente}, this.ObterPrescricaoParaValidacaoOperationCompleted, userState);
        }
        
        private void OnObterPrescricaoParaValidacaoOperationCompleted(object arg) {
            if ((this.ObterPrescricaoParaValidacaoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterPrescricaoParaValidacaoCompleted(this, new ObterPrescricaoParaValidacaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/ObterUtentesCaracterizacao", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSCaracterizacaoTerapeutica ObterUtentesCaracterizacao(
                    System.Guid pkUnidadeOrganica, 
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.Guid> pkAreaInternamento, 
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.Guid> pkSalaTratamento, 
                    bool caracterizado) {
            object[] results = this.Invoke("ObterUtentesCaracterizacao", new object[] {
                        pkUnidadeOrganica,
                        pkAreaInternamento,
                        pkSalaTratamento,
                        caracterizado});
            return ((DSCaracterizacaoTerapeutica)(results[0]));
        }
    }
}
