/*
 * Pairs paging fields with TH04 filter fields, including AssignedEntitesId, which
 * TH03SearchRequest lacks. The name strings and file lists of TH04Header are not part of it.
 */
using System.Runtime.Serialization;

namespace Quamenia.BusinessEntites
{
	[DataContract]
	public class TH04SearchRequest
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

		/// <summary>
		/// Reads as 0 when the sender omits it.
		/// </summary>
		[DataMember]
		public int AssignedEntitesId { get; set; }
	}
}
