/*
 * Pairs paging fields with the TH06 filter fields, carrying the int codes and the three notes but
 * not the name strings found on TH06Header. An omitted int reads as 0.
 */
using System.Runtime.Serialization;

namespace Quamenia.BusinessEntites
{
	[DataContract]
	public class TH06SearchRequest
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
		public int ThreatHuntingRequired { get; set; }

		[DataMember]
		public int? ThreatIdentified { get; set; }

		[DataMember]
		public int IncedentDetected { get; set; }

		[DataMember]
		public string AnalystNote { get; set; }

		[DataMember]
		public string TeamLeaderNote { get; set; }

		[DataMember]
		public int ClosureReasonId { get; set; }

		[DataMember]
		public string ClosingNote { get; set; }
	}
}
