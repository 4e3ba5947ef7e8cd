/*
 * Client-side proxy methods that each call one remote SOAP operation, either blocking or
 * asynchronously. A blocking method packs its arguments into an object array in signature order,
 * passes that array to Invoke under the operation name, and casts the first returned value to the
 * declared return type. Each async pair works the same way. The overload without a userState
 * forwards null to the full overload. The full overload creates a SendOrPostCallback on first use
 * and hands it to InvokeAsync. That callback later converts the InvokeCompletedEventArgs it
 * receives into an operation-specific event and raises it.
 */
using System;
using System.ComponentModel;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using System.Data;
using System.Threading;

namespace GarvaTec.LegacyServices.ProcessoClinicoBService
{
	public partial class ProcessoClinicoBServiceWse : GarvaTec.Network.Wse.Client.ThreadSafeWebServicesClientProtocol {
		
		/// <summary>
		/// The first argument is the SOAPAction sent with the request. With Literal use and the
		/// Wrapped parameter style, the arguments travel as child elements of a wrapper element in
		/// the request namespace. Those child elements are named after the C# parameters, so
		/// renaming a parameter here changes the XML on the wire.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/GetPKPatientPathology", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public System.Guid GetPKPatientPathology(int pkDiagnosticoUtenteInt) {
			// Invoke looks the operation up by the name given here. It pairs the array entries
			// with the method's parameters by position, so the array order must follow the
			// signature.
			object[] results = this.Invoke("GetPKPatientPathology", new object[] {
						pkDiagnosticoUtenteInt});
			// The first entry of the results array holds the SOAP return value. Unboxing to Guid
			// throws NullReferenceException if that entry is null, and InvalidCastException if it
			// holds some other type.
			return ((System.Guid)(results[0]));
		}

		/// <summary>
		/// Convenience overload that passes null as userState. Completion events raised for these
		/// calls cannot be told apart by UserState.
		/// </summary>
		public void GetPKPatientPathologyAsync(int pkDiagnosticoUtenteInt) {
			this.GetPKPatientPathologyAsync(pkDiagnosticoUtenteInt, null);
		}
		
