/*
 * Each method pair here wraps one SOAP operation of the clinical-process web service for the
 * partial client proxy. The operations cover bed reservations and bed availability, predefined
 * hours, sensor data, counts tied to a planning, pending numbers for a product, deleting and
 * updating nursing planning, pathology descriptions, prescription totals, and saving a batch of
 * DTOs. Every operation follows the same path. A blocking method packs its arguments into an
 * object array in parameter order, calls Invoke, and casts element 0 of the result. An Async pair
 * starts the same request through InvokeAsync, using a completion delegate that is created lazily
 * and cached. A private handler then turns the framework's InvokeCompletedEventArgs into the
 * operation's own event arguments and raises the public Completed event.
 */
namespace GarvaTec.LegacyServices.ProcessoClinicoBService {
    
    
    public partial class ProcessoClinicoBService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Runs when the ManageInternalPrescriptionInterventionPerformOperation asynchronous call
        /// finishes. InvokeAsync posts it through the synchronization context captured when the
        /// call started, so in a UI application it runs on the thread that started the call.
        /// </summary>
        private void OnManageInternalPrescriptionInterventionPerformOperationOperationCompleted(object arg) {
            // If no handler is attached, the outcome is dropped silently, including any Error from
            // the call. Callers that must see failures have to subscribe before starting the
            // request.
            if ((this.ManageInternalPrescriptionInterventionPerformOperationCompleted != null)) {
                // InvokeAsync always passes an InvokeCompletedEventArgs to this callback, so the
                // downcast from object only ever meets that type here.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are passed through unchanged. The sender
                // is this proxy, so a handler shared by several proxy instances can tell them
                // apart by sender.
                this.ManageInternalPrescriptionInterventionPerformOperationCompleted(this, new ManageInternalPrescriptionInterventionPerformOperationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocks the calling thread until the ReservasDaCama response arrives or the request
        /// throws. With the wrapped literal style, the six arguments travel as child elements of
        /// one wrapper element named after the operation. The two return attributes shape the
        /// jagged result: each outer item is an element named ArrayOfDateTime, and the inner
        /// DateTime items at nesting level 1 are written without nil markers. Because of
        /// IsNullable=true, a null dataFinalReserva is sent as an xsi:nil element instead of being
        /// left out.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ReservasDaCama", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("ArrayOfDateTime")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false, NestingLevel=1)]
        public System.DateTime[][] ReservasDaCama(System.Guid PkUnidadeOrg, System.Guid PkArea, System.Guid PkSala, System.Guid PkCama, System.DateTime dataInicioReserva, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> dataFinalReserva) {
            // Invoke maps the array entries onto the request parts by position. The order must
            // therefore match the parameter order; swapping two Guid entries would still compile
            // but send each value under the other's element name.
            object[] results = this.Invoke("ReservasDaCama", new object[] {
                        PkUnidadeOrg,
                        PkArea,
                        PkSala,
                        PkCama,
                        dataInicioReserva,
                        dataFinalReserva});
            // Invoke returns the deserialized response parts with the return value at index 0.
            // This reference cast does no conversion of its own, so whatever jagged array the
            // serializer built, or null, reaches the caller as is.
            return ((System.DateTime[][])(results[0]));
        }
        
        /// <summary>
        /// Starts the same request with a null userState. Calls started this way cannot be told
        /// apart from one another in ReservasDaCamaCompleted.
        /// </summary>
        public void ReservasDaCamaAsync(System.Guid PkUnidadeOrg, System.Guid PkArea, System.Guid PkSala, System.Guid PkCama, System.DateTime dataInicioReserva, System.Nullable<System.DateTime> dataFinalReserva) {
            // Passing null explicitly selects the seven-parameter overload, which does all the
            // work.
            this.ReservasDaCamaAsync(PkUnidadeOrg, PkArea, PkSala, PkCama, dataInicioReserva, dataFinalReserva, null);
        }
        
        /// <summary>
        /// Starts ReservasDaCama without blocking; the result arrives later through the
        /// ReservasDaCamaCompleted event, not as a return value. userState comes back in the event
        /// arguments and is also the token CancelAsync takes to cancel this particular call.
        /// </summary>
        public void ReservasDaCamaAsync(System.Guid PkUnidadeOrg, System.Guid PkArea, System.Guid PkSala, System.Guid PkCama, System.DateTime dataInicioReserva, System.Nullable<System.DateTime> dataFinalReserva, object userState) {
            // The null test means only the first asynchronous call builds the delegate. Later
            // calls reuse the cached instance stored in this field.
            if ((this.ReservasDaCamaOperationCompleted == null)) {
                // Wrapping the private handler in a SendOrPostCallback lets InvokeAsync post the
                // completion through the synchronization context captured at call time.
                this.ReservasDaCamaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReservasDaCamaOperationCompleted);
            }
            // Uses the same argument order as the blocking version. InvokeAsync returns at once,
            // and failures of the remote call reach the caller as Error in the completed event
            // rather than as an exception here.
            this.InvokeAsync("ReservasDaCama", new object[] {
                        PkUnidadeOrg,
                        PkArea,
                        PkSala,
                        PkCama,
                        dataInicioReserva,
                        dataFinalReserva}, this.ReservasDaCamaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Relays the end of a ReservasDaCama asynchronous call to subscribers.
        /// </summary>
        private void OnReservasDaCamaOperationCompleted(object arg) {
            // If no subscriber is attached, the jagged date result and any error are discarded.
            if ((this.ReservasDaCamaCompleted != null)) {
                // This is the InvokeCompletedEventArgs built by InvokeAsync. Its Results array has
                // the same layout the blocking path reads index 0 from.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed event arguments receive the whole Results array, not only its first
                // element, together with the error, cancellation flag and caller state.
                this.ReservasDaCamaCompleted(this, new ReservasDaCamaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocks until SelfReservation returns a SelfReservation object. The call takes a patient
        /// key, the org-unit, area, room and bed keys, and a start date. A null
        /// finalReservationDate is sent as xsi:nil, as with ReservasDaCama. The method shares its
        /// name with its return type; in the cast below, that name resolves to the type.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/SelfReservation", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SelfReservation SelfReservation(System.Guid PkPatient, System.Guid PkOrgUnit, System.Guid PkArea, System.Guid PkRoom, System.Guid PkBed, System.DateTime initReservationDate, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> finalReservationDate) {
            // There are seven entries in declaration order, and PkPatient leads here. This array
            // therefore does not line up with the six-entry ReservasDaCama array, even though most
            // parameters match.
            object[] results = this.Invoke("SelfReservation", new object[] {
                        PkPatient,
                        PkOrgUnit,
                        PkArea,
                        PkRoom,
                        PkBed,
                        initReservationDate,
                        finalReservationDate});
            // This is a reference-type cast, so a null at index 0 passes through to the caller
            // without error.
            return ((SelfReservation)(results[0]));
        }
        
        /// <summary>
        /// Forwards a null userState. Overlapping SelfReservation calls started through this
        /// overload look the same in SelfReservationCompleted.
        /// </summary>
        public void SelfReservationAsync(System.Guid PkPatient, System.Guid PkOrgUnit, System.Guid PkArea, System.Guid PkRoom, System.Guid PkBed, System.DateTime initReservationDate, System.Nullable<System.DateTime> finalReservationDate) {
            // Delegates to the full overload, which registers the callback and sends the request.
            this.SelfReservationAsync(PkPatient, PkOrgUnit, PkArea, PkRoom, PkBed, initReservationDate, finalReservationDate, null);
        }
        
        /// <summary>
        /// Starts SelfReservation in the background; the reservation object is delivered through
        /// SelfReservationCompleted.
        /// </summary>
        public void SelfReservationAsync(System.Guid PkPatient, System.Guid PkOrgUnit, System.Guid PkArea, System.Guid PkRoom, System.Guid PkBed, System.DateTime initReservationDate, System.Nullable<System.DateTime> finalReservationDate, object userState) {
            // The delegate is created on first use only; the field then holds it for every later
            // SelfReservation call on this proxy.
            if ((this.SelfReservationOperationCompleted == null)) {
                this.SelfReservationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSelfReservationOperationCompleted);
            }
            // Queues the request and returns at once. The argument order must stay aligned with
            // the blocking SelfReservation.
            this.InvokeAsync("SelfReservation", new object[] {
                        PkPatient,
                        PkOrgUnit,
                        PkArea,
                        PkRoom,
                        PkBed,
                        initReservationDate,
                        finalReservationDate}, this.SelfReservationOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the captured context once the SelfReservation request has finished, whether it
        /// succeeded, failed or was cancelled.
        /// </summary>
        private void OnSelfReservationOperationCompleted(object arg) {
            // Without a subscriber the result is lost, including any error that would show the
            // reservation request failed.
            if ((this.SelfReservationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the raw results in SelfReservationCompletedEventArgs so handlers do not
                // index the object array themselves.
                this.SelfReservationCompleted(this, new SelfReservationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocks while the service checks a bed identified by four keys and returns the boolean it
        /// reports. Unlike the two reservation calls, this one takes no date arguments.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ValidaDisponibilidadeCamaInternamento", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ValidaDisponibilidadeCamaInternamento(System.Guid PkUnidadeOrg, System.Guid PkArea, System.Guid PkSala, System.Guid PkCama) {
            // The keys are sent in the order org unit, area, room, bed, matching the parameter
            // list.
            object[] results = this.Invoke("ValidaDisponibilidadeCamaInternamento", new object[] {
                        PkUnidadeOrg,
                        PkArea,
                        PkSala,
                        PkCama});
            // This cast unboxes, so results[0] must hold a boxed bool. A null there would throw
            // NullReferenceException, and any other boxed type would throw InvalidCastException.
            return ((bool)(results[0]));
        }
        
        public void ValidaDisponibilidadeCamaInternamentoAsync(System.Guid PkUnidadeOrg, System.Guid PkArea, System.Guid PkSala, System.Guid PkCama) {
            // Uses a null userState, so concurrent availability checks started here cannot be told
            // apart.
            this.ValidaDisponibilidadeCamaInternamentoAsync(PkUnidadeOrg, PkArea, PkSala, PkCama, null);
        }
        
        /// <summary>
        /// Starts the availability check without blocking; the answer arrives through
        /// ValidaDisponibilidadeCamaInternamentoCompleted.
        /// </summary>
        public void ValidaDisponibilidadeCamaInternamentoAsync(System.Guid PkUnidadeOrg, System.Guid PkArea, System.Guid PkSala, System.Guid PkCama, object userState) {
            // The completion delegate is created once and cached in the field for later checks.
            if ((this.ValidaDisponibilidadeCamaInternamentoOperationCompleted == null)) {
                this.ValidaDisponibilidadeCamaInternamentoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnValidaDisponibilidadeCamaInternamentoOperationCompleted);
            }
            // Sends the same four keys as the blocking check, in the same order.
            this.InvokeAsync("ValidaDisponibilidadeCamaInternamento", new object[] {
                        PkUnidadeOrg,
                        PkArea,
                        PkSala,
                        PkCama}, this.ValidaDisponibilidadeCamaInternamentoOperationCompleted, userState);
        }
        
        private void OnValidaDisponibilidadeCamaInternamentoOperationCompleted(object arg) {
            // If no handler is attached, the availability answer is dropped.
            if ((this.ValidaDisponibilidadeCamaInternamentoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The boolean stays inside Results; the typed arguments carry it together with any
                // error.
                this.ValidaDisponibilidadeCamaInternamentoCompleted(this, new ValidaDisponibilidadeCamaInternamentoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocks until GetHorasPreDefinidas returns an ObjectoPkName array. Its inputs are an int
        /// organisation id and a Guid organic-unit key.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/GetHorasPreDefinidas", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ObjectoPkName[] GetHorasPreDefinidas(int idOrganizacaoInt, System.Guid idUnidadeOrganica) {
            // Both the int and the Guid are boxed into the object array. Invoke serializes each
            // one by the parameter at its position, so the int must stay first.
            object[] results = this.Invoke("GetHorasPreDefinidas", new object[] {
                        idOrganizacaoInt,
                        idUnidadeOrganica});
            // A reference cast of the array; null or empty results pass through unchanged.
            return ((ObjectoPkName[])(results[0]));
        }
        
        public void GetHorasPreDefinidasAsync(int idOrganizacaoInt, System.Guid idUnidadeOrganica) {
            // Forwards a null userState to the full overload.
            this.GetHorasPreDefinidasAsync(idOrganizacaoInt, idUnidadeOrganica, null);
        }
        
        /// <summary>
        /// Starts GetHorasPreDefinidas without blocking; results arrive through
        /// GetHorasPreDefinidasCompleted.
        /// </summary>
        public void GetHorasPreDefinidasAsync(int idOrganizacaoInt, System.Guid idUnidadeOrganica, object userState) {
            // The delegate is built lazily, so only the first asynchronous call allocates it.
            if ((this.GetHorasPreDefinidasOperationCompleted == null)) {
                this.GetHorasPreDefinidasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetHorasPreDefinidasOperationCompleted);
            }
            // Sends the same two arguments in the same order as the blocking call.
            this.InvokeAsync("GetHorasPreDefinidas", new object[] {
                        idOrganizacaoInt,
                        idUnidadeOrganica}, this.GetHorasPreDefinidasOperationCompleted, userState);
        }
        
        private void OnGetHorasPreDefinidasOperationCompleted(object arg) {
            // If no subscriber is attached, the returned array is discarded.
            if ((this.GetHorasPreDefinidasCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Repackages the framework's completion data into
                // GetHorasPreDefinidasCompletedEventArgs.
                this.GetHorasPreDefinidasCompleted(this, new GetHorasPreDefinidasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocks until GetSensorData returns a DataSet, built from a list of field names and a
        /// start and end date. DataSet implements IXmlSerializable, so it travels with its schema
        /// and comes back with its tables rebuilt on the client.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/GetSensorData", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetSensorData(string[] fields, System.DateTime startDate, System.DateTime endDate) {
            // The fields array is sent as one element holding an entry per string; the two dates
            // follow in parameter order.
            object[] results = this.Invoke("GetSensorData", new object[] {
                        fields,
                        startDate,
                        endDate});
            // The response DataSet is returned as deserialized, with no further processing.
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void GetSensorDataAsync(string[] fields, System.DateTime startDate, System.DateTime endDate) {
            // Uses a null userState; concurrent sensor queries started here cannot be told apart
            // in the event.
            this.GetSensorDataAsync(fields, startDate, endDate, null);
        }
        
        /// <summary>
        /// Starts the sensor query in the background; the DataSet arrives through
        /// GetSensorDataCompleted.
        /// </summary>
        public void GetSensorDataAsync(string[] fields, System.DateTime startDate, System.DateTime endDate, object userState) {
            // The completion delegate is created on first use and reused by later queries.
            if ((this.GetSensorDataOperationCompleted == null)) {
                this.GetSensorDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSensorDataOperationCompleted);
            }
            // Same three arguments as the blocking version, in the same order.
            this.InvokeAsync("GetSensorData", new object[] {
                        fields,
                        startDate,
                        endDate}, this.GetSensorDataOperationCompleted, userState);
        }
        
        private void OnGetSensorDataOperationCompleted(object arg) {
            // If no handler is attached, the DataSet and any error are dropped.
            if ((this.GetSensorDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the Results array on inside GetSensorDataCompletedEventArgs.
                this.GetSensorDataCompleted(this, new GetSensorDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocks until NumActosConsumosFacturados returns a 16-bit short, so the value ranges from
        /// -32768 to 32767. The only input is a planning key.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/NumActosConsumosFacturados", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public short NumActosConsumosFacturados(System.Guid pkPlaneamento) {
            object[] results = this.Invoke("NumActosConsumosFacturados", new object[] {
                        pkPlaneamento});
            // Unboxing needs the exact type: results[0] must be a boxed short, since a boxed int
            // would throw InvalidCastException.
            return ((short)(results[0]));
        }
        
        public void NumActosConsumosFacturadosAsync(System.Guid pkPlaneamento) {
            // Forwards a null userState to the full overload.
            this.NumActosConsumosFacturadosAsync(pkPlaneamento, null);
        }
        
        /// <summary>
        /// Starts the request in the background; the short arrives through
        /// NumActosConsumosFacturadosCompleted.
        /// </summary>
        public void NumActosConsumosFacturadosAsync(System.Guid pkPlaneamento, object userState) {
            // Lazy, one-time creation of the cached completion delegate.
            if ((this.NumActosConsumosFacturadosOperationCompleted == null)) {
                this.NumActosConsumosFacturadosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnNumActosConsumosFacturadosOperationCompleted);
            }
            this.InvokeAsync("NumActosConsumosFacturados", new object[] {
                        pkPlaneamento}, this.NumActosConsumosFacturadosOperationCompleted, userState);
        }
        
        private void OnNumActosConsumosFacturadosOperationCompleted(object arg) {
            // If no subscriber is attached, the returned value is discarded.
            if ((this.NumActosConsumosFacturadosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the results in the operation's typed event arguments.
                this.NumActosConsumosFacturadosCompleted(this, new NumActosConsumosFacturadosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocks until DevolveNrPendenteProduto returns an int for one product key.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/DevolveNrPendenteProduto", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int DevolveNrPendenteProduto(System.Guid pkProduto) {
            object[] results = this.Invoke("DevolveNrPendenteProduto", new object[] {
                        pkProduto});
            // The unboxing cast needs a boxed int at index 0.
            return ((int)(results[0]));
        }
        
        public void DevolveNrPendenteProdutoAsync(System.Guid pkProduto) {
            // Forwards a null userState to the full overload.
            this.DevolveNrPendenteProdutoAsync(pkProduto, null);
        }
        
        /// <summary>
        /// Starts the request without blocking; the int is delivered through
        /// DevolveNrPendenteProdutoCompleted.
        /// </summary>
        public void DevolveNrPendenteProdutoAsync(System.Guid pkProduto, object userState) {
            // The completion delegate is built once and kept in the field.
            if ((this.DevolveNrPendenteProdutoOperationCompleted == null)) {
                this.DevolveNrPendenteProdutoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDevolveNrPendenteProdutoOperationCompleted);
            }
            this.InvokeAsync("DevolveNrPendenteProduto", new object[] {
                        pkProduto}, this.DevolveNrPendenteProdutoOperationCompleted, userState);
        }
        
        private void OnDevolveNrPendenteProdutoOperationCompleted(object arg) {
            // If no handler is attached, the result is lost.
            if ((this.DevolveNrPendenteProdutoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DevolveNrPendenteProdutoCompleted(this, new DevolveNrPendenteProdutoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// ApagaPlanificacoesEnfermagem takes a prescription key and a grouping key and returns
        /// nothing. The caller can only tell the call succeeded because Invoke returns without
        /// throwing.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ApagaPlanificacoesEnfermagem", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ApagaPlanificacoesEnfermagem(System.Guid pkPrescricao, System.Guid pkAgrupador) {
            // The array Invoke returns is ignored here because this operation declares no return
            // value to read.
            this.Invoke("ApagaPlanificacoesEnfermagem", new object[] {
                        pkPrescricao,
                        pkAgrupador});
        }
        
        public void ApagaPlanificacoesEnfermagemAsync(System.Guid pkPrescricao, System.Guid pkAgrupador) {
            // Forwards a null userState to the full overload.
            this.ApagaPlanificacoesEnfermagemAsync(pkPrescricao, pkAgrupador, null);
        }
        
        /// <summary>
        /// Starts the deletion in the background; its completion is signalled only through
        /// ApagaPlanificacoesEnfermagemCompleted.
        /// </summary>
        public void ApagaPlanificacoesEnfermagemAsync(System.Guid pkPrescricao, System.Guid pkAgrupador, object userState) {
            // The cached completion delegate is created on the first asynchronous call.
            if ((this.ApagaPlanificacoesEnfermagemOperationCompleted == null)) {
                this.ApagaPlanificacoesEnfermagemOperationCompleted = new System.Threading.SendOrPostCallback(this.OnApagaPlanificacoesEnfermagemOperationCompleted);
            }
            this.InvokeAsync("ApagaPlanificacoesEnfermagem", new object[] {
                        pkPrescricao,
                        pkAgrupador}, this.ApagaPlanificacoesEnfermagemOperationCompleted, userState);
        }
        
        private void OnApagaPlanificacoesEnfermagemOperationCompleted(object arg) {
            // Without a subscriber, a failed deletion goes unnoticed by the caller.
            if ((this.ApagaPlanificacoesEnfermagemCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Uses the plain AsyncCompletedEventArgs, unlike the other handlers, because there
                // is no result to carry. Handlers see only Error, Cancelled and UserState; the
                // Results array is dropped.
                this.ApagaPlanificacoesEnfermagemCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocks until GetListPatientPathologiesDescriptions returns a
        /// PatientPathologiesDescription array for an array of keys. The key array is sent as one
        /// element with an entry per Guid.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/GetListPatientPathologiesDescriptions", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PatientPathologiesDescription[] GetListPatientPathologiesDescriptions(System.Guid[] pks) {
            // The whole Guid array goes in as the single entry of the object array.
            object[] results = this.Invoke("GetListPatientPathologiesDescriptions", new object[] {
                        pks});
            // A reference cast of the returned array.
            return ((PatientPathologiesDescription[])(results[0]));
        }
        
        public void GetListPatientPathologiesDescriptionsAsync(System.Guid[] pks) {
            // Forwards a null userState to the full overload.
            this.GetListPatientPathologiesDescriptionsAsync(pks, null);
        }
        
        /// <summary>
        /// Starts the lookup without blocking; the descriptions arrive through
        /// GetListPatientPathologiesDescriptionsCompleted.
        /// </summary>
        public void GetListPatientPathologiesDescriptionsAsync(System.Guid[] pks, object userState) {
            // The completion delegate is created lazily and reused afterwards.
            if ((this.GetListPatientPathologiesDescriptionsOperationCompleted == null)) {
                this.GetListPatientPathologiesDescriptionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetListPatientPathologiesDescriptionsOperationCompleted);
            }
            this.InvokeAsync("GetListPatientPathologiesDescriptions", new object[] {
                        pks}, this.GetListPatientPathologiesDescriptionsOperationCompleted, userState);
        }
        
        private void OnGetListPatientPathologiesDescriptionsOperationCompleted(object arg) {
            // If no handler is attached, the descriptions are discarded.
            if ((this.GetListPatientPathologiesDescriptionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetListPatientPathologiesDescriptionsCompleted(this, new GetListPatientPathologiesDescriptionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// GetCatalogosAssociados has the same input and output types as
        /// GetListPatientPathologiesDescriptions. The two differ only in the action attribute and
        /// the operation name passed to Invoke, so these strings decide which remote operation
        /// runs.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/GetCatalogosAssociados", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PatientPathologiesDescription[] GetCatalogosAssociados(System.Guid[] sbPkPatologias) {
            // The operation name string must match the one in the attribute above for the request
            // to reach the intended operation.
            object[] results = this.Invoke("GetCatalogosAssociados", new object[] {
                        sbPkPatologias});
            // The result is the same PatientPathologiesDescription array type as the list lookup.
            return ((PatientPathologiesDescription[])(results[0]));
        }
        
        public void GetCatalogosAssociadosAsync(System.Guid[] sbPkPatologias) {
            // Forwards a null userState to the full overload.
            this.GetCatalogosAssociadosAsync(sbPkPatologias, null);
        }
        
        /// <summary>
        /// Starts the request in the background; results arrive through
        /// GetCatalogosAssociadosCompleted.
        /// </summary>
        public void GetCatalogosAssociadosAsync(System.Guid[] sbPkPatologias, object userState) {
            // The completion delegate is built once per proxy instance.
            if ((this.GetCatalogosAssociadosOperationCompleted == null)) {
                this.GetCatalogosAssociadosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCatalogosAssociadosOperationCompleted);
            }
            this.InvokeAsync("GetCatalogosAssociados", new object[] {
                        sbPkPatologias}, this.GetCatalogosAssociadosOperationCompleted, userState);
        }
        
        private void OnGetCatalogosAssociadosOperationCompleted(object arg) {
            // If no subscriber is attached, the result is dropped.
            if ((this.GetCatalogosAssociadosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCatalogosAssociadosCompleted(this, new GetCatalogosAssociadosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocks until GetPatientPathologiesDescription returns a single description for a
        /// nursing-diagnostic key. It is the single-item counterpart of the two array lookups
        /// above.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/GetPatientPathologiesDescription", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PatientPathologiesDescription GetPatientPathologiesDescription(System.Guid pkPatientNursingDiagnostic) {
            object[] results = this.Invoke("GetPatientPathologiesDescription", new object[] {
                        pkPatientNursingDiagnostic});
            // A null result passes through the reference cast unchanged.
            return ((PatientPathologiesDescription)(results[0]));
        }
        
        public void GetPatientPathologiesDescriptionAsync(System.Guid pkPatientNursingDiagnostic) {
            // Forwards a null userState to the full overload.
            this.GetPatientPathologiesDescriptionAsync(pkPatientNursingDiagnostic, null);
        }
        
        /// <summary>
        /// Starts the lookup without blocking; the description arrives through
        /// GetPatientPathologiesDescriptionCompleted.
        /// </summary>
        public void GetPatientPathologiesDescriptionAsync(System.Guid pkPatientNursingDiagnostic, object userState) {
            if ((this.GetPatientPathologiesDescriptionOperationCompleted == null)) {
                this.GetPatientPathologiesDescriptionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPatientPathologiesDescriptionOperationCompleted);
            }
            this.InvokeAsync("GetPatientPathologiesDescription", new object[] {
                        pkPatientNursingDiagnostic}, this.GetPatientPathologiesDescriptionOperationCompleted, userState);
        }
        
        private void OnGetPatientPathologiesDescriptionOperationCompleted(object arg) {
            // If no handler is attached, the description and any error are discarded.
            if ((this.GetPatientPathologiesDescriptionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPatientPathologiesDescriptionCompleted(this, new GetPatientPathologiesDescriptionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocks until UpdatePlanningMarcacaoData returns the boolean the service reports. The
        /// inputs are a planning key, a date and an appointment key.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/UpdatePlanningMarcacaoData", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdatePlanningMarcacaoData(System.Guid pkPlanning, System.DateTime dataParaPlanificacao, System.Guid pkMarcacao) {
            // The Guid, DateTime, Guid order must match the parameters, or the keys would be sent
            // under each other's element names.
            object[] results = this.Invoke("UpdatePlanningMarcacaoData", new object[] {
                        pkPlanning,
                        dataParaPlanificacao,
                        pkMarcacao});
            // Unboxes the result, so index 0 must hold a boxed bool.
            return ((bool)(results[0]));
        }
        
        public void UpdatePlanningMarcacaoDataAsync(System.Guid pkPlanning, System.DateTime dataParaPlanificacao, System.Guid pkMarcacao) {
            // Forwards a null userState to the full overload.
            this.UpdatePlanningMarcacaoDataAsync(pkPlanning, dataParaPlanificacao, pkMarcacao, null);
        }
        
        /// <summary>
        /// Starts the update in the background; the boolean arrives through
        /// UpdatePlanningMarcacaoDataCompleted.
        /// </summary>
        public void UpdatePlanningMarcacaoDataAsync(System.Guid pkPlanning, System.DateTime dataParaPlanificacao, System.Guid pkMarcacao, object userState) {
            // The completion delegate is created on first use only.
            if ((this.UpdatePlanningMarcacaoDataOperationCompleted == null)) {
                this.UpdatePlanningMarcacaoDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdatePlanningMarcacaoDataOperationCompleted);
            }
            this.InvokeAsync("UpdatePlanningMarcacaoData", new object[] {
                        pkPlanning,
                        dataParaPlanificacao,
                        pkMarcacao}, this.UpdatePlanningMarcacaoDataOperationCompleted, userState);
        }
        
        private void OnUpdatePlanningMarcacaoDataOperationCompleted(object arg) {
            // Without a subscriber, a false result or an error goes unseen.
            if ((this.UpdatePlanningMarcacaoDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdatePlanningMarcacaoDataCompleted(this, new UpdatePlanningMarcacaoDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocks until UpdatePlanningByDataAndAgrupador returns a boolean. The two DateTime
        /// parameters, dataParaPlanificacao first and data last, have the same type, so swapping
        /// them compiles but sends each date under the other's element.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/UpdatePlanningByDataAndAgrupador", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdatePlanningByDataAndAgrupador(System.DateTime dataParaPlanificacao, System.Guid pkMarcacao, System.Guid pkAgrupador, System.DateTime data) {
            // The order is date, appointment key, grouping key, date, exactly as declared.
            object[] results = this.Invoke("UpdatePlanningByDataAndAgrupador", new object[] {
                        dataParaPlanificacao,
                        pkMarcacao,
                        pkAgrupador,
                        data});
            // The unboxing cast needs a boxed bool at index 0.
            return ((bool)(results[0]));
        }
        
        public void UpdatePlanningByDataAndAgrupadorAsync(System.DateTime dataParaPlanificacao, System.Guid pkMarcacao, System.Guid pkAgrupador, System.DateTime data) {
            // Forwards a null userState to the full overload.
            this.UpdatePlanningByDataAndAgrupadorAsync(dataParaPlanificacao, pkMarcacao, pkAgrupador, data, null);
        }
        
        /// <summary>
        /// Starts the update without blocking; the outcome is raised through
        /// UpdatePlanningByDataAndAgrupadorCompleted.
        /// </summary>
        public void UpdatePlanningByDataAndAgrupadorAsync(System.DateTime dataParaPlanificacao, System.Guid pkMarcacao, System.Guid pkAgrupador, System.DateTime data, object userState) {
            if ((this.UpdatePlanningByDataAndAgrupadorOperationCompleted == null)) {
                this.UpdatePlanningByDataAndAgrupadorOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdatePlanningByDataAndAgrupadorOperationCompleted);
            }
            // Same four arguments in the same order as the blocking call.
            this.InvokeAsync("UpdatePlanningByDataAndAgrupador", new object[] {
                        dataParaPlanificacao,
                        pkMarcacao,
                        pkAgrupador,
                        data}, this.UpdatePlanningByDataAndAgrupadorOperationCompleted, userState);
        }
        
        private void OnUpdatePlanningByDataAndAgrupadorOperationCompleted(object arg) {
            // If no handler is attached, the outcome is discarded.
            if ((this.UpdatePlanningByDataAndAgrupadorCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdatePlanningByDataAndAgrupadorCompleted(this, new UpdatePlanningByDataAndAgrupadorCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocks until LoadTotalPrecription returns a ValueTupleOfInt32DateTime for a prescription
        /// key and the date passed as shcduleDate.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/LoadTotalPrecription", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ValueTupleOfInt32DateTime LoadTotalPrecription(System.Guid pkPrescription, System.DateTime shcduleDate) {
            object[] results = this.Invoke("LoadTotalPrecription", new object[] {
                        pkPrescription,
                        shcduleDate});
            // A reference cast of the deserialized object at index 0.
            return ((ValueTupleOfInt32DateTime)(results[0]));
        }
        
        public void LoadTotalPrecriptionAsync(System.Guid pkPrescription, System.DateTime shcduleDate) {
            // Forwards a null userState to the full overload.
            this.LoadTotalPrecriptionAsync(pkPrescription, shcduleDate, null);
        }
        
        /// <summary>
        /// Starts the load in the background; its result comes through
        /// LoadTotalPrecriptionCompleted.
        /// </summary>
        public void LoadTotalPrecriptionAsync(System.Guid pkPrescription, System.DateTime shcduleDate, object userState) {
            // The cached completion delegate is created on the first call.
            if ((this.LoadTotalPrecriptionOperationCompleted == null)) {
                this.LoadTotalPrecriptionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLoadTotalPrecriptionOperationCompleted);
            }
            this.InvokeAsync("LoadTotalPrecription", new object[] {
                        pkPrescription,
                        shcduleDate}, this.LoadTotalPrecriptionOperationCompleted, userState);
        }
        
        private void OnLoadTotalPrecriptionOperationCompleted(object arg) {
            // Without a subscriber, the result is lost.
            if ((this.LoadTotalPrecriptionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.LoadTotalPrecriptionCompleted(this, new LoadTotalPrecriptionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// SaveCliActovalraLiosUtentes sends the whole DTO array in one request and blocks until
        /// the service answers with a boolean. The entries go out together in one wrapped element,
        /// not as separate calls.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/SaveCliActovalraLiosUtentes", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SaveCliActovalraLiosUtentes(CliActovalraLiosUtentesDTO[] clinicosUtentesDTO) {
            // The array is the only entry in the object array, so Invoke serializes it as the
            // single request part.
            object[] results = this.Invoke("SaveCliActovalraLiosUtentes", new object[] {
                        clinicosUtentesDTO});
            // Unboxes the service's answer; a non-bool at index 0 would throw.
            return ((bool)(results[0]));
        }
        
        public void SaveCliActovalraLiosUtentesAsync(CliActovalraLiosUtentesDTO[] clinicosUtentesDTO) {
            // Forwards a null userState; overlapping saves started here cannot be told apart in
            // the event.
            this.SaveCliActovalraLiosUtentesAsync(clinicosUtentesDTO, null);
        }
        
        /// <summary>
        /// Starts the save without blocking; the boolean arrives through
        /// SaveCliActovalraLiosUtentesCompleted.
        /// </summary>
        public void SaveCliActovalraLiosUtentesAsync(CliActovalraLiosUtentesDTO[] clinicosUtentesDTO, object userState) {
            // Lazy creation of the completion delegate, reused by later saves.
            if ((this.SaveCliActovalraLiosUtentesOperationCompleted == null)) {
                this.SaveCliActovalraLiosUtentesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveCliActovalraLiosUtentesOperationCompleted);
            }
            // Queues the same single-array request as the blocking save and returns immediately.
            this.InvokeAsync("SaveCliActovalraLiosUtentes", new object[] {
                        clinicosUtentesDTO}, this.SaveCliActovalraLiosUtentesOperationCompleted, userState);
        }
        
        private void OnSaveCliActovalraLiosUtentesOperationCompleted(object arg) {
            // If no handler is attached, the save result and any error are discarded, so callers
            // that need confirmation must subscribe first.
            if ((this.SaveCliActovalraLiosUtentesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Hands the Results array, error, cancellation flag and caller state to the typed
                // event arguments.
                this.SaveCliActovalraLiosUtentesCompleted(this, new SaveCliActovalraLiosUtentesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
