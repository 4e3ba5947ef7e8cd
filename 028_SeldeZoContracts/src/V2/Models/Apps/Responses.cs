/*
 * Replies for registering app users and patients and for pairing patients or family members. Each
 * success type wraps its result with a required message, and each error type passes a message and
 * details keyed by its own error code to the base.
 */
using API.Responses;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace SeldeZo.Contracts.V2.Models.Apps {
    public class PairFamilyMemberErrorResponde : ErrorResponse<PairFamilyMemberErrorCode> {
        public PairFamilyMemberErrorResponde(string message, params ErrorDetail<PairFamilyMemberErrorCode>[] details) : base(message, details) {

        }
    }
    public class PairFamilyMemberResponse : SuccessResponse<PairFamilyMemberResult> {
        public PairFamilyMemberResponse(PairFamilyMemberResult model, string message) : base(model, message) {

        }
    }
    public class RegisterPatientResponse : SuccessResponse<RegisterPatientResult> {
        public RegisterPatientResponse(RegisterPatientResult model, string message) : base(model, message) {

        }
    }

    public class RegisterPatientErrorResponse : ErrorResponse<RegisterPatientErrorCode> {
        public RegisterPatientErrorResponse(string message, params ErrorDetail<RegisterPatientErrorCode>[] details) : base(message, details) {

        }
    }
    /// <summary>
    /// Registration success returns a list of AppUser instead of a dedicated result type.
    /// </summary>
    public class RegisterResponse : SuccessResponse<List<AppUser>> {
        public RegisterResponse(List<AppUser> model, string message) : base(model, message) {

        }
    }
    /// <summary>
    /// Error reply for pairing a patient; its details are keyed by PairAppUserPatientErrorCode.
    /// </summary>
    public class PairPatientErrorResponse : ErrorResponse<PairAppUserPatientErrorCode> {
        public PairPatientErrorResponse(string message, params ErrorDetail<PairAppUserPatientErrorCode>[] details) : base(message, details) {

        }
    }
}
