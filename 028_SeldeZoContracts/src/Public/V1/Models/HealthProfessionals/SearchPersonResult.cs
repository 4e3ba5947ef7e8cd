/*
 * One row of a paged person search in SearchPersonResponse. Deserialization requires Id,
 * OrganizationId and IsActive, and every other property may be absent.
 */
using System;
using System.ComponentModel.DataAnnotations;
using SeldeZo.Contracts.Public.V1.Models.Shared;
using Newtonsoft.Json;

namespace SeldeZo.Contracts.Public.V1.Models.HealthProfessionals
{
	public class SearchPersonResult
	{
		[JsonProperty(Required = Required.Always)]
		public int Id { get; set; }
		[JsonProperty(Required = Required.Always)]
		public int OrganizationId { get; set; }
		public string Name { get; set; }
		/// <summary>
		/// ShortName, Title, TaxPayerNationalId, NationalIDCard and EmployeeNumber have the same
		/// length limits as in UpdatePerson.
		/// </summary>
		[StringLength(50)]
		public string ShortName { get; set; }
		public Gender? Gender { get; set; }
		public Guid? PersonTypeId { get; set; }
		[StringLength(20)]
		public string Title { get; set; }
		[StringLength(40)]
		public string TaxPayerNationalId { get; set; }
		[JsonProperty(Required = Required.Always)]
		public bool IsActive { get; set; }
		[StringLength(20)]
		public string NationalIDCard { get; set; }
		[StringLength(20)]
		public string EmployeeNumber { get; set; }
	}
}