		/// <summary>
		/// Starts the call and returns without waiting. The outcome arrives only through the
		/// GetPKPatientPathologyCompleted event.
		/// </summary>
		public void GetPKPatientPathologyAsync(int pkDiagnosticoUtenteInt, object userState) {
			// The callback delegate is built the first time and stored, so later async calls of
			// this operation reuse the same instance instead of allocating a new one.
			if ((this.GetPKPatientPathologyOperationCompleted == null)) {
				this.GetPKPatientPathologyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPKPatientPathologyOperationCompleted);
			}
			// InvokeAsync gets the same name and positional argument array as the blocking path.
			// userState comes back unchanged as UserState on the completion arguments.
			this.InvokeAsync("GetPKPatientPathology", new object[] {
						pkDiagnosticoUtenteInt}, this.GetPKPatientPathologyOperationCompleted, userState);
		}
		
		/// <summary>
		/// Target of the stored SendOrPostCallback; InvokeAsync passes its completion data in as
		/// arg.
		/// </summary>
		private void OnGetPKPatientPathologyOperationCompleted(object arg) {
			// With no subscriber attached, the completion is discarded, including any Error or
			// cancellation, and the caller hears nothing.
			if ((this.GetPKPatientPathologyCompleted != null)) {
				// The cast assumes InvokeAsync always delivers an InvokeCompletedEventArgs. Any
				// other object type would throw InvalidCastException here.
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				// Results, Error, Cancelled and UserState are copied into the typed event
				// arguments, and sender is this proxy instance.
				this.GetPKPatientPathologyCompleted(this, new GetPKPatientPathologyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <summary>
		/// Returns a string. Unlike the value-type operations, a null reply passes through the cast
		/// without an exception.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/GetSFromSOAPContact", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public string GetSFromSOAPContact(System.Guid pkSoap) {
			object[] results = this.Invoke("GetSFromSOAPContact", new object[] {
						pkSoap});
			// A cast to string accepts null, so callers must handle a null result themselves.
			return ((string)(results[0]));
		}

		/// <summary>
		/// Forwards null as userState to the full overload.
		/// </summary>
		public void GetSFromSOAPContactAsync(System.Guid pkSoap) {
			this.GetSFromSOAPContactAsync(pkSoap, null);
		}
		
		public void GetSFromSOAPContactAsync(System.Guid pkSoap, object userState) {
			// Lazily creates the callback once per proxy instance and keeps it for every later
			// GetSFromSOAPContact async call.
			if ((this.GetSFromSOAPContactOperationCompleted == null)) {
				this.GetSFromSOAPContactOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSFromSOAPContactOperationCompleted);
			}
			this.InvokeAsync("GetSFromSOAPContact", new object[] {
						pkSoap}, this.GetSFromSOAPContactOperationCompleted, userState);
		}
		
		private void OnGetSFromSOAPContactOperationCompleted(object arg) {
			// Without a handler on GetSFromSOAPContactCompleted, the reply and any error are
			// dropped.
			if ((this.GetSFromSOAPContactCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.GetSFromSOAPContactCompleted(this, new GetSFromSOAPContactCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <summary>
		/// Takes two Guids of the same type. Swapping patientId and pathologyId still compiles but
		/// sends each value under the other element name.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/GetPatientPathologySysKey", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public int GetPatientPathologySysKey(System.Guid patientId, System.Guid pathologyId) {
			// The order patientId, pathologyId here must match the signature, because Invoke binds
			// array slots to parameters by position.
			object[] results = this.Invoke("GetPatientPathologySysKey", new object[] {
						patientId,
						pathologyId});
			// Unboxing to int has no default: a null first result throws NullReferenceException
			// instead of yielding zero.
			return ((int)(results[0]));
		}

		public void GetPatientPathologySysKeyAsync(System.Guid patientId, System.Guid pathologyId) {
			this.GetPatientPathologySysKeyAsync(patientId, pathologyId, null);
		}
		
		/// <summary>
		/// Same lazy-callback pattern as the other async overloads; only the argument list differs.
		/// </summary>
		public void GetPatientPathologySysKeyAsync(System.Guid patientId, System.Guid pathologyId, object userState) {
			if ((this.GetPatientPathologySysKeyOperationCompleted == null)) {
				this.GetPatientPathologySysKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPatientPathologySysKeyOperationCompleted);
			}
			// Both Guids go in the same order as in the blocking call so the two paths produce
			// identical requests.
			this.InvokeAsync("GetPatientPathologySysKey", new object[] {
						patientId,
						pathologyId}, this.GetPatientPathologySysKeyOperationCompleted, userState);
		}
		
		private void OnGetPatientPathologySysKeyOperationCompleted(object arg) {
			// The sum of the reply reaches callers only through
			// GetPatientPathologySysKeyCompleted; with no subscriber it is lost.
			if ((this.GetPatientPathologySysKeyCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.GetPatientPathologySysKeyCompleted(this, new GetPatientPathologySysKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <summary>
		/// Returns an untyped DataSet built from the reply, paired with a DateTime and a Guid
		/// argument.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/GetProductsFromAct", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public System.Data.DataSet GetProductsFromAct(System.DateTime NursingSchedulePerformedDateTimeInUTC, System.Guid PkAct) {
			// The DateTime is passed exactly as received. No conversion to UTC happens here, so a
			// caller holding local time must convert it before the call despite the parameter
			// name.
			object[] results = this.Invoke("GetProductsFromAct", new object[] {
						NursingSchedulePerformedDateTimeInUTC,
						PkAct});
			// A null reply comes back as a null DataSet, and callers reading its Tables must check
			// for that first.
			return ((System.Data.DataSet)(results[0]));
		}

		public void GetProductsFromActAsync(System.DateTime NursingSchedulePerformedDateTimeInUTC, System.Guid PkAct) {
			this.GetProductsFromActAsync(NursingSchedulePerformedDateTimeInUTC, PkAct, null);
		}
		
		/// <summary>
		/// Async twin of GetProductsFromAct. The argument order DateTime then Guid is kept so both
		/// paths send the same message.
		/// </summary>
		public void GetProductsFromActAsync(System.DateTime NursingSchedulePerformedDateTimeInUTC, System.Guid PkAct, object userState) {
			if ((this.GetProductsFromActOperationCompleted == null)) {
				this.GetProductsFromActOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProductsFromActOperationCompleted);
			}
			this.InvokeAsync("GetProductsFromAct", new object[] {
						NursingSchedulePerformedDateTimeInUTC,
						PkAct}, this.GetProductsFromActOperationCompleted, userState);
		}
		
		private void OnGetProductsFromActOperationCompleted(object arg) {
			// Subscribers must be attached before the reply arrives; a handler added later does
			// not see an earlier completion.
			if ((this.GetProductsFromActCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.GetProductsFromActCompleted(this, new GetProductsFromActCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <summary>
		/// Boolean query taking two Guids. Their order matters because both have the same type and
		/// are bound positionally.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/IsBillableProduct", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public bool IsBillableProduct(System.Guid pkActo, System.Guid pkProduto) {
			object[] results = this.Invoke("IsBillableProduct", new object[] {
						pkActo,
						pkProduto});
			// Unboxing to bool throws NullReferenceException on a null first result, so there is
			// no implicit false for a missing value.
			return ((bool)(results[0]));
		}

		public void IsBillableProductAsync(System.Guid pkActo, System.Guid pkProduto) {
			this.IsBillableProductAsync(pkActo, pkProduto, null);
		}
		
		/// <summary>
		/// Builds the callback on the first call and reuses it. userState is the only way to match
		/// a completion to its request when several run at once.
		/// </summary>
		public void IsBillableProductAsync(System.Guid pkActo, System.Guid pkProduto, object userState) {
			if ((this.IsBillableProductOperationCompleted == null)) {
				this.IsBillableProductOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIsBillableProductOperationCompleted);
			}
			this.InvokeAsync("IsBillableProduct", new object[] {
						pkActo,
						pkProduto}, this.IsBillableProductOperationCompleted, userState);
		}
		
		private void OnIsBillableProductOperationCompleted(object arg) {
			// A completion without a subscriber is silently ignored, including a failed call.
			if ((this.IsBillableProductCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.IsBillableProductCompleted(this, new IsBillableProductCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <summary>
		/// Three arguments: two Guids and a DateTime, all bound by position to the elements of the
		/// wrapped request.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/GetDsIntervencoesPlanificacao", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public System.Guid[] GetDsIntervencoesPlanificacao(System.Guid pkAgrupador, System.Guid pkPlanificacao, System.DateTime dataPlanificacao) {
			// Both Guids share a type, so pkAgrupador and pkPlanificacao must stay in this order
			// to reach the right elements.
			object[] results = this.Invoke("GetDsIntervencoesPlanificacao", new object[] {
						pkAgrupador,
						pkPlanificacao,
						dataPlanificacao});
			// The result is cast straight to Guid[]. A null reply stays null instead of becoming
			// an empty array, so callers iterating it must check first.
			return ((System.Guid[])(results[0]));
		}

		public void GetDsIntervencoesPlanificacaoAsync(System.Guid pkAgrupador, System.Guid pkPlanificacao, System.DateTime dataPlanificacao) {
			this.GetDsIntervencoesPlanificacaoAsync(pkAgrupador, pkPlanificacao, dataPlanificacao, null);
		}
		
		/// <summary>
		/// Passes the same three values in the same order as the blocking call, then completion
		/// arrives through the stored callback.
		/// </summary>
		public void GetDsIntervencoesPlanificacaoAsync(System.Guid pkAgrupador, System.Guid pkPlanificacao, System.DateTime dataPlanificacao, object userState) {
			if ((this.GetDsIntervencoesPlanificacaoOperationCompleted == null)) {
				this.GetDsIntervencoesPlanificacaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDsIntervencoesPlanificacaoOperationCompleted);
			}
			this.InvokeAsync("GetDsIntervencoesPlanificacao", new object[] {
						pkAgrupador,
						pkPlanificacao,
						dataPlanificacao}, this.GetDsIntervencoesPlanificacaoOperationCompleted, userState);
		}
		
		private void OnGetDsIntervencoesPlanificacaoOperationCompleted(object arg) {
			if ((this.GetDsIntervencoesPlanificacaoCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.GetDsIntervencoesPlanificacaoCompleted(this, new GetDsIntervencoesPlanificacaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <summary>
		/// Maps one Guid to another Guid.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/GetPatientIDAtPlanning", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public System.Guid GetPatientIDAtPlanning(System.Guid planningId) {
			object[] results = this.Invoke("GetPatientIDAtPlanning", new object[] {
						planningId});
			// As with the other Guid results, a null first result throws NullReferenceException
			// during unboxing.
			return ((System.Guid)(results[0]));
		}

		public void GetPatientIDAtPlanningAsync(System.Guid planningId) {
			this.GetPatientIDAtPlanningAsync(planningId, null);
		}
		
		/// <summary>
		/// The callback field is set once and shared by every later async call on this instance.
		/// </summary>
		public void GetPatientIDAtPlanningAsync(System.Guid planningId, object userState) {
			if ((this.GetPatientIDAtPlanningOperationCompleted == null)) {
				this.GetPatientIDAtPlanningOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPatientIDAtPlanningOperationCompleted);
			}
			this.InvokeAsync("GetPatientIDAtPlanning", new object[] {
						planningId}, this.GetPatientIDAtPlanningOperationCompleted, userState);
		}
		
		private void OnGetPatientIDAtPlanningOperationCompleted(object arg) {
			// No subscriber means the result and any Error go unreported.
			if ((this.GetPatientIDAtPlanningCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.GetPatientIDAtPlanningCompleted(this, new GetPatientIDAtPlanningCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <summary>
		/// The action string is split across two lines and joined at compile time. Both halves must
		/// be edited together so the action still ends with the full operation name.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/LoadTypesNursingInterventionsTypdraraTroP" +
			"roblemLink", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public System.Data.DataSet LoadTypesNursingInterventionsTypdraraTroProblemLink(bool intervencaoRegistoConsumos, System.Guid PkHealthProblem) {
			// The operation name passed to Invoke must match the method name exactly, odd spelling
			// included, or the lookup fails.
			object[] results = this.Invoke("LoadTypesNursingInterventionsTypdraraTroProblemLink", new object[] {
						intervencaoRegistoConsumos,
						PkHealthProblem});
			// Returns an untyped DataSet that may be null if the reply carries no value.
			return ((System.Data.DataSet)(results[0]));
		}

		public void LoadTypesNursingInterventionsTypdraraTroProblemLinkAsync(bool intervencaoRegistoConsumos, System.Guid PkHealthProblem) {
			this.LoadTypesNursingInterventionsTypdraraTroProblemLinkAsync(intervencaoRegistoConsumos, PkHealthProblem, null);
		}
		
		/// <summary>
		/// Async form keeps the bool-then-Guid order used by the blocking call.
		/// </summary>
		public void LoadTypesNursingInterventionsTypdraraTroProblemLinkAsync(bool intervencaoRegistoConsumos, System.Guid PkHealthProblem, object userState) {
			if ((this.LoadTypesNursingInterventionsTypdraraTroProblemLinkOperationCompleted == null)) {
				this.LoadTypesNursingInterventionsTypdraraTroProblemLinkOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLoadTypesNursingInterventionsTypdraraTroProblemLinkOperationCompleted);
			}
			this.InvokeAsync("LoadTypesNursingInterventionsTypdraraTroProblemLink", new object[] {
						intervencaoRegistoConsumos,
						PkHealthProblem}, this.LoadTypesNursingInterventionsTypdraraTroProblemLinkOperationCompleted, userState);
		}
		
		private void OnLoadTypesNursingInterventionsTypdraraTroProblemLinkOperationCompleted(object arg) {
			if ((this.LoadTypesNursingInterventionsTypdraraTroProblemLinkCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.LoadTypesNursingInterventionsTypdraraTroProblemLinkCompleted(this, new LoadTypesNursingInterventionsTypdraraTroProblemLinkCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/TypdraraTroProblemLinkAndDiagnosis", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public System.Data.DataSet TypdraraTroProblemLinkAndDiagnosis(bool intervencaoRegistoConsumos, System.Guid PkCatalogoDiagnostico) {
			// This has the same argument shape as
			// LoadTypesNursingInterventionsTypdraraTroProblemLink, but the Guid here is
			// PkCatalogoDiagnostico rather than PkHealthProblem. Calling the wrong one of the two
			// still compiles.
			object[] results = this.Invoke("TypdraraTroProblemLinkAndDiagnosis", new object[] {
						intervencaoRegistoConsumos,
						PkCatalogoDiagnostico});
			// An untyped DataSet comes back; callers must know the expected tables, since no
			// schema is enforced by this cast.
			return ((System.Data.DataSet)(results[0]));
		}

		public void TypdraraTroProblemLinkAndDiagnosisAsync(bool intervencaoRegistoConsumos, System.Guid PkCatalogoDiagnostico) {
			this.TypdraraTroProblemLinkAndDiagnosisAsync(intervencaoRegistoConsumos, PkCatalogoDiagnostico, null);
		}
		
		/// <summary>
		/// Starts the request and returns immediately; the outcome is raised through
		/// TypdraraTroProblemLinkAndDiagnosisCompleted.
		/// </summary>
		public void TypdraraTroProblemLinkAndDiagnosisAsync(bool intervencaoRegistoConsumos, System.Guid PkCatalogoDiagnostico, object userState) {
			if ((this.TypdraraTroProblemLinkAndDiagnosisOperationCompleted == null)) {
				this.TypdraraTroProblemLinkAndDiagnosisOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTypdraraTroProblemLinkAndDiagnosisOperationCompleted);
			}
			this.InvokeAsync("TypdraraTroProblemLinkAndDiagnosis", new object[] {
						intervencaoRegistoConsumos,
						PkCatalogoDiagnostico}, this.TypdraraTroProblemLinkAndDiagnosisOperationCompleted, userState);
		}
		
		private void OnTypdraraTroProblemLinkAndDiagnosisOperationCompleted(object arg) {
			// Only raised when a handler is attached; otherwise the reply is dropped.
			if ((this.TypdraraTroProblemLinkAndDiagnosisCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.TypdraraTroProblemLinkAndDiagnosisCompleted(this, new TypdraraTroProblemLinkAndDiagnosisCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <summary>
		/// The key is a long, unlike the Guid keys used by most other operations here, so passing
		/// an int widens implicitly but a Guid will not compile.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/GetDsFormsParameterizados", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public System.Data.DataSet GetDsFormsParameterizados(long PkNursingInterventionType) {
			object[] results = this.Invoke("GetDsFormsParameterizados", new object[] {
						PkNursingInterventionType});
			// A null reply gives a null DataSet.
			return ((System.Data.DataSet)(results[0]));
		}

		public void GetDsFormsParameterizadosAsync(long PkNursingInterventionType) {
			this.GetDsFormsParameterizadosAsync(PkNursingInterventionType, null);
		}
		
		/// <summary>
		/// Lazily creates the callback and then issues the async request with the single long
		/// argument.
		/// </summary>
		public void GetDsFormsParameterizadosAsync(long PkNursingInterventionType, object userState) {
			if ((this.GetDsFormsParameterizadosOperationCompleted == null)) {
				this.GetDsFormsParameterizadosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDsFormsParameterizadosOperationCompleted);
			}
			this.InvokeAsync("GetDsFormsParameterizados", new object[] {
						PkNursingInterventionType}, this.GetDsFormsParameterizadosOperationCompleted, userState);
		}
		
		private void OnGetDsFormsParameterizadosOperationCompleted(object arg) {
			// The reply reaches callers only if GetDsFormsParameterizadosCompleted has a
			// subscriber.
			if ((this.GetDsFormsParameterizadosCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.GetDsFormsParameterizadosCompleted(this, new GetDsFormsParameterizadosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <summary>
		/// Another action string split over two lines and concatenated at compile time into one
		/// value.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/TotalNursingInterventionTypdraraTroProble" +
			"mLink", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public int TotalNursingInterventionTypdraraTroProblemLink(System.Guid pkPatologia) {
			object[] results = this.Invoke("TotalNursingInterventionTypdraraTroProblemLink", new object[] {
						pkPatologia});
			// Returns an int count. A null first result throws on unboxing instead of reading as
			// zero.
			return ((int)(results[0]));
		}

		public void TotalNursingInterventionTypdraraTroProblemLinkAsync(System.Guid pkPatologia) {
			this.TotalNursingInterventionTypdraraTroProblemLinkAsync(pkPatologia, null);
		}
		
		/// <summary>
		/// Same single-Guid argument as the blocking form, routed through the stored completion
		/// callback.
		/// </summary>
		public void TotalNursingInterventionTypdraraTroProblemLinkAsync(System.Guid pkPatologia, object userState) {
			if ((this.TotalNursingInterventionTypdraraTroProblemLinkOperationCompleted == null)) {
				this.TotalNursingInterventionTypdraraTroProblemLinkOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTotalNursingInterventionTypdraraTroProblemLinkOperationCompleted);
			}
			this.InvokeAsync("TotalNursingInterventionTypdraraTroProblemLink", new object[] {
						pkPatologia}, this.TotalNursingInterventionTypdraraTroProblemLinkOperationCompleted, userState);
		}
		
		private void OnTotalNursingInterventionTypdraraTroProblemLinkOperationCompleted(object arg) {
			if ((this.TotalNursingInterventionTypdraraTroProblemLinkCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.TotalNursingInterventionTypdraraTroProblemLinkCompleted(this, new TotalNursingInterventionTypdraraTroProblemLinkCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <summary>
		/// Accepts an array of Guids as one parameter.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/LoadStdCatalogosCipe", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public System.Data.DataSet LoadStdCatalogosCipe(System.Guid[] PkCatalogoDiagnostico) {
			// The Guid array is wrapped as one element of the argument array. The whole list
			// therefore fills a single parameter slot rather than being spread across several.
			object[] results = this.Invoke("LoadStdCatalogosCipe", new object[] {
						PkCatalogoDiagnostico});
			// A null reply gives a null DataSet.
			return ((System.Data.DataSet)(results[0]));
		}

		public void LoadStdCatalogosCipeAsync(System.Guid[] PkCatalogoDiagnostico) {
			this.LoadStdCatalogosCipeAsync(PkCatalogoDiagnostico, null);
		}
		
		/// <summary>
		/// The array reference is captured in the argument list when the call starts. Changing its
		/// contents before the request is sent could change what is transmitted.
		/// </summary>
		public void LoadStdCatalogosCipeAsync(System.Guid[] PkCatalogoDiagnostico, object userState) {
			if ((this.LoadStdCatalogosCipeOperationCompleted == null)) {
				this.LoadStdCatalogosCipeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLoadStdCatalogosCipeOperationCompleted);
			}
			this.InvokeAsync("LoadStdCatalogosCipe", new object[] {
						PkCatalogoDiagnostico}, this.LoadStdCatalogosCipeOperationCompleted, userState);
		}
		
		private void OnLoadStdCatalogosCipeOperationCompleted(object arg) {
			if ((this.LoadStdCatalogosCipeCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.LoadStdCatalogosCipeCompleted(this, new LoadStdCatalogosCipeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <summary>
		/// Takes no arguments and returns a typed dataset instead of a plain DataSet.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/GetBlankDSSTD_CATALOGOS_CIPExsd", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public DSSTD_CATALOGOS_CIPExsd GetBlankDSSTD_CATALOGOS_CIPExsd() {
			// An empty array is still required; Invoke takes the argument list even when the
			// operation has no parameters.
			object[] results = this.Invoke("GetBlankDSSTD_CATALOGOS_CIPExsd", new object[0]);
			// The cast targets the typed dataset class, so a reply of any other type throws
			// InvalidCastException.
			return ((DSSTD_CATALOGOS_CIPExsd)(results[0]));
		}

		public void GetBlankDSSTD_CATALOGOS_CIPExsdAsync() {
			this.GetBlankDSSTD_CATALOGOS_CIPExsdAsync(null);
		}
		
		/// <summary>
		/// The only overload with no operation arguments; userState is the sole input and is
		/// returned with the completion.
		/// </summary>
		public void GetBlankDSSTD_CATALOGOS_CIPExsdAsync(object userState) {
			if ((this.GetBlankDSSTD_CATALOGOS_CIPExsdOperationCompleted == null)) {
				this.GetBlankDSSTD_CATALOGOS_CIPExsdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetBlankDSSTD_CATALOGOS_CIPExsdOperationCompleted);
			}
			// Uses an empty argument array to match the blocking call.
			this.InvokeAsync("GetBlankDSSTD_CATALOGOS_CIPExsd", new object[0], this.GetBlankDSSTD_CATALOGOS_CIPExsdOperationCompleted, userState);
		}
		
		private void OnGetBlankDSSTD_CATALOGOS_CIPExsdOperationCompleted(object arg) {
			// Without a subscriber the blank dataset delivered by the service is discarded.
			if ((this.GetBlankDSSTD_CATALOGOS_CIPExsdCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.GetBlankDSSTD_CATALOGOS_CIPExsdCompleted(this, new GetBlankDSSTD_CATALOGOS_CIPExsdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <summary>
		/// Split action string joined at compile time. The final "n" completes the operation name,
		/// and splitting it elsewhere has no effect as long as the joined text stays the same.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/LoadTypesNursingInterventionsExtensio" +
			"n", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public System.Data.DataSet LoadTypesNursingInterventionsExtension(System.Guid pkPersonType) {
			// Single Guid argument, returning an untyped DataSet.
			object[] results = this.Invoke("LoadTypesNursingInterventionsExtension", new object[] {
						pkPersonType});
			return ((System.Data.DataSet)(results[0]));
		}

		public void LoadTypesNursingInterventionsExtensionAsync(System.Guid pkPersonType) {
			this.LoadTypesNursingInterventionsExtensionAsync(pkPersonType, null);
		}
		
		/// <summary>
		/// Builds the callback once, then starts the request with the single Guid.
		/// </summary>
		public void LoadTypesNursingInterventionsExtensionAsync(System.Guid pkPersonType, object userState) {
			if ((this.LoadTypesNursingInterventionsExtensionOperationCompleted == null)) {
				this.LoadTypesNursingInterventionsExtensionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLoadTypesNursingInterventionsExtensionOperationCompleted);
			}
			this.InvokeAsync("LoadTypesNursingInterventionsExtension", new object[] {
						pkPersonType}, this.LoadTypesNursingInterventionsExtensionOperationCompleted, userState);
		}
		
		private void OnLoadTypesNursingInterventionsExtensionOperationCompleted(object arg) {
			if ((this.LoadTypesNursingInterventionsExtensionCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.LoadTypesNursingInterventionsExtensionCompleted(this, new LoadTypesNursingInterventionsExtensionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <summary>
		/// The action string is split across lines as above. This operation returns an array of
		/// typed objects.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/GetNursingPrescriptionWithoutCarePla" +
			"n", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public NursingPrescriptionWithoutCarePlan[] GetNursingPrescriptionWithoutCarePlan(System.Guid organizationId, System.Guid userId, bool inpatient) {
			// Two Guids and a bool, sent in signature order. Swapping organizationId and userId
			// compiles but sends each value under the other element.
			object[] results = this.Invoke("GetNursingPrescriptionWithoutCarePlan", new object[] {
						organizationId,
						userId,
						inpatient});
			// A null reply stays null instead of becoming an empty array.
			return ((NursingPrescriptionWithoutCarePlan[])(results[0]));
		}

		public void GetNursingPrescriptionWithoutCarePlanAsync(System.Guid organizationId, System.Guid userId, bool inpatient) {
			this.GetNursingPrescriptionWithoutCarePlanAsync(organizationId, userId, inpatient, null);
		}
		
		/// <summary>
		/// Async form keeps the same three-argument order, with completion routed through the
		/// stored callback.
		/// </summary>
		public void GetNursingPrescriptionWithoutCarePlanAsync(System.Guid organizationId, System.Guid userId, bool inpatient, object userState) {
			if ((this.GetNursingPrescriptionWithoutCarePlanOperationCompleted == null)) {
				this.GetNursingPrescriptionWithoutCarePlanOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetNursingPrescriptionWithoutCarePlanOperationCompleted);
			}
			this.InvokeAsync("GetNursingPrescriptionWithoutCarePlan", new object[] {
						organizationId,
						userId,
						inpatient}, this.GetNursingPrescriptionWithoutCarePlanOperationCompleted, userState);
		}
		
		private void OnGetNursingPrescriptionWithoutCarePlanOperationCompleted(object arg) {
			// Results and errors surface only through
			// GetNursingPrescriptionWithoutCarePlanCompleted when a handler is attached.
			if ((this.GetNursingPrescriptionWithoutCarePlanCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.GetNursingPrescriptionWithoutCarePlanCompleted(this, new GetNursingPrescriptionWithoutCarePlanCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <summary>
		/// Returns a typed dataset for one Guid key. The bool repeatPrescription is sent as its own
		/// element alongside the key.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/GetPrescriptionData", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public DSPrescricoesEnfermagemUtentes GetPrescriptionData(System.Guid pkPrescription, bool repeatPrescription) {
			// pkPrescription comes before repeatPrescription, matching the signature so Invoke
			// binds each to the right element.
			object[] results = this.Invoke("GetPrescriptionData", new object[] {
						pkPrescription,
						repeatPrescription});
			// The cast to the typed dataset throws InvalidCastException if the reply deserialises
			// to another type, and passes a null reply through unchanged.
			return ((DSPrescricoesEnfermagemUtentes)(results[0]));
		}

		/// <summary>
		/// Forwards null as userState, so these completions cannot be told apart by state.
		/// </summary>
		public void GetPrescriptionDataAsync(System.Guid pkPrescription, bool repeatPrescription) {
			this.GetPrescriptionDataAsync(pkPrescription, repeatPrescription, null);
		}
		
		public void GetPrescriptionDataAsync(System.Guid pkPrescription, bool repeatPrescription, object userState) {
			// Same lazy delegate creation as the other operations. The delegate is stored so later
			// calls reuse it.
			if ((this.GetPrescriptionDataOperationCompleted == null)) {
				this.GetPrescriptionDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPrescriptionDataOperationCompleted);
			}
			// Starts the request with the same two arguments as the blocking call and returns at
			// once. The reply is handed to the stored callback.
			this.InvokeAsync("GetPrescriptionData", new object[] {
						pkPrescription,
						repeatPrescription}, this.GetPrescriptionDataOperationCompleted, userState);
		}
	}
}
