/*
 * Client-side members that turn local method calls into SOAP operations: nursing intervention
 * datasets, nursing prescription suspension and cancellation, medication prescription checks,
 * clinical episode lookup, agenda access and therapeutic changes. Each blocking method puts its
 * arguments into an object array in signature order, calls the inherited Invoke with the operation
 * name, and casts the returned array's slots back to the declared return and out types. Each
 * operation's non-blocking overloads lead into one method that creates a SendOrPostCallback field
 * on first use and calls InvokeAsync. When that call finishes, a private handler receives an
 * InvokeCompletedEventArgs and raises the operation's own completed event. The callback fields and
 * completed events belong to the instance, so every asynchronous call of one operation on one
 * instance goes through the same field and event.
 */
using System;
using GarvaTec.Network.Wse.Client;
using System.ComponentModel;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using GarvaTec.LegacyServices.ProcessoClinicoService;

namespace GarvaTec.LegacyServices.ProcessoClinicoService
{
    public partial class ProcessoClinicoServiceWse : ThreadSafeWebServicesClientProtocol
    {

        /// <summary>
        /// Starts the lookup without blocking. The outcome arrives later through
        /// ObterPlanificacaoPeloPkCompleted, not as a return value. The userState object comes back
        /// unchanged in the event arguments, so a caller running several lookups at once can match
        /// each completion to its request.
        /// </summary>
        public void ObterPlanificacaoPeloPkAsync(System.Guid pk, object userState)
        {
            // The callback delegate is created on the first asynchronous call and kept in the
            // field. Later calls reuse that instance instead of allocating a new delegate each
            // time.
            if ((this.ObterPlanificacaoPeloPkOperationCompleted == null))
            {
                this.ObterPlanificacaoPeloPkOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterPlanificacaoPeloPkOperationCompleted);
            }
            // The operation name string has to match the name the service publishes for this
            // method. The array holds the key as the only parameter of the request.
            this.InvokeAsync("ObterPlanificacaoPeloPk", new object[] {
                        pk}, this.ObterPlanificacaoPeloPkOperationCompleted, userState);
        }

