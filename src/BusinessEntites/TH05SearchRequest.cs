/*
 * Pairs paging fields with the TH05 filter fields. It keeps IoCsTypeId nullable as in TH05Header
 * but leaves out the name strings and file lists.
 */
using System.Runtime.Serialization;

namespace Quamenia.BusinessEntites
{
	[DataContract]
	public class TH05SearchRequest
	{
		[DataMember]
		public string Porder { get; set; }

		[DataMember]
		public int PageIndex { get; set; }

		[DataMember]
		public int PageSize { get; set; }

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
		/// Null when absent, unlike the non-nullable ints beside it.
		/// </summary>
		[DataMember]
		public int? IoCsTypeId { get; set; }

		[DataMember]
		public string IoCsText { get; set; }

		[DataMember]
		public string Details { get; set; }

		[DataMember]
		public int TLPId { get; set; }
	}
}
