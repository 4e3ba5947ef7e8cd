/*
 * Exposes remote SOAP operations as methods on a partial client class, each built the same way. A
 * blocking method packs its parameters into an object array, calls the inherited Invoke and
 * unboxes the first reply element. Two Async overloads start the same request through InvokeAsync
 * and return at once. When an asynchronous request ends, a private completion method casts the
 * outcome to InvokeCompletedEventArgs and raises the matching Completed event, with a typed
 * argument object or with a plain AsyncCompletedEventArgs for operations that return nothing. Each
 * callback delegate is built on first use and then shared by later calls of that operation, and
 * the operation name strings and argument order must match what the service expects.
 */
namespace GarvaTec.LegacyServices.ProcessoClinicoService {
    public partial class ProcessoClinicoServiceWse : GarvaTec.Network.Wse.Client.ThreadSafeWebServicesClientProtocol {
        
        /// <summary>
        /// Completion handler for the laboratory-test-request associations operation. When a
        /// listener is attached, it wraps the outcome in
        /// GetLaboratoryTestRequestAssociationsCompletedEventArgs and passes the raw Results array
        /// along, so the typed argument class is what exposes the value. With no listener the
        /// outcome is dropped without any notice.
        /// </summary>
        private void OnGetLaboratoryTestRequestAssociationsOperationCompleted(object arg) {
            if ((this.GetLaboratoryTestRequestAssociationsCompleted != null)) {
                // The cast assumes the callback argument is an InvokeCompletedEventArgs. Any other
                // object would throw InvalidCastException here, on whichever thread runs the
                // callback.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetLaboratoryTestRequestAssociationsCompleted(this, new GetLaboratoryTestRequestAssociationsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Wrapped literal document style: the request body is one element named after the
        /// operation, holding one child per parameter, and the reply is unwrapped the same way
        /// before its values reach the results array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/GetNumeroAssociacoesBiometrias", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetNumeroAssociacoesBiometrias(System.Guid PkBiometria, int FichaEspecialidade) {
            // The argument array is positional and follows the parameter list, so PkBiometria is
            // element 0 and FichaEspecialidade element 1. The call blocks until the reply has been
            // read.
            object[] results = this.Invoke("GetNumeroAssociacoesBiometrias", new object[] {
                        PkBiometria,
                        FichaEspecialidade});
            // Unboxing straight to int means the reply must carry a value. A null first element
            // would throw NullReferenceException, and a boxed value of another numeric type, such
            // as a long, would throw InvalidCastException.
            return ((int)(results[0]));
        }

        /// <summary>
        /// Starts the request with a null user state, so a listener handling several overlapping
        /// calls of this operation cannot tell them apart by UserState.
        /// </summary>
        public void GetNumeroAssociacoesBiometriasAsync(System.Guid PkBiometria, int FichaEspecialidade) {
            this.GetNumeroAssociacoesBiometriasAsync(PkBiometria, FichaEspecialidade, null);
        }

        /// <summary>
        /// Returns without waiting; the count arrives later through
        /// GetNumeroAssociacoesBiometriasCompleted, carried by the typed argument object.
        /// </summary>
        public void GetNumeroAssociacoesBiometriasAsync(System.Guid PkBiometria, int FichaEspecialidade, object userState) {
            // The callback delegate is created on the first asynchronous call and kept in a field,
            // so later calls reuse that instance instead of allocating a new one each time.
            if ((this.GetNumeroAssociacoesBiometriasOperationCompleted == null)) {
                this.GetNumeroAssociacoesBiometriasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetNumeroAssociacoesBiometriasOperationCompleted);
            }
            // Same operation name and positional argument order as the blocking call. userState
            // travels with the request and comes back unchanged as UserState in the completion
            // arguments.
            this.InvokeAsync("GetNumeroAssociacoesBiometrias", new object[] {
                        PkBiometria,
                        FichaEspecialidade}, this.GetNumeroAssociacoesBiometriasOperationCompleted, userState);
        }

