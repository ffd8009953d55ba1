/*
 * Holds the input for updating a TH05 record: the fields of CreateTH05Req plus ID, matching
 * TH05Header, with the codes and their name strings sent side by side.
 */
using System.Runtime.Serialization;
using Quamenia.Service.BusinessEntites;
using System.Collections.Generic;
using GSFunction.BussinessEntities;

namespace Quamenia.BusinessEntites
{
	[DataContract]
	public class UpdateTH05Req
	{
		[DataMember]
		public int ID { get; set; }

		[DataMember]
		public string EmployeeName { get; set; }

		[DataMember]
		public string Summary { get; set; }

		[DataMember]
		public int IncedentDetected { get; set; }

		[DataMember]
		public int IoCsAvailable { get; set; }

		/// <summary>
		/// The one nullable code; IncedentDetected, IoCsAvailable and TLPId read 0 when absent,
		/// while this reads null.
		/// </summary>
		[DataMember]
		public int? IoCsTypeId { get; set; }

		[DataMember]
		public string IoCsText { get; set; }

		[DataMember]
		public string Details { get; set; }

		[DataMember]
		public int TLPId { get; set; }

		[DataMember]
		public string IncedentDetectedName { get; set; }

		[DataMember]
		public string IoCsAvailableName { get; set; }

		[DataMember]
		public string IoCsTypeName { get; set; }

		[DataMember]
		public string TLPName { get; set; }

		/// <summary>
		/// Null when omitted, like TH05FileRespList.
		/// </summary>
		[DataMember]
		public IEnumerable<Image> TH05FileList { get; set; }

		[DataMember]
		public IEnumerable<FilesHeader> TH05FileRespList { get; set; }
	}
}
