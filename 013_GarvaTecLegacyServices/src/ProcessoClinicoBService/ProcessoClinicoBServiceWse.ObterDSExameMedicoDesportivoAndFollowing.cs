using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using GarvaTec.Network.Wse.Client;
namespace GarvaTec.LegacyServices.ProcessoClinicoBService {
    
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ServiceResponse))]
    public partial class ProcessoClinicoBServiceWse : ThreadSafeWebServicesClientProtocol {
        /// <summary>
        /// Each operation in this class comes in three parts. A blocking call returns the first
        /// result element. An Async overload starts the same call and returns at once. A private
        /// handler turns the finished call into the public Completed event. Each of these fields
        /// caches one callback, created on first async use and reused by every later call of that
        /// operation.
        /// </summary>
        private System.Threading.SendOrPostCallback ObterDSSinistrosOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDSExameMedicoDesportivoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarDSExameMedicoDesportivoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDSRealizarExamesMedicoDesportivosOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSportsMedicalExaminationStateOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDSFichasFertilidadeUtentesOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarDSFichasFertilidadeUtentesOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDSResumoClinicoFertilidadeOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterTratamentosICSIFertilidadeOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterEpisodiosTratamentosICSIFertilidadeOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarTratamentosICSIFertilidadeOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarEpisodiosICSIFertilidadeOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarEcografiasICSIFertilidadeOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterFoliculosEcografiasICSIFertilidadeOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarFoliculosEcografiasICSIFertilidadeOperationCompleted;
        
        /// <remarks/>
        public void ObterDSSinistrosAsync(System.Guid pkUtente) {
            // This overload passes null as the state, so completions it starts cannot be told
            // apart by UserState.
            this.ObterDSSinistrosAsync(pkUtente, null);
        }
        
        /// <remarks/>
        public void ObterDSSinistrosAsync(System.Guid pkUtente, object userState) {
            // The callback is built lazily, and nothing locks this check. If two threads race
            // here, each builds an equivalent delegate bound to the same handler, so whichever
            // assignment lands last behaves the same.
            if ((this.ObterDSSinistrosOperationCompleted == null)) {
                this.ObterDSSinistrosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSSinistrosOperationCompleted);
            }
            // The operation name string must stay equal to a method of this class that carries the
            // SoapDocumentMethod attribute, because the SOAP action and namespaces are read from
            // that attribute. Values are sent in array order, which has to follow that method's
            // parameter order.
            this.InvokeAsync("ObterDSSinistros", new object[] {
                        pkUtente}, this.ObterDSSinistrosOperationCompleted, userState);
        }
        
        /// <summary>
        /// This runs when the call finishes. If no handler is subscribed to
        /// ObterDSSinistrosCompleted, the result, any fault and the cancelled flag are all dropped
        /// without notice.
        /// </summary>
        private void OnObterDSSinistrosOperationCompleted(object arg) {
            if ((this.ObterDSSinistrosCompleted != null)) {
                // The argument is assumed to be an InvokeCompletedEventArgs. Anything else makes
                // this cast throw InvalidCastException inside the completion path.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // UserState travels back unchanged from the call that started the request, so one
                // handler can tell several pending calls apart. Error and Cancelled are passed
                // through as they came.
                this.ObterDSSinistrosCompleted(this, new ObterDSSinistrosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterDSExameMedicoDesportivo", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSExameMedicoDesportivo ObterDSExameMedicoDesportivo(System.Guid pkUtente, string pkUtilizador, BreakTheGlassAccessDetail btgDetail) {
            // With Literal use and the Wrapped style, parameter names become the XML element names
            // inside the request wrapper. Renaming pkUtente, pkUtilizador or btgDetail therefore
            // changes the message the server receives, not just the C# signature. The array order
            // must match the parameter order.
            object[] results = this.Invoke("ObterDSExameMedicoDesportivo", new object[] {
                        pkUtente,
                        pkUtilizador,
                        btgDetail});
            // The return value is the first result element. If the response carries no data set,
            // casting null to a reference type yields null rather than throwing, so callers must
            // check for it.
            return ((DSExameMedicoDesportivo)(results[0]));
        }
        
        /// <remarks/>
        public void ObterDSExameMedicoDesportivoAsync(System.Guid pkUtente, string pkUtilizador, BreakTheGlassAccessDetail btgDetail) {
            this.ObterDSExameMedicoDesportivoAsync(pkUtente, pkUtilizador, btgDetail, null);
        }
        
        /// <remarks/>
        public void ObterDSExameMedicoDesportivoAsync(System.Guid pkUtente, string pkUtilizador, BreakTheGlassAccessDetail btgDetail, object userState) {
            // This callback is shared by every async call of this operation. Per-call context has
            // to travel in userState, not in the delegate.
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
                // The Completed event is raised from the handler the base protocol invokes.
                // Handlers that touch shared state should not assume which thread that is.
                this.ObterDSExameMedicoDesportivoCompleted(this, new ObterDSExameMedicoDesportivoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizarDSExameMedicoDesportivo", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSExameMedicoDesportivo ActualizarDSExameMedicoDesportivo(DSExameMedicoDesportivo ds, System.Data.DataSet dslog, System.Guid pkUtente, string pkUtilizador, BreakTheGlassAccessDetail btgDetail) {
            // ds and dslog travel together in one request. The data set returned is deserialized
            // from the response, so it is a different object from ds. Callers that want the
            // server's view must use the return value rather than expect ds to have changed.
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
            // Same as the five-argument overload, with a null state object.
            this.ActualizarDSExameMedicoDesportivoAsync(ds, dslog, pkUtente, pkUtilizador, btgDetail, null);
        }
        
        /// <remarks/>
        public void ActualizarDSExameMedicoDesportivoAsync(DSExameMedicoDesportivo ds, System.Data.DataSet dslog, System.Guid pkUtente, string pkUtilizador, BreakTheGlassAccessDetail btgDetail, object userState) {
            if ((this.ActualizarDSExameMedicoDesportivoOperationCompleted == null)) {
                this.ActualizarDSExameMedicoDesportivoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDSExameMedicoDesportivoOperationCompleted);
            }
            // The argument order here (ds, dslog, pkUtente, pkUtilizador, btgDetail) must stay
            // aligned with the synchronous method above, since both feed the same
            // attribute-described message.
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
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterDSRealizarExamesMedicoDesportivos" +
            "", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSRealizarExamesMedicoDesportivos ObterDSRealizarExamesMedicoDesportivos(System.Guid pkOrganizacao, System.DateTime Data) {
            // The SOAP action in the attribute above is split into two literals, the second empty,
            // which the compiler joins into one constant. Only the joined text has to match the
            // server. The DateTimeKind of Data decides how the serializer writes it: Utc gets a
            // "Z", Local gets an offset, and Unspecified gets neither. The same clock time can
            // therefore reach the server meaning different instants.
            object[] results = this.Invoke("ObterDSRealizarExamesMedicoDesportivos", new object[] {
                        pkOrganizacao,
                        Data});
            // A null response gives a null DSRealizarExamesMedicoDesportivos here, not an
            // exception.
            return ((DSRealizarExamesMedicoDesportivos)(results[0]));
        }
        
        /// <remarks/>
        public void ObterDSRealizarExamesMedicoDesportivosAsync(System.Guid pkOrganizacao, System.DateTime Data) {
            // Same as the three-argument overload, with a null state object.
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
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/GetSportsMedicalExaminationState", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SportsMedicalExaminationState GetSportsMedicalExaminationState(System.Guid pkPatient) {
            // This operation names its parameter pkPatient, so the request element is pkPatient,
            // not the pkUtente used elsewhere in this class. Aligning the name with the others
            // would change the wire format.
            object[] results = this.Invoke("GetSportsMedicalExaminationState", new object[] {
                        pkPatient});
            // SportsMedicalExaminationState is cast from the first result element like the data
            // sets. If it is a value type, a missing result throws instead of giving a default.
            return ((SportsMedicalExaminationState)(results[0]));
        }
        
        /// <remarks/>
        public void GetSportsMedicalExaminationStateAsync(System.Guid pkPatient) {
            this.GetSportsMedicalExaminationStateAsync(pkPatient, null);
        }
        
        /// <remarks/>
        public void GetSportsMedicalExaminationStateAsync(System.Guid pkPatient, object userState) {
            if ((this.GetSportsMedicalExaminationStateOperationCompleted == null)) {
                this.GetSportsMedicalExaminationStateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSportsMedicalExaminationStateOperationCompleted);
            }
            this.InvokeAsync("GetSportsMedicalExaminationState", new object[] {
                        pkPatient}, this.GetSportsMedicalExaminationStateOperationCompleted, userState);
        }
        
        private void OnGetSportsMedicalExaminationStateOperationCompleted(object arg) {
            if ((this.GetSportsMedicalExaminationStateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSportsMedicalExaminationStateCompleted(this, new GetSportsMedicalExaminationStateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterDSFichasFertilidadeUtentes", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSFichasFertilidadeUtentes ObterDSFichasFertilidadeUtentes(System.Guid PkUtente, BreakTheGlassAccessDetail btgDetail) {
            // The parameter is PkUtente with a capital P, so the element name differs from the
            // pkUtente of other operations. XML element names are case sensitive, and this casing
            // must stay.
            object[] results = this.Invoke("ObterDSFichasFertilidadeUtentes", new object[] {
                        PkUtente,
                        btgDetail});
            return ((DSFichasFertilidadeUtentes)(results[0]));
        }
        
        /// <remarks/>
        public void ObterDSFichasFertilidadeUtentesAsync(System.Guid PkUtente, BreakTheGlassAccessDetail btgDetail) {
            this.ObterDSFichasFertilidadeUtentesAsync(PkUtente, btgDetail, null);
        }
        
        /// <remarks/>
        public void ObterDSFichasFertilidadeUtentesAsync(System.Guid PkUtente, BreakTheGlassAccessDetail btgDetail, object userState) {
            if ((this.ObterDSFichasFertilidadeUtentesOperationCompleted == null)) {
                this.ObterDSFichasFertilidadeUtentesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSFichasFertilidadeUtentesOperationCompleted);
            }
            this.InvokeAsync("ObterDSFichasFertilidadeUtentes", new object[] {
                        PkUtente,
                        btgDetail}, this.ObterDSFichasFertilidadeUtentesOperationCompleted, userState);
        }
        
        private void OnObterDSFichasFertilidadeUtentesOperationCompleted(object arg) {
            if ((this.ObterDSFichasFertilidadeUtentesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDSFichasFertilidadeUtentesCompleted(this, new ObterDSFichasFertilidadeUtentesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizarDSFichasFertilidadeUtentes", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarDSFichasFertilidadeUtentes(DSFichasFertilidadeUtentes ds) {
            // The single data set is the whole request. The server's answer comes back only as the
            // boolean below.
            object[] results = this.Invoke("ActualizarDSFichasFertilidadeUtentes", new object[] {
                        ds});
            // Unboxing to bool: if the first result element were null, this cast would throw
            // NullReferenceException rather than return false.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ActualizarDSFichasFertilidadeUtentesAsync(DSFichasFertilidadeUtentes ds) {
            this.ActualizarDSFichasFertilidadeUtentesAsync(ds, null);
        }
        
        /// <remarks/>
        public void ActualizarDSFichasFertilidadeUtentesAsync(DSFichasFertilidadeUtentes ds, object userState) {
            if ((this.ActualizarDSFichasFertilidadeUtentesOperationCompleted == null)) {
                this.ActualizarDSFichasFertilidadeUtentesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDSFichasFertilidadeUtentesOperationCompleted);
            }
            // The async form delivers the boolean through
            // ActualizarDSFichasFertilidadeUtentesCompleted. Without a subscriber the outcome of
            // the update is never seen.
            this.InvokeAsync("ActualizarDSFichasFertilidadeUtentes", new object[] {
                        ds}, this.ActualizarDSFichasFertilidadeUtentesOperationCompleted, userState);
        }
        
        private void OnActualizarDSFichasFertilidadeUtentesOperationCompleted(object arg) {
            if ((this.ActualizarDSFichasFertilidadeUtentesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarDSFichasFertilidadeUtentesCompleted(this, new ActualizarDSFichasFertilidadeUtentesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterDSResumoClinicoFertilidade", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSResumoClinicoFertilidade ObterDSResumoClinicoFertilidade(System.Guid PkUtente, System.Guid PkTratamento) {
            // Both keys are Guids, so swapping PkUtente and PkTratamento compiles without
            // complaint and changes what the server is asked for. The order is patient first, then
            // treatment.
            object[] results = this.Invoke("ObterDSResumoClinicoFertilidade", new object[] {
                        PkUtente,
                        PkTratamento});
            return ((DSResumoClinicoFertilidade)(results[0]));
        }
        
        /// <remarks/>
        public void ObterDSResumoClinicoFertilidadeAsync(System.Guid PkUtente, System.Guid PkTratamento) {
            this.ObterDSResumoClinicoFertilidadeAsync(PkUtente, PkTratamento, null);
        }
        
        /// <remarks/>
        public void ObterDSResumoClinicoFertilidadeAsync(System.Guid PkUtente, System.Guid PkTratamento, object userState) {
            if ((this.ObterDSResumoClinicoFertilidadeOperationCompleted == null)) {
                this.ObterDSResumoClinicoFertilidadeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSResumoClinicoFertilidadeOperationCompleted);
            }
            this.InvokeAsync("ObterDSResumoClinicoFertilidade", new object[] {
                        PkUtente,
                        PkTratamento}, this.ObterDSResumoClinicoFertilidadeOperationCompleted, userState);
        }
        
        private void OnObterDSResumoClinicoFertilidadeOperationCompleted(object arg) {
            if ((this.ObterDSResumoClinicoFertilidadeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDSResumoClinicoFertilidadeCompleted(this, new ObterDSResumoClinicoFertilidadeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterTratamentosICSIFertilidade", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSTratamentosICSIFertilidade ObterTratamentosICSIFertilidade(System.Guid PkUtente, string pkUtilizador, BreakTheGlassAccessDetail btgDetail) {
            // The first parameter is PkUtente with a capital P while the second is pkUtilizador.
            // Each casing becomes its own element name on the wire.
            object[] results = this.Invoke("ObterTratamentosICSIFertilidade", new object[] {
                        PkUtente,
                        pkUtilizador,
                        btgDetail});
            return ((DSTratamentosICSIFertilidade)(results[0]));
        }
        
        /// <remarks/>
        public void ObterTratamentosICSIFertilidadeAsync(System.Guid PkUtente, string pkUtilizador, BreakTheGlassAccessDetail btgDetail) {
            this.ObterTratamentosICSIFertilidadeAsync(PkUtente, pkUtilizador, btgDetail, null);
        }
        
        /// <remarks/>
        public void ObterTratamentosICSIFertilidadeAsync(System.Guid PkUtente, string pkUtilizador, BreakTheGlassAccessDetail btgDetail, object userState) {
            if ((this.ObterTratamentosICSIFertilidadeOperationCompleted == null)) {
                this.ObterTratamentosICSIFertilidadeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterTratamentosICSIFertilidadeOperationCompleted);
            }
            this.InvokeAsync("ObterTratamentosICSIFertilidade", new object[] {
                        PkUtente,
                        pkUtilizador,
                        btgDetail}, this.ObterTratamentosICSIFertilidadeOperationCompleted, userState);
        }
        
        private void OnObterTratamentosICSIFertilidadeOperationCompleted(object arg) {
            if ((this.ObterTratamentosICSIFertilidadeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterTratamentosICSIFertilidadeCompleted(this, new ObterTratamentosICSIFertilidadeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterEpisodiosTratamentosICSIFertilidade" +
            "", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSTratamentosICSIFertilidade ObterEpisodiosTratamentosICSIFertilidade(System.Guid PkTratamento, System.Guid PkUtente, string utilizadorIns, BreakTheGlassAccessDetail btgDetail) {
            // This returns the same DSTratamentosICSIFertilidade type as
            // ObterTratamentosICSIFertilidade, narrowed by PkTratamento, which is sent first. The
            // user string goes out under the element name utilizadorIns, not pkUtilizador as in
            // other operations.
            object[] results = this.Invoke("ObterEpisodiosTratamentosICSIFertilidade", new object[] {
                        PkTratamento,
                        PkUtente,
                        utilizadorIns,
                        btgDetail});
            // The cast target is DSTratamentosICSIFertilidade. Changing it to a distinct episode
            // type would break callers that treat both operations' results alike.
            return ((DSTratamentosICSIFertilidade)(results[0]));
        }
        
        /// <remarks/>
        public void ObterEpisodiosTratamentosICSIFertilidadeAsync(System.Guid PkTratamento, System.Guid PkUtente, string utilizadorIns, BreakTheGlassAccessDetail btgDetail) {
            this.ObterEpisodiosTratamentosICSIFertilidadeAsync(PkTratamento, PkUtente, utilizadorIns, btgDetail, null);
        }
        
        /// <remarks/>
        public void ObterEpisodiosTratamentosICSIFertilidadeAsync(System.Guid PkTratamento, System.Guid PkUtente, string utilizadorIns, BreakTheGlassAccessDetail btgDetail, object userState) {
            if ((this.ObterEpisodiosTratamentosICSIFertilidadeOperationCompleted == null)) {
                this.ObterEpisodiosTratamentosICSIFertilidadeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterEpisodiosTratamentosICSIFertilidadeOperationCompleted);
            }
            // The same four values, in the same order as the synchronous call, go to the same
            // operation name.
            this.InvokeAsync("ObterEpisodiosTratamentosICSIFertilidade", new object[] {
                        PkTratamento,
                        PkUtente,
                        utilizadorIns,
                        btgDetail}, this.ObterEpisodiosTratamentosICSIFertilidadeOperationCompleted, userState);
        }
        
        private void OnObterEpisodiosTratamentosICSIFertilidadeOperationCompleted(object arg) {
            if ((this.ObterEpisodiosTratamentosICSIFertilidadeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterEpisodiosTratamentosICSIFertilidadeCompleted(this, new ObterEpisodiosTratamentosICSIFertilidadeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizarTratamentosICSIFertilidade", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarTratamentosICSIFertilidade(DSTratamentosICSIFertilidade ds, System.Data.DataSet log) {
            // ActualizarTratamentos, ActualizarEpisodios and ActualizarEcografias all take the
            // same data set type and a log DataSet. Only the name string and the attribute choose
            // which server action runs. When one is copied from another, both must be changed
            // together, or the request silently goes to the wrong action.
            object[] results = this.Invoke("ActualizarTratamentosICSIFertilidade", new object[] {
                        ds,
                        log});
            // As with the other boolean results, a null first element makes this unboxing throw.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ActualizarTratamentosICSIFertilidadeAsync(DSTratamentosICSIFertilidade ds, System.Data.DataSet log) {
            this.ActualizarTratamentosICSIFertilidadeAsync(ds, log, null);
        }
        
        /// <remarks/>
        public void ActualizarTratamentosICSIFertilidadeAsync(DSTratamentosICSIFertilidade ds, System.Data.DataSet log, object userState) {
            if ((this.ActualizarTratamentosICSIFertilidadeOperationCompleted == null)) {
                this.ActualizarTratamentosICSIFertilidadeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarTratamentosICSIFertilidadeOperationCompleted);
            }
            this.InvokeAsync("ActualizarTratamentosICSIFertilidade", new object[] {
                        ds,
                        log}, this.ActualizarTratamentosICSIFertilidadeOperationCompleted, userState);
        }
        
        private void OnActualizarTratamentosICSIFertilidadeOperationCompleted(object arg) {
            if ((this.ActualizarTratamentosICSIFertilidadeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarTratamentosICSIFertilidadeCompleted(this, new ActualizarTratamentosICSIFertilidadeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizarEpisodiosICSIFertilidade", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarEpisodiosICSIFertilidade(DSTratamentosICSIFertilidade ds, System.Data.DataSet log) {
            // The request has the same shape as ActualizarTratamentosICSIFertilidade. The name
            // string is what routes it to the episodes action.
            object[] results = this.Invoke("ActualizarEpisodiosICSIFertilidade", new object[] {
                        ds,
                        log});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ActualizarEpisodiosICSIFertilidadeAsync(DSTratamentosICSIFertilidade ds, System.Data.DataSet log) {
            this.ActualizarEpisodiosICSIFertilidadeAsync(ds, log, null);
        }
        
        /// <remarks/>
        public void ActualizarEpisodiosICSIFertilidadeAsync(DSTratamentosICSIFertilidade ds, System.Data.DataSet log, object userState) {
            if ((this.ActualizarEpisodiosICSIFertilidadeOperationCompleted == null)) {
                this.ActualizarEpisodiosICSIFertilidadeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarEpisodiosICSIFertilidadeOperationCompleted);
            }
            this.InvokeAsync("ActualizarEpisodiosICSIFertilidade", new object[] {
                        ds,
                        log}, this.ActualizarEpisodiosICSIFertilidadeOperationCompleted, userState);
        }
        
        private void OnActualizarEpisodiosICSIFertilidadeOperationCompleted(object arg) {
            if ((this.ActualizarEpisodiosICSIFertilidadeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarEpisodiosICSIFertilidadeCompleted(this, new ActualizarEpisodiosICSIFertilidadeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizarEcografiasICSIFertilidade", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarEcografiasICSIFertilidade(DSTratamentosICSIFertilidade ds, System.Data.DataSet log) {
            // The request has the same shape as the two updates above. The name string is what
            // routes it to the ultrasound action.
            object[] results = this.Invoke("ActualizarEcografiasICSIFertilidade", new object[] {
                        ds,
                        log});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ActualizarEcografiasICSIFertilidadeAsync(DSTratamentosICSIFertilidade ds, System.Data.DataSet log) {
            this.ActualizarEcografiasICSIFertilidadeAsync(ds, log, null);
        }
        
        /// <remarks/>
        public void ActualizarEcografiasICSIFertilidadeAsync(DSTratamentosICSIFertilidade ds, System.Data.DataSet log, object userState) {
            if ((this.ActualizarEcografiasICSIFertilidadeOperationCompleted == null)) {
                this.ActualizarEcografiasICSIFertilidadeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarEcografiasICSIFertilidadeOperationCompleted);
            }
            this.InvokeAsync("ActualizarEcografiasICSIFertilidade", new object[] {
                        ds,
                        log}, this.ActualizarEcografiasICSIFertilidadeOperationCompleted, userState);
        }
        
        private void OnActualizarEcografiasICSIFertilidadeOperationCompleted(object arg) {
            if ((this.ActualizarEcografiasICSIFertilidadeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarEcografiasICSIFertilidadeCompleted(this, new ActualizarEcografiasICSIFertilidadeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterFoliculosEcografiasICSIFertilidad" +
            "e", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSEcografiasFoliculos ObterFoliculosEcografiasICSIFertilidade(System.Guid PkLadoEcografia, System.Guid PkUtente, System.Guid PkEcografia) {
            // Three Guids of the same type are sent in the order PkLadoEcografia, PkUtente,
            // PkEcografia. The compiler cannot catch a swap between them. The SOAP action in the
            // attribute is split mid-word across two literals that the compiler joins.
            object[] results = this.Invoke("ObterFoliculosEcografiasICSIFertilidade", new object[] {
                        PkLadoEcografia,
                        PkUtente,
                        PkEcografia});
            // The result is a DSEcografiasFoliculos, the same type
            // ActualizarFoliculosEcografiasICSIFertilidade accepts. A data set read here can be
            // edited and sent back through that call.
            return ((DSEcografiasFoliculos)(results[0]));
        }
        
        /// <remarks/>
        public void ObterFoliculosEcografiasICSIFertilidadeAsync(System.Guid PkLadoEcografia, System.Guid PkUtente, System.Guid PkEcografia) {
            this.ObterFoliculosEcografiasICSIFertilidadeAsync(PkLadoEcografia, PkUtente, PkEcografia, null);
        }
        
        /// <remarks/>
        public void ObterFoliculosEcografiasICSIFertilidadeAsync(System.Guid PkLadoEcografia, System.Guid PkUtente, System.Guid PkEcografia, object userState) {
            if ((this.ObterFoliculosEcografiasICSIFertilidadeOperationCompleted == null)) {
                this.ObterFoliculosEcografiasICSIFertilidadeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterFoliculosEcografiasICSIFertilidadeOperationCompleted);
            }
            // The argument order must mirror the synchronous call, since all three values are
            // Guids and nothing would flag a mismatch.
            this.InvokeAsync("ObterFoliculosEcografiasICSIFertilidade", new object[] {
                        PkLadoEcografia,
                        PkUtente,
                        PkEcografia}, this.ObterFoliculosEcografiasICSIFertilidadeOperationCompleted, userState);
        }
        
        private void OnObterFoliculosEcografiasICSIFertilidadeOperationCompleted(object arg) {
            if ((this.ObterFoliculosEcografiasICSIFertilidadeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterFoliculosEcografiasICSIFertilidadeCompleted(this, new ObterFoliculosEcografiasICSIFertilidadeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizarFoliculosEcografiasICSIFerti" +
            "lidade", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarFoliculosEcografiasICSIFertilidade(DSEcografiasFoliculos ds, System.Data.DataSet log) {
            // The SOAP action is split as "Ferti" and "lidade" across two literals. Only the
            // joined string must match the server's action.
            object[] results = this.Invoke("ActualizarFoliculosEcografiasICSIFertilidade", new object[] {
                        ds,
                        log});
            // A null first element makes this unboxing throw rather than report failure as false.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ActualizarFoliculosEcografiasICSIFertilidadeAsync(DSEcografiasFoliculos ds, System.Data.DataSet log) {
            this.ActualizarFoliculosEcografiasICSIFertilidadeAsync(ds, log, null);
        }
        
        /// <remarks/>
        public void ActualizarFoliculosEcografiasICSIFertilidadeAsync(DSEcografiasFoliculos ds, System.Data.DataSet log, object userState) {
            // Like every callback field in this class, this one is created at most once in
            // practice and shared by all later async calls of the operation.
            if ((this.ActualizarFoliculosEcografiasICSIFertilidadeOperationCompleted == null)) {
                this.ActualizarFoliculosEcografiasICSIFertilidadeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarFoliculosEcografiasICSIFertilidadeOperationCompleted);
            }
            this.InvokeAsync("ActualizarFoliculosEcografiasICSIFertilidade", new object[] {
                        ds,
                        log}, this.ActualizarFoliculosEcografiasICSIFertilidadeOperationCompleted, userState);
        }
    }
}
