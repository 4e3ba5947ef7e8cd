#pragma warning disable 1591

namespace GarvaTec.LegacyServices.ActovalraLiosService {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ActovalraLiosServiceSoap", Namespace="http://www.garvatec.net/actovalralios/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ServiceResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ResultadoAtoClinico[]))]
    public partial class ActovalraLiosServiceWse : Microsoft.Web.Services3.WebServicesClientProtocol {
        
        /// <remarks/>
        public void PedirAutorizacaoMCDTsAsync(string SQLnovaRequisicao, object[] parameters, System.Guid requisicao_inserida, System.Guid utilizador_origem, System.Guid utente, bool precisaAutorizacao, string justificacao, string sqlUsername, bool isSNS, System.Guid pkOrganizacao, int codigo_local_prescricao, int codigo_ARS) {
            this.PedirAutorizacaoMCDTsAsync(SQLnovaRequisicao, parameters, requisicao_inserida, utilizador_origem, utente, precisaAutorizacao, justificacao, sqlUsername, isSNS, pkOrganizacao, codigo_local_prescricao, codigo_ARS, null);
        }
        
        /// <remarks/>
        public void PedirAutorizacaoMCDTsAsync(string SQLnovaRequisicao, object[] parameters, System.Guid requisicao_inserida, System.Guid utilizador_origem, System.Guid utente, bool precisaAutorizacao, string justificacao, string sqlUsername, bool isSNS, System.Guid pkOrganizacao, int codigo_local_prescricao, int codigo_ARS, object userState) {
            if ((this.PedirAutorizacaoMCDTsOperationCompleted == null)) {
                this.PedirAutorizacaoMCDTsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPedirAutorizacaoMCDTsOperationCompleted);
            }
            this.InvokeAsync("PedirAutorizacaoMCDTs", new object[] {
                        SQLnovaRequisicao,
                        parameters,
                        requisicao_inserida,
                        utilizador_origem,
                        utente,
                        precisaAutorizacao,
                        justificacao,
                        sqlUsername,
                        isSNS,
                        pkOrganizacao,
                        codigo_local_prescricao,
                        codigo_ARS}, this.PedirAutorizacaoMCDTsOperationCompleted, userState);
        }
        
