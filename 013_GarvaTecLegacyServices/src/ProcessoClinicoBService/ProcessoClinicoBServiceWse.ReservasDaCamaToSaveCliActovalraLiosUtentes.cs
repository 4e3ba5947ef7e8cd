/*
 * A SOAP client proxy for a clinical process service, covering bed reservations, bed availability
 * checks, predefined hours, sensor data, billed acts, pending product counts, nursing planning,
 * pathology descriptions and saving patient records. Each operation has up to three entry points.
 * The blocking method packs its arguments into an object array in parameter order, calls Invoke
 * with the operation name and casts element zero of the result. The Async overloads call
 * InvokeAsync with a SendOrPostCallback that is created once per operation and kept in a class
 * field. When the call ends, that callback turns the generic completion data into a typed
 * event-args object and raises the operation's Completed event, if anyone has subscribed.
 */
namespace GarvaTec.LegacyServices.ProcessoClinicoBService {
    public partial class ProcessoClinicoBServiceWse : GarvaTec.Network.Wse.Client.ThreadSafeWebServicesClientProtocol {

        /// <remarks/>
        public void ManageInternalPrescriptionInterventionPerformOperationAsync(ExternalPerformInternalPrescriptionIntervention epni) {
            // The user state passed on is null, so the UserState of the completion event is null
            // too. Callers that start several of these calls at once cannot tell the completions
            // apart this way.
            this.ManageInternalPrescriptionInterventionPerformOperationAsync(epni, null);
        }
        