        /// <summary>
        /// Handler bound to the delegate above. It forwards Results, Error, Cancelled and UserState
        /// as received, and does nothing when no listener is attached.
        /// </summary>
        private void OnGetNumeroAssociacoesBiometriasOperationCompleted(object arg) {
            if ((this.GetNumeroAssociacoesBiometriasCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw Results array is handed over whole, so unboxing the count is left to the
                // typed argument class rather than done here.
                this.GetNumeroAssociacoesBiometriasCompleted(this, new GetNumeroAssociacoesBiometriasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Operation with no return value; only its side effect on the service matters to the
        /// caller.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/DeleteBiometriaUtente", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteBiometriaUtente(System.Guid PkBiometria) {
            // The reply array is discarded because there is nothing to return. A call that comes
            // back normally is the only sign of completion.
            this.Invoke("DeleteBiometriaUtente", new object[] {
                        PkBiometria});
        }

        /// <summary>
        /// Starts the deletion with a null user state.
        /// </summary>
        public void DeleteBiometriaUtenteAsync(System.Guid PkBiometria) {
            this.DeleteBiometriaUtenteAsync(PkBiometria, null);
        }

        /// <summary>
        /// Same lazy creation of the shared callback as the other Async methods, then an
        /// InvokeAsync call that returns before the service replies.
        /// </summary>
        public void DeleteBiometriaUtenteAsync(System.Guid PkBiometria, object userState) {
            if ((this.DeleteBiometriaUtenteOperationCompleted == null)) {
                this.DeleteBiometriaUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteBiometriaUtenteOperationCompleted);
            }
            this.InvokeAsync("DeleteBiometriaUtente", new object[] {
                        PkBiometria}, this.DeleteBiometriaUtenteOperationCompleted, userState);
        }

        /// <summary>
        /// With no result to carry, the completion reports only Error, Cancelled and UserState.
        /// </summary>
        private void OnDeleteBiometriaUtenteOperationCompleted(object arg) {
            if ((this.DeleteBiometriaUtenteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Uses the base AsyncCompletedEventArgs, so a listener has to inspect Error and
                // Cancelled to learn whether the deletion went through.
                this.DeleteBiometriaUtenteCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Returns a bool unboxed from the reply; takes three Guids and two strings.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/UpdatePatientEpisode", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdatePatientEpisode(System.Guid pkPathology, string codePathology, string namePathology, System.Guid pkPatientPathology, System.Guid pkEpisode) {
            // Five arguments, in declared order. Swapping two of the Guid entries would still
            // compile, because all are boxed into object, but each value would be sent in the
            // other's place.
            object[] results = this.Invoke("UpdatePatientEpisode", new object[] {
                        pkPathology,
                        codePathology,
                        namePathology,
                        pkPatientPathology,
                        pkEpisode});
            // As with the int case, a null reply element would make this unboxing throw
            // NullReferenceException instead of yielding false.
            return ((bool)(results[0]));
        }

        /// <summary>
        /// Null user state overload.
        /// </summary>
        public void UpdatePatientEpisodeAsync(System.Guid pkPathology, string codePathology, string namePathology, System.Guid pkPatientPathology, System.Guid pkEpisode) {
            this.UpdatePatientEpisodeAsync(pkPathology, codePathology, namePathology, pkPatientPathology, pkEpisode, null);
        }

        /// <summary>
        /// Starts the update and returns at once; the bool arrives through
        /// UpdatePatientEpisodeCompleted.
        /// </summary>
        public void UpdatePatientEpisodeAsync(System.Guid pkPathology, string codePathology, string namePathology, System.Guid pkPatientPathology, System.Guid pkEpisode, object userState) {
            if ((this.UpdatePatientEpisodeOperationCompleted == null)) {
                this.UpdatePatientEpisodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdatePatientEpisodeOperationCompleted);
            }
            // The array must keep the same order as the blocking call, with pkEpisode last here.
            this.InvokeAsync("UpdatePatientEpisode", new object[] {
                        pkPathology,
                        codePathology,
                        namePathology,
                        pkPatientPathology,
                        pkEpisode}, this.UpdatePatientEpisodeOperationCompleted, userState);
        }

        /// <summary>
        /// Forwards the outcome in UpdatePatientEpisodeCompletedEventArgs when a listener exists.
        /// </summary>
        private void OnUpdatePatientEpisodeOperationCompleted(object arg) {
            if ((this.UpdatePatientEpisodeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdatePatientEpisodeCompleted(this, new UpdatePatientEpisodeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Insert counterpart with seven arguments, including a start date and the patient Guid.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/InsertPatientEpisode", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool InsertPatientEpisode(System.Guid pkEpisode, System.Guid pkPathology, string codePathology, string namePathology, System.DateTime dateBegin, System.Guid pkPatient, System.Guid pkPatientPathology) {
            // The order differs from UpdatePatientEpisode: pkEpisode comes first here and last
            // there, and pkPatientPathology moves to the end. Lists copied between the two calls
            // need reordering.
            object[] results = this.Invoke("InsertPatientEpisode", new object[] {
                        pkEpisode,
                        pkPathology,
                        codePathology,
                        namePathology,
                        dateBegin,
                        pkPatient,
                        pkPatientPathology});
            // Bool result, with the same unboxing rule as the other bool operations.
            return ((bool)(results[0]));
        }

        /// <summary>
        /// Null user state overload.
        /// </summary>
        public void InsertPatientEpisodeAsync(System.Guid pkEpisode, System.Guid pkPathology, string codePathology, string namePathology, System.DateTime dateBegin, System.Guid pkPatient, System.Guid pkPatientPathology) {
            this.InsertPatientEpisodeAsync(pkEpisode, pkPathology, codePathology, namePathology, dateBegin, pkPatient, pkPatientPathology, null);
        }

        /// <summary>
        /// Builds the callback once, then sends the seven arguments in the same order as the
        /// blocking method.
        /// </summary>
        public void InsertPatientEpisodeAsync(System.Guid pkEpisode, System.Guid pkPathology, string codePathology, string namePathology, System.DateTime dateBegin, System.Guid pkPatient, System.Guid pkPatientPathology, object userState) {
            if ((this.InsertPatientEpisodeOperationCompleted == null)) {
                this.InsertPatientEpisodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsertPatientEpisodeOperationCompleted);
            }
            this.InvokeAsync("InsertPatientEpisode", new object[] {
                        pkEpisode,
                        pkPathology,
                        codePathology,
                        namePathology,
                        dateBegin,
                        pkPatient,
                        pkPatientPathology}, this.InsertPatientEpisodeOperationCompleted, userState);
        }

        /// <summary>
        /// Raises InsertPatientEpisodeCompleted with the typed argument object when a listener is
        /// attached.
        /// </summary>
        private void OnInsertPatientEpisodeOperationCompleted(object arg) {
            if ((this.InsertPatientEpisodeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InsertPatientEpisodeCompleted(this, new InsertPatientEpisodeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Returns an untyped DataSet built from the reply.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/GetPatientEpisodesByContact", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetPatientEpisodesByContact(System.Guid pkContact) {
            // One Guid argument identifying the contact.
            object[] results = this.Invoke("GetPatientEpisodesByContact", new object[] {
                        pkContact});
            // A reference cast, so a null first element simply yields null rather than throwing;
            // callers should be ready for a null DataSet.
            return ((System.Data.DataSet)(results[0]));
        }

        /// <summary>
        /// Null user state overload.
        /// </summary>
        public void GetPatientEpisodesByContactAsync(System.Guid pkContact) {
            this.GetPatientEpisodesByContactAsync(pkContact, null);
        }

        /// <summary>
        /// Starts the query and returns immediately; the DataSet arrives in
        /// GetPatientEpisodesByContactCompletedEventArgs.
        /// </summary>
        public void GetPatientEpisodesByContactAsync(System.Guid pkContact, object userState) {
            if ((this.GetPatientEpisodesByContactOperationCompleted == null)) {
                this.GetPatientEpisodesByContactOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPatientEpisodesByContactOperationCompleted);
            }
            this.InvokeAsync("GetPatientEpisodesByContact", new object[] {
                        pkContact}, this.GetPatientEpisodesByContactOperationCompleted, userState);
        }

        /// <summary>
        /// Does nothing when no listener is attached, so the DataSet from an unobserved call is
        /// discarded.
        /// </summary>
        private void OnGetPatientEpisodesByContactOperationCompleted(object arg) {
            if ((this.GetPatientEpisodesByContactCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPatientEpisodesByContactCompleted(this, new GetPatientEpisodesByContactCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Takes an int followed by two Guids and reports the outcome as a bool.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/UpdatePatientEpisodesByContact", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdatePatientEpisodesByContact(int numberEpisode, System.Guid pkEpisode, System.Guid pkContact) {
            // numberEpisode is element 0, followed by pkEpisode and then pkContact.
            object[] results = this.Invoke("UpdatePatientEpisodesByContact", new object[] {
                        numberEpisode,
                        pkEpisode,
                        pkContact});
            // Same bool unboxing rule as the other update operations.
            return ((bool)(results[0]));
        }

        /// <summary>
        /// Null user state overload.
        /// </summary>
        public void UpdatePatientEpisodesByContactAsync(int numberEpisode, System.Guid pkEpisode, System.Guid pkContact) {
            this.UpdatePatientEpisodesByContactAsync(numberEpisode, pkEpisode, pkContact, null);
        }

        /// <summary>
        /// Starts the update through the shared callback.
        /// </summary>
        public void UpdatePatientEpisodesByContactAsync(int numberEpisode, System.Guid pkEpisode, System.Guid pkContact, object userState) {
            if ((this.UpdatePatientEpisodesByContactOperationCompleted == null)) {
                this.UpdatePatientEpisodesByContactOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdatePatientEpisodesByContactOperationCompleted);
            }
            this.InvokeAsync("UpdatePatientEpisodesByContact", new object[] {
                        numberEpisode,
                        pkEpisode,
                        pkContact}, this.UpdatePatientEpisodesByContactOperationCompleted, userState);
        }

        /// <summary>
        /// Forwards the outcome in UpdatePatientEpisodesByContactCompletedEventArgs.
        /// </summary>
        private void OnUpdatePatientEpisodesByContactOperationCompleted(object arg) {
            if ((this.UpdatePatientEpisodesByContactCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdatePatientEpisodesByContactCompleted(this, new UpdatePatientEpisodesByContactCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Operation with no return value, taking the same two arguments as
        /// GetNumeroAssociacoesBiometrias.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/DissociarBiometriasFichaEspecialidade", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DissociarBiometriasFichaEspecialidade(System.Guid PkBiometria, int FichaEspecialidade) {
            // The reply array is ignored, as in DeleteBiometriaUtente.
            this.Invoke("DissociarBiometriasFichaEspecialidade", new object[] {
                        PkBiometria,
                        FichaEspecialidade});
        }

        /// <summary>
        /// Null user state overload.
        /// </summary>
        public void DissociarBiometriasFichaEspecialidadeAsync(System.Guid PkBiometria, int FichaEspecialidade) {
            this.DissociarBiometriasFichaEspecialidadeAsync(PkBiometria, FichaEspecialidade, null);
        }

        /// <summary>
        /// Builds the callback once and starts the request without waiting.
        /// </summary>
        public void DissociarBiometriasFichaEspecialidadeAsync(System.Guid PkBiometria, int FichaEspecialidade, object userState) {
            if ((this.DissociarBiometriasFichaEspecialidadeOperationCompleted == null)) {
                this.DissociarBiometriasFichaEspecialidadeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDissociarBiometriasFichaEspecialidadeOperationCompleted);
            }
            this.InvokeAsync("DissociarBiometriasFichaEspecialidade", new object[] {
                        PkBiometria,
                        FichaEspecialidade}, this.DissociarBiometriasFichaEspecialidadeOperationCompleted, userState);
        }

        /// <summary>
        /// As with the other operations that return nothing, only Error, Cancelled and UserState
        /// reach the listener.
        /// </summary>
        private void OnDissociarBiometriasFichaEspecialidadeOperationCompleted(object arg) {
            if ((this.DissociarBiometriasFichaEspecialidadeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A plain AsyncCompletedEventArgs, since there is no Results value to expose.
                this.DissociarBiometriasFichaEspecialidadeCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Returns a FamiliarBaixa object read from the reply.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObterDadosFamiliarBaixa", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FamiliarBaixa ObterDadosFamiliarBaixa(System.Guid PkUtente) {
            // Single Guid argument.
            object[] results = this.Invoke("ObterDadosFamiliarBaixa", new object[] {
                        PkUtente});
            // A reference cast, so a nil or missing reply element comes back as null rather than
            // as an exception.
            return ((FamiliarBaixa)(results[0]));
        }

        /// <summary>
        /// Null user state overload.
        /// </summary>
        public void ObterDadosFamiliarBaixaAsync(System.Guid PkUtente) {
            this.ObterDadosFamiliarBaixaAsync(PkUtente, null);
        }

        /// <summary>
        /// Starts the request through the shared callback.
        /// </summary>
        public void ObterDadosFamiliarBaixaAsync(System.Guid PkUtente, object userState) {
            if ((this.ObterDadosFamiliarBaixaOperationCompleted == null)) {
                this.ObterDadosFamiliarBaixaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDadosFamiliarBaixaOperationCompleted);
            }
            this.InvokeAsync("ObterDadosFamiliarBaixa", new object[] {
                        PkUtente}, this.ObterDadosFamiliarBaixaOperationCompleted, userState);
        }

        /// <summary>
        /// Wraps the reply in ObterDadosFamiliarBaixaCompletedEventArgs for any attached listener.
        /// </summary>
        private void OnObterDadosFamiliarBaixaOperationCompleted(object arg) {
            if ((this.ObterDadosFamiliarBaixaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDadosFamiliarBaixaCompleted(this, new ObterDadosFamiliarBaixaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Every nullable parameter and the return value are marked IsNullable=true. A null is then
        /// written as an element flagged nil rather than left out, and a nil reply element is
        /// accepted.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/CreateEventInfoWithOperationStatus", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<long> CreateEventInfoWithOperationStatus([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> OperationType, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<long> ParentEventId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.Guid> pkPatient, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> pkPatientInt, bool OperationSucceeded) {
            // OperationSucceeded is the only non-nullable argument and is sent last; the first
            // four match CreateEventInfo in name and order.
            object[] results = this.Invoke("CreateEventInfoWithOperationStatus", new object[] {
                        OperationType,
                        ParentEventId,
                        pkPatient,
                        pkPatientInt,
                        OperationSucceeded});
            // Unboxing to long? accepts null, so a nil reply gives a null result instead of
            // throwing. A boxed 42L becomes 42.
            return ((System.Nullable<long>)(results[0]));
        }

        /// <summary>
        /// Null user state overload. Its parameters carry no XmlElementAttribute, because
        /// serialization settings are taken from the blocking method's signature.
        /// </summary>
        public void CreateEventInfoWithOperationStatusAsync(System.Nullable<int> OperationType, System.Nullable<long> ParentEventId, System.Nullable<System.Guid> pkPatient, System.Nullable<int> pkPatientInt, bool OperationSucceeded) {
            this.CreateEventInfoWithOperationStatusAsync(OperationType, ParentEventId, pkPatient, pkPatientInt, OperationSucceeded, null);
        }

        /// <summary>
        /// Starts the request through the shared callback.
        /// </summary>
        public void CreateEventInfoWithOperationStatusAsync(System.Nullable<int> OperationType, System.Nullable<long> ParentEventId, System.Nullable<System.Guid> pkPatient, System.Nullable<int> pkPatientInt, bool OperationSucceeded, object userState) {
            if ((this.CreateEventInfoWithOperationStatusOperationCompleted == null)) {
                this.CreateEventInfoWithOperationStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateEventInfoWithOperationStatusOperationCompleted);
            }
            this.InvokeAsync("CreateEventInfoWithOperationStatus", new object[] {
                        OperationType,
                        ParentEventId,
                        pkPatient,
                        pkPatientInt,
                        OperationSucceeded}, this.CreateEventInfoWithOperationStatusOperationCompleted, userState);
        }

        /// <summary>
        /// Forwards the nullable id in CreateEventInfoWithOperationStatusCompletedEventArgs when a
        /// listener exists.
        /// </summary>
        private void OnCreateEventInfoWithOperationStatusOperationCompleted(object arg) {
            if ((this.CreateEventInfoWithOperationStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CreateEventInfoWithOperationStatusCompleted(this, new CreateEventInfoWithOperationStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Same as the operation above but without the success flag; it also returns a nullable
        /// long.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/CreateEventInfo", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<long> CreateEventInfo([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> OperationType, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<long> ParentEventId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.Guid> pkPatient, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> pkPatientInt) {
            // Four nullable arguments, in the same order as CreateEventInfoWithOperationStatus.
            object[] results = this.Invoke("CreateEventInfo", new object[] {
                        OperationType,
                        ParentEventId,
                        pkPatient,
                        pkPatientInt});
            // A null first element converts to a null long? here, so a caller must check HasValue
            // before reading Value.
            return ((System.Nullable<long>)(results[0]));
        }

        /// <summary>
        /// Null user state overload.
        /// </summary>
        public void CreateEventInfoAsync(System.Nullable<int> OperationType, System.Nullable<long> ParentEventId, System.Nullable<System.Guid> pkPatient, System.Nullable<int> pkPatientInt) {
            this.CreateEventInfoAsync(OperationType, ParentEventId, pkPatient, pkPatientInt, null);
        }

        /// <summary>
        /// Starts the request and returns immediately.
        /// </summary>
        public void CreateEventInfoAsync(System.Nullable<int> OperationType, System.Nullable<long> ParentEventId, System.Nullable<System.Guid> pkPatient, System.Nullable<int> pkPatientInt, object userState) {
            if ((this.CreateEventInfoOperationCompleted == null)) {
                this.CreateEventInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateEventInfoOperationCompleted);
            }
            this.InvokeAsync("CreateEventInfo", new object[] {
                        OperationType,
                        ParentEventId,
                        pkPatient,
                        pkPatientInt}, this.CreateEventInfoOperationCompleted, userState);
        }

        /// <summary>
        /// Raises CreateEventInfoCompleted with the typed argument object when a listener is
        /// attached.
        /// </summary>
        private void OnCreateEventInfoOperationCompleted(object arg) {
            if ((this.CreateEventInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CreateEventInfoCompleted(this, new CreateEventInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Takes a Guid and two DateTime values and returns a typed DataSet class.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObterEpisodiovalraLiosUtente", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSEpisodiovalraLiosUtente ObterEpisodiovalraLiosUtente(System.Guid pkUtente, System.DateTime inicio, System.DateTime fim) {
            // inicio and fim are sent exactly as given; nothing here checks that inicio comes
            // before fim.
            object[] results = this.Invoke("ObterEpisodiovalraLiosUtente", new object[] {
                        pkUtente,
                        inicio,
                        fim});
            // A reference cast to the typed DataSet class, so a null reply yields null, while an
            // object of any other type would throw InvalidCastException.
            return ((DSEpisodiovalraLiosUtente)(results[0]));
        }

        /// <summary>
        /// Null user state overload.
        /// </summary>
        public void ObterEpisodiovalraLiosUtenteAsync(System.Guid pkUtente, System.DateTime inicio, System.DateTime fim) {
            this.ObterEpisodiovalraLiosUtenteAsync(pkUtente, inicio, fim, null);
        }

        /// <summary>
        /// Starts the query through the shared callback.
        /// </summary>
        public void ObterEpisodiovalraLiosUtenteAsync(System.Guid pkUtente, System.DateTime inicio, System.DateTime fim, object userState) {
            if ((this.ObterEpisodiovalraLiosUtenteOperationCompleted == null)) {
                this.ObterEpisodiovalraLiosUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterEpisodiovalraLiosUtenteOperationCompleted);
            }
            this.InvokeAsync("ObterEpisodiovalraLiosUtente", new object[] {
                        pkUtente,
                        inicio,
                        fim}, this.ObterEpisodiovalraLiosUtenteOperationCompleted, userState);
        }

        /// <summary>
        /// Forwards the typed DataSet in ObterEpisodiovalraLiosUtenteCompletedEventArgs.
        /// </summary>
        private void OnObterEpisodiovalraLiosUtenteOperationCompleted(object arg) {
            if ((this.ObterEpisodiovalraLiosUtenteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterEpisodiovalraLiosUtenteCompleted(this, new ObterEpisodiovalraLiosUtenteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The result is cast to the same typed DataSet class that ObterEpisodiovalraLiosUtente
        /// returns, so the reply must fit that schema.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObterTiposDocumentosAnexoEpisodio", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSEpisodiovalraLiosUtente ObterTiposDocumentosAnexoEpisodio(System.Guid pkEpisodio, System.Guid pkOrganizacao) {
            // Two Guid arguments, pkEpisodio then pkOrganizacao. Swapping them would compile but
            // would send each value in the other's place.
            object[] results = this.Invoke("ObterTiposDocumentosAnexoEpisodio", new object[] {
                        pkEpisodio,
                        pkOrganizacao});
            return ((DSEpisodiovalraLiosUtente)(results[0]));
        }

        /// <summary>
        /// Null user state overload.
        /// </summary>
        public void ObterTiposDocumentosAnexoEpisodioAsync(System.Guid pkEpisodio, System.Guid pkOrganizacao) {
            this.ObterTiposDocumentosAnexoEpisodioAsync(pkEpisodio, pkOrganizacao, null);
        }

        /// <summary>
        /// Starts the request and returns before the reply.
        /// </summary>
        public void ObterTiposDocumentosAnexoEpisodioAsync(System.Guid pkEpisodio, System.Guid pkOrganizacao, object userState) {
            if ((this.ObterTiposDocumentosAnexoEpisodioOperationCompleted == null)) {
                this.ObterTiposDocumentosAnexoEpisodioOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterTiposDocumentosAnexoEpisodioOperationCompleted);
            }
            this.InvokeAsync("ObterTiposDocumentosAnexoEpisodio", new object[] {
                        pkEpisodio,
                        pkOrganizacao}, this.ObterTiposDocumentosAnexoEpisodioOperationCompleted, userState);
        }

        /// <summary>
        /// Uses its own typed argument class, ObterTiposDocumentosAnexoEpisodioCompletedEventArgs,
        /// even though the blocking call returns the same DataSet type as
        /// ObterEpisodiovalraLiosUtente.
        /// </summary>
        private void OnObterTiposDocumentosAnexoEpisodioOperationCompleted(object arg) {
            if ((this.ObterTiposDocumentosAnexoEpisodioCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterTiposDocumentosAnexoEpisodioCompleted(this, new ObterTiposDocumentosAnexoEpisodioCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Returns a nullable Guid whose reply element may be nil.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObterEpisodioClinicoContacto", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> ObterEpisodioClinicoContacto(System.Guid pkContacto) {
            // Single Guid argument identifying the contact.
            object[] results = this.Invoke("ObterEpisodioClinicoContacto", new object[] {
                        pkContacto});
            // A nil reply unboxes to a null Guid? rather than to Guid.Empty, so callers have to
            // test HasValue.
            return ((System.Nullable<System.Guid>)(results[0]));
        }

        /// <summary>
        /// Null user state overload.
        /// </summary>
        public void ObterEpisodioClinicoContactoAsync(System.Guid pkContacto) {
            this.ObterEpisodioClinicoContactoAsync(pkContacto, null);
        }

        /// <summary>
        /// Starts the request through the shared callback.
        /// </summary>
        public void ObterEpisodioClinicoContactoAsync(System.Guid pkContacto, object userState) {
            if ((this.ObterEpisodioClinicoContactoOperationCompleted == null)) {
                this.ObterEpisodioClinicoContactoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterEpisodioClinicoContactoOperationCompleted);
            }
            this.InvokeAsync("ObterEpisodioClinicoContacto", new object[] {
                        pkContacto}, this.ObterEpisodioClinicoContactoOperationCompleted, userState);
        }

        /// <summary>
        /// Forwards the nullable Guid in ObterEpisodioClinicoContactoCompletedEventArgs when a
        /// listener is attached.
        /// </summary>
        private void OnObterEpisodioClinicoContactoOperationCompleted(object arg) {
            if ((this.ObterEpisodioClinicoContactoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterEpisodioClinicoContactoCompleted(this, new ObterEpisodioClinicoContactoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The most complex operation: an operation value, an object to act on, an optional parent
        /// event id, a Guid array, context information and an optional user id, with a
        /// NursingSheduleObject as the result.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/PerformNursingSheduleOperation", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public NursingSheduleObject PerformNursingSheduleOperation(NursingScheduleOperation operation, NursingSheduleObject nursingSheduleObject, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<long> sessionLoggingParentEventId, System.Guid[] productsList, DefinitionContextInfo definitionContextInfo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.Guid> userId) {
            // Six arguments, in declared order. sessionLoggingParentEventId and userId are
            // nullable and are sent as nil elements when null, because of their IsNullable
            // attributes.
            object[] results = this.Invoke("PerformNursingSheduleOperation", new object[] {
                        operation,
                        nursingSheduleObject,
                        sessionLoggingParentEventId,
                        productsList,
                        definitionContextInfo,
                        userId});
            // A reference cast, so a null reply element yields a null NursingSheduleObject rather
            // than an exception.
            return ((NursingSheduleObject)(results[0]));
        }
        
        /// <summary>
        /// Null user state overload, passing all six arguments through unchanged.
        /// </summary>
        public void PerformNursingSheduleOperationAsync(NursingScheduleOperation operation, NursingSheduleObject nursingSheduleObject, System.Nullable<long> sessionLoggingParentEventId, System.Guid[] productsList, DefinitionContextInfo definitionContextInfo, System.Nullable<System.Guid> userId) {
            this.PerformNursingSheduleOperationAsync(operation, nursingSheduleObject, sessionLoggingParentEventId, productsList, definitionContextInfo, userId, null);
        }
        
        /// <summary>
        /// Returns at once; the resulting object arrives later through
        /// PerformNursingSheduleOperationCompleted.
        /// </summary>
        public void PerformNursingSheduleOperationAsync(NursingScheduleOperation operation, NursingSheduleObject nursingSheduleObject, System.Nullable<long> sessionLoggingParentEventId, System.Guid[] productsList, DefinitionContextInfo definitionContextInfo, System.Nullable<System.Guid> userId, object userState) {
            // Creates the shared callback on first use, as for every other operation here.
            if ((this.PerformNursingSheduleOperationOperationCompleted == null)) {
                this.PerformNursingSheduleOperationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPerformNursingSheduleOperationOperationCompleted);
            }
            // The argument order must match the blocking method, since both send the same
            // operation name.
            this.InvokeAsync("PerformNursingSheduleOperation", new object[] {
                        operation,
                        nursingSheduleObject,
                        sessionLoggingParentEventId,
                        productsList,
                        definitionContextInfo,
                        userId}, this.PerformNursingSheduleOperationOperationCompleted, userState);
        }
        
        /// <summary>
        /// Last completion handler. Like the others, it drops the outcome silently when no listener
        /// is attached.
        /// </summary>
        private void OnPerformNursingSheduleOperationOperationCompleted(object arg) {
            if ((this.PerformNursingSheduleOperationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Hands Results to PerformNursingSheduleOperationCompletedEventArgs, which is what
                // exposes the returned object to the listener.
                this.PerformNursingSheduleOperationCompleted(this, new PerformNursingSheduleOperationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