        private void OnPedirAutorizacaoMCDTsOperationCompleted(object arg) {
            if ((this.PedirAutorizacaoMCDTsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PedirAutorizacaoMCDTsCompleted(this, new PedirAutorizacaoMCDTsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }


		/// <remarks/>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/actovalralios/AutorizaRequisicao", RequestNamespace="http://www.garvatec.net/actovalralios/", ResponseNamespace="http://www.garvatec.net/actovalralios/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public bool AutorizaRequisicao(DadosAutorizacao Autorizacao) {
			object[] results = this.Invoke("AutorizaRequisicao", new object[] {
						Autorizacao});
			return ((bool)(results[0]));
		}
		
		/// <remarks/>
		public void AutorizaRequisicaoAsync(DadosAutorizacao Autorizacao) {
			this.AutorizaRequisicaoAsync(Autorizacao, null);
		}
		
		/// <remarks/>
		public void AutorizaRequisicaoAsync(DadosAutorizacao Autorizacao, object userState) {
			if ((this.AutorizaRequisicaoOperationCompleted == null)) {
				this.AutorizaRequisicaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAutorizaRequisicaoOperationCompleted);
			}
			this.InvokeAsync("AutorizaRequisicao", new object[] {
						Autorizacao}, this.AutorizaRequisicaoOperationCompleted, userState);
		}
		
		private void OnAutorizaRequisicaoOperationCompleted(object arg) {
			if ((this.AutorizaRequisicaoCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.AutorizaRequisicaoCompleted(this, new AutorizaRequisicaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <remarks/>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/actovalralios/ValidatdraraTroPlan", RequestNamespace="http://www.garvatec.net/actovalralios/", ResponseNamespace="http://www.garvatec.net/actovalralios/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		[return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		public System.Nullable<GarvaTec.LegacyServices.ActovalraLiosService.HealthPlanValidationError> ValidatdraraTroPlan(System.Guid pkPatient, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<bool> isSNSRequisition, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.Guid> pkPatientHealthCarePlan, System.Guid pkOrganizacao) {
			object[] results = this.Invoke("ValidatdraraTroPlan", new object[] {
						pkPatient,
						isSNSRequisition,
						pkPatientHealthCarePlan,
						pkOrganizacao});
			return ((System.Nullable<GarvaTec.LegacyServices.ActovalraLiosService.HealthPlanValidationError>)(results[0]));
		}
		
		/// <remarks/>
		public void ValidatdraraTroPlanAsync(System.Guid pkPatient, System.Nullable<bool> isSNSRequisition, System.Nullable<System.Guid> pkPatientHealthCarePlan, System.Guid pkOrganizacao) {
			this.ValidatdraraTroPlanAsync(pkPatient, isSNSRequisition, pkPatientHealthCarePlan, pkOrganizacao, null);
		}
		
		/// <remarks/>
		public void ValidatdraraTroPlanAsync(System.Guid pkPatient, System.Nullable<bool> isSNSRequisition, System.Nullable<System.Guid> pkPatientHealthCarePlan, System.Guid pkOrganizacao, object userState) {
			if ((this.ValidatdraraTroPlanOperationCompleted == null)) {
				this.ValidatdraraTroPlanOperationCompleted = new System.Threading.SendOrPostCallback(this.OnValidatdraraTroPlanOperationCompleted);
			}
			this.InvokeAsync("ValidatdraraTroPlan", new object[] {
						pkPatient,
						isSNSRequisition,
						pkPatientHealthCarePlan,
						pkOrganizacao}, this.ValidatdraraTroPlanOperationCompleted, userState);
		}
		
		private void OnValidatdraraTroPlanOperationCompleted(object arg) {
			if ((this.ValidatdraraTroPlanCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.ValidatdraraTroPlanCompleted(this, new ValidatdraraTroPlanCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <remarks/>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/actovalralios/ValidateCreateCarePlanExamIntervention", RequestNamespace="http://www.garvatec.net/actovalralios/", ResponseNamespace="http://www.garvatec.net/actovalralios/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		[return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		public System.Nullable<GarvaTec.LegacyServices.ActovalraLiosService.CreateCarePlanInterventionError> ValidateCreateCarePlanExamIntervention(System.Guid pkPatient, System.DateTime dataPrevistaRealizacao, System.DateTime dataRequisicao, int numeroMinutosAntesIXROLIX, out System.Guid pkInternamento) {
			object[] results = this.Invoke("ValidateCreateCarePlanExamIntervention", new object[] {
						pkPatient,
						dataPrevistaRealizacao,
						dataRequisicao,
						numeroMinutosAntesIXROLIX});
			pkInternamento = ((System.Guid)(results[1]));
			return ((System.Nullable<GarvaTec.LegacyServices.ActovalraLiosService.CreateCarePlanInterventionError>)(results[0]));
		}
		
		/// <remarks/>
		public void ValidateCreateCarePlanExamInterventionAsync(System.Guid pkPatient, System.DateTime dataPrevistaRealizacao, System.DateTime dataRequisicao, int numeroMinutosAntesIXROLIX) {
			this.ValidateCreateCarePlanExamInterventionAsync(pkPatient, dataPrevistaRealizacao, dataRequisicao, numeroMinutosAntesIXROLIX, null);
		}
		
		/// <remarks/>
		public void ValidateCreateCarePlanExamInterventionAsync(System.Guid pkPatient, System.DateTime dataPrevistaRealizacao, System.DateTime dataRequisicao, int numeroMinutosAntesIXROLIX, object userState) {
			if ((this.ValidateCreateCarePlanExamInterventionOperationCompleted == null)) {
				this.ValidateCreateCarePlanExamInterventionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnValidateCreateCarePlanExamInterventionOperationCompleted);
			}
			this.InvokeAsync("ValidateCreateCarePlanExamIntervention", new object[] {
						pkPatient,
						dataPrevistaRealizacao,
						dataRequisicao,
						numeroMinutosAntesIXROLIX}, this.ValidateCreateCarePlanExamInterventionOperationCompleted, userState);
		}
		
		private void OnValidateCreateCarePlanExamInterventionOperationCompleted(object arg) {
			if ((this.ValidateCreateCarePlanExamInterventionCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.ValidateCreateCarePlanExamInterventionCompleted(this, new ValidateCreateCarePlanExamInterventionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <remarks/>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/actovalralios/CreateCarePlanExamIntervention", RequestNamespace="http://www.garvatec.net/actovalralios/", ResponseNamespace="http://www.garvatec.net/actovalralios/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public bool CreateCarePlanExamIntervention(bool isAnalises, bool usaModuloDinamicoAnalises, DSActovalraLiosUtente ds, System.Guid pkPatient, System.Guid pkInternamento, string descricaoIntervencao, System.DateTime dataIntervencao, PrescriptionDoctor currentUser) {
			object[] results = this.Invoke("CreateCarePlanExamIntervention", new object[] {
						isAnalises,
						usaModuloDinamicoAnalises,
						ds,
						pkPatient,
						pkInternamento,
						descricaoIntervencao,
						dataIntervencao,
						currentUser});
			return ((bool)(results[0]));
		}
		
		/// <remarks/>
		public void CreateCarePlanExamInterventionAsync(bool isAnalises, bool usaModuloDinamicoAnalises, DSActovalraLiosUtente ds, System.Guid pkPatient, System.Guid pkInternamento, string descricaoIntervencao, System.DateTime dataIntervencao, PrescriptionDoctor currentUser) {
			this.CreateCarePlanExamInterventionAsync(isAnalises, usaModuloDinamicoAnalises, ds, pkPatient, pkInternamento, descricaoIntervencao, dataIntervencao, currentUser, null);
		}
		
		/// <remarks/>
		public void CreateCarePlanExamInterventionAsync(bool isAnalises, bool usaModuloDinamicoAnalises, DSActovalraLiosUtente ds, System.Guid pkPatient, System.Guid pkInternamento, string descricaoIntervencao, System.DateTime dataIntervencao, PrescriptionDoctor currentUser, object userState) {
			if ((this.CreateCarePlanExamInterventionOperationCompleted == null)) {
				this.CreateCarePlanExamInterventionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateCarePlanExamInterventionOperationCompleted);
			}
			this.InvokeAsync("CreateCarePlanExamIntervention", new object[] {
						isAnalises,
						usaModuloDinamicoAnalises,
						ds,
						pkPatient,
						pkInternamento,
						descricaoIntervencao,
						dataIntervencao,
						currentUser}, this.CreateCarePlanExamInterventionOperationCompleted, userState);
		}
		
		private void OnCreateCarePlanExamInterventionOperationCompleted(object arg) {
			if ((this.CreateCarePlanExamInterventionCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.CreateCarePlanExamInterventionCompleted(this, new CreateCarePlanExamInterventionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <remarks/>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/actovalralios/CreateCarePlanLabTestIntervention", RequestNamespace="http://www.garvatec.net/actovalralios/", ResponseNamespace="http://www.garvatec.net/actovalralios/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public bool CreateCarePlanLabTestIntervention(bool isAnalises, bool usaModuloDinamicoAnalises, DSAnalisesDinamicas ds, System.Guid pkPatient, System.Guid pkInternamento, string descricaoIntervencao, System.DateTime dataIntervencao, PrescriptionDoctor currentUser) {
			object[] results = this.Invoke("CreateCarePlanLabTestIntervention", new object[] {
						isAnalises,
						usaModuloDinamicoAnalises,
						ds,
						pkPatient,
						pkInternamento,
						descricaoIntervencao,
						dataIntervencao,
						currentUser});
			return ((bool)(results[0]));
		}
		
		/// <remarks/>
		public void CreateCarePlanLabTestInterventionAsync(bool isAnalises, bool usaModuloDinamicoAnalises, DSAnalisesDinamicas ds, System.Guid pkPatient, System.Guid pkInternamento, string descricaoIntervencao, System.DateTime dataIntervencao, PrescriptionDoctor currentUser) {
			this.CreateCarePlanLabTestInterventionAsync(isAnalises, usaModuloDinamicoAnalises, ds, pkPatient, pkInternamento, descricaoIntervencao, dataIntervencao, currentUser, null);
		}
		
		/// <remarks/>
		public void CreateCarePlanLabTestInterventionAsync(bool isAnalises, bool usaModuloDinamicoAnalises, DSAnalisesDinamicas ds, System.Guid pkPatient, System.Guid pkInternamento, string descricaoIntervencao, System.DateTime dataIntervencao, PrescriptionDoctor currentUser, object userState) {
			if ((this.CreateCarePlanLabTestInterventionOperationCompleted == null)) {
				this.CreateCarePlanLabTestInterventionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateCarePlanLabTestInterventionOperationCompleted);
			}
			this.InvokeAsync("CreateCarePlanLabTestIntervention", new object[] {
						isAnalises,
						usaModuloDinamicoAnalises,
						ds,
						pkPatient,
						pkInternamento,
						descricaoIntervencao,
						dataIntervencao,
						currentUser}, this.CreateCarePlanLabTestInterventionOperationCompleted, userState);
		}
		
		private void OnCreateCarePlanLabTestInterventionOperationCompleted(object arg) {
			if ((this.CreateCarePlanLabTestInterventionCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.CreateCarePlanLabTestInterventionCompleted(this, new CreateCarePlanLabTestInterventionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <remarks/>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/actovalralios/CreateCarePlanAnalisesIntervention", RequestNamespace="http://www.garvatec.net/actovalralios/", ResponseNamespace="http://www.garvatec.net/actovalralios/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public bool CreateCarePlanAnalisesIntervention(bool isAnalises, bool usaModuloDinamicoAnalises, DSAnalisesDumaRequisicao ds, System.Guid pkPatient, System.Guid pkInternamento, string descricaoIntervencao, System.DateTime dataIntervencao, PrescriptionDoctor currentUser) {
			object[] results = this.Invoke("CreateCarePlanAnalisesIntervention", new object[] {
						isAnalises,
						usaModuloDinamicoAnalises,
						ds,
						pkPatient,
						pkInternamento,
						descricaoIntervencao,
						dataIntervencao,
						currentUser});
			return ((bool)(results[0]));
		}
		
		/// <remarks/>
		public void CreateCarePlanAnalisesInterventionAsync(bool isAnalises, bool usaModuloDinamicoAnalises, DSAnalisesDumaRequisicao ds, System.Guid pkPatient, System.Guid pkInternamento, string descricaoIntervencao, System.DateTime dataIntervencao, PrescriptionDoctor currentUser) {
			this.CreateCarePlanAnalisesInterventionAsync(isAnalises, usaModuloDinamicoAnalises, ds, pkPatient, pkInternamento, descricaoIntervencao, dataIntervencao, currentUser, null);
		}
		
		/// <remarks/>
		public void CreateCarePlanAnalisesInterventionAsync(bool isAnalises, bool usaModuloDinamicoAnalises, DSAnalisesDumaRequisicao ds, System.Guid pkPatient, System.Guid pkInternamento, string descricaoIntervencao, System.DateTime dataIntervencao, PrescriptionDoctor currentUser, object userState) {
			if ((this.CreateCarePlanAnalisesInterventionOperationCompleted == null)) {
				this.CreateCarePlanAnalisesInterventionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateCarePlanAnalisesInterventionOperationCompleted);
			}
			this.InvokeAsync("CreateCarePlanAnalisesIntervention", new object[] {
						isAnalises,
						usaModuloDinamicoAnalises,
						ds,
						pkPatient,
						pkInternamento,
						descricaoIntervencao,
						dataIntervencao,
						currentUser}, this.CreateCarePlanAnalisesInterventionOperationCompleted, userState);
		}
		
		private void OnCreateCarePlanAnalisesInterventionOperationCompleted(object arg) {
			if ((this.CreateCarePlanAnalisesInterventionCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.CreateCarePlanAnalisesInterventionCompleted(this, new CreateCarePlanAnalisesInterventionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <remarks/>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/actovalralios/VerificaActosPlafondUtente", RequestNamespace="http://www.garvatec.net/actovalralios/", ResponseNamespace="http://www.garvatec.net/actovalralios/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public ResultadoVerificaActosPlafondUtente VerificaActosPlafondUtente(System.Guid PkUtente, System.Guid pkOrganizacao, System.Guid pkOrganizacaoActual, DadosActosVerificarPlafonds[] dadosActosVerificarPlafonds, System.Guid pkPlanoSaudeUtente) {
			object[] results = this.Invoke("VerificaActosPlafondUtente", new object[] {
						PkUtente,
						pkOrganizacao,
						pkOrganizacaoActual,
						dadosActosVerificarPlafonds,
						pkPlanoSaudeUtente});
			return ((ResultadoVerificaActosPlafondUtente)(results[0]));
		}
		
		/// <remarks/>
		public void VerificaActosPlafondUtenteAsync(System.Guid PkUtente, System.Guid pkOrganizacao, System.Guid pkOrganizacaoActual, DadosActosVerificarPlafonds[] dadosActosVerificarPlafonds, System.Guid pkPlanoSaudeUtente) {
			this.VerificaActosPlafondUtenteAsync(PkUtente, pkOrganizacao, pkOrganizacaoActual, dadosActosVerificarPlafonds, pkPlanoSaudeUtente, null);
		}
		
		/// <remarks/>
		public void VerificaActosPlafondUtenteAsync(System.Guid PkUtente, System.Guid pkOrganizacao, System.Guid pkOrganizacaoActual, DadosActosVerificarPlafonds[] dadosActosVerificarPlafonds, System.Guid pkPlanoSaudeUtente, object userState) {
			if ((this.VerificaActosPlafondUtenteOperationCompleted == null)) {
				this.VerificaActosPlafondUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVerificaActosPlafondUtenteOperationCompleted);
			}
			this.InvokeAsync("VerificaActosPlafondUtente", new object[] {
						PkUtente,
						pkOrganizacao,
						pkOrganizacaoActual,
						dadosActosVerificarPlafonds,
						pkPlanoSaudeUtente}, this.VerificaActosPlafondUtenteOperationCompleted, userState);
		}
		
		private void OnVerificaActosPlafondUtenteOperationCompleted(object arg) {
			if ((this.VerificaActosPlafondUtenteCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.VerificaActosPlafondUtenteCompleted(this, new VerificaActosPlafondUtenteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <remarks/>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/actovalralios/SetLaboratoryTestRequisitionDocument", RequestNamespace="http://www.garvatec.net/actovalralios/", ResponseNamespace="http://www.garvatec.net/actovalralios/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public void SetLaboratoryTestRequisitionDocument(int pkRequisition, System.Guid pkDoc) {
			this.Invoke("SetLaboratoryTestRequisitionDocument", new object[] {
						pkRequisition,
						pkDoc});
		}
		
		/// <remarks/>
		public void SetLaboratoryTestRequisitionDocumentAsync(int pkRequisition, System.Guid pkDoc) {
			this.SetLaboratoryTestRequisitionDocumentAsync(pkRequisition, pkDoc, null);
		}
		
		/// <remarks/>
		public void SetLaboratoryTestRequisitionDocumentAsync(int pkRequisition, System.Guid pkDoc, object userState) {
			if ((this.SetLaboratoryTestRequisitionDocumentOperationCompleted == null)) {
				this.SetLaboratoryTestRequisitionDocumentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetLaboratoryTestRequisitionDocumentOperationCompleted);
			}
			this.InvokeAsync("SetLaboratoryTestRequisitionDocument", new object[] {
						pkRequisition,
						pkDoc}, this.SetLaboratoryTestRequisitionDocumentOperationCompleted, userState);
		}
		
		private void OnSetLaboratoryTestRequisitionDocumentOperationCompleted(object arg) {
			if ((this.SetLaboratoryTestRequisitionDocumentCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.SetLaboratoryTestRequisitionDocumentCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <remarks/>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/actovalralios/SetRequisitionDocument", RequestNamespace="http://www.garvatec.net/actovalralios/", ResponseNamespace="http://www.garvatec.net/actovalralios/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public void SetRequisitionDocument(System.Guid pkExamRequisition, System.Guid pkDoc, TiposRequisicao type) {
			this.Invoke("SetRequisitionDocument", new object[] {
						pkExamRequisition,
						pkDoc,
						type});
		}
		
		/// <remarks/>
		public void SetRequisitionDocumentAsync(System.Guid pkExamRequisition, System.Guid pkDoc, TiposRequisicao type) {
			this.SetRequisitionDocumentAsync(pkExamRequisition, pkDoc, type, null);
		}
		
		/// <remarks/>
		public void SetRequisitionDocumentAsync(System.Guid pkExamRequisition, System.Guid pkDoc, TiposRequisicao type, object userState) {
			if ((this.SetRequisitionDocumentOperationCompleted == null)) {
				this.SetRequisitionDocumentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetRequisitionDocumentOperationCompleted);
			}
			this.InvokeAsync("SetRequisitionDocument", new object[] {
						pkExamRequisition,
						pkDoc,
						type}, this.SetRequisitionDocumentOperationCompleted, userState);
		}
		
		private void OnSetRequisitionDocumentOperationCompleted(object arg) {
			if ((this.SetRequisitionDocumentCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.SetRequisitionDocumentCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <remarks/>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/actovalralios/ObterDSDefinicoesDumActo", RequestNamespace="http://www.garvatec.net/actovalralios/", ResponseNamespace="http://www.garvatec.net/actovalralios/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public DSDefinicoesDumActo ObterDSDefinicoesDumActo(System.Guid PkActoClinico) {
			object[] results = this.Invoke("ObterDSDefinicoesDumActo", new object[] {
						PkActoClinico});
			return ((DSDefinicoesDumActo)(results[0]));
		}
		
		/// <remarks/>
		public void ObterDSDefinicoesDumActoAsync(System.Guid PkActoClinico) {
			this.ObterDSDefinicoesDumActoAsync(PkActoClinico, null);
		}
		
		/// <remarks/>
		public void ObterDSDefinicoesDumActoAsync(System.Guid PkActoClinico, object userState) {
			if ((this.ObterDSDefinicoesDumActoOperationCompleted == null)) {
				this.ObterDSDefinicoesDumActoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSDefinicoesDumActoOperationCompleted);
			}
			this.InvokeAsync("ObterDSDefinicoesDumActo", new object[] {
						PkActoClinico}, this.ObterDSDefinicoesDumActoOperationCompleted, userState);
		}
		
		private void OnObterDSDefinicoesDumActoOperationCompleted(object arg) {
			if ((this.ObterDSDefinicoesDumActoCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.ObterDSDefinicoesDumActoCompleted(this, new ObterDSDefinicoesDumActoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <remarks/>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/actovalralios/ObterDefinicoesGruposEResultadosActoClinico", RequestNamespace="http://www.garvatec.net/actovalralios/", ResponseNamespace="http://www.garvatec.net/actovalralios/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public DSDefinicoesDumActo ObterDefinicoesGruposEResultadosActoClinico(System.Guid PkActoClinico) {
			object[] results = this.Invoke("ObterDefinicoesGruposEResultadosActoClinico", new object[] {
						PkActoClinico});
			return ((DSDefinicoesDumActo)(results[0]));
		}
		
		/// <remarks/>
		public void ObterDefinicoesGruposEResultadosActoClinicoAsync(System.Guid PkActoClinico) {
			this.ObterDefinicoesGruposEResultadosActoClinicoAsync(PkActoClinico, null);
		}
		
		/// <remarks/>
		public void ObterDefinicoesGruposEResultadosActoClinicoAsync(System.Guid PkActoClinico, object userState) {
			if ((this.ObterDefinicoesGruposEResultadosActoClinicoOperationCompleted == null)) {
				this.ObterDefinicoesGruposEResultadosActoClinicoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDefinicoesGruposEResultadosActoClinicoOperationCompleted);
			}
			this.InvokeAsync("ObterDefinicoesGruposEResultadosActoClinico", new object[] {
						PkActoClinico}, this.ObterDefinicoesGruposEResultadosActoClinicoOperationCompleted, userState);
		}
		
		private void OnObterDefinicoesGruposEResultadosActoClinicoOperationCompleted(object arg) {
			if ((this.ObterDefinicoesGruposEResultadosActoClinicoCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.ObterDefinicoesGruposEResultadosActoClinicoCompleted(this, new ObterDefinicoesGruposEResultadosActoClinicoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <remarks/>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/actovalralios/ActualizarDSActovalraLiosUtenteRequisicoes", RequestNamespace="http://www.garvatec.net/actovalralios/", ResponseNamespace="http://www.garvatec.net/actovalralios/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public void ActualizarDSActovalraLiosUtenteRequisicoes(DSActovalraLiosUtente ds, string sqlUsername, System.Guid PkUtente) {
			this.Invoke("ActualizarDSActovalraLiosUtenteRequisicoes", new object[] {
						ds,
						sqlUsername,
						PkUtente});
		}
		
		/// <remarks/>
		public void ActualizarDSActovalraLiosUtenteRequisicoesAsync(DSActovalraLiosUtente ds, string sqlUsername, System.Guid PkUtente) {
			this.ActualizarDSActovalraLiosUtenteRequisicoesAsync(ds, sqlUsername, PkUtente, null);
		}
		
		/// <remarks/>
		public void ActualizarDSActovalraLiosUtenteRequisicoesAsync(DSActovalraLiosUtente ds, string sqlUsername, System.Guid PkUtente, object userState) {
			if ((this.ActualizarDSActovalraLiosUtenteRequisicoesOperationCompleted == null)) {
				this.ActualizarDSActovalraLiosUtenteRequisicoesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDSActovalraLiosUtenteRequisicoesOperationCompleted);
			}
			this.InvokeAsync("ActualizarDSActovalraLiosUtenteRequisicoes", new object[] {
						ds,
						sqlUsername,
						PkUtente}, this.ActualizarDSActovalraLiosUtenteRequisicoesOperationCompleted, userState);
		}
		
		private void OnActualizarDSActovalraLiosUtenteRequisicoesOperationCompleted(object arg) {
			if ((this.ActualizarDSActovalraLiosUtenteRequisicoesCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.ActualizarDSActovalraLiosUtenteRequisicoesCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
	}
}

#pragma warning restore 1591
