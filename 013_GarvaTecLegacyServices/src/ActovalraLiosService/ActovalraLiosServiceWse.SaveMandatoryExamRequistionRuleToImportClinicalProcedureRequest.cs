/*
 * Exposes the operations of a remote SOAP service as C# methods. They save, delete and duplicate
 * mandatory exam requisition rules together with their clinical procedures and procedure types,
 * check whether a requisition is mandatory, and run a few requisition lookup, email and import
 * calls. Each operation has the same shape: a blocking method passes its arguments in parameter
 * order to Invoke and casts the returned object array, and two Async overloads pass the same array
 * to InvokeAsync along with a SendOrPostCallback. That callback is stored in a per-operation field
 * on first use, and the private On...Completed handlers turn the InvokeCompletedEventArgs into the
 * operation's typed Completed event. No other state is kept between calls.
 */
using System.Xml.Serialization;
using System;
using System.Web.Services.Protocols;
using System.ComponentModel;
using System.Threading;
using System.Web.Services;

namespace GarvaTec.LegacyServices.ActovalraLiosService
{
    public partial class ActovalraLiosServiceWse : Microsoft.Web.Services3.WebServicesClientProtocol
    {

        /// <summary>
        /// Literal use with Wrapped style makes the request body a single element named after the
        /// method in the request namespace, with one child element per parameter. The first string
        /// is sent as the SOAPAction header. The action, the namespaces and the name passed to
        /// Invoke must match what the service expects, so they cannot be renamed freely.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/actovalralios/SaveMandatoryExamRequistionRule", RequestNamespace="http://www.garvatec.net/actovalralios/", ResponseNamespace="http://www.garvatec.net/actovalralios/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SaveMandatoryExamRequistionRule(ref MandatoryExamRequistionRule rule) {
            // Invoke serializes the arguments, sends the request and blocks until the response
            // arrives. A SOAP fault from the server surfaces here as a SoapException, not as a
            // false return value.
            object[] results = this.Invoke("SaveMandatoryExamRequistionRule", new object[] {
                        rule});
            // Because rule is passed by ref, the response carries it back. The results array holds
            // the return value at index 0, followed by ref and out parameters in declaration
            // order, so index 1 is the server's copy of the rule. Assigning it replaces the
            // caller's reference with a freshly deserialized object, so whatever the server
            // changed while saving is visible after the call.
            rule = ((MandatoryExamRequistionRule)(results[1]));
            // Unboxing expects the first response element to have deserialized as a bool. Both
            // values come from the same completed response, so reading index 1 before index 0 has
            // no effect on either.
            return ((bool)(results[0]));
        }

        /// <summary>
        /// Starts the call with a null user state, so a Completed handler cannot tell overlapping
        /// calls apart by UserState. The rule is taken by value here, so the server's copy of it
        /// comes back only in the results carried by the Completed event, never through this
        /// argument.
        /// </summary>
        public void SaveMandatoryExamRequistionRuleAsync(MandatoryExamRequistionRule rule) {
            this.SaveMandatoryExamRequistionRuleAsync(rule, null);
        }

