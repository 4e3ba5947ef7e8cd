namespace GarvaTec.LegacyServices.ProcessoClinicoService {
    public partial class ProcessoClinicoService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public void ObterMetodosFornecidosAsync(System.Guid pk_utente, string utilizador, BreakTheGlassAccessDetail btgDetail) {
            // Forwards with a null userState, so this call cannot later be picked out with
            // CancelAsync(userState), and the completion event carries no caller context to tell
            // several pending calls apart.
            this.ObterMetodosFornecidosAsync(pk_utente, utilizador, btgDetail, null);
        }
        
        /// <remarks/>
        public void ObterMetodosFornecidosAsync(System.Guid pk_utente, string utilizador, BreakTheGlassAccessDetail btgDetail, object userState) {
            // The completion delegate is built on first use and kept in the field, so every later
            // asynchronous call of this operation on the same client reuses that one delegate
            // instead of allocating a new one.
            if ((this.ObterMetodosFornecidosOperationCompleted == null)) {
                this.ObterMetodosFornecidosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterMetodosFornecidosOperationCompleted);
            }
            // InvokeAsync returns at once and runs the request in the background, then posts the
            // callback through the synchronization context captured here, so a call started on a
            // UI thread completes on that thread. The argument order must match the parameter
            // order of the blocking method of the same name.
            this.InvokeAsync("ObterMetodosFornecidos", new object[] {
                        pk_utente,
                        utilizador,
                        btgDetail}, this.ObterMetodosFornecidosOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the untyped completion object from the base class and turns it into this
        /// operation's typed event arguments before any subscriber sees it.
        /// </summary>
        private void OnObterMetodosFornecidosOperationCompleted(object arg) {
            // With no subscriber the handler does nothing, so the returned data set and any
            // exception held in Error are silently discarded.
            if ((this.ObterMetodosFornecidosCompleted != null)) {
                // The base class hands this callback an InvokeCompletedEventArgs, which is why the
                // cast from object is made without a type check.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are passed on unchanged, so a failed
                // call still raises the event and the subscriber must inspect Error before using
                // the result.
                this.ObterMetodosFornecidosCompleted(this, new ObterMetodosFornecidosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ActualizarMetodosFornecidos", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ActualizarMetodosFornecidos(DSMetodosFornecidos alteracoes, int M1SysClKeyPatient, System.Data.DataSet dslog) {
            // Invoke blocks the calling thread until the response arrives or the Timeout property
            // expires, which is 100000 ms, so 100 seconds, unless changed. A SOAP fault from the
            // server surfaces here as a SoapException and the return statement is never reached.
            object[] results = this.Invoke("ActualizarMetodosFornecidos", new object[] {
                        alteracoes,
                        M1SysClKeyPatient,
                        dslog});
            // Element 0 of the result array holds the return value, and it is unboxed straight to
            // int, so any other boxed type in that slot throws InvalidCastException.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void ActualizarMetodosFornecidosAsync(DSMetodosFornecidos alteracoes, int M1SysClKeyPatient, System.Data.DataSet dslog) {
            // Same as the four-argument overload with userState null; the integer result is
            // delivered only through ActualizarMetodosFornecidosCompleted.
            this.ActualizarMetodosFornecidosAsync(alteracoes, M1SysClKeyPatient, dslog, null);
        }
        
        /// <remarks/>
        public void ActualizarMetodosFornecidosAsync(DSMetodosFornecidos alteracoes, int M1SysClKeyPatient, System.Data.DataSet dslog, object userState) {
            // The field belongs to this client instance, so two proxy objects keep separate
            // delegates and separate subscribers for the same operation.
            if ((this.ActualizarMetodosFornecidosOperationCompleted == null)) {
                this.ActualizarMetodosFornecidosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarMetodosFornecidosOperationCompleted);
            }
            // The DataSet arguments are written through the DataSet's own XML serialization, which
            // carries the schema and a diffgram, so row states of pending changes travel with the
            // data.
            this.InvokeAsync("ActualizarMetodosFornecidos", new object[] {
                        alteracoes,
                        M1SysClKeyPatient,
                        dslog}, this.ActualizarMetodosFornecidosOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the background update finishes, whether it succeeded, failed or was cancelled.
        /// </summary>
        private void OnActualizarMetodosFornecidosOperationCompleted(object arg) {
            // Checking the event for null first avoids a NullReferenceException when nobody
            // listens; the update itself has already happened on the server by then.
            if ((this.ActualizarMetodosFornecidosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed arguments expose the integer result taken from Results; Error is
                // passed through, so the subscriber must check it before reading the result.
                this.ActualizarMetodosFornecidosCompleted(this, new ActualizarMetodosFornecidosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObterHistoriaGinecologica", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSHistoriaGinecologica ObterHistoriaGinecologica(System.Guid pk_utente, string utilizador, BreakTheGlassAccessDetail btgDetail) {
            // Sends the three values as one wrapped, literal document-style element set under the
            // request namespace from the attribute, in the order of this array.
            object[] results = this.Invoke("ObterHistoriaGinecologica", new object[] {
                        pk_utente,
                        utilizador,
                        btgDetail});
            // If the response carries no data set, element 0 is null and the reference cast yields
            // null rather than throwing, so callers must check the result before use.
            return ((DSHistoriaGinecologica)(results[0]));
        }
        
        /// <remarks/>
        public void ObterHistoriaGinecologicaAsync(System.Guid pk_utente, string utilizador, BreakTheGlassAccessDetail btgDetail) {
            // Shorter overload forwarding with userState null; use the longer one when several
            // reads of different records may be outstanding at once.
            this.ObterHistoriaGinecologicaAsync(pk_utente, utilizador, btgDetail, null);
        }
        
        /// <remarks/>
        public void ObterHistoriaGinecologicaAsync(System.Guid pk_utente, string utilizador, BreakTheGlassAccessDetail btgDetail, object userState) {
            // Creates the callback only once per client; later calls find the field already set
            // and skip straight to InvokeAsync.
            if ((this.ObterHistoriaGinecologicaOperationCompleted == null)) {
                this.ObterHistoriaGinecologicaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterHistoriaGinecologicaOperationCompleted);
            }
            // The operation name passed here selects the metadata of the blocking
            // ObterHistoriaGinecologica method, so its SOAP attribute governs the asynchronous
            // call too.
            this.InvokeAsync("ObterHistoriaGinecologica", new object[] {
                        pk_utente,
                        utilizador,
                        btgDetail}, this.ObterHistoriaGinecologicaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Translates the completion of an asynchronous read into
        /// ObterHistoriaGinecologicaCompleted.
        /// </summary>
        private void OnObterHistoriaGinecologicaOperationCompleted(object arg) {
            // No subscriber means no notification and no error report; attach the handler before
            // calling the Async method.
            if ((this.ObterHistoriaGinecologicaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Cancelled is true when the call was stopped with CancelAsync, in which case the
                // result should not be read.
                this.ObterHistoriaGinecologicaCompleted(this, new ObterHistoriaGinecologicaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ActualizarHistoriaGinecologica", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ActualizarHistoriaGinecologica(DSHistoriaGinecologica alteracoes, int M1SysClKeyPatient, System.Data.DataSet dslog) {
            // The changed data set, the integer key and the log data set travel in this order;
            // reordering the array without reordering the parameters would send values under the
            // wrong element names.
            object[] results = this.Invoke("ActualizarHistoriaGinecologica", new object[] {
                        alteracoes,
                        M1SysClKeyPatient,
                        dslog});
            // The integer return is unboxed from element 0; a missing value there would make the
            // unboxing throw rather than return 0.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void ActualizarHistoriaGinecologicaAsync(DSHistoriaGinecologica alteracoes, int M1SysClKeyPatient, System.Data.DataSet dslog) {
            // Forwards with userState null, so CancelAsync cannot target this specific update.
            this.ActualizarHistoriaGinecologicaAsync(alteracoes, M1SysClKeyPatient, dslog, null);
        }
        
        /// <remarks/>
        public void ActualizarHistoriaGinecologicaAsync(DSHistoriaGinecologica alteracoes, int M1SysClKeyPatient, System.Data.DataSet dslog, object userState) {
            // Same lazy delegate creation as the other operations, keyed to this operation's own
            // field.
            if ((this.ActualizarHistoriaGinecologicaOperationCompleted == null)) {
                this.ActualizarHistoriaGinecologicaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarHistoriaGinecologicaOperationCompleted);
            }
            // Returns before the server has applied the changes; the caller learns the outcome
            // only through ActualizarHistoriaGinecologicaCompleted.
            this.InvokeAsync("ActualizarHistoriaGinecologica", new object[] {
                        alteracoes,
                        M1SysClKeyPatient,
                        dslog}, this.ActualizarHistoriaGinecologicaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Bridges the base-class completion of this update to its typed public event.
        /// </summary>
        private void OnActualizarHistoriaGinecologicaOperationCompleted(object arg) {
            // Without a subscriber, a failed update goes unnoticed, since the Error value is never
            // surfaced anywhere else.
            if ((this.ActualizarHistoriaGinecologicaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The integer result, error, cancel flag and caller state all pass through in the
                // same order as in the other handlers.
                this.ActualizarHistoriaGinecologicaCompleted(this, new ActualizarHistoriaGinecologicaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/DevolveConsultasMedifUtente", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSMedif DevolveConsultasMedifUtente(System.Guid pkUtente, BreakTheGlassAccessDetail btgDetail) {
            // This operation takes only two inputs, the Guid key and the access detail, and no
            // user name, unlike the neighbouring reads.
            object[] results = this.Invoke("DevolveConsultasMedifUtente", new object[] {
                        pkUtente,
                        btgDetail});
            // A null element 0 becomes a null DSMedif through the reference cast.
            return ((DSMedif)(results[0]));
        }
        
        /// <remarks/>
        public void DevolveConsultasMedifUtenteAsync(System.Guid pkUtente, BreakTheGlassAccessDetail btgDetail) {
            // Forwards with a null userState to the three-argument overload.
            this.DevolveConsultasMedifUtenteAsync(pkUtente, btgDetail, null);
        }
        
        /// <remarks/>
        public void DevolveConsultasMedifUtenteAsync(System.Guid pkUtente, BreakTheGlassAccessDetail btgDetail, object userState) {
            // Delegate cached on first use; the handler it points to stays the same for the life
            // of the client.
            if ((this.DevolveConsultasMedifUtenteOperationCompleted == null)) {
                this.DevolveConsultasMedifUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDevolveConsultasMedifUtenteOperationCompleted);
            }
            // Sends the same two values as the blocking call, in the same order.
            this.InvokeAsync("DevolveConsultasMedifUtente", new object[] {
                        pkUtente,
                        btgDetail}, this.DevolveConsultasMedifUtenteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the background completion into DevolveConsultasMedifUtenteCompleted.
        /// </summary>
        private void OnDevolveConsultasMedifUtenteOperationCompleted(object arg) {
            // Silently drops the outcome if no handler is attached.
            if ((this.DevolveConsultasMedifUtenteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes Results through so the typed event arguments can expose the returned
                // DSMedif.
                this.DevolveConsultasMedifUtenteCompleted(this, new DevolveConsultasMedifUtenteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ActualizarConsultasMedifUtente", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ActualizarConsultasMedifUtente(DSMedif alteracoes, System.Data.DataSet dslog) {
            // The result array from Invoke is discarded because this operation returns nothing, so
            // only an exception tells the caller the update failed.
            this.Invoke("ActualizarConsultasMedifUtente", new object[] {
                        alteracoes,
                        dslog});
        }
        
        /// <remarks/>
        public void ActualizarConsultasMedifUtenteAsync(DSMedif alteracoes, System.Data.DataSet dslog) {
            // Forwards with userState null; completion is reported through
            // ActualizarConsultasMedifUtenteCompleted.
            this.ActualizarConsultasMedifUtenteAsync(alteracoes, dslog, null);
        }
        
        /// <remarks/>
        public void ActualizarConsultasMedifUtenteAsync(DSMedif alteracoes, System.Data.DataSet dslog, object userState) {
            // Lazily creates and caches this operation's completion delegate.
            if ((this.ActualizarConsultasMedifUtenteOperationCompleted == null)) {
                this.ActualizarConsultasMedifUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarConsultasMedifUtenteOperationCompleted);
            }
            // The asynchronous update returns at once; the server may still be applying the
            // changes when the caller continues.
            this.InvokeAsync("ActualizarConsultasMedifUtente", new object[] {
                        alteracoes,
                        dslog}, this.ActualizarConsultasMedifUtenteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Reports completion of the update that has no return value.
        /// </summary>
        private void OnActualizarConsultasMedifUtenteOperationCompleted(object arg) {
            // A null event means the completion, including an Error, is ignored.
            if ((this.ActualizarConsultasMedifUtenteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Plain AsyncCompletedEventArgs is used because there is no return value to carry,
                // so the Results array from the base class is dropped here.
                this.ActualizarConsultasMedifUtenteCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/DevolveMedicamentosFornecidos", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSMedicamentosFornecidos DevolveMedicamentosFornecidos(System.Guid pkUtente, string utilizadorIns, BreakTheGlassAccessDetail btgAccessDetail) {
            // utilizadorIns is sent as the second element, between the Guid key and the access
            // detail.
            object[] results = this.Invoke("DevolveMedicamentosFornecidos", new object[] {
                        pkUtente,
                        utilizadorIns,
                        btgAccessDetail});
            // Element 0 is cast to DSMedicamentosFornecidos; a null response yields null.
            return ((DSMedicamentosFornecidos)(results[0]));
        }
        
        /// <remarks/>
        public void DevolveMedicamentosFornecidosAsync(System.Guid pkUtente, string utilizadorIns, BreakTheGlassAccessDetail btgAccessDetail) {
            // Forwards with userState null to the four-argument overload.
            this.DevolveMedicamentosFornecidosAsync(pkUtente, utilizadorIns, btgAccessDetail, null);
        }
        
        /// <remarks/>
        public void DevolveMedicamentosFornecidosAsync(System.Guid pkUtente, string utilizadorIns, BreakTheGlassAccessDetail btgAccessDetail, object userState) {
            // Creates the delegate on the first asynchronous read of this operation only.
            if ((this.DevolveMedicamentosFornecidosOperationCompleted == null)) {
                this.DevolveMedicamentosFornecidosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDevolveMedicamentosFornecidosOperationCompleted);
            }
            // Argument order mirrors the blocking DevolveMedicamentosFornecidos method.
            this.InvokeAsync("DevolveMedicamentosFornecidos", new object[] {
                        pkUtente,
                        utilizadorIns,
                        btgAccessDetail}, this.DevolveMedicamentosFornecidosOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises DevolveMedicamentosFornecidosCompleted with the read result.
        /// </summary>
        private void OnDevolveMedicamentosFornecidosOperationCompleted(object arg) {
            // Nothing is raised and nothing is kept when no handler is attached.
            if ((this.DevolveMedicamentosFornecidosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed arguments wrap the same Results array, so the data set sits at index 0
                // as in the blocking call.
                this.DevolveMedicamentosFornecidosCompleted(this, new DevolveMedicamentosFornecidosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ActualizarMedicamentosFornecidosUtente", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarMedicamentosFornecidosUtente(DSMedicamentosFornecidos alteracoes, int PkUtente, System.Data.DataSet dslog) {
            // Here the key is an int named PkUtente, not a Guid, so callers must pass the integer
            // key expected by this operation.
            object[] results = this.Invoke("ActualizarMedicamentosFornecidosUtente", new object[] {
                        alteracoes,
                        PkUtente,
                        dslog});
            // The reply is unboxed to bool; a boxed value of another type in element 0 throws
            // InvalidCastException.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ActualizarMedicamentosFornecidosUtenteAsync(DSMedicamentosFornecidos alteracoes, int PkUtente, System.Data.DataSet dslog) {
            // Forwards with a null userState.
            this.ActualizarMedicamentosFornecidosUtenteAsync(alteracoes, PkUtente, dslog, null);
        }
        
        /// <remarks/>
        public void ActualizarMedicamentosFornecidosUtenteAsync(DSMedicamentosFornecidos alteracoes, int PkUtente, System.Data.DataSet dslog, object userState) {
            // Cached completion delegate, created once per client.
            if ((this.ActualizarMedicamentosFornecidosUtenteOperationCompleted == null)) {
                this.ActualizarMedicamentosFornecidosUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarMedicamentosFornecidosUtenteOperationCompleted);
            }
            // Sends the changes, the integer key and the log data set in the order of the blocking
            // method.
            this.InvokeAsync("ActualizarMedicamentosFornecidosUtente", new object[] {
                        alteracoes,
                        PkUtente,
                        dslog}, this.ActualizarMedicamentosFornecidosUtenteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Delivers the boolean outcome of the background update.
        /// </summary>
        private void OnActualizarMedicamentosFornecidosUtenteOperationCompleted(object arg) {
            // If no handler is attached the boolean and any error are lost.
            if ((this.ActualizarMedicamentosFornecidosUtenteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Subscribers read the boolean from the typed arguments only after checking Error
                // and Cancelled.
                this.ActualizarMedicamentosFornecidosUtenteCompleted(this, new ActualizarMedicamentosFornecidosUtenteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ApagarDevolucoesMedicamentosFornecidos", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ApagarDevolucoesMedicamentosFornecidos(System.Guid pkMedicamentoFornecido, int PkUtente, string sqlUsername) {
            // Sends a Guid, an int and a string named sqlUsername; the server receives the string
            // as given.
            object[] results = this.Invoke("ApagarDevolucoesMedicamentosFornecidos", new object[] {
                        pkMedicamentoFornecido,
                        PkUtente,
                        sqlUsername});
            // Element 0 is unboxed to bool.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ApagarDevolucoesMedicamentosFornecidosAsync(System.Guid pkMedicamentoFornecido, int PkUtente, string sqlUsername) {
            // Forwards with userState null, so concurrent deletions cannot be told apart in the
            // completion event.
            this.ApagarDevolucoesMedicamentosFornecidosAsync(pkMedicamentoFornecido, PkUtente, sqlUsername, null);
        }
        
        /// <remarks/>
        public void ApagarDevolucoesMedicamentosFornecidosAsync(System.Guid pkMedicamentoFornecido, int PkUtente, string sqlUsername, object userState) {
            // Lazily builds this operation's delegate.
            if ((this.ApagarDevolucoesMedicamentosFornecidosOperationCompleted == null)) {
                this.ApagarDevolucoesMedicamentosFornecidosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnApagarDevolucoesMedicamentosFornecidosOperationCompleted);
            }
            // Arguments match the blocking ApagarDevolucoesMedicamentosFornecidos method in order
            // and count.
            this.InvokeAsync("ApagarDevolucoesMedicamentosFornecidos", new object[] {
                        pkMedicamentoFornecido,
                        PkUtente,
                        sqlUsername}, this.ApagarDevolucoesMedicamentosFornecidosOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ApagarDevolucoesMedicamentosFornecidosCompleted when the deletion call ends.
        /// </summary>
        private void OnApagarDevolucoesMedicamentosFornecidosOperationCompleted(object arg) {
            // Skips the event when there is no subscriber.
            if ((this.ApagarDevolucoesMedicamentosFornecidosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, error, cancel flag and state are forwarded unchanged.
                this.ApagarDevolucoesMedicamentosFornecidosCompleted(this, new ApagarDevolucoesMedicamentosFornecidosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ActualizarDevolucoesMedicamentosFornecidosUtente", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSMedicamentosFornecidos ActualizarDevolucoesMedicamentosFornecidosUtente(DSMedicamentosFornecidos dsAlteracoes, int PkUtente) {
            // Takes no log data set, unlike ActualizarMedicamentosFornecidosUtente, and returns a
            // data set rather than a bool.
            object[] results = this.Invoke("ActualizarDevolucoesMedicamentosFornecidosUtente", new object[] {
                        dsAlteracoes,
                        PkUtente});
            // The server's returned data set is cast from element 0; null stays null.
            return ((DSMedicamentosFornecidos)(results[0]));
        }
        
        /// <remarks/>
        public void ActualizarDevolucoesMedicamentosFornecidosUtenteAsync(DSMedicamentosFornecidos dsAlteracoes, int PkUtente) {
            // Forwards with a null userState.
            this.ActualizarDevolucoesMedicamentosFornecidosUtenteAsync(dsAlteracoes, PkUtente, null);
        }
        
        /// <remarks/>
        public void ActualizarDevolucoesMedicamentosFornecidosUtenteAsync(DSMedicamentosFornecidos dsAlteracoes, int PkUtente, object userState) {
            // Delegate created on first use and reused afterwards.
            if ((this.ActualizarDevolucoesMedicamentosFornecidosUtenteOperationCompleted == null)) {
                this.ActualizarDevolucoesMedicamentosFornecidosUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDevolucoesMedicamentosFornecidosUtenteOperationCompleted);
            }
            // Sends the two values in the order of the blocking method.
            this.InvokeAsync("ActualizarDevolucoesMedicamentosFornecidosUtente", new object[] {
                        dsAlteracoes,
                        PkUtente}, this.ActualizarDevolucoesMedicamentosFornecidosUtenteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Hands the returned data set to subscribers of the completion event.
        /// </summary>
        private void OnActualizarDevolucoesMedicamentosFornecidosUtenteOperationCompleted(object arg) {
            // No handler means the returned data set is discarded.
            if ((this.ActualizarDevolucoesMedicamentosFornecidosUtenteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed arguments expose the same Results array as the base class provided.
                this.ActualizarDevolucoesMedicamentosFornecidosUtenteCompleted(this, new ActualizarDevolucoesMedicamentosFornecidosUtenteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/DevolveLimitacoesUtente", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSLimitacoesUtente DevolveLimitacoesUtente(System.Guid pkUtente, string utilizadorIns, BreakTheGlassAccessDetail btgDetail) {
            // Read keyed by a Guid plus the user name and access detail, in that order.
            object[] results = this.Invoke("DevolveLimitacoesUtente", new object[] {
                        pkUtente,
                        utilizadorIns,
                        btgDetail});
            // Element 0 is cast to DSLimitacoesUtente.
            return ((DSLimitacoesUtente)(results[0]));
        }
        
        /// <remarks/>
        public void DevolveLimitacoesUtenteAsync(System.Guid pkUtente, string utilizadorIns, BreakTheGlassAccessDetail btgDetail) {
            // Forwards with userState null.
            this.DevolveLimitacoesUtenteAsync(pkUtente, utilizadorIns, btgDetail, null);
        }
        
        /// <remarks/>
        public void DevolveLimitacoesUtenteAsync(System.Guid pkUtente, string utilizadorIns, BreakTheGlassAccessDetail btgDetail, object userState) {
            // Lazily creates the completion delegate for this read.
            if ((this.DevolveLimitacoesUtenteOperationCompleted == null)) {
                this.DevolveLimitacoesUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDevolveLimitacoesUtenteOperationCompleted);
            }
            // Mirrors the blocking method's arguments.
            this.InvokeAsync("DevolveLimitacoesUtente", new object[] {
                        pkUtente,
                        utilizadorIns,
                        btgDetail}, this.DevolveLimitacoesUtenteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises DevolveLimitacoesUtenteCompleted.
        /// </summary>
        private void OnDevolveLimitacoesUtenteOperationCompleted(object arg) {
            // Does nothing when there is no subscriber.
            if ((this.DevolveLimitacoesUtenteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes all four completion values through.
                this.DevolveLimitacoesUtenteCompleted(this, new DevolveLimitacoesUtenteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ActualizarLimitacoesUtente", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarLimitacoesUtente(DSLimitacoesUtente alteracoes, System.Data.DataSet dslog) {
            // Sends the changes and the log data set only, without a patient key.
            object[] results = this.Invoke("ActualizarLimitacoesUtente", new object[] {
                        alteracoes,
                        dslog});
            // Unboxes the boolean reply from element 0.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ActualizarLimitacoesUtenteAsync(DSLimitacoesUtente alteracoes, System.Data.DataSet dslog) {
            // Forwards with a null userState.
            this.ActualizarLimitacoesUtenteAsync(alteracoes, dslog, null);
        }
        
        /// <remarks/>
        public void ActualizarLimitacoesUtenteAsync(DSLimitacoesUtente alteracoes, System.Data.DataSet dslog, object userState) {
            // Creates the delegate once per client.
            if ((this.ActualizarLimitacoesUtenteOperationCompleted == null)) {
                this.ActualizarLimitacoesUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarLimitacoesUtenteOperationCompleted);
            }
            // Sends the same two data sets as the blocking method.
            this.InvokeAsync("ActualizarLimitacoesUtente", new object[] {
                        alteracoes,
                        dslog}, this.ActualizarLimitacoesUtenteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Reports the boolean outcome through ActualizarLimitacoesUtenteCompleted.
        /// </summary>
        private void OnActualizarLimitacoesUtenteOperationCompleted(object arg) {
            // Lost silently without a subscriber.
            if ((this.ActualizarLimitacoesUtenteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards Results, Error, Cancelled and UserState unchanged.
                this.ActualizarLimitacoesUtenteCompleted(this, new ActualizarLimitacoesUtenteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObterDSContactosUtentes", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSContactosUtentes ObterDSContactosUtentes(System.Guid pkUtente, System.Guid pkUtilizador, System.Guid pkInstalacao, bool hoje) {
            // Three Guid keys and the flag hoje are sent; the boolean travels as an XML boolean
            // element.
            object[] results = this.Invoke("ObterDSContactosUtentes", new object[] {
                        pkUtente,
                        pkUtilizador,
                        pkInstalacao,
                        hoje});
            // Casts element 0 to DSContactosUtentes, yielding null if the server returned none.
            return ((DSContactosUtentes)(results[0]));
        }
        
        /// <remarks/>
        public void ObterDSContactosUtentesAsync(System.Guid pkUtente, System.Guid pkUtilizador, System.Guid pkInstalacao, bool hoje) {
            // Forwards with userState null.
            this.ObterDSContactosUtentesAsync(pkUtente, pkUtilizador, pkInstalacao, hoje, null);
        }
        
        /// <remarks/>
        public void ObterDSContactosUtentesAsync(System.Guid pkUtente, System.Guid pkUtilizador, System.Guid pkInstalacao, bool hoje, object userState) {
            // Lazily creates the completion delegate.
            if ((this.ObterDSContactosUtentesOperationCompleted == null)) {
                this.ObterDSContactosUtentesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSContactosUtentesOperationCompleted);
            }
            // Sends four values in the same order as the blocking call.
            this.InvokeAsync("ObterDSContactosUtentes", new object[] {
                        pkUtente,
                        pkUtilizador,
                        pkInstalacao,
                        hoje}, this.ObterDSContactosUtentesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ObterDSContactosUtentesCompleted with the returned data set.
        /// </summary>
        private void OnObterDSContactosUtentesOperationCompleted(object arg) {
            // Without a subscriber the result is dropped.
            if ((this.ObterDSContactosUtentesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the completion values through into the typed arguments.
                this.ObterDSContactosUtentesCompleted(this, new ObterDSContactosUtentesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/VerificaContacto", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Guid VerificaContacto(System.Guid utente, long np, System.Guid localContacto, bool InsertToday, bool InsertInData, System.DateTime dataContacto, System.Guid pkPessoa, System.Guid pkLocalAgenda, string sqlUsername, out DSContactosUtentes contactosDia, out int pkContactoInt) {
            // Only the nine input values are sent; the two out parameters are not part of the
            // request and come back in the response.
            object[] results = this.Invoke("VerificaContacto", new object[] {
                        utente,
                        np,
                        localContacto,
                        InsertToday,
                        InsertInData,
                        dataContacto,
                        pkPessoa,
                        pkLocalAgenda,
                        sqlUsername});
            // Out values follow the return value in the result array, in declaration order: index
            // 1 is contactosDia and index 2 is pkContactoInt, so the array has three elements.
            contactosDia = ((DSContactosUtentes)(results[1]));
            // The int is unboxed from index 2; it is assigned before returning because C# requires
            // every out parameter to be set on each normal exit.
            pkContactoInt = ((int)(results[2]));
            // The returned Guid sits at index 0, ahead of both out values.
            return ((System.Guid)(results[0]));
        }
        
        /// <remarks/>
        public void VerificaContactoAsync(System.Guid utente, long np, System.Guid localContacto, bool InsertToday, bool InsertInData, System.DateTime dataContacto, System.Guid pkPessoa, System.Guid pkLocalAgenda, string sqlUsername) {
            // Forwards with a null userState to the ten-argument overload.
            this.VerificaContactoAsync(utente, np, localContacto, InsertToday, InsertInData, dataContacto, pkPessoa, pkLocalAgenda, sqlUsername, null);
        }
        
        /// <remarks/>
        public void VerificaContactoAsync(System.Guid utente, long np, System.Guid localContacto, bool InsertToday, bool InsertInData, System.DateTime dataContacto, System.Guid pkPessoa, System.Guid pkLocalAgenda, string sqlUsername, object userState) {
            // Creates the delegate for this operation on first use only.
            if ((this.VerificaContactoOperationCompleted == null)) {
                this.VerificaContactoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVerificaContactoOperationCompleted);
            }
            // The asynchronous form sends the same nine inputs; the Guid and both out values
            // arrive later in the event's Results array at indexes 0, 1 and 2.
            this.InvokeAsync("VerificaContacto", new object[] {
                        utente,
                        np,
                        localContacto,
                        InsertToday,
                        InsertInData,
                        dataContacto,
                        pkPessoa,
                        pkLocalAgenda,
                        sqlUsername}, this.VerificaContactoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises VerificaContactoCompleted once the background call ends.
        /// </summary>
        private void OnVerificaContactoOperationCompleted(object arg) {
            // With no subscriber, the Guid and both out values are discarded.
            if ((this.VerificaContactoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed arguments receive the full three-element Results array, so subscribers
                // read the out values from it.
                this.VerificaContactoCompleted(this, new VerificaContactoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/VerificaContactoSistemaPlanoSaude", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Guid VerificaContactoSistemaPlanoSaude(System.Guid utente, long np, System.Guid localContacto, bool InsertToday, bool InsertInData, System.DateTime dataContacto, System.Guid pkPessoa, System.Guid pkLocalAgenda, string sqlUsername, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> pkSistemaSaude, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.Guid> pkPlanoSaude) {
            // A Nullable without a value boxes to null in this array, and the IsNullable=true
            // attribute makes the serializer send an element marked xsi:nil instead of leaving it
            // out.
            object[] results = this.Invoke("VerificaContactoSistemaPlanoSaude", new object[] {
                        utente,
                        np,
                        localContacto,
                        InsertToday,
                        InsertInData,
                        dataContacto,
                        pkPessoa,
                        pkLocalAgenda,
                        sqlUsername,
                        pkSistemaSaude,
                        pkPlanoSaude});
            // This operation declares no out parameters, so only element 0, the Guid, is read from
            // the results.
            return ((System.Guid)(results[0]));
        }
        
        /// <remarks/>
        public void VerificaContactoSistemaPlanoSaudeAsync(System.Guid utente, long np, System.Guid localContacto, bool InsertToday, bool InsertInData, System.DateTime dataContacto, System.Guid pkPessoa, System.Guid pkLocalAgenda, string sqlUsername, System.Nullable<int> pkSistemaSaude, System.Nullable<System.Guid> pkPlanoSaude) {
            // Forwards with a null userState to the overload that takes one, leaving the caller
            // unable to cancel this call selectively.
            this.VerificaContactoSistemaPlanoSaudeAsync(utente, np, localContacto, InsertToday, InsertInData, dataContacto, pkPessoa, pkLocalAgenda, sqlUsername, pkSistemaSaude, pkPlanoSaude, null);
        }
    }
}
