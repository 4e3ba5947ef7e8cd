/*
 * Upload model pairing a teleconsultation id with the uploaded file, which ASP.NET Core supplies
 * as an IFormFile.
 */
using Microsoft.AspNetCore.Http;
using Newtonsoft.Json;

namespace SeldeZo.Contracts.Mobile.V1.Models.Scheduling.Teleconsultations {
	public class TeleconsultationFileModel {
		[JsonProperty(Required = Required.Always)]
		public int TeleconsultationId { get; set; }
		[JsonProperty(Required = Required.Always)]
		public IFormFile File { get; set; }
	}
}