        /// <summary>
        /// Runs when the asynchronous call finishes. The object it receives is the
        /// InvokeCompletedEventArgs that InvokeAsync hands to its callback, so the cast below works
        /// only as long as this method stays registered through InvokeAsync.
        /// </summary>
        private void OnObterPlanificacaoPeloPkOperationCompleted(object arg)
        {
            // If nothing is subscribed, the outcome is dropped here: the result, any error and the
            // cancellation flag go nowhere.
            if ((this.ObterPlanificacaoPeloPkCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results still holds the raw object array from the response. The typed event-args
                // class is what gives handlers the result as its own type.
                this.ObterPlanificacaoPeloPkCompleted(this, new ObterPlanificacaoPeloPkCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The action string is split into two literals joined with +, and the compiler merges them
        /// into one constant. With Literal use and the Wrapped parameter style, the request body is
        /// one element named after the operation, with one child element per parameter in signature
        /// order.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObterDSRealizacaoIntervencaoEnferm" +
            "agem", RequestNamespace = "http://www.garvatec.net/processoclinico/", ResponseNamespace = "http://www.garvatec.net/processoclinico/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSRealizacaoIntervencaoEnfermagem ObterDSRealizacaoIntervencaoEnfermagem(ManageNursingSchedule manageNursingSchedule, BreakTheGlassAccessDetail btgDetail)
        {
            // Blocks the calling thread until the response has been read. The two arguments must
            // stay in this order, because a value's position in the array decides which SOAP
            // parameter it fills; swapping them would send the schedule as the access detail and
            // the reverse.
            object[] results = this.Invoke("ObterDSRealizacaoIntervencaoEnfermagem", new object[] {
                        manageNursingSchedule,
                        btgDetail});
            // Slot 0 of the results array holds the operation's return value. The cast is to a
            // reference type, so if the response gives null, null is returned instead of an
            // exception being thrown.
            return ((DSRealizacaoIntervencaoEnfermagem)(results[0]));
        }

        /// <summary>
        /// Passes a null userState to the full overload, so completions started this way cannot be
        /// told apart by their state object.
        /// </summary>
        public void ObterDSRealizacaoIntervencaoEnfermagemAsync(ManageNursingSchedule manageNursingSchedule, BreakTheGlassAccessDetail btgDetail)
        {
            this.ObterDSRealizacaoIntervencaoEnfermagemAsync(manageNursingSchedule, btgDetail, null);
        }

        /// <summary>
        /// Uses the same lazily created callback as the other asynchronous methods here. Because
        /// the field is shared, every pending call of this operation on one instance finishes
        /// through the same handler and raises the same event.
        /// </summary>
        public void ObterDSRealizacaoIntervencaoEnfermagemAsync(ManageNursingSchedule manageNursingSchedule, BreakTheGlassAccessDetail btgDetail, object userState)
        {
            if ((this.ObterDSRealizacaoIntervencaoEnfermagemOperationCompleted == null))
            {
                this.ObterDSRealizacaoIntervencaoEnfermagemOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSRealizacaoIntervencaoEnfermagemOperationCompleted);
            }
            this.InvokeAsync("ObterDSRealizacaoIntervencaoEnfermagem", new object[] {
                        manageNursingSchedule,
                        btgDetail}, this.ObterDSRealizacaoIntervencaoEnfermagemOperationCompleted, userState);
        }

        /// <summary>
        /// Wraps the raw completion data in
        /// ObterDSRealizacaoIntervencaoEnfermagemCompletedEventArgs so that subscribers can read
        /// the dataset through a typed event-args class.
        /// </summary>
        private void OnObterDSRealizacaoIntervencaoEnfermagemOperationCompleted(object arg)
        {
            if ((this.ObterDSRealizacaoIntervencaoEnfermagemCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDSRealizacaoIntervencaoEnfermagemCompleted(this, new ObterDSRealizacaoIntervencaoEnfermagemCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// A void operation: this method reads nothing from the response. The request carries the
        /// nursing prescription key and then the cancellation motive key, in that order.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/CancelNursingPrescriptionSOS", RequestNamespace = "http://www.garvatec.net/processoclinico/", ResponseNamespace = "http://www.garvatec.net/processoclinico/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CancelNursingPrescriptionSOS(System.Guid nursingPrescriptionId, System.Guid motiveCancelationId)
        {
            // The array returned by Invoke is ignored because there is nothing to unpack. Since
            // nothing is returned, the caller can learn of a failure only through an exception
            // thrown out of Invoke.
            this.Invoke("CancelNursingPrescriptionSOS", new object[] {
                        nursingPrescriptionId,
                        motiveCancelationId});
        }

        /// <summary>
        /// Passes a null userState to the full overload. Use the three-argument form to tell
        /// overlapping cancellations apart in the completed event.
        /// </summary>
        public void CancelNursingPrescriptionSOSAsync(System.Guid nursingPrescriptionId, System.Guid motiveCancelationId)
        {
            this.CancelNursingPrescriptionSOSAsync(nursingPrescriptionId, motiveCancelationId, null);
        }

        /// <summary>
        /// Sends the same two values in the same order as the blocking call, so both paths produce
        /// the same request body.
        /// </summary>
        public void CancelNursingPrescriptionSOSAsync(System.Guid nursingPrescriptionId, System.Guid motiveCancelationId, object userState)
        {
            if ((this.CancelNursingPrescriptionSOSOperationCompleted == null))
            {
                this.CancelNursingPrescriptionSOSOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCancelNursingPrescriptionSOSOperationCompleted);
            }
            this.InvokeAsync("CancelNursingPrescriptionSOS", new object[] {
                        nursingPrescriptionId,
                        motiveCancelationId}, this.CancelNursingPrescriptionSOSOperationCompleted, userState);
        }

        /// <summary>
        /// Runs when a cancellation call finishes and raises CancelNursingPrescriptionSOSCompleted
        /// if anyone is subscribed.
        /// </summary>
        private void OnCancelNursingPrescriptionSOSOperationCompleted(object arg)
        {
            if ((this.CancelNursingPrescriptionSOSCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The operation returns no value, so the plain AsyncCompletedEventArgs is enough.
                // It carries only the error, the cancellation flag and the user state; Results is
                // not passed on.
                this.CancelNursingPrescriptionSOSCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// A void operation with four parameters, sent in this order: pkHospitalization,
        /// dischargeDate, pkUser, motive. The action string is joined from two literals, like the
        /// other long ones in this file.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/SuspendHospitalizationNursingPrescripti" +
            "on", RequestNamespace = "http://www.garvatec.net/processoclinico/", ResponseNamespace = "http://www.garvatec.net/processoclinico/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SuspendHospitalizationNursingPrescription(System.Guid pkHospitalization, System.DateTime dischargeDate, System.Guid pkUser, string motive)
        {
            // The array order has to match the signature. Moving motive or dischargeDate would
            // bind each value to the wrong element of the wrapped request.
            this.Invoke("SuspendHospitalizationNursingPrescription", new object[] {
                        pkHospitalization,
                        dischargeDate,
                        pkUser,
                        motive});
        }

        /// <summary>
        /// Passes a null userState to the five-argument overload.
        /// </summary>
        public void SuspendHospitalizationNursingPrescriptionAsync(System.Guid pkHospitalization, System.DateTime dischargeDate, System.Guid pkUser, string motive)
        {
            this.SuspendHospitalizationNursingPrescriptionAsync(pkHospitalization, dischargeDate, pkUser, motive, null);
        }

        /// <summary>
        /// Builds the same four-element array as the blocking version and registers this
        /// operation's own callback field. That keeps its completions apart from those of the
        /// operation without an end date.
        /// </summary>
        public void SuspendHospitalizationNursingPrescriptionAsync(System.Guid pkHospitalization, System.DateTime dischargeDate, System.Guid pkUser, string motive, object userState)
        {
            if ((this.SuspendHospitalizationNursingPrescriptionOperationCompleted == null))
            {
                this.SuspendHospitalizationNursingPrescriptionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSuspendHospitalizationNursingPrescriptionOperationCompleted);
            }
            this.InvokeAsync("SuspendHospitalizationNursingPrescription", new object[] {
                        pkHospitalization,
                        dischargeDate,
                        pkUser,
                        motive}, this.SuspendHospitalizationNursingPrescriptionOperationCompleted, userState);
        }

        /// <summary>
        /// Raises SuspendHospitalizationNursingPrescriptionCompleted with just the error, the
        /// cancellation flag and the user state, because the operation returns nothing.
        /// </summary>
        private void OnSuspendHospitalizationNursingPrescriptionOperationCompleted(object arg)
        {
            if ((this.SuspendHospitalizationNursingPrescriptionCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SuspendHospitalizationNursingPrescriptionCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Differs from SuspendHospitalizationNursingPrescription in taking no dischargeDate. The
        /// request has three parameters: pkHospitalization, pkUser and motive.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/SuspendHospitalizationNursingPrescripti" +
            "onWithoutEnd", RequestNamespace = "http://www.garvatec.net/processoclinico/", ResponseNamespace = "http://www.garvatec.net/processoclinico/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SuspendHospitalizationNursingPrescriptionWithoutEnd(System.Guid pkHospitalization, System.Guid pkUser, string motive)
        {
            // This call blocks until the reply arrives. Finishing without an exception is the only
            // sign of success, since no value is returned.
            this.Invoke("SuspendHospitalizationNursingPrescriptionWithoutEnd", new object[] {
                        pkHospitalization,
                        pkUser,
                        motive});
        }

        /// <summary>
        /// Passes a null userState to the four-argument overload.
        /// </summary>
        public void SuspendHospitalizationNursingPrescriptionWithoutEndAsync(System.Guid pkHospitalization, System.Guid pkUser, string motive)
        {
            this.SuspendHospitalizationNursingPrescriptionWithoutEndAsync(pkHospitalization, pkUser, motive, null);
        }

        /// <summary>
        /// Has its own callback field, separate from the one used by the dated suspension, so
        /// completions of the two operations never go to the wrong event.
        /// </summary>
        public void SuspendHospitalizationNursingPrescriptionWithoutEndAsync(System.Guid pkHospitalization, System.Guid pkUser, string motive, object userState)
        {
            if ((this.SuspendHospitalizationNursingPrescriptionWithoutEndOperationCompleted == null))
            {
                this.SuspendHospitalizationNursingPrescriptionWithoutEndOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSuspendHospitalizationNursingPrescriptionWithoutEndOperationCompleted);
            }
            this.InvokeAsync("SuspendHospitalizationNursingPrescriptionWithoutEnd", new object[] {
                        pkHospitalization,
                        pkUser,
                        motive}, this.SuspendHospitalizationNursingPrescriptionWithoutEndOperationCompleted, userState);
        }

        /// <summary>
        /// Raises SuspendHospitalizationNursingPrescriptionWithoutEndCompleted if anyone is
        /// subscribed, using AsyncCompletedEventArgs because there is no result to carry.
        /// </summary>
        private void OnSuspendHospitalizationNursingPrescriptionWithoutEndOperationCompleted(object arg)
        {
            if ((this.SuspendHospitalizationNursingPrescriptionWithoutEndCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SuspendHospitalizationNursingPrescriptionWithoutEndCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// A void operation that sends pkHospitalization and then pkLocal as the two wrapped
        /// parameters.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/AlterHospitalizationNursingPrescripti" +
            "onWithoutEndToNursing", RequestNamespace = "http://www.garvatec.net/processoclinico/", ResponseNamespace = "http://www.garvatec.net/processoclinico/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AlterHospitalizationNursingPrescriptionWithoutEndToNursing(System.Guid pkHospitalization, System.Guid pkLocal)
        {
            // The array order matches the signature. Both values are Guids, so swapping them would
            // still compile but would send each key as the other parameter.
            this.Invoke("AlterHospitalizationNursingPrescriptionWithoutEndToNursing", new object[] {
                        pkHospitalization,
                        pkLocal});
        }

        /// <summary>
        /// Passes a null userState to the full overload.
        /// </summary>
        public void AlterHospitalizationNursingPrescriptionWithoutEndToNursingAsync(System.Guid pkHospitalization, System.Guid pkLocal)
        {
            this.AlterHospitalizationNursingPrescriptionWithoutEndToNursingAsync(pkHospitalization, pkLocal, null);
        }

        /// <summary>
        /// Creates this operation's callback once and then starts the call with the same two values
        /// as the blocking method.
        /// </summary>
        public void AlterHospitalizationNursingPrescriptionWithoutEndToNursingAsync(System.Guid pkHospitalization, System.Guid pkLocal, object userState)
        {
            if ((this.AlterHospitalizationNursingPrescriptionWithoutEndToNursingOperationCompleted == null))
            {
                this.AlterHospitalizationNursingPrescriptionWithoutEndToNursingOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAlterHospitalizationNursingPrescriptionWithoutEndToNursingOperationCompleted);
            }
            this.InvokeAsync("AlterHospitalizationNursingPrescriptionWithoutEndToNursing", new object[] {
                        pkHospitalization,
                        pkLocal}, this.AlterHospitalizationNursingPrescriptionWithoutEndToNursingOperationCompleted, userState);
        }

        /// <summary>
        /// Raises AlterHospitalizationNursingPrescriptionWithoutEndToNursingCompleted with the
        /// error, cancellation flag and user state only.
        /// </summary>
        private void OnAlterHospitalizationNursingPrescriptionWithoutEndToNursingOperationCompleted(object arg)
        {
            if ((this.AlterHospitalizationNursingPrescriptionWithoutEndToNursingCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AlterHospitalizationNursingPrescriptionWithoutEndToNursingCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Asks the service a yes-or-no question about one prescription key and returns the answer.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/CanSuspendMedicationPrescription", RequestNamespace = "http://www.garvatec.net/processoclinico/", ResponseNamespace = "http://www.garvatec.net/processoclinico/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool CanSuspendMedicationPrescription(System.Guid prescriptionId)
        {
            // The request's only parameter is the prescriptionId Guid.
            object[] results = this.Invoke("CanSuspendMedicationPrescription", new object[] {
                        prescriptionId});
            // Unlike the reference-type casts elsewhere in this class, this one unboxes slot 0 to
            // bool. If that slot is null, the cast throws NullReferenceException instead of
            // producing false.
            return ((bool)(results[0]));
        }

        /// <summary>
        /// Passes a null userState to the full overload.
        /// </summary>
        public void CanSuspendMedicationPrescriptionAsync(System.Guid prescriptionId)
        {
            this.CanSuspendMedicationPrescriptionAsync(prescriptionId, null);
        }

        /// <summary>
        /// Starts the check without blocking. The answer reaches subscribers through
        /// CanSuspendMedicationPrescriptionCompleted.
        /// </summary>
        public void CanSuspendMedicationPrescriptionAsync(System.Guid prescriptionId, object userState)
        {
            if ((this.CanSuspendMedicationPrescriptionOperationCompleted == null))
            {
                this.CanSuspendMedicationPrescriptionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCanSuspendMedicationPrescriptionOperationCompleted);
            }
            this.InvokeAsync("CanSuspendMedicationPrescription", new object[] {
                        prescriptionId}, this.CanSuspendMedicationPrescriptionOperationCompleted, userState);
        }

        /// <summary>
        /// Runs when the check finishes and passes the raw results array to
        /// CanSuspendMedicationPrescriptionCompletedEventArgs, which lets handlers read the bool
        /// without casting Results themselves.
        /// </summary>
        private void OnCanSuspendMedicationPrescriptionOperationCompleted(object arg)
        {
            if ((this.CanSuspendMedicationPrescriptionCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CanSuspendMedicationPrescriptionCompleted(this, new CanSuspendMedicationPrescriptionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Takes nine input parameters and one out string. Its signature and argument order are
        /// identical to ActualizarDSRealizacaoIntervencaoEnfermagem below; only the action and the
        /// operation name differ.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ActualizarDSRealizacaoIntervencaoEnf" +
            "ermagemCircuitoMedicamento", RequestNamespace = "http://www.garvatec.net/processoclinico/", ResponseNamespace = "http://www.garvatec.net/processoclinico/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarDSRealizacaoIntervencaoEnfermagemCircuitoMedicamento(DSRealizacaoIntervencaoEnfermagem alteracoes, ClinicalEpisodeReference clinicalEpisodeReference, bool actosEliminados, bool consumosEliminados, string sqlUsername, int idOrganizacao, bool circuitoMedicamento, bool allMultipleSchedulesCancelation, SuspendedNursingPrescription suspendedNursingPrescription, out string erro)
        {
            // The out parameter erro is not part of the request. Only the nine input values are
            // sent, in signature order, and erro is filled from the response afterwards.
            object[] results = this.Invoke("ActualizarDSRealizacaoIntervencaoEnfermagemCircuitoMedicamento", new object[] {
                        alteracoes,
                        clinicalEpisodeReference,
                        actosEliminados,
                        consumosEliminados,
                        sqlUsername,
                        idOrganizacao,
                        circuitoMedicamento,
                        allMultipleSchedulesCancelation,
                        suspendedNursingPrescription});
            // The response array holds the return value first and then the out values in signature
            // order. Example: results {false, "x"} sets erro to "x" and returns false.
            erro = ((string)(results[1]));
            return ((bool)(results[0]));
        }

        /// <summary>
        /// Passes a null userState to the ten-argument overload. The asynchronous form has no out
        /// parameter, since it returns before the reply exists; the error text reaches handlers
        /// inside the event's Results instead.
        /// </summary>
        public void ActualizarDSRealizacaoIntervencaoEnfermagemCircuitoMedicamentoAsync(DSRealizacaoIntervencaoEnfermagem alteracoes, ClinicalEpisodeReference clinicalEpisodeReference, bool actosEliminados, bool consumosEliminados, string sqlUsername, int idOrganizacao, bool circuitoMedicamento, bool allMultipleSchedulesCancelation, SuspendedNursingPrescription suspendedNursingPrescription)
        {
            this.ActualizarDSRealizacaoIntervencaoEnfermagemCircuitoMedicamentoAsync(alteracoes, clinicalEpisodeReference, actosEliminados, consumosEliminados, sqlUsername, idOrganizacao, circuitoMedicamento, allMultipleSchedulesCancelation, suspendedNursingPrescription, null);
        }

        /// <summary>
        /// Sends the same nine values in the same order as the blocking call. The result and the
        /// error text come back together in one completed event.
        /// </summary>
        public void ActualizarDSRealizacaoIntervencaoEnfermagemCircuitoMedicamentoAsync(DSRealizacaoIntervencaoEnfermagem alteracoes, ClinicalEpisodeReference clinicalEpisodeReference, bool actosEliminados, bool consumosEliminados, string sqlUsername, int idOrganizacao, bool circuitoMedicamento, bool allMultipleSchedulesCancelation, SuspendedNursingPrescription suspendedNursingPrescription, object userState)
        {
            if ((this.ActualizarDSRealizacaoIntervencaoEnfermagemCircuitoMedicamentoOperationCompleted == null))
            {
                this.ActualizarDSRealizacaoIntervencaoEnfermagemCircuitoMedicamentoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDSRealizacaoIntervencaoEnfermagemCircuitoMedicamentoOperationCompleted);
            }
            this.InvokeAsync("ActualizarDSRealizacaoIntervencaoEnfermagemCircuitoMedicamento", new object[] {
                        alteracoes,
                        clinicalEpisodeReference,
                        actosEliminados,
                        consumosEliminados,
                        sqlUsername,
                        idOrganizacao,
                        circuitoMedicamento,
                        allMultipleSchedulesCancelation,
                        suspendedNursingPrescription}, this.ActualizarDSRealizacaoIntervencaoEnfermagemCircuitoMedicamentoOperationCompleted, userState);
        }

        /// <summary>
        /// Passes the full Results array, which holds both the bool and the error string, to the
        /// typed event args. Handlers therefore get both values from a single completion.
        /// </summary>
        private void OnActualizarDSRealizacaoIntervencaoEnfermagemCircuitoMedicamentoOperationCompleted(object arg)
        {
            if ((this.ActualizarDSRealizacaoIntervencaoEnfermagemCircuitoMedicamentoCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarDSRealizacaoIntervencaoEnfermagemCircuitoMedicamentoCompleted(this, new ActualizarDSRealizacaoIntervencaoEnfermagemCircuitoMedicamentoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Has the same ten parameters as the medication-circuit operation above, but the request
        /// names a different operation. The circuitoMedicamento flag is still sent here as an
        /// ordinary boolean argument.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ActualizarDSRealizacaoIntervencaoEnfer" +
            "magem", RequestNamespace = "http://www.garvatec.net/processoclinico/", ResponseNamespace = "http://www.garvatec.net/processoclinico/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarDSRealizacaoIntervencaoEnfermagem(DSRealizacaoIntervencaoEnfermagem alteracoes, ClinicalEpisodeReference clinicalEpisodeReference, bool actosEliminados, bool consumosEliminados, string sqlUsername, int idOrganizacao, bool circuitoMedicamento, bool allMultipleSchedulesCancelation, SuspendedNursingPrescription suspendedNursingPrescription, out string erro)
        {
            // The parameter array is built exactly as in the medication-circuit variant. The only
            // thing that separates the two requests is the operation name passed first.
            object[] results = this.Invoke("ActualizarDSRealizacaoIntervencaoEnfermagem", new object[] {
                        alteracoes,
                        clinicalEpisodeReference,
                        actosEliminados,
                        consumosEliminados,
                        sqlUsername,
                        idOrganizacao,
                        circuitoMedicamento,
                        allMultipleSchedulesCancelation,
                        suspendedNursingPrescription});
            // Reads the response the same way: slot 1 goes to erro, and slot 0 is unboxed to bool.
            // That unboxing throws if slot 0 is null.
            erro = ((string)(results[1]));
            return ((bool)(results[0]));
        }

        /// <summary>
        /// Passes a null userState to the full overload.
        /// </summary>
        public void ActualizarDSRealizacaoIntervencaoEnfermagemAsync(DSRealizacaoIntervencaoEnfermagem alteracoes, ClinicalEpisodeReference clinicalEpisodeReference, bool actosEliminados, bool consumosEliminados, string sqlUsername, int idOrganizacao, bool circuitoMedicamento, bool allMultipleSchedulesCancelation, SuspendedNursingPrescription suspendedNursingPrescription)
        {
            this.ActualizarDSRealizacaoIntervencaoEnfermagemAsync(alteracoes, clinicalEpisodeReference, actosEliminados, consumosEliminados, sqlUsername, idOrganizacao, circuitoMedicamento, allMultipleSchedulesCancelation, suspendedNursingPrescription, null);
        }

        /// <summary>
        /// Uses its own callback field, separate from the medication-circuit variant, so
        /// completions of the two operations raise different events even though their arguments
        /// look the same.
        /// </summary>
        public void ActualizarDSRealizacaoIntervencaoEnfermagemAsync(DSRealizacaoIntervencaoEnfermagem alteracoes, ClinicalEpisodeReference clinicalEpisodeReference, bool actosEliminados, bool consumosEliminados, string sqlUsername, int idOrganizacao, bool circuitoMedicamento, bool allMultipleSchedulesCancelation, SuspendedNursingPrescription suspendedNursingPrescription, object userState)
        {
            if ((this.ActualizarDSRealizacaoIntervencaoEnfermagemOperationCompleted == null))
            {
                this.ActualizarDSRealizacaoIntervencaoEnfermagemOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDSRealizacaoIntervencaoEnfermagemOperationCompleted);
            }
            this.InvokeAsync("ActualizarDSRealizacaoIntervencaoEnfermagem", new object[] {
                        alteracoes,
                        clinicalEpisodeReference,
                        actosEliminados,
                        consumosEliminados,
                        sqlUsername,
                        idOrganizacao,
                        circuitoMedicamento,
                        allMultipleSchedulesCancelation,
                        suspendedNursingPrescription}, this.ActualizarDSRealizacaoIntervencaoEnfermagemOperationCompleted, userState);
        }

        /// <summary>
        /// Raises ActualizarDSRealizacaoIntervencaoEnfermagemCompleted with typed event args built
        /// from the raw results, which include the error string.
        /// </summary>
        private void OnActualizarDSRealizacaoIntervencaoEnfermagemOperationCompleted(object arg)
        {
            if ((this.ActualizarDSRealizacaoIntervencaoEnfermagemCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarDSRealizacaoIntervencaoEnfermagemCompleted(this, new ActualizarDSRealizacaoIntervencaoEnfermagemCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Returns the same dataset type as ObterDSRealizacaoIntervencaoEnfermagem, but selects by
        /// pkAgrupador, data and pkUtente instead of by schedule and access detail.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObterPlanificacaoPaiAgrupador", RequestNamespace = "http://www.garvatec.net/processoclinico/", ResponseNamespace = "http://www.garvatec.net/processoclinico/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSRealizacaoIntervencaoEnfermagem ObterPlanificacaoPaiAgrupador(System.Guid pkAgrupador, System.DateTime data, System.Guid pkUtente)
        {
            // Sends the three values in signature order. pkAgrupador and pkUtente are both Guids,
            // so putting them in the wrong place would not be caught at compile time.
            object[] results = this.Invoke("ObterPlanificacaoPaiAgrupador", new object[] {
                        pkAgrupador,
                        data,
                        pkUtente});
            return ((DSRealizacaoIntervencaoEnfermagem)(results[0]));
        }

        /// <summary>
        /// Passes a null userState to the four-argument overload.
        /// </summary>
        public void ObterPlanificacaoPaiAgrupadorAsync(System.Guid pkAgrupador, System.DateTime data, System.Guid pkUtente)
        {
            this.ObterPlanificacaoPaiAgrupadorAsync(pkAgrupador, data, pkUtente, null);
        }

        /// <summary>
        /// Creates this operation's callback on first use and starts the call with the same three
        /// values as the blocking method.
        /// </summary>
        public void ObterPlanificacaoPaiAgrupadorAsync(System.Guid pkAgrupador, System.DateTime data, System.Guid pkUtente, object userState)
        {
            if ((this.ObterPlanificacaoPaiAgrupadorOperationCompleted == null))
            {
                this.ObterPlanificacaoPaiAgrupadorOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterPlanificacaoPaiAgrupadorOperationCompleted);
            }
            this.InvokeAsync("ObterPlanificacaoPaiAgrupador", new object[] {
                        pkAgrupador,
                        data,
                        pkUtente}, this.ObterPlanificacaoPaiAgrupadorOperationCompleted, userState);
        }

        /// <summary>
        /// Raises ObterPlanificacaoPaiAgrupadorCompleted with typed args that expose the dataset
        /// from Results.
        /// </summary>
        private void OnObterPlanificacaoPaiAgrupadorOperationCompleted(object arg)
        {
            if ((this.ObterPlanificacaoPaiAgrupadorCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterPlanificacaoPaiAgrupadorCompleted(this, new ObterPlanificacaoPaiAgrupadorCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The action string ends with an empty literal joined by +. This leaves the constant
        /// unchanged and only affects how the source is laid out.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/GetClinicalEpisodeByEpisodeIdentifierId" +
            "", RequestNamespace = "http://www.garvatec.net/processoclinico/", ResponseNamespace = "http://www.garvatec.net/processoclinico/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PatientClinicalEpisode GetClinicalEpisodeByEpisodeIdentifierId(decimal episodeIdentifier)
        {
            // The one parameter is a decimal identifier, not a Guid like the keys used by most
            // other operations in this file.
            object[] results = this.Invoke("GetClinicalEpisodeByEpisodeIdentifierId", new object[] {
                        episodeIdentifier});
            // A reference-type cast: if the response has no episode, null is returned instead of
            // an exception being thrown.
            return ((PatientClinicalEpisode)(results[0]));
        }

        /// <summary>
        /// Passes a null userState to the full overload.
        /// </summary>
        public void GetClinicalEpisodeByEpisodeIdentifierIdAsync(decimal episodeIdentifier)
        {
            this.GetClinicalEpisodeByEpisodeIdentifierIdAsync(episodeIdentifier, null);
        }

        /// <summary>
        /// Starts the episode lookup without blocking. The episode arrives through
        /// GetClinicalEpisodeByEpisodeIdentifierIdCompleted.
        /// </summary>
        public void GetClinicalEpisodeByEpisodeIdentifierIdAsync(decimal episodeIdentifier, object userState)
        {
            if ((this.GetClinicalEpisodeByEpisodeIdentifierIdOperationCompleted == null))
            {
                this.GetClinicalEpisodeByEpisodeIdentifierIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetClinicalEpisodeByEpisodeIdentifierIdOperationCompleted);
            }
            this.InvokeAsync("GetClinicalEpisodeByEpisodeIdentifierId", new object[] {
                        episodeIdentifier}, this.GetClinicalEpisodeByEpisodeIdentifierIdOperationCompleted, userState);
        }

        /// <summary>
        /// Runs when the lookup finishes and wraps the raw results in
        /// GetClinicalEpisodeByEpisodeIdentifierIdCompletedEventArgs if anyone is subscribed.
        /// </summary>
        private void OnGetClinicalEpisodeByEpisodeIdentifierIdOperationCompleted(object arg)
        {
            if ((this.GetClinicalEpisodeByEpisodeIdentifierIdCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetClinicalEpisodeByEpisodeIdentifierIdCompleted(this, new GetClinicalEpisodeByEpisodeIdentifierIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The operation name starts with a lower-case letter, and that spelling is used in the
        /// method name, the action string and the Invoke string. XML names are case-sensitive, so
        /// the same casing has to be kept in all three places.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/getAgendasAccess", RequestNamespace = "http://www.garvatec.net/processoclinico/", ResponseNamespace = "http://www.garvatec.net/processoclinico/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public AgendasAccess[] getAgendasAccess(System.Guid pkPerson, System.Guid pkUser, System.Guid pkOrganization)
        {
            // Sends three Guid keys in this order: pkPerson, pkUser, pkOrganization. All three
            // share one type, so the compiler cannot catch them being swapped.
            object[] results = this.Invoke("getAgendasAccess", new object[] {
                        pkPerson,
                        pkUser,
                        pkOrganization});
            // Casts slot 0 to an array. A null or empty array from the response passes through
            // unchanged, so callers have to handle both.
            return ((AgendasAccess[])(results[0]));
        }

        /// <summary>
        /// Passes a null userState to the four-argument overload.
        /// </summary>
        public void getAgendasAccessAsync(System.Guid pkPerson, System.Guid pkUser, System.Guid pkOrganization)
        {
            this.getAgendasAccessAsync(pkPerson, pkUser, pkOrganization, null);
        }

        /// <summary>
        /// Creates this operation's callback on first use. The handler's name keeps the operation's
        /// lower-case spelling after the On prefix.
        /// </summary>
        public void getAgendasAccessAsync(System.Guid pkPerson, System.Guid pkUser, System.Guid pkOrganization, object userState)
        {
            if ((this.getAgendasAccessOperationCompleted == null))
            {
                this.getAgendasAccessOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAgendasAccessOperationCompleted);
            }
            this.InvokeAsync("getAgendasAccess", new object[] {
                        pkPerson,
                        pkUser,
                        pkOrganization}, this.getAgendasAccessOperationCompleted, userState);
        }

        /// <summary>
        /// Raises getAgendasAccessCompleted with typed args that expose the returned array.
        /// </summary>
        private void OngetAgendasAccessOperationCompleted(object arg)
        {
            if ((this.getAgendasAccessCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAgendasAccessCompleted(this, new getAgendasAccessCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Sends an array of TherapeuticChanges and receives an array of UtenteTerapeuticaSuspensa.
        /// Nothing in this method matches the returned elements to the input elements by position.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/PatientHasTherapeuticChanges", RequestNamespace = "http://www.garvatec.net/processoclinico/", ResponseNamespace = "http://www.garvatec.net/processoclinico/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public UtenteTerapeuticaSuspensa[] PatientHasTherapeuticChanges(TherapeuticChanges[] patientTherapeuticChanges)
        {
            // The whole input array becomes one element of the parameter array. It is therefore
            // sent as a single parameter instead of being spread across several.
            object[] results = this.Invoke("PatientHasTherapeuticChanges", new object[] {
                        patientTherapeuticChanges});
            return ((UtenteTerapeuticaSuspensa[])(results[0]));
        }

        /// <summary>
        /// Passes a null userState to the full overload.
        /// </summary>
        public void PatientHasTherapeuticChangesAsync(TherapeuticChanges[] patientTherapeuticChanges)
        {
            this.PatientHasTherapeuticChangesAsync(patientTherapeuticChanges, null);
        }

        /// <summary>
        /// Starts the check without blocking. As in the blocking form, the array is passed as a
        /// single parameter.
        /// </summary>
        public void PatientHasTherapeuticChangesAsync(TherapeuticChanges[] patientTherapeuticChanges, object userState)
        {
            if ((this.PatientHasTherapeuticChangesOperationCompleted == null))
            {
                this.PatientHasTherapeuticChangesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPatientHasTherapeuticChangesOperationCompleted);
            }
            this.InvokeAsync("PatientHasTherapeuticChanges", new object[] {
                        patientTherapeuticChanges}, this.PatientHasTherapeuticChangesOperationCompleted, userState);
        }

        /// <summary>
        /// Raises PatientHasTherapeuticChangesCompleted with typed args that expose the returned
        /// array.
        /// </summary>
        private void OnPatientHasTherapeuticChangesOperationCompleted(object arg)
        {
            if ((this.PatientHasTherapeuticChangesCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PatientHasTherapeuticChangesCompleted(this, new PatientHasTherapeuticChangesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// A void operation that takes episodeId, an enum value and the prescriptionChanged flag.
        /// XmlSerializer writes enum values by name, so the service has to recognise the same
        /// member names.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/EpisodeInternalPrescriptionUpdate", RequestNamespace = "http://www.garvatec.net/processoclinico/", ResponseNamespace = "http://www.garvatec.net/processoclinico/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void EpisodeInternalPrescriptionUpdate(System.Guid episodeId, NursingPrescriptionDomainEnum nursingPrescriptionDomainEnum, bool prescriptionChanged)
        {
            // Blocks until the service replies. Since nothing is returned, finishing without an
            // exception is the only sign of success.
            this.Invoke("EpisodeInternalPrescriptionUpdate", new object[] {
                        episodeId,
                        nursingPrescriptionDomainEnum,
                        prescriptionChanged});
        }
    }
}
