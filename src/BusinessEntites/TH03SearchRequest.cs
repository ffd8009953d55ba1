/*
 * Combines paging fields with the filter fields of TH03Header, minus TLPName and the file lists.
 * Because DataMember sets no Order, the serializer writes members alphabetically, not in declared
 * order.
 */
using System.Runtime.Serialization;

namespace Quamenia.BusinessEntites
{
	[DataContract]
	public class TH03SearchRequest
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