        /// <remarks/>
        public void ManageInternalPrescriptionInterventionPerformOperationAsync(ExternalPerformInternalPrescriptionIntervention epni, object userState) {
            // The callback delegate is created on the first async call and stored in a field, so
            // later calls reuse the same delegate instead of allocating a new one each time.
            if ((this.ManageInternalPrescriptionInterventionPerformOperationOperationCompleted == null)) {
                this.ManageInternalPrescriptionInterventionPerformOperationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnManageInternalPrescriptionInterventionPerformOperationOperationCompleted);
            }
            // The string is the operation name used to look up the SOAP metadata for the message,
            // so it must match the synchronous method's name exactly. The single argument is sent
            // as one element of the wrapped request.
            this.InvokeAsync("ManageInternalPrescriptionInterventionPerformOperation", new object[] {
                        epni}, this.ManageInternalPrescriptionInterventionPerformOperationOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the asynchronous call has finished and converts the base protocol's generic
        /// completion object into the operation-specific event arguments that subscribers expect.
        /// </summary>
        private void OnManageInternalPrescriptionInterventionPerformOperationOperationCompleted(object arg) {
            // With no subscriber the outcome is dropped, including any Error, so a failed call
            // goes unnoticed unless a handler is attached before the call ends.
            if ((this.ManageInternalPrescriptionInterventionPerformOperationCompleted != null)) {
                // The callback argument is cast straight to InvokeCompletedEventArgs; any other
                // object type would throw InvalidCastException here.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are passed on unchanged. For operations
                // with a return value, element zero of Results holds that value.
                this.ManageInternalPrescriptionInterventionPerformOperationCompleted(this, new ManageInternalPrescriptionInterventionPerformOperationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ReservasDaCama", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("ArrayOfDateTime")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false, NestingLevel=1)]
        public System.DateTime[][] ReservasDaCama(System.Guid PkUnidadeOrg, System.Guid PkArea, System.Guid PkSala, System.Guid PkCama, System.DateTime dataInicioReserva, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> dataFinalReserva) {
            // The array order must match the parameter order, because the arguments are serialized
            // by position into the wrapped request. The four Guid keys share a type, so swapping
            // two of them still compiles but sends the wrong keys. Because dataFinalReserva is
            // marked IsNullable=true, a null end date is sent as a nil element rather than left
            // out.
            object[] results = this.Invoke("ReservasDaCama", new object[] {
                        PkUnidadeOrg,
                        PkArea,
                        PkSala,
                        PkCama,
                        dataInicioReserva,
                        dataFinalReserva});
            // The return is a jagged array. Per the return attributes, each outer item is
            // serialized as an element named ArrayOfDateTime, and the inner DateTime items at
            // nesting level 1 are not nullable.
            return ((System.DateTime[][])(results[0]));
        }
        
        /// <remarks/>
        public void ReservasDaCamaAsync(System.Guid PkUnidadeOrg, System.Guid PkArea, System.Guid PkSala, System.Guid PkCama, System.DateTime dataInicioReserva, System.Nullable<System.DateTime> dataFinalReserva) {
            // This is the overload without user state: it forwards to the full overload with null,
            // keeping the same six arguments in the same order.
            this.ReservasDaCamaAsync(PkUnidadeOrg, PkArea, PkSala, PkCama, dataInicioReserva, dataFinalReserva, null);
        }
        
        /// <remarks/>
        public void ReservasDaCamaAsync(System.Guid PkUnidadeOrg, System.Guid PkArea, System.Guid PkSala, System.Guid PkCama, System.DateTime dataInicioReserva, System.Nullable<System.DateTime> dataFinalReserva, object userState) {
            // The field stays null until the first asynchronous reservation query and is then
            // reused by every later one.
            if ((this.ReservasDaCamaOperationCompleted == null)) {
                this.ReservasDaCamaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReservasDaCamaOperationCompleted);
            }
            // The argument array mirrors the synchronous ReservasDaCama exactly. If a parameter is
            // added to one, it must be added to the other in the same position, or the server
            // receives misaligned values.
            this.InvokeAsync("ReservasDaCama", new object[] {
                        PkUnidadeOrg,
                        PkArea,
                        PkSala,
                        PkCama,
                        dataInicioReserva,
                        dataFinalReserva}, this.ReservasDaCamaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the reservation query. It reaches subscribers through
        /// ReservasDaCamaCompleted.
        /// </summary>
        private void OnReservasDaCamaOperationCompleted(object arg) {
            if ((this.ReservasDaCamaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Subscribers read the jagged DateTime array from the typed event args, which are
                // built from the same Results array the synchronous path reads element zero from.
                this.ReservasDaCamaCompleted(this, new ReservasDaCamaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/SelfReservation", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SelfReservation SelfReservation(System.Guid PkPatient, System.Guid PkOrgUnit, System.Guid PkArea, System.Guid PkRoom, System.Guid PkBed, System.DateTime initReservationDate, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> finalReservationDate) {
            // The patient key comes first here, while ReservasDaCama starts with the
            // organizational unit. Callers moving between the two methods must not reuse the same
            // argument order. A null finalReservationDate is sent as a nil element.
            object[] results = this.Invoke("SelfReservation", new object[] {
                        PkPatient,
                        PkOrgUnit,
                        PkArea,
                        PkRoom,
                        PkBed,
                        initReservationDate,
                        finalReservationDate});
            // In this cast, SelfReservation refers to the type, not to this method of the same
            // name, because only a type can appear as a cast target.
            return ((SelfReservation)(results[0]));
        }
        
        /// <remarks/>
        public void SelfReservationAsync(System.Guid PkPatient, System.Guid PkOrgUnit, System.Guid PkArea, System.Guid PkRoom, System.Guid PkBed, System.DateTime initReservationDate, System.Nullable<System.DateTime> finalReservationDate) {
            // Forwards the seven reservation arguments with a null user state.
            this.SelfReservationAsync(PkPatient, PkOrgUnit, PkArea, PkRoom, PkBed, initReservationDate, finalReservationDate, null);
        }
        
        /// <remarks/>
        public void SelfReservationAsync(System.Guid PkPatient, System.Guid PkOrgUnit, System.Guid PkArea, System.Guid PkRoom, System.Guid PkBed, System.DateTime initReservationDate, System.Nullable<System.DateTime> finalReservationDate, object userState) {
            // The check-then-assign sets up the SelfReservation callback only on first use.
            if ((this.SelfReservationOperationCompleted == null)) {
                this.SelfReservationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSelfReservationOperationCompleted);
            }
            // These are the same seven values in the same order as the synchronous call, followed
            // by the shared completion callback and the caller's state object.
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
        /// Raises SelfReservationCompleted with typed args when the asynchronous reservation call
        /// ends.
        /// </summary>
        private void OnSelfReservationOperationCompleted(object arg) {
            if ((this.SelfReservationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SelfReservationCompleted(this, new SelfReservationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ValidaDisponibilidadeCamaInternamento", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ValidaDisponibilidadeCamaInternamento(System.Guid PkUnidadeOrg, System.Guid PkArea, System.Guid PkSala, System.Guid PkCama) {
            // Only four keys are sent, in the order unit, area, room, bed. No dates are involved,
            // unlike the reservation queries.
            object[] results = this.Invoke("ValidaDisponibilidadeCamaInternamento", new object[] {
                        PkUnidadeOrg,
                        PkArea,
                        PkSala,
                        PkCama});
            // Unboxing to bool requires element zero to be a boxed bool. A null there would raise
            // NullReferenceException rather than return false.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ValidaDisponibilidadeCamaInternamentoAsync(System.Guid PkUnidadeOrg, System.Guid PkArea, System.Guid PkSala, System.Guid PkCama) {
            // Forwards the four keys with a null user state.
            this.ValidaDisponibilidadeCamaInternamentoAsync(PkUnidadeOrg, PkArea, PkSala, PkCama, null);
        }
        
        /// <remarks/>
        public void ValidaDisponibilidadeCamaInternamentoAsync(System.Guid PkUnidadeOrg, System.Guid PkArea, System.Guid PkSala, System.Guid PkCama, object userState) {
            // The availability-check callback is created once and then shared by all asynchronous
            // availability checks on this proxy instance.
            if ((this.ValidaDisponibilidadeCamaInternamentoOperationCompleted == null)) {
                this.ValidaDisponibilidadeCamaInternamentoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnValidaDisponibilidadeCamaInternamentoOperationCompleted);
            }
            // This starts the check without blocking. The boolean answer arrives later through
            // ValidaDisponibilidadeCamaInternamentoCompleted.
            this.InvokeAsync("ValidaDisponibilidadeCamaInternamento", new object[] {
                        PkUnidadeOrg,
                        PkArea,
                        PkSala,
                        PkCama}, this.ValidaDisponibilidadeCamaInternamentoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the generic completion data into the availability check's own event-args type
        /// before raising the event.
        /// </summary>
        private void OnValidaDisponibilidadeCamaInternamentoOperationCompleted(object arg) {
            if ((this.ValidaDisponibilidadeCamaInternamentoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ValidaDisponibilidadeCamaInternamentoCompleted(this, new ValidaDisponibilidadeCamaInternamentoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/GetHorasPreDefinidas", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ObjectoPkName[] GetHorasPreDefinidas(int idOrganizacaoInt, System.Guid idUnidadeOrganica) {
            // The integer and the Guid are sent as two separate elements, named after the
            // parameters, because the parameter style is Wrapped. Renaming a parameter therefore
            // changes the element name the server sees.
            object[] results = this.Invoke("GetHorasPreDefinidas", new object[] {
                        idOrganizacaoInt,
                        idUnidadeOrganica});
            // The result is an array of ObjectoPkName entries. It is taken from element zero like
            // every other return value in this class.
            return ((ObjectoPkName[])(results[0]));
        }
        
        /// <remarks/>
        public void GetHorasPreDefinidasAsync(int idOrganizacaoInt, System.Guid idUnidadeOrganica) {
            // Forwards with a null user state.
            this.GetHorasPreDefinidasAsync(idOrganizacaoInt, idUnidadeOrganica, null);
        }
        
        /// <remarks/>
        public void GetHorasPreDefinidasAsync(int idOrganizacaoInt, System.Guid idUnidadeOrganica, object userState) {
            // The callback for the predefined-hours query is created lazily and cached in its
            // field.
            if ((this.GetHorasPreDefinidasOperationCompleted == null)) {
                this.GetHorasPreDefinidasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetHorasPreDefinidasOperationCompleted);
            }
            // This sends the same two arguments as the synchronous call. The reply is handled by
            // OnGetHorasPreDefinidasOperationCompleted.
            this.InvokeAsync("GetHorasPreDefinidas", new object[] {
                        idOrganizacaoInt,
                        idUnidadeOrganica}, this.GetHorasPreDefinidasOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the predefined-hours query. It does nothing when
        /// GetHorasPreDefinidasCompleted has no handlers.
        /// </summary>
        private void OnGetHorasPreDefinidasOperationCompleted(object arg) {
            if ((this.GetHorasPreDefinidasCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetHorasPreDefinidasCompleted(this, new GetHorasPreDefinidasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/GetSensorData", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetSensorData(string[] fields, System.DateTime startDate, System.DateTime endDate) {
            // The field names go as a string array, followed by the start and end of the range.
            // Both dates share a type, so their order is not checked by the compiler.
            object[] results = this.Invoke("GetSensorData", new object[] {
                        fields,
                        startDate,
                        endDate});
            // The response is deserialized into a System.Data.DataSet, whose tables and columns
            // are defined by the response XML rather than by a fixed class.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetSensorDataAsync(string[] fields, System.DateTime startDate, System.DateTime endDate) {
            // Forwards the field list and date range with a null user state.
            this.GetSensorDataAsync(fields, startDate, endDate, null);
        }
        
        /// <remarks/>
        public void GetSensorDataAsync(string[] fields, System.DateTime startDate, System.DateTime endDate, object userState) {
            // Sets up the sensor-data callback only once per proxy instance.
            if ((this.GetSensorDataOperationCompleted == null)) {
                this.GetSensorDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSensorDataOperationCompleted);
            }
            // The argument array holds the caller's own string array reference, not a copy, so
            // changing that array before the request is serialized may change what is sent.
            this.InvokeAsync("GetSensorData", new object[] {
                        fields,
                        startDate,
                        endDate}, this.GetSensorDataOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetSensorDataCompleted so subscribers can read the DataSet result from the typed
        /// args.
        /// </summary>
        private void OnGetSensorDataOperationCompleted(object arg) {
            if ((this.GetSensorDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSensorDataCompleted(this, new GetSensorDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/NumActosConsumosFacturados", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public short NumActosConsumosFacturados(System.Guid pkPlaneamento) {
            // The single planning key is sent, and a count comes back.
            object[] results = this.Invoke("NumActosConsumosFacturados", new object[] {
                        pkPlaneamento});
            // The cast unboxes to short, so the boxed value in element zero must be exactly a
            // short. A boxed int there would throw InvalidCastException.
            return ((short)(results[0]));
        }
        
        /// <remarks/>
        public void NumActosConsumosFacturadosAsync(System.Guid pkPlaneamento) {
            // Forwards the planning key with a null user state.
            this.NumActosConsumosFacturadosAsync(pkPlaneamento, null);
        }
        
        /// <remarks/>
        public void NumActosConsumosFacturadosAsync(System.Guid pkPlaneamento, object userState) {
            // The callback for counting billed acts is created on first asynchronous use.
            if ((this.NumActosConsumosFacturadosOperationCompleted == null)) {
                this.NumActosConsumosFacturadosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnNumActosConsumosFacturadosOperationCompleted);
            }
            // This starts the count query; the short result arrives through
            // NumActosConsumosFacturadosCompleted.
            this.InvokeAsync("NumActosConsumosFacturados", new object[] {
                        pkPlaneamento}, this.NumActosConsumosFacturadosOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the completion data, including any Error, on to
        /// NumActosConsumosFacturadosCompleted.
        /// </summary>
        private void OnNumActosConsumosFacturadosOperationCompleted(object arg) {
            if ((this.NumActosConsumosFacturadosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.NumActosConsumosFacturadosCompleted(this, new NumActosConsumosFacturadosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/DevolveNrPendenteProduto", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int DevolveNrPendenteProduto(System.Guid pkProduto) {
            // This sends the product key and returns the pending number as an int.
            object[] results = this.Invoke("DevolveNrPendenteProduto", new object[] {
                        pkProduto});
            // The value is unboxed to int. A missing value, that is a null in element zero, would
            // throw NullReferenceException.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void DevolveNrPendenteProdutoAsync(System.Guid pkProduto) {
            // Forwards the product key with a null user state.
            this.DevolveNrPendenteProdutoAsync(pkProduto, null);
        }
        
        /// <remarks/>
        public void DevolveNrPendenteProdutoAsync(System.Guid pkProduto, object userState) {
            // The pending-product callback is cached in its field after the first call.
            if ((this.DevolveNrPendenteProdutoOperationCompleted == null)) {
                this.DevolveNrPendenteProdutoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDevolveNrPendenteProdutoOperationCompleted);
            }
            // The single product key is the only argument, followed by the shared callback and the
            // user state.
            this.InvokeAsync("DevolveNrPendenteProduto", new object[] {
                        pkProduto}, this.DevolveNrPendenteProdutoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the pending-product query, raising
        /// DevolveNrPendenteProdutoCompleted.
        /// </summary>
        private void OnDevolveNrPendenteProdutoOperationCompleted(object arg) {
            if ((this.DevolveNrPendenteProdutoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DevolveNrPendenteProdutoCompleted(this, new DevolveNrPendenteProdutoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ApagaPlanificacoesEnfermagem", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ApagaPlanificacoesEnfermagem(System.Guid pkPrescricao, System.Guid pkAgrupador) {
            // This operation returns nothing, so the Invoke result is ignored and failures can
            // only show up as exceptions from Invoke. Both Guid arguments are sent in parameter
            // order; swapping them compiles but targets the wrong records.
            this.Invoke("ApagaPlanificacoesEnfermagem", new object[] {
                        pkPrescricao,
                        pkAgrupador});
        }
        
        /// <remarks/>
        public void ApagaPlanificacoesEnfermagemAsync(System.Guid pkPrescricao, System.Guid pkAgrupador) {
            // Forwards the prescription and grouping keys with a null user state.
            this.ApagaPlanificacoesEnfermagemAsync(pkPrescricao, pkAgrupador, null);
        }
        
        /// <remarks/>
        public void ApagaPlanificacoesEnfermagemAsync(System.Guid pkPrescricao, System.Guid pkAgrupador, object userState) {
            // The callback for deleting nursing planning is created on first use.
            if ((this.ApagaPlanificacoesEnfermagemOperationCompleted == null)) {
                this.ApagaPlanificacoesEnfermagemOperationCompleted = new System.Threading.SendOrPostCallback(this.OnApagaPlanificacoesEnfermagemOperationCompleted);
            }
            // This starts the deletion without blocking; success or failure is reported only
            // through ApagaPlanificacoesEnfermagemCompleted.
            this.InvokeAsync("ApagaPlanificacoesEnfermagem", new object[] {
                        pkPrescricao,
                        pkAgrupador}, this.ApagaPlanificacoesEnfermagemOperationCompleted, userState);
        }
        
        /// <summary>
        /// With no return value, the completion carries only Error, Cancelled and UserState.
        /// </summary>
        private void OnApagaPlanificacoesEnfermagemOperationCompleted(object arg) {
            if ((this.ApagaPlanificacoesEnfermagemCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A plain AsyncCompletedEventArgs is used here, with no Results, because the
                // operation has no return value to expose.
                this.ApagaPlanificacoesEnfermagemCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/GetListPatientPathologiesDescriptions", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PatientPathologiesDescription[] GetListPatientPathologiesDescriptions(System.Guid[] pks) {
            // The whole Guid array is one argument, serialized as a repeated element, and one
            // description array comes back.
            object[] results = this.Invoke("GetListPatientPathologiesDescriptions", new object[] {
                        pks});
            // The returned array is cast from element zero. Its length and order come from the
            // response, not from the keys that were sent.
            return ((PatientPathologiesDescription[])(results[0]));
        }
        
        /// <remarks/>
        public void GetListPatientPathologiesDescriptionsAsync(System.Guid[] pks) {
            // Forwards the key array with a null user state.
            this.GetListPatientPathologiesDescriptionsAsync(pks, null);
        }
        
        /// <remarks/>
        public void GetListPatientPathologiesDescriptionsAsync(System.Guid[] pks, object userState) {
            // The callback for the pathology-descriptions list is created lazily.
            if ((this.GetListPatientPathologiesDescriptionsOperationCompleted == null)) {
                this.GetListPatientPathologiesDescriptionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetListPatientPathologiesDescriptionsOperationCompleted);
            }
            // The caller's array is placed in the argument array as is, so it should not be
            // changed while the call is pending.
            this.InvokeAsync("GetListPatientPathologiesDescriptions", new object[] {
                        pks}, this.GetListPatientPathologiesDescriptionsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetListPatientPathologiesDescriptionsCompleted with the typed results.
        /// </summary>
        private void OnGetListPatientPathologiesDescriptionsOperationCompleted(object arg) {
            if ((this.GetListPatientPathologiesDescriptionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetListPatientPathologiesDescriptionsCompleted(this, new GetListPatientPathologiesDescriptionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/GetCatalogosAssociados", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PatientPathologiesDescription[] GetCatalogosAssociados(System.Guid[] sbPkPatologias) {
            // It takes a Guid array like GetListPatientPathologiesDescriptions and returns the
            // same element type, but it calls a different server operation.
            object[] results = this.Invoke("GetCatalogosAssociados", new object[] {
                        sbPkPatologias});
            // The result is cast to PatientPathologiesDescription[], the same type
            // GetListPatientPathologiesDescriptions returns.
            return ((PatientPathologiesDescription[])(results[0]));
        }
        
        /// <remarks/>
        public void GetCatalogosAssociadosAsync(System.Guid[] sbPkPatologias) {
            // Forwards with a null user state.
            this.GetCatalogosAssociadosAsync(sbPkPatologias, null);
        }
        
        /// <remarks/>
        public void GetCatalogosAssociadosAsync(System.Guid[] sbPkPatologias, object userState) {
            // The callback for the associated-catalogues query is created once and reused.
            if ((this.GetCatalogosAssociadosOperationCompleted == null)) {
                this.GetCatalogosAssociadosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCatalogosAssociadosOperationCompleted);
            }
            // This starts the query; results arrive through GetCatalogosAssociadosCompleted.
            this.InvokeAsync("GetCatalogosAssociados", new object[] {
                        sbPkPatologias}, this.GetCatalogosAssociadosOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the associated-catalogues query.
        /// </summary>
        private void OnGetCatalogosAssociadosOperationCompleted(object arg) {
            if ((this.GetCatalogosAssociadosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCatalogosAssociadosCompleted(this, new GetCatalogosAssociadosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/GetPatientPathologiesDescription", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PatientPathologiesDescription GetPatientPathologiesDescription(System.Guid pkPatientNursingDiagnostic) {
            // This takes one key and returns a single PatientPathologiesDescription, not an array
            // as the two list operations above do.
            object[] results = this.Invoke("GetPatientPathologiesDescription", new object[] {
                        pkPatientNursingDiagnostic});
            // Element zero is cast to the single description object.
            return ((PatientPathologiesDescription)(results[0]));
        }
        
        /// <remarks/>
        public void GetPatientPathologiesDescriptionAsync(System.Guid pkPatientNursingDiagnostic) {
            // Forwards the single key with a null user state.
            this.GetPatientPathologiesDescriptionAsync(pkPatientNursingDiagnostic, null);
        }
        
        /// <remarks/>
        public void GetPatientPathologiesDescriptionAsync(System.Guid pkPatientNursingDiagnostic, object userState) {
            // The callback for the single-description query is cached after first use.
            if ((this.GetPatientPathologiesDescriptionOperationCompleted == null)) {
                this.GetPatientPathologiesDescriptionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPatientPathologiesDescriptionOperationCompleted);
            }
            // This starts the asynchronous single-description request with the one key and the
            // caller's state.
            this.InvokeAsync("GetPatientPathologiesDescription", new object[] {
                        pkPatientNursingDiagnostic}, this.GetPatientPathologiesDescriptionOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the single-description result on to GetPatientPathologiesDescriptionCompleted.
        /// </summary>
        private void OnGetPatientPathologiesDescriptionOperationCompleted(object arg) {
            if ((this.GetPatientPathologiesDescriptionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPatientPathologiesDescriptionCompleted(this, new GetPatientPathologiesDescriptionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/UpdatePlanningMarcacaoData", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdatePlanningMarcacaoData(System.Guid pkPlanning, System.DateTime dataParaPlanificacao, System.Guid pkMarcacao) {
            // The arguments go in the order planning key, new date, booking key. The two Guids sit
            // on either side of the date, so mixing them up still compiles.
            object[] results = this.Invoke("UpdatePlanningMarcacaoData", new object[] {
                        pkPlanning,
                        dataParaPlanificacao,
                        pkMarcacao});
            // The boolean outcome from the server is unboxed from element zero.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void UpdatePlanningMarcacaoDataAsync(System.Guid pkPlanning, System.DateTime dataParaPlanificacao, System.Guid pkMarcacao) {
            // Forwards the three arguments with a null user state.
            this.UpdatePlanningMarcacaoDataAsync(pkPlanning, dataParaPlanificacao, pkMarcacao, null);
        }
        
        /// <remarks/>
        public void UpdatePlanningMarcacaoDataAsync(System.Guid pkPlanning, System.DateTime dataParaPlanificacao, System.Guid pkMarcacao, object userState) {
            // The planning-date update callback is created on first asynchronous use.
            if ((this.UpdatePlanningMarcacaoDataOperationCompleted == null)) {
                this.UpdatePlanningMarcacaoDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdatePlanningMarcacaoDataOperationCompleted);
            }
            // The order matches the synchronous update; the bool result arrives later through
            // UpdatePlanningMarcacaoDataCompleted.
            this.InvokeAsync("UpdatePlanningMarcacaoData", new object[] {
                        pkPlanning,
                        dataParaPlanificacao,
                        pkMarcacao}, this.UpdatePlanningMarcacaoDataOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises UpdatePlanningMarcacaoDataCompleted with the typed args.
        /// </summary>
        private void OnUpdatePlanningMarcacaoDataOperationCompleted(object arg) {
            if ((this.UpdatePlanningMarcacaoDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdatePlanningMarcacaoDataCompleted(this, new UpdatePlanningMarcacaoDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/UpdatePlanningByDataAndAgrupador", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdatePlanningByDataAndAgrupador(System.DateTime dataParaPlanificacao, System.Guid pkMarcacao, System.Guid pkAgrupador, System.DateTime data) {
            // Two DateTime values are sent, dataParaPlanificacao first and data last, along with
            // two Guids. Because both pairs share a type, swapping either pair compiles and sends
            // the wrong values.
            object[] results = this.Invoke("UpdatePlanningByDataAndAgrupador", new object[] {
                        dataParaPlanificacao,
                        pkMarcacao,
                        pkAgrupador,
                        data});
            // The boolean outcome of the update is unboxed from element zero.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void UpdatePlanningByDataAndAgrupadorAsync(System.DateTime dataParaPlanificacao, System.Guid pkMarcacao, System.Guid pkAgrupador, System.DateTime data) {
            // Forwards all four arguments in order with a null user state.
            this.UpdatePlanningByDataAndAgrupadorAsync(dataParaPlanificacao, pkMarcacao, pkAgrupador, data, null);
        }
        
        /// <remarks/>
        public void UpdatePlanningByDataAndAgrupadorAsync(System.DateTime dataParaPlanificacao, System.Guid pkMarcacao, System.Guid pkAgrupador, System.DateTime data, object userState) {
            // The callback for updating planning by date and grouping is created lazily.
            if ((this.UpdatePlanningByDataAndAgrupadorOperationCompleted == null)) {
                this.UpdatePlanningByDataAndAgrupadorOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdatePlanningByDataAndAgrupadorOperationCompleted);
            }
            // This sends the two dates and two keys in the same positions as the synchronous call.
            this.InvokeAsync("UpdatePlanningByDataAndAgrupador", new object[] {
                        dataParaPlanificacao,
                        pkMarcacao,
                        pkAgrupador,
                        data}, this.UpdatePlanningByDataAndAgrupadorOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler raising UpdatePlanningByDataAndAgrupadorCompleted.
        /// </summary>
        private void OnUpdatePlanningByDataAndAgrupadorOperationCompleted(object arg) {
            if ((this.UpdatePlanningByDataAndAgrupadorCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdatePlanningByDataAndAgrupadorCompleted(this, new UpdatePlanningByDataAndAgrupadorCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/LoadTotalPrecription", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ValueTupleOfInt32DateTime LoadTotalPrecription(System.Guid pkPrescription, System.DateTime shcduleDate) {
            // The parameter shcduleDate is spelled as it is; in a wrapped literal call it sets the
            // request element name, so changing the spelling changes the message the server
            // receives.
            object[] results = this.Invoke("LoadTotalPrecription", new object[] {
                        pkPrescription,
                        shcduleDate});
            // The return is the generated ValueTupleOfInt32DateTime type, built from the response
            // like any other complex return type.
            return ((ValueTupleOfInt32DateTime)(results[0]));
        }
        
        /// <remarks/>
        public void LoadTotalPrecriptionAsync(System.Guid pkPrescription, System.DateTime shcduleDate) {
            // Forwards the prescription key and date with a null user state.
            this.LoadTotalPrecriptionAsync(pkPrescription, shcduleDate, null);
        }
        
        /// <remarks/>
        public void LoadTotalPrecriptionAsync(System.Guid pkPrescription, System.DateTime shcduleDate, object userState) {
            // The callback for this total query is created once and reused.
            if ((this.LoadTotalPrecriptionOperationCompleted == null)) {
                this.LoadTotalPrecriptionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLoadTotalPrecriptionOperationCompleted);
            }
            // This starts the asynchronous total query with the same two arguments as the
            // synchronous call.
            this.InvokeAsync("LoadTotalPrecription", new object[] {
                        pkPrescription,
                        shcduleDate}, this.LoadTotalPrecriptionOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises LoadTotalPrecriptionCompleted with the typed result.
        /// </summary>
        private void OnLoadTotalPrecriptionOperationCompleted(object arg) {
            if ((this.LoadTotalPrecriptionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.LoadTotalPrecriptionCompleted(this, new LoadTotalPrecriptionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/SaveCliActovalraLiosUtentes", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SaveCliActovalraLiosUtentes(CliActovalraLiosUtentesDTO[] clinicosUtentesDTO) {
            // The DTO array is sent as a single argument, so every record in it travels in one
            // request. The server's single bool answer covers the whole batch.
            object[] results = this.Invoke("SaveCliActovalraLiosUtentes", new object[] {
                        clinicosUtentesDTO});
            // The bool answer is unboxed from element zero. A SOAP fault from the server surfaces
            // as an exception from Invoke, not as false.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void SaveCliActovalraLiosUtentesAsync(CliActovalraLiosUtentesDTO[] clinicosUtentesDTO) {
            // Forwards the DTO array with a null user state to the overload that takes a state
            // object.
            this.SaveCliActovalraLiosUtentesAsync(clinicosUtentesDTO, null);
        }
    }
}