        public void SaveMandatoryExamRequistionRuleAsync(MandatoryExamRequistionRule rule, object userState) {
            // The completion delegate is created on the first asynchronous call and reused for
            // every later one, so each proxy instance creates it at most once for this operation.
            if ((this.SaveMandatoryExamRequistionRuleOperationCompleted == null)) {
                this.SaveMandatoryExamRequistionRuleOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveMandatoryExamRequistionRuleOperationCompleted);
            }
            // InvokeAsync returns at once. The callback later runs through the synchronization
            // context captured when the call started, so in a UI application the Completed event
            // is raised on the starting thread. userState is handed back unchanged with the
            // result.
            this.InvokeAsync("SaveMandatoryExamRequistionRule", new object[] {
                        rule}, this.SaveMandatoryExamRequistionRuleOperationCompleted, userState);
        }

        private void OnSaveMandatoryExamRequistionRuleOperationCompleted(object arg) {
            // If no handler is attached, the finished call's results, including any error it
            // carries, are dropped without any notice to the caller.
            if ((this.SaveMandatoryExamRequistionRuleCompleted != null)) {
                // The base class passes the callback an InvokeCompletedEventArgs, which holds the
                // same results array the blocking method reads, plus the error, the cancel flag
                // and the user state.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Copies those four values into the operation's typed event arguments so
                // subscribers do not cast the raw array themselves. For this save, the array holds
                // the bool at index 0 and the server's copy of the rule at index 1.
                this.SaveMandatoryExamRequistionRuleCompleted(this, new SaveMandatoryExamRequistionRuleCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Unlike the save, the rule is sent by value, so nothing from the response flows back into
        /// it.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/actovalralios/DeleteMandatoryExamRequistionRule", RequestNamespace="http://www.garvatec.net/actovalralios/", ResponseNamespace="http://www.garvatec.net/actovalralios/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DeleteMandatoryExamRequistionRule(MandatoryExamRequistionRule rule) {
            object[] results = this.Invoke("DeleteMandatoryExamRequistionRule", new object[] {
                        rule});
            // Only the bool at index 0 is read, and its meaning of true or false is decided by the
            // service. A fault raises a SoapException instead.
            return ((bool)(results[0]));
        }

        public void DeleteMandatoryExamRequistionRuleAsync(MandatoryExamRequistionRule rule) {
            this.DeleteMandatoryExamRequistionRuleAsync(rule, null);
        }

        public void DeleteMandatoryExamRequistionRuleAsync(MandatoryExamRequistionRule rule, object userState) {
            // Same lazy pattern as the save: the delegate field stays null until the first
            // asynchronous delete and is reused after that.
            if ((this.DeleteMandatoryExamRequistionRuleOperationCompleted == null)) {
                this.DeleteMandatoryExamRequistionRuleOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteMandatoryExamRequistionRuleOperationCompleted);
            }
            this.InvokeAsync("DeleteMandatoryExamRequistionRule", new object[] {
                        rule}, this.DeleteMandatoryExamRequistionRuleOperationCompleted, userState);
        }

        private void OnDeleteMandatoryExamRequistionRuleOperationCompleted(object arg) {
            if ((this.DeleteMandatoryExamRequistionRuleCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Re-raises completion with the results array, in which index 0 is the bool the
                // blocking delete would have returned.
                this.DeleteMandatoryExamRequistionRuleCompleted(this, new DeleteMandatoryExamRequistionRuleCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The action string is split with + only to keep the line short. The two literals are
        /// joined at compile time, so the SOAPAction sent is the full unbroken name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/actovalralios/SaveMandatoryExamRequistionRuleClinicalProce" +
            "dures", RequestNamespace="http://www.garvatec.net/actovalralios/", ResponseNamespace="http://www.garvatec.net/actovalralios/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public MandatoryExamRequistionRuleClinicalProcedure[] SaveMandatoryExamRequistionRuleClinicalProcedures(MandatoryExamRequistionRuleClinicalProcedure[] ruleClinicalProcedures) {
            // The whole array goes out in one request, so any number of procedures costs a single
            // round trip rather than one call per element.
            object[] results = this.Invoke("SaveMandatoryExamRequistionRuleClinicalProcedures", new object[] {
                        ruleClinicalProcedures});
            // Returns the array the server sends back, which is deserialized as new objects. The
            // argument array is not updated, so callers that need the server's values must use the
            // returned array.
            return ((MandatoryExamRequistionRuleClinicalProcedure[])(results[0]));
        }

        public void SaveMandatoryExamRequistionRuleClinicalProceduresAsync(MandatoryExamRequistionRuleClinicalProcedure[] ruleClinicalProcedures) {
            this.SaveMandatoryExamRequistionRuleClinicalProceduresAsync(ruleClinicalProcedures, null);
        }

        public void SaveMandatoryExamRequistionRuleClinicalProceduresAsync(MandatoryExamRequistionRuleClinicalProcedure[] ruleClinicalProcedures, object userState) {
            // Caches the completion delegate on first use, as every other operation here does.
            if ((this.SaveMandatoryExamRequistionRuleClinicalProceduresOperationCompleted == null)) {
                this.SaveMandatoryExamRequistionRuleClinicalProceduresOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveMandatoryExamRequistionRuleClinicalProceduresOperationCompleted);
            }
            this.InvokeAsync("SaveMandatoryExamRequistionRuleClinicalProcedures", new object[] {
                        ruleClinicalProcedures}, this.SaveMandatoryExamRequistionRuleClinicalProceduresOperationCompleted, userState);
        }

        private void OnSaveMandatoryExamRequistionRuleClinicalProceduresOperationCompleted(object arg) {
            if ((this.SaveMandatoryExamRequistionRuleClinicalProceduresCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SaveMandatoryExamRequistionRuleClinicalProceduresCompleted(this, new SaveMandatoryExamRequistionRuleClinicalProceduresCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Sends a single procedure. The plural operation below sends an array, and both report
        /// only a bool.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/actovalralios/DeleteMandatoryExamRequistionRuleClinicalP" +
            "rocedure", RequestNamespace="http://www.garvatec.net/actovalralios/", ResponseNamespace="http://www.garvatec.net/actovalralios/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DeleteMandatoryExamRequistionRuleClinicalProcedure(MandatoryExamRequistionRuleClinicalProcedure ruleClinicalProcedure) {
            object[] results = this.Invoke("DeleteMandatoryExamRequistionRuleClinicalProcedure", new object[] {
                        ruleClinicalProcedure});
            // A false result and a fault are different: false is a normal reply from the service,
            // while a fault raises a SoapException from Invoke.
            return ((bool)(results[0]));
        }

        public void DeleteMandatoryExamRequistionRuleClinicalProcedureAsync(MandatoryExamRequistionRuleClinicalProcedure ruleClinicalProcedure) {
            this.DeleteMandatoryExamRequistionRuleClinicalProcedureAsync(ruleClinicalProcedure, null);
        }

        public void DeleteMandatoryExamRequistionRuleClinicalProcedureAsync(MandatoryExamRequistionRuleClinicalProcedure ruleClinicalProcedure, object userState) {
            if ((this.DeleteMandatoryExamRequistionRuleClinicalProcedureOperationCompleted == null)) {
                this.DeleteMandatoryExamRequistionRuleClinicalProcedureOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteMandatoryExamRequistionRuleClinicalProcedureOperationCompleted);
            }
            this.InvokeAsync("DeleteMandatoryExamRequistionRuleClinicalProcedure", new object[] {
                        ruleClinicalProcedure}, this.DeleteMandatoryExamRequistionRuleClinicalProcedureOperationCompleted, userState);
        }

        private void OnDeleteMandatoryExamRequistionRuleClinicalProcedureOperationCompleted(object arg) {
            if ((this.DeleteMandatoryExamRequistionRuleClinicalProcedureCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteMandatoryExamRequistionRuleClinicalProcedureCompleted(this, new DeleteMandatoryExamRequistionRuleClinicalProcedureCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Sends every procedure in one request and gets back one bool for the whole array, so a
        /// false result does not say which element was affected.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/actovalralios/DeleteMandatoryExamRequistionRuleClinicalP" +
            "rocedures", RequestNamespace="http://www.garvatec.net/actovalralios/", ResponseNamespace="http://www.garvatec.net/actovalralios/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DeleteMandatoryExamRequistionRuleClinicalProcedures(MandatoryExamRequistionRuleClinicalProcedure[] ruleClinicalProcedures) {
            object[] results = this.Invoke("DeleteMandatoryExamRequistionRuleClinicalProcedures", new object[] {
                        ruleClinicalProcedures});
            // As in the single-item delete, only index 0 is read, because the operation has no ref
            // or out parameters.
            return ((bool)(results[0]));
        }

        public void DeleteMandatoryExamRequistionRuleClinicalProceduresAsync(MandatoryExamRequistionRuleClinicalProcedure[] ruleClinicalProcedures) {
            this.DeleteMandatoryExamRequistionRuleClinicalProceduresAsync(ruleClinicalProcedures, null);
        }

        public void DeleteMandatoryExamRequistionRuleClinicalProceduresAsync(MandatoryExamRequistionRuleClinicalProcedure[] ruleClinicalProcedures, object userState) {
            if ((this.DeleteMandatoryExamRequistionRuleClinicalProceduresOperationCompleted == null)) {
                this.DeleteMandatoryExamRequistionRuleClinicalProceduresOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteMandatoryExamRequistionRuleClinicalProceduresOperationCompleted);
            }
            this.InvokeAsync("DeleteMandatoryExamRequistionRuleClinicalProcedures", new object[] {
                        ruleClinicalProcedures}, this.DeleteMandatoryExamRequistionRuleClinicalProceduresOperationCompleted, userState);
        }

        private void OnDeleteMandatoryExamRequistionRuleClinicalProceduresOperationCompleted(object arg) {
            if ((this.DeleteMandatoryExamRequistionRuleClinicalProceduresCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteMandatoryExamRequistionRuleClinicalProceduresCompleted(this, new DeleteMandatoryExamRequistionRuleClinicalProceduresCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Takes and returns an array of procedure types in one round trip, as the procedures save
        /// does.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/actovalralios/SaveMandatoryExamRequistionRuleClinicalP" +
            "rocedureType", RequestNamespace="http://www.garvatec.net/actovalralios/", ResponseNamespace="http://www.garvatec.net/actovalralios/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public MandatoryExamRequisitionRuleClinicalProcedureType[] SaveMandatoryExamRequistionRuleClinicalProcedureType(MandatoryExamRequisitionRuleClinicalProcedureType[] ruleClinicalProcedureTypes) {
            object[] results = this.Invoke("SaveMandatoryExamRequistionRuleClinicalProcedureType", new object[] {
                        ruleClinicalProcedureTypes});
            // The returned array holds the server's copies. The argument array is left as the
            // caller built it.
            return ((MandatoryExamRequisitionRuleClinicalProcedureType[])(results[0]));
        }

        public void SaveMandatoryExamRequistionRuleClinicalProcedureTypeAsync(MandatoryExamRequisitionRuleClinicalProcedureType[] ruleClinicalProcedureTypes) {
            this.SaveMandatoryExamRequistionRuleClinicalProcedureTypeAsync(ruleClinicalProcedureTypes, null);
        }

        public void SaveMandatoryExamRequistionRuleClinicalProcedureTypeAsync(MandatoryExamRequisitionRuleClinicalProcedureType[] ruleClinicalProcedureTypes, object userState) {
            if ((this.SaveMandatoryExamRequistionRuleClinicalProcedureTypeOperationCompleted == null)) {
                // The delegate is bound to
                // OnSaveMandatoryExamRequistionRuleClinicalProcedureTypeOperationCompleted once
                // and reused for later calls.
                this.SaveMandatoryExamRequistionRuleClinicalProcedureTypeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveMandatoryExamRequistionRuleClinicalProcedureTypeOperationCompleted);
            }
            this.InvokeAsync("SaveMandatoryExamRequistionRuleClinicalProcedureType", new object[] {
                        ruleClinicalProcedureTypes}, this.SaveMandatoryExamRequistionRuleClinicalProcedureTypeOperationCompleted, userState);
        }

        private void OnSaveMandatoryExamRequistionRuleClinicalProcedureTypeOperationCompleted(object arg) {
            if ((this.SaveMandatoryExamRequistionRuleClinicalProcedureTypeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SaveMandatoryExamRequistionRuleClinicalProcedureTypeCompleted(this, new SaveMandatoryExamRequistionRuleClinicalProcedureTypeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Sends a single procedure type and returns the service's bool. The plural variant below
        /// does the same for a whole array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/actovalralios/DeleteMandatoryExamRequistionRuleClinicalP" +
            "rocedureType", RequestNamespace="http://www.garvatec.net/actovalralios/", ResponseNamespace="http://www.garvatec.net/actovalralios/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DeleteMandatoryExamRequistionRuleClinicalProcedureType(MandatoryExamRequisitionRuleClinicalProcedureType ruleClinicalProcedureType) {
            object[] results = this.Invoke("DeleteMandatoryExamRequistionRuleClinicalProcedureType", new object[] {
                        ruleClinicalProcedureType});
            return ((bool)(results[0]));
        }

        public void DeleteMandatoryExamRequistionRuleClinicalProcedureTypeAsync(MandatoryExamRequisitionRuleClinicalProcedureType ruleClinicalProcedureType) {
            this.DeleteMandatoryExamRequistionRuleClinicalProcedureTypeAsync(ruleClinicalProcedureType, null);
        }

        public void DeleteMandatoryExamRequistionRuleClinicalProcedureTypeAsync(MandatoryExamRequisitionRuleClinicalProcedureType ruleClinicalProcedureType, object userState) {
            if ((this.DeleteMandatoryExamRequistionRuleClinicalProcedureTypeOperationCompleted == null)) {
                this.DeleteMandatoryExamRequistionRuleClinicalProcedureTypeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteMandatoryExamRequistionRuleClinicalProcedureTypeOperationCompleted);
            }
            this.InvokeAsync("DeleteMandatoryExamRequistionRuleClinicalProcedureType", new object[] {
                        ruleClinicalProcedureType}, this.DeleteMandatoryExamRequistionRuleClinicalProcedureTypeOperationCompleted, userState);
        }

        private void OnDeleteMandatoryExamRequistionRuleClinicalProcedureTypeOperationCompleted(object arg) {
            if ((this.DeleteMandatoryExamRequistionRuleClinicalProcedureTypeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteMandatoryExamRequistionRuleClinicalProcedureTypeCompleted(this, new DeleteMandatoryExamRequistionRuleClinicalProcedureTypeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// One request for the whole array, answered by one bool, so the outcome for individual
        /// elements is not reported.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/actovalralios/DeleteMandatoryExamRequistionRuleClinicalP" +
            "rocedureTypes", RequestNamespace="http://www.garvatec.net/actovalralios/", ResponseNamespace="http://www.garvatec.net/actovalralios/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DeleteMandatoryExamRequistionRuleClinicalProcedureTypes(MandatoryExamRequisitionRuleClinicalProcedureType[] ruleClinicalProcedureTypes) {
            object[] results = this.Invoke("DeleteMandatoryExamRequistionRuleClinicalProcedureTypes", new object[] {
                        ruleClinicalProcedureTypes});
            return ((bool)(results[0]));
        }

        public void DeleteMandatoryExamRequistionRuleClinicalProcedureTypesAsync(MandatoryExamRequisitionRuleClinicalProcedureType[] ruleClinicalProcedureTypes) {
            this.DeleteMandatoryExamRequistionRuleClinicalProcedureTypesAsync(ruleClinicalProcedureTypes, null);
        }

        public void DeleteMandatoryExamRequistionRuleClinicalProcedureTypesAsync(MandatoryExamRequisitionRuleClinicalProcedureType[] ruleClinicalProcedureTypes, object userState) {
            if ((this.DeleteMandatoryExamRequistionRuleClinicalProcedureTypesOperationCompleted == null)) {
                // Caches the completion delegate on first asynchronous use, like the other
                // operations.
                this.DeleteMandatoryExamRequistionRuleClinicalProcedureTypesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteMandatoryExamRequistionRuleClinicalProcedureTypesOperationCompleted);
            }
            this.InvokeAsync("DeleteMandatoryExamRequistionRuleClinicalProcedureTypes", new object[] {
                        ruleClinicalProcedureTypes}, this.DeleteMandatoryExamRequistionRuleClinicalProcedureTypesOperationCompleted, userState);
        }

        private void OnDeleteMandatoryExamRequistionRuleClinicalProcedureTypesOperationCompleted(object arg) {
            if ((this.DeleteMandatoryExamRequistionRuleClinicalProcedureTypesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteMandatoryExamRequistionRuleClinicalProcedureTypesCompleted(this, new DeleteMandatoryExamRequistionRuleClinicalProcedureTypesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// pkEntity and pkHealthInsuranceProviderGroup are nullable. XmlElement with
        /// IsNullable=true makes a null go out as an element marked xsi:nil instead of being left
        /// out, so the request always contains all three parameter elements.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/actovalralios/DuplicateMandatoryExamRequistionRule", RequestNamespace="http://www.garvatec.net/actovalralios/", ResponseNamespace="http://www.garvatec.net/actovalralios/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public MandatoryExamRequistionRule DuplicateMandatoryExamRequistionRule(MandatoryExamRequistionRule ruleToCopy, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> pkEntity, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<short> pkHealthInsuranceProviderGroup) {
            // The argument array must list the values in the same order as the method's
            // parameters, because Invoke matches them to the parameter metadata by position.
            // Reordering the parameters without reordering this array would send values under the
            // wrong element names.
            object[] results = this.Invoke("DuplicateMandatoryExamRequistionRule", new object[] {
                        ruleToCopy,
                        pkEntity,
                        pkHealthInsuranceProviderGroup});
            // Returns the new rule the server produces from the copy request. ruleToCopy is sent
            // by value and is not changed by this call.
            return ((MandatoryExamRequistionRule)(results[0]));
        }

        /// <summary>
        /// The async overloads carry no XmlElement attributes, yet their nulls are written the same
        /// way. InvokeAsync looks the operation up by name and uses the serialization metadata
        /// built from the blocking method above.
        /// </summary>
        public void DuplicateMandatoryExamRequistionRuleAsync(MandatoryExamRequistionRule ruleToCopy, System.Nullable<int> pkEntity, System.Nullable<short> pkHealthInsuranceProviderGroup) {
            this.DuplicateMandatoryExamRequistionRuleAsync(ruleToCopy, pkEntity, pkHealthInsuranceProviderGroup, null);
        }

        public void DuplicateMandatoryExamRequistionRuleAsync(MandatoryExamRequistionRule ruleToCopy, System.Nullable<int> pkEntity, System.Nullable<short> pkHealthInsuranceProviderGroup, object userState) {
            if ((this.DuplicateMandatoryExamRequistionRuleOperationCompleted == null)) {
                this.DuplicateMandatoryExamRequistionRuleOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDuplicateMandatoryExamRequistionRuleOperationCompleted);
            }
            // The same three values go out in the same order as in the blocking call. A null for
            // either nullable key reaches the service as a nil element.
            this.InvokeAsync("DuplicateMandatoryExamRequistionRule", new object[] {
                        ruleToCopy,
                        pkEntity,
                        pkHealthInsuranceProviderGroup}, this.DuplicateMandatoryExamRequistionRuleOperationCompleted, userState);
        }

        private void OnDuplicateMandatoryExamRequistionRuleOperationCompleted(object arg) {
            if ((this.DuplicateMandatoryExamRequistionRuleCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Subscribers receive the server's new rule through the results array at index 0,
                // the same value the blocking method returns.
                this.DuplicateMandatoryExamRequistionRuleCompleted(this, new DuplicateMandatoryExamRequistionRuleCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// pkClinicalProcedure and pkEntity are value types, so both are always present in the
        /// request and neither can be omitted or sent as nil.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/actovalralios/IsExamRequisitionMandatoryForClinicaProced" +
            "ure", RequestNamespace="http://www.garvatec.net/actovalralios/", ResponseNamespace="http://www.garvatec.net/actovalralios/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool IsExamRequisitionMandatoryForClinicaProcedure(System.Guid pkClinicalProcedure, int pkEntity) {
            object[] results = this.Invoke("IsExamRequisitionMandatoryForClinicaProcedure", new object[] {
                        pkClinicalProcedure,
                        pkEntity});
            // Returns the service's answer for the given procedure and entity. Only index 0 of the
            // results is read.
            return ((bool)(results[0]));
        }

        public void IsExamRequisitionMandatoryForClinicaProcedureAsync(System.Guid pkClinicalProcedure, int pkEntity) {
            this.IsExamRequisitionMandatoryForClinicaProcedureAsync(pkClinicalProcedure, pkEntity, null);
        }

        public void IsExamRequisitionMandatoryForClinicaProcedureAsync(System.Guid pkClinicalProcedure, int pkEntity, object userState) {
            // The delegate field is filled on the first asynchronous check and reused for later
            // ones.
            if ((this.IsExamRequisitionMandatoryForClinicaProcedureOperationCompleted == null)) {
                this.IsExamRequisitionMandatoryForClinicaProcedureOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIsExamRequisitionMandatoryForClinicaProcedureOperationCompleted);
            }
            this.InvokeAsync("IsExamRequisitionMandatoryForClinicaProcedure", new object[] {
                        pkClinicalProcedure,
                        pkEntity}, this.IsExamRequisitionMandatoryForClinicaProcedureOperationCompleted, userState);
        }

        private void OnIsExamRequisitionMandatoryForClinicaProcedureOperationCompleted(object arg) {
            if ((this.IsExamRequisitionMandatoryForClinicaProcedureCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IsExamRequisitionMandatoryForClinicaProcedureCompleted(this, new IsExamRequisitionMandatoryForClinicaProcedureCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// In wrapped literal style, each child element is named after its parameter, so Type and
        /// EmitirRastreioOncologico are the element names on the wire. Renaming a parameter would
        /// change the request format. The nullable flag is sent as a nil element when null.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/actovalralios/GetClinicalActBySpecialType", RequestNamespace="http://www.garvatec.net/actovalralios/", ResponseNamespace="http://www.garvatec.net/actovalralios/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ClinicalAct[] GetClinicalActBySpecialType(long Type, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<bool> EmitirRastreioOncologico) {
            object[] results = this.Invoke("GetClinicalActBySpecialType", new object[] {
                        Type,
                        EmitirRastreioOncologico});
            // The response's first element is cast to a ClinicalAct array. This operation returns
            // nothing else, so the results array has one entry.
            return ((ClinicalAct[])(results[0]));
        }

        public void GetClinicalActBySpecialTypeAsync(long Type, System.Nullable<bool> EmitirRastreioOncologico) {
            this.GetClinicalActBySpecialTypeAsync(Type, EmitirRastreioOncologico, null);
        }

        /// <summary>
        /// Type is a long value and is always sent. Only the nullable flag can be nil.
        /// </summary>
        public void GetClinicalActBySpecialTypeAsync(long Type, System.Nullable<bool> EmitirRastreioOncologico, object userState) {
            if ((this.GetClinicalActBySpecialTypeOperationCompleted == null)) {
                this.GetClinicalActBySpecialTypeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetClinicalActBySpecialTypeOperationCompleted);
            }
            this.InvokeAsync("GetClinicalActBySpecialType", new object[] {
                        Type,
                        EmitirRastreioOncologico}, this.GetClinicalActBySpecialTypeOperationCompleted, userState);
        }

        private void OnGetClinicalActBySpecialTypeOperationCompleted(object arg) {
            if ((this.GetClinicalActBySpecialTypeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises completion with the results array whose index 0 holds the ClinicalAct
                // array.
                this.GetClinicalActBySpecialTypeCompleted(this, new GetClinicalActBySpecialTypeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Takes a single Guid, which is always serialized because Guid is a value type.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/actovalralios/GetContactosPrestadorRequisicao", RequestNamespace="http://www.garvatec.net/actovalralios/", ResponseNamespace="http://www.garvatec.net/actovalralios/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ContactosPrestador GetContactosPrestadorRequisicao(System.Guid pkRequisicao) {
            object[] results = this.Invoke("GetContactosPrestadorRequisicao", new object[] {
                        pkRequisicao});
            // The operation has no ref or out parameters, so the results array holds only the
            // return value, cast here to ContactosPrestador.
            return ((ContactosPrestador)(results[0]));
        }

        public void GetContactosPrestadorRequisicaoAsync(System.Guid pkRequisicao) {
            this.GetContactosPrestadorRequisicaoAsync(pkRequisicao, null);
        }

        public void GetContactosPrestadorRequisicaoAsync(System.Guid pkRequisicao, object userState) {
            // Caches the completion delegate on first use, like the other operations.
            if ((this.GetContactosPrestadorRequisicaoOperationCompleted == null)) {
                this.GetContactosPrestadorRequisicaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetContactosPrestadorRequisicaoOperationCompleted);
            }
            this.InvokeAsync("GetContactosPrestadorRequisicao", new object[] {
                        pkRequisicao}, this.GetContactosPrestadorRequisicaoOperationCompleted, userState);
        }

        private void OnGetContactosPrestadorRequisicaoOperationCompleted(object arg) {
            if ((this.GetContactosPrestadorRequisicaoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetContactosPrestadorRequisicaoCompleted(this, new GetContactosPrestadorRequisicaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// email is a string without IsNullable. A null email is left out of the request instead of
        /// being sent as a nil element, unlike the nullable parameters of the duplicate operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/actovalralios/EnviarEmailRequisicao", RequestNamespace="http://www.garvatec.net/actovalralios/", ResponseNamespace="http://www.garvatec.net/actovalralios/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public NotificationResult EnviarEmailRequisicao(ExamRequestBasicInfo requisicao, string email, System.Guid pkUser) {
            // The requisition, the address and the user key are sent in this order as three
            // sibling elements inside the wrapper element.
            object[] results = this.Invoke("EnviarEmailRequisicao", new object[] {
                        requisicao,
                        email,
                        pkUser});
            // The NotificationResult is whatever the service reports about sending the email. A
            // SOAP fault still arrives as a SoapException, not inside this object.
            return ((NotificationResult)(results[0]));
        }

        public void EnviarEmailRequisicaoAsync(ExamRequestBasicInfo requisicao, string email, System.Guid pkUser) {
            this.EnviarEmailRequisicaoAsync(requisicao, email, pkUser, null);
        }

        public void EnviarEmailRequisicaoAsync(ExamRequestBasicInfo requisicao, string email, System.Guid pkUser, object userState) {
            if ((this.EnviarEmailRequisicaoOperationCompleted == null)) {
                this.EnviarEmailRequisicaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEnviarEmailRequisicaoOperationCompleted);
            }
            // Returns immediately. The NotificationResult reaches the caller only through
            // EnviarEmailRequisicaoCompleted, and only if a handler is attached.
            this.InvokeAsync("EnviarEmailRequisicao", new object[] {
                        requisicao,
                        email,
                        pkUser}, this.EnviarEmailRequisicaoOperationCompleted, userState);
        }

        private void OnEnviarEmailRequisicaoOperationCompleted(object arg) {
            if ((this.EnviarEmailRequisicaoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.EnviarEmailRequisicaoCompleted(this, new EnviarEmailRequisicaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Sends the whole ExamRequest in one request and returns the service's bool.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/actovalralios/ImportClinicalProcedureRequest", RequestNamespace="http://www.garvatec.net/actovalralios/", ResponseNamespace="http://www.garvatec.net/actovalralios/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ImportClinicalProcedureRequest(ExamRequest examRequest) {
            object[] results = this.Invoke("ImportClinicalProcedureRequest", new object[] {
                        examRequest});
            // Only index 0 is read. The exam request is sent by value, so nothing the server
            // changes is copied back into it.
            return ((bool)(results[0]));
        }

        public void ImportClinicalProcedureRequestAsync(ExamRequest examRequest) {
            this.ImportClinicalProcedureRequestAsync(examRequest, null);
        }

        public void ImportClinicalProcedureRequestAsync(ExamRequest examRequest, object userState) {
            // The cached delegate wraps OnImportClinicalProcedureRequestOperationCompleted and is
            // created only on the first asynchronous import.
            if ((this.ImportClinicalProcedureRequestOperationCompleted == null)) {
                this.ImportClinicalProcedureRequestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnImportClinicalProcedureRequestOperationCompleted);
            }
            // Returns without waiting. The bool result never comes back as a return value here; it
            // reaches the caller only through the completion callback, together with the userState
            // passed in.
            this.InvokeAsync("ImportClinicalProcedureRequest", new object[] {
                        examRequest}, this.ImportClinicalProcedureRequestOperationCompleted, userState);
        }
    }
}
