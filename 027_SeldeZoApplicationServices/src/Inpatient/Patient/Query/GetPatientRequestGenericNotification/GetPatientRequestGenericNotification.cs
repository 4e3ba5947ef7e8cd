/*
 * Answers a mediator query for a notification type with a NotificationGeneric envelope. The
 * envelope carries that type and, for five listed types, one payload built by that payload class's
 * Create factory. The handler builds the envelope, fills the single payload slot that matches the
 * requested type, and wraps the envelope in a success response without reading any data source.
 */
using API.Services.Responses;
using Dapper;
using MediatR;
using SeldeZo.CrossCutting.Settings;
using Microsoft.Extensions.Options;
using Newtonsoft.Json;
using SeldeZo.Domain.Apps.Models.Enums;
using System.Data.SqlClient;
using SeldeZo.Domain.Inpatient.Models;
using System.Threading;
using System.Threading.Tasks;
using SeldeZo.Domain.Apps.Models;
using NotificationType = SeldeZo.Domain.Apps.Models.Enums.NotificationType;

namespace SeldeZo.Application.Services.Inpatient.Patient.Query.GetPatientRequestGenericNotification
{
    public class GetPatientRequestGenericNotificationQuery : IRequest<ServiceResponseWithSuccess<NotificationGeneric>>
	{
		public NotificationType NotificationType { get; }
		public GetPatientRequestGenericNotificationQuery(NotificationType notificationType)
		{
			this.NotificationType = notificationType;
		}
	}

	/// <summary>
	/// The handler fills at most one payload property, the one named like NotificationType, so
	/// readers check NotificationType to know which property holds data.
	/// </summary>
	public class NotificationGeneric
	{
		public NotificationGeneric(NotificationType notificationType)
		{
			this.NotificationType = notificationType;
		}

		/// <summary>
		/// Newtonsoft.Json rejects deserialized input that lacks this property or gives it null.
		/// </summary>
		[JsonProperty(Required = Required.Always)]
		public NotificationType NotificationType { get; set; }

		/// <summary>
		/// Payload setters are internal, so only code in this assembly, such as the handler below,
		/// can fill them.
		/// </summary>
		public NotificationAcceptPatientRequest AcceptPatientRequest { get; internal set; }

		public NotificationCreatePatientReport CreatePatientReport { get; internal set; }

		public NotificationNewPatientRequest NewPatientRequest { get; internal set; }

		public NotificationSendPatientRequestMessage SendPatientRequestMessage { get; internal set; }

		public NotificationCancelPatientRequest CancelPatientRequest { get; internal set; }
	}

	public class GetPatientRequestGenericNotificationQueryHandler : IRequestHandler<GetPatientRequestGenericNotificationQuery, ServiceResponseWithSuccess<NotificationGeneric>>
	{
		public async Task<ServiceResponseWithSuccess<NotificationGeneric>> Handle(GetPatientRequestGenericNotificationQuery request, CancellationToken cancellationToken)
		{
			var result = new NotificationGeneric(request.NotificationType);

			// A type value with no case here skips the switch, so the response still succeeds but
			// carries only NotificationType, with all five payloads null.
			switch (request.NotificationType)
			{
				case NotificationType.AcceptPatientRequest:
					result.AcceptPatientRequest = NotificationAcceptPatientRequest.Create();
					break;
				case NotificationType.CreatePatientReport:
					result.CreatePatientReport = NotificationCreatePatientReport.Create();
					break;
				case NotificationType.NewPatientRequest:
					result.NewPatientRequest = NotificationNewPatientRequest.Create();
					break;
				case NotificationType.SendPatientRequestMessage:
					result.SendPatientRequestMessage = NotificationSendPatientRequestMessage.Create();
					break;
				case NotificationType.CancelPatientRequest:
					result.CancelPatientRequest = NotificationCancelPatientRequest.Create();
					break;
			}

			return ServiceResponseWithSuccess<NotificationGeneric>.Success(result);
		}
	}
}
