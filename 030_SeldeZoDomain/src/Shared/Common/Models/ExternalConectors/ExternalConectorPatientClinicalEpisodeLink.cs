/*
 * Holds one link between a record keyed by a Guid and that record's string key in an external
 * connector, plus a modify date and a free-text data payload; the properties can only be set from
 * inside the class, so values come in through Load.
 */
using System;

namespace SeldeZo.Domain.Shared.Common.Models.ExternalConectors
{
    public class ExternalConectorPatientClinicalEpisodeLink
	{
		public short PkExternalConector { get; private set; }
		public Guid PkOriginalRecord { get; private set; }
		public DateTime ModifyDate { get; private set; }
		public String PkExternalRecord { get; private set; }
		public String Data { get; private set; }

		/// <summary>
		/// Private, so outside code gets instances only through Load; values are stored as given
		/// with no checks, so null strings are kept as they are.
		/// </summary>
		private ExternalConectorPatientClinicalEpisodeLink(short pkExternalConector, Guid pkOriginalRecord, DateTime modifyDate, String pkExternalRecord, String data)
		{
			this.PkExternalConector = pkExternalConector;
			this.PkOriginalRecord = pkOriginalRecord;
			this.ModifyDate = modifyDate;
			this.PkExternalRecord = pkExternalRecord;
			this.Data = data;
		}

		public static ExternalConectorPatientClinicalEpisodeLink Load(short pkExternalConector, Guid pkOriginalRecord, DateTime modifyDate, String pkExternalRecord, String data)
		{
			return new ExternalConectorPatientClinicalEpisodeLink(pkExternalConector, pkOriginalRecord, modifyDate, pkExternalRecord, data);
		}
	}
}
