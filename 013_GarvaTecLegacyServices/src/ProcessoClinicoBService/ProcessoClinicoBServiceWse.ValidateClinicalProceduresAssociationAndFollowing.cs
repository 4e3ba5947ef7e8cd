namespace GarvaTec.LegacyServices.ProcessoClinicoBService {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ServiceResponse))]
    public partial class ProcessoClinicoBServiceWse : GarvaTec.Network.Wse.Client.ThreadSafeWebServicesClientProtocol {
        private System.Threading.SendOrPostCallback ActualizarDSIntervencoesFrequentesOperationCompleted;

        private System.Threading.SendOrPostCallback ValidateClinicalProceduresAssociationOperationCompleted;

        private System.Threading.SendOrPostCallback GetDentistryToolsClinicalProceduresOperationCompleted;

        private System.Threading.SendOrPostCallback ManageDentistryToolsClinicalProceduresOperationCompleted;

        private System.Threading.SendOrPostCallback ManageDentistryToolsClinicalProceduresTeethOperationCompleted;

        private System.Threading.SendOrPostCallback ApagarActovalraLiosEstomatologiaOperationCompleted;

        private System.Threading.SendOrPostCallback ObtemProblemasContactoOperationCompleted;

        private System.Threading.SendOrPostCallback ObtemOutrosProblemasContactoOperationCompleted;

        private System.Threading.SendOrPostCallback ObtemMotivosContactoOperationCompleted;

        private System.Threading.SendOrPostCallback GravaMotivosContactoOperationCompleted;

        private System.Threading.SendOrPostCallback ObterActosEstomatologiaConsumosOperationCompleted;

        private System.Threading.SendOrPostCallback ExisteActoDenteEstomatologiaOperationCompleted;

        private System.Threading.SendOrPostCallback ActualizarDentesActosOperationCompleted;

        private System.Threading.SendOrPostCallback ActualizarDSActosEstomatologiaDentesOperationCompleted;

        private System.Threading.SendOrPostCallback ActualizarDSActosEstomatologiaOperationCompleted;

        private System.Threading.SendOrPostCallback ActualizarDSActosEstomatologiaConsumosOperationCompleted;
                

        /// <remarks/>
        public void ActualizarDSIntervencoesFrequentesAsync(DSIntervencoesFrequentes ds, object userState) {
            if ((this.ActualizarDSIntervencoesFrequentesOperationCompleted == null)) {
                this.ActualizarDSIntervencoesFrequentesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDSIntervencoesFrequentesOperationCompleted);
            }
            this.InvokeAsync("ActualizarDSIntervencoesFrequentes", new object[] {
                        ds}, this.ActualizarDSIntervencoesFrequentesOperationCompleted, userState);
        }
        
        private void OnActualizarDSIntervencoesFrequentesOperationCompleted(object arg) {
            if ((this.ActualizarDSIntervencoesFrequentesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarDSIntervencoesFrequentesCompleted(this, new ActualizarDSIntervencoesFrequentesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ValidateClinicalProceduresAssociation", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DentalProcedureClinicalProcedureLink[] ValidateClinicalProceduresAssociation(System.Guid pkProcedure, int Pk) {
            object[] results = this.Invoke("ValidateClinicalProceduresAssociation", new object[] {
                        pkProcedure,
                        Pk});
            return ((DentalProcedureClinicalProcedureLink[])(results[0]));
        }
        
        /// <remarks/>
        public void ValidateClinicalProceduresAssociationAsync(System.Guid pkProcedure, int Pk) {
            this.ValidateClinicalProceduresAssociationAsync(pkProcedure, Pk, null);
        }
        
        /// <remarks/>
        public void ValidateClinicalProceduresAssociationAsync(System.Guid pkProcedure, int Pk, object userState) {
            if ((this.ValidateClinicalProceduresAssociationOperationCompleted == null)) {
                this.ValidateClinicalProceduresAssociationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnValidateClinicalProceduresAssociationOperationCompleted);
            }
            this.InvokeAsync("ValidateClinicalProceduresAssociation", new object[] {
                        pkProcedure,
                        Pk}, this.ValidateClinicalProceduresAssociationOperationCompleted, userState);
        }
        
        private void OnValidateClinicalProceduresAssociationOperationCompleted(object arg) {
            if ((this.ValidateClinicalProceduresAssociationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ValidateClinicalProceduresAssociationCompleted(this, new ValidateClinicalProceduresAssociationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/GetDentistryToolsClinicalProcedures", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DentalProcedureClinicalProcedureLink[] GetDentistryToolsClinicalProcedures(int pkOrganization) {
            object[] results = this.Invoke("GetDentistryToolsClinicalProcedures", new object[] {
                        pkOrganization});
            return ((DentalProcedureClinicalProcedureLink[])(results[0]));
        }
        
        /// <remarks/>
        public void GetDentistryToolsClinicalProceduresAsync(int pkOrganization) {
            this.GetDentistryToolsClinicalProceduresAsync(pkOrganization, null);
        }
        
        /// <remarks/>
        public void GetDentistryToolsClinicalProceduresAsync(int pkOrganization, object userState) {
            if ((this.GetDentistryToolsClinicalProceduresOperationCompleted == null)) {
                this.GetDentistryToolsClinicalProceduresOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDentistryToolsClinicalProceduresOperationCompleted);
            }
            this.InvokeAsync("GetDentistryToolsClinicalProcedures", new object[] {
                        pkOrganization}, this.GetDentistryToolsClinicalProceduresOperationCompleted, userState);
        }
        
        private void OnGetDentistryToolsClinicalProceduresOperationCompleted(object arg) {
            if ((this.GetDentistryToolsClinicalProceduresCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDentistryToolsClinicalProceduresCompleted(this, new GetDentistryToolsClinicalProceduresCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ManageDentistryToolsClinicalProcedures", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DentalProcedureClinicalProcedureLink ManageDentistryToolsClinicalProcedures(DentalProcedureClinicalProcedureLink changes) {
            object[] results = this.Invoke("ManageDentistryToolsClinicalProcedures", new object[] {
                        changes});
            return ((DentalProcedureClinicalProcedureLink)(results[0]));
        }
        
        /// <remarks/>
        public void ManageDentistryToolsClinicalProceduresAsync(DentalProcedureClinicalProcedureLink changes) {
            this.ManageDentistryToolsClinicalProceduresAsync(changes, null);
        }
        
        /// <remarks/>
        public void ManageDentistryToolsClinicalProceduresAsync(DentalProcedureClinicalProcedureLink changes, object userState) {
            if ((this.ManageDentistryToolsClinicalProceduresOperationCompleted == null)) {
                this.ManageDentistryToolsClinicalProceduresOperationCompleted = new System.Threading.SendOrPostCallback(this.OnManageDentistryToolsClinicalProceduresOperationCompleted);
            }
            this.InvokeAsync("ManageDentistryToolsClinicalProcedures", new object[] {
                        changes}, this.ManageDentistryToolsClinicalProceduresOperationCompleted, userState);
        }
        
        private void OnManageDentistryToolsClinicalProceduresOperationCompleted(object arg) {
            if ((this.ManageDentistryToolsClinicalProceduresCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ManageDentistryToolsClinicalProceduresCompleted(this, new ManageDentistryToolsClinicalProceduresCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ManageDentistryToolsClinicalProceduresTeeth", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DentalProcedureClinicalProcedureLinkToothLink ManageDentistryToolsClinicalProceduresTeeth(DentalProcedureClinicalProcedureLinkToothLink changes) {
            object[] results = this.Invoke("ManageDentistryToolsClinicalProceduresTeeth", new object[] {
                        changes});
            return ((DentalProcedureClinicalProcedureLinkToothLink)(results[0]));
        }
        
        /// <remarks/>
        public void ManageDentistryToolsClinicalProceduresTeethAsync(DentalProcedureClinicalProcedureLinkToothLink changes) {
            this.ManageDentistryToolsClinicalProceduresTeethAsync(changes, null);
        }
        
        /// <remarks/>
        public void ManageDentistryToolsClinicalProceduresTeethAsync(DentalProcedureClinicalProcedureLinkToothLink changes, object userState) {
            if ((this.ManageDentistryToolsClinicalProceduresTeethOperationCompleted == null)) {
                this.ManageDentistryToolsClinicalProceduresTeethOperationCompleted = new System.Threading.SendOrPostCallback(this.OnManageDentistryToolsClinicalProceduresTeethOperationCompleted);
            }
            this.InvokeAsync("ManageDentistryToolsClinicalProceduresTeeth", new object[] {
                        changes}, this.ManageDentistryToolsClinicalProceduresTeethOperationCompleted, userState);
        }
        
        private void OnManageDentistryToolsClinicalProceduresTeethOperationCompleted(object arg) {
            if ((this.ManageDentistryToolsClinicalProceduresTeethCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ManageDentistryToolsClinicalProceduresTeethCompleted(this, new ManageDentistryToolsClinicalProceduresTeethCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ApagarActovalraLiosEstomatologia", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ApagarActovalraLiosEstomatologia(string[] actosAEliminar) {
            object[] results = this.Invoke("ApagarActovalraLiosEstomatologia", new object[] {
                        actosAEliminar});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ApagarActovalraLiosEstomatologiaAsync(string[] actosAEliminar) {
            this.ApagarActovalraLiosEstomatologiaAsync(actosAEliminar, null);
        }
        
        /// <remarks/>
        public void ApagarActovalraLiosEstomatologiaAsync(string[] actosAEliminar, object userState) {
            if ((this.ApagarActovalraLiosEstomatologiaOperationCompleted == null)) {
                this.ApagarActovalraLiosEstomatologiaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnApagarActovalraLiosEstomatologiaOperationCompleted);
            }
            this.InvokeAsync("ApagarActovalraLiosEstomatologia", new object[] {
                        actosAEliminar}, this.ApagarActovalraLiosEstomatologiaOperationCompleted, userState);
        }
        
        private void OnApagarActovalraLiosEstomatologiaOperationCompleted(object arg) {
            if ((this.ApagarActovalraLiosEstomatologiaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ApagarActovalraLiosEstomatologiaCompleted(this, new ApagarActovalraLiosEstomatologiaCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObtemProblemasContacto", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSContactoUtente ObtemProblemasContacto(System.Guid PkUtente, string sqlUserName, BreakTheGlassAccessDetail btgDetail) {
            object[] results = this.Invoke("ObtemProblemasContacto", new object[] {
                        PkUtente,
                        sqlUserName,
                        btgDetail});
            return ((DSContactoUtente)(results[0]));
        }
        
        /// <remarks/>
        public void ObtemProblemasContactoAsync(System.Guid PkUtente, string sqlUserName, BreakTheGlassAccessDetail btgDetail) {
            this.ObtemProblemasContactoAsync(PkUtente, sqlUserName, btgDetail, null);
        }
        
        /// <remarks/>
        public void ObtemProblemasContactoAsync(System.Guid PkUtente, string sqlUserName, BreakTheGlassAccessDetail btgDetail, object userState) {
            if ((this.ObtemProblemasContactoOperationCompleted == null)) {
                this.ObtemProblemasContactoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObtemProblemasContactoOperationCompleted);
            }
            this.InvokeAsync("ObtemProblemasContacto", new object[] {
                        PkUtente,
                        sqlUserName,
                        btgDetail}, this.ObtemProblemasContactoOperationCompleted, userState);
        }
        
        private void OnObtemProblemasContactoOperationCompleted(object arg) {
            if ((this.ObtemProblemasContactoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObtemProblemasContactoCompleted(this, new ObtemProblemasContactoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObtemOutrosProblemasContacto", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSContactoUtente ObtemOutrosProblemasContacto(System.Guid PkUtente, string sqlUserName, BreakTheGlassAccessDetail btgDetail) {
            object[] results = this.Invoke("ObtemOutrosProblemasContacto", new object[] {
                        PkUtente,
                        sqlUserName,
                        btgDetail});
            return ((DSContactoUtente)(results[0]));
        }
        
        /// <remarks/>
        public void ObtemOutrosProblemasContactoAsync(System.Guid PkUtente, string sqlUserName, BreakTheGlassAccessDetail btgDetail) {
            this.ObtemOutrosProblemasContactoAsync(PkUtente, sqlUserName, btgDetail, null);
        }
        
        /// <remarks/>
        public void ObtemOutrosProblemasContactoAsync(System.Guid PkUtente, string sqlUserName, BreakTheGlassAccessDetail btgDetail, object userState) {
            if ((this.ObtemOutrosProblemasContactoOperationCompleted == null)) {
                this.ObtemOutrosProblemasContactoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObtemOutrosProblemasContactoOperationCompleted);
            }
            this.InvokeAsync("ObtemOutrosProblemasContacto", new object[] {
                        PkUtente,
                        sqlUserName,
                        btgDetail}, this.ObtemOutrosProblemasContactoOperationCompleted, userState);
        }
        
        private void OnObtemOutrosProblemasContactoOperationCompleted(object arg) {
            if ((this.ObtemOutrosProblemasContactoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObtemOutrosProblemasContactoCompleted(this, new ObtemOutrosProblemasContactoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObtemMotivosContacto", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ObterDSContactoUtenteResponse ObtemMotivosContacto(System.Guid pkContacto, string sqlUserName, BreakTheGlassAccessDetail btgDetail) {
            object[] results = this.Invoke("ObtemMotivosContacto", new object[] {
                        pkContacto,
                        sqlUserName,
                        btgDetail});
            return ((ObterDSContactoUtenteResponse)(results[0]));
        }
        
        /// <remarks/>
        public void ObtemMotivosContactoAsync(System.Guid pkContacto, string sqlUserName, BreakTheGlassAccessDetail btgDetail) {
            this.ObtemMotivosContactoAsync(pkContacto, sqlUserName, btgDetail, null);
        }
        
        /// <remarks/>
        public void ObtemMotivosContactoAsync(System.Guid pkContacto, string sqlUserName, BreakTheGlassAccessDetail btgDetail, object userState) {
            if ((this.ObtemMotivosContactoOperationCompleted == null)) {
                this.ObtemMotivosContactoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObtemMotivosContactoOperationCompleted);
            }
            this.InvokeAsync("ObtemMotivosContacto", new object[] {
                        pkContacto,
                        sqlUserName,
                        btgDetail}, this.ObtemMotivosContactoOperationCompleted, userState);
        }
        
        private void OnObtemMotivosContactoOperationCompleted(object arg) {
            if ((this.ObtemMotivosContactoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObtemMotivosContactoCompleted(this, new ObtemMotivosContactoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/GravaMotivosContacto", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void GravaMotivosContacto(DSContactoUtente ds) {
            this.Invoke("GravaMotivosContacto", new object[] {
                        ds});
        }
        
        /// <remarks/>
        public void GravaMotivosContactoAsync(DSContactoUtente ds) {
            this.GravaMotivosContactoAsync(ds, null);
        }
        
        /// <remarks/>
        public void GravaMotivosContactoAsync(DSContactoUtente ds, object userState) {
            if ((this.GravaMotivosContactoOperationCompleted == null)) {
                this.GravaMotivosContactoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGravaMotivosContactoOperationCompleted);
            }
            this.InvokeAsync("GravaMotivosContacto", new object[] {
                        ds}, this.GravaMotivosContactoOperationCompleted, userState);
        }
        
        private void OnGravaMotivosContactoOperationCompleted(object arg) {
            if ((this.GravaMotivosContactoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GravaMotivosContactoCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterActosEstomatologiaConsumos", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ObterActosEstomatologiaConsumosResponse ObterActosEstomatologiaConsumos(System.Guid pkUtente, bool verActosSaudeBucal, string utilizadorIns, BreakTheGlassAccessDetail btgDetail) {
            object[] results = this.Invoke("ObterActosEstomatologiaConsumos", new object[] {
                        pkUtente,
                        verActosSaudeBucal,
                        utilizadorIns,
                        btgDetail});
            return ((ObterActosEstomatologiaConsumosResponse)(results[0]));
        }
        
        /// <remarks/>
        public void ObterActosEstomatologiaConsumosAsync(System.Guid pkUtente, bool verActosSaudeBucal, string utilizadorIns, BreakTheGlassAccessDetail btgDetail) {
            this.ObterActosEstomatologiaConsumosAsync(pkUtente, verActosSaudeBucal, utilizadorIns, btgDetail, null);
        }
        
        /// <remarks/>
        public void ObterActosEstomatologiaConsumosAsync(System.Guid pkUtente, bool verActosSaudeBucal, string utilizadorIns, BreakTheGlassAccessDetail btgDetail, object userState) {
            if ((this.ObterActosEstomatologiaConsumosOperationCompleted == null)) {
                this.ObterActosEstomatologiaConsumosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterActosEstomatologiaConsumosOperationCompleted);
            }
            this.InvokeAsync("ObterActosEstomatologiaConsumos", new object[] {
                        pkUtente,
                        verActosSaudeBucal,
                        utilizadorIns,
                        btgDetail}, this.ObterActosEstomatologiaConsumosOperationCompleted, userState);
        }
        
        private void OnObterActosEstomatologiaConsumosOperationCompleted(object arg) {
            if ((this.ObterActosEstomatologiaConsumosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterActosEstomatologiaConsumosCompleted(this, new ObterActosEstomatologiaConsumosCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ExisteActoDenteEstomatologia", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ExisteActoDenteEstomatologia(int pkDente, System.Guid pkUtente, System.Guid pkActoClinico, System.DateTime Data) {
            object[] results = this.Invoke("ExisteActoDenteEstomatologia", new object[] {
                        pkDente,
                        pkUtente,
                        pkActoClinico,
                        Data});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ExisteActoDenteEstomatologiaAsync(int pkDente, System.Guid pkUtente, System.Guid pkActoClinico, System.DateTime Data) {
            this.ExisteActoDenteEstomatologiaAsync(pkDente, pkUtente, pkActoClinico, Data, null);
        }
        
        /// <remarks/>
        public void ExisteActoDenteEstomatologiaAsync(int pkDente, System.Guid pkUtente, System.Guid pkActoClinico, System.DateTime Data, object userState) {
            if ((this.ExisteActoDenteEstomatologiaOperationCompleted == null)) {
                this.ExisteActoDenteEstomatologiaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExisteActoDenteEstomatologiaOperationCompleted);
            }
            this.InvokeAsync("ExisteActoDenteEstomatologia", new object[] {
                        pkDente,
                        pkUtente,
                        pkActoClinico,
                        Data}, this.ExisteActoDenteEstomatologiaOperationCompleted, userState);
        }
        
        private void OnExisteActoDenteEstomatologiaOperationCompleted(object arg) {
            if ((this.ExisteActoDenteEstomatologiaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ExisteActoDenteEstomatologiaCompleted(this, new ExisteActoDenteEstomatologiaCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizarDentesActos", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSObterActosMedicos ActualizarDentesActos(DSObterActosMedicos ds, string sqlUsername, System.Guid PkUtente) {
            object[] results = this.Invoke("ActualizarDentesActos", new object[] {
                        ds,
                        sqlUsername,
                        PkUtente});
            return ((DSObterActosMedicos)(results[0]));
        }
        
        /// <remarks/>
        public void ActualizarDentesActosAsync(DSObterActosMedicos ds, string sqlUsername, System.Guid PkUtente) {
            this.ActualizarDentesActosAsync(ds, sqlUsername, PkUtente, null);
        }
        
        /// <remarks/>
        public void ActualizarDentesActosAsync(DSObterActosMedicos ds, string sqlUsername, System.Guid PkUtente, object userState) {
            if ((this.ActualizarDentesActosOperationCompleted == null)) {
                this.ActualizarDentesActosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDentesActosOperationCompleted);
            }
            this.InvokeAsync("ActualizarDentesActos", new object[] {
                        ds,
                        sqlUsername,
                        PkUtente}, this.ActualizarDentesActosOperationCompleted, userState);
        }
        
        private void OnActualizarDentesActosOperationCompleted(object arg) {
            if ((this.ActualizarDentesActosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarDentesActosCompleted(this, new ActualizarDentesActosCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizarDSActosEstomatologiaDentes", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSActosEstomatologia ActualizarDSActosEstomatologiaDentes(DSActosEstomatologia ds, string sqlUsername) {
            object[] results = this.Invoke("ActualizarDSActosEstomatologiaDentes", new object[] {
                        ds,
                        sqlUsername});
            return ((DSActosEstomatologia)(results[0]));
        }
        
        /// <remarks/>
        public void ActualizarDSActosEstomatologiaDentesAsync(DSActosEstomatologia ds, string sqlUsername) {
            this.ActualizarDSActosEstomatologiaDentesAsync(ds, sqlUsername, null);
        }
        
        /// <remarks/>
        public void ActualizarDSActosEstomatologiaDentesAsync(DSActosEstomatologia ds, string sqlUsername, object userState) {
            if ((this.ActualizarDSActosEstomatologiaDentesOperationCompleted == null)) {
                this.ActualizarDSActosEstomatologiaDentesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDSActosEstomatologiaDentesOperationCompleted);
            }
            this.InvokeAsync("ActualizarDSActosEstomatologiaDentes", new object[] {
                        ds,
                        sqlUsername}, this.ActualizarDSActosEstomatologiaDentesOperationCompleted, userState);
        }
        
        private void OnActualizarDSActosEstomatologiaDentesOperationCompleted(object arg) {
            if ((this.ActualizarDSActosEstomatologiaDentesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarDSActosEstomatologiaDentesCompleted(this, new ActualizarDSActosEstomatologiaDentesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizarDSActosEstomatologia", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarDSActosEstomatologia(DSActosEstomatologia ds, System.Data.DataSet log, string sqlUsername) {
            object[] results = this.Invoke("ActualizarDSActosEstomatologia", new object[] {
                        ds,
                        log,
                        sqlUsername});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ActualizarDSActosEstomatologiaAsync(DSActosEstomatologia ds, System.Data.DataSet log, string sqlUsername) {
            this.ActualizarDSActosEstomatologiaAsync(ds, log, sqlUsername, null);
        }
        
        /// <remarks/>
        public void ActualizarDSActosEstomatologiaAsync(DSActosEstomatologia ds, System.Data.DataSet log, string sqlUsername, object userState) {
            if ((this.ActualizarDSActosEstomatologiaOperationCompleted == null)) {
                this.ActualizarDSActosEstomatologiaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDSActosEstomatologiaOperationCompleted);
            }
            this.InvokeAsync("ActualizarDSActosEstomatologia", new object[] {
                        ds,
                        log,
                        sqlUsername}, this.ActualizarDSActosEstomatologiaOperationCompleted, userState);
        }
        
        private void OnActualizarDSActosEstomatologiaOperationCompleted(object arg) {
            if ((this.ActualizarDSActosEstomatologiaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarDSActosEstomatologiaCompleted(this, new ActualizarDSActosEstomatologiaCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizarDSActosEstomatologiaConsumos", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarDSActosEstomatologiaConsumos(DSActosEstomatologia ds, System.Data.DataSet log) {
            object[] results = this.Invoke("ActualizarDSActosEstomatologiaConsumos", new object[] {
                        ds,
                        log});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ActualizarDSActosEstomatologiaConsumosAsync(DSActosEstomatologia ds, System.Data.DataSet log) {
            this.ActualizarDSActosEstomatologiaConsumosAsync(ds, log, null);
        }
        
        /// <remarks/>
        public void ActualizarDSActosEstomatologiaConsumosAsync(DSActosEstomatologia ds, System.Data.DataSet log, object userState) {
            if ((this.ActualizarDSActosEstomatologiaConsumosOperationCompleted == null)) {
                this.ActualizarDSActosEstomatologiaConsumosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDSActosEstomatologiaConsumosOperationCompleted);
            }
            this.InvokeAsync("ActualizarDSActosEstomatologiaConsumos", new object[] {
                        ds,
                        log}, this.ActualizarDSActosEstomatologiaConsumosOperationCompleted, userState);
        }
        
    }
}
