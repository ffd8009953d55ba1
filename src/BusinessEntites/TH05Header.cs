/*
 * Represents a TH05 record with its ID, int codes each paired with a name string, free text and
 * two file lists. Nothing in the class keeps a code and its name consistent.
 */
using System.Runtime.Serialization;
using Quamenia.Service.BusinessEntites;
using System.Collections.Generic;
using GSFunction.BussinessEntities;

namespace Quamenia.BusinessEntites
{
	[DataContract]
	public class TH05Header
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
		/// Nullable, so a missing type is null here, while the other int codes default to 0.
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

		[DataMember]
		public IEnumerable<Image> TH05FileList { get; set; }

		[DataMember]
		public IEnumerable<FilesHeader> TH05FileRespList { get; set; }
	}
}
