/*
 * Carries paging fields (Porder, PageIndex, PageSize) with the same filter fields as
 * TH03SearchRequest. Nothing here marks an int filter as unset except its value, and an omitted
 * int reads as 0.
 */
using System.Runtime.Serialization;

namespace Quamenia.BusinessEntites
{
	[DataContract]
	public class TH02SearchRequest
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
		public string UserName { get; set; }

		[DataMember]
		public string Email { get; set; }

		[DataMember]
		public string ThreatHuntingHypothesis { get; set; }

		[DataMember]
		public string ThreatExecutionLogic { get; set; }

		[DataMember]
		public string ThreatDetectingLogic { get; set; }

		[DataMember]
		public string Details { get; set; }

		[DataMember]
		public int TLPId { get; set; }
	}
}
