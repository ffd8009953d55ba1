/*
 * Holds the input for updating a TH06 record: the fields of CreateTH06Req plus ID, matching
 * TH06Header, with no file lists.
 */
using System.Runtime.Serialization;
using Quamenia.Service.BusinessEntites;
using GSFunction.BussinessEntities;

namespace Quamenia.BusinessEntites
{
	[DataContract]
	public class UpdateTH06Req
	{
		[DataMember]
		public int ID { get; set; }

		[DataMember]
		public int ThreatHuntingRequired { get; set; }

		/// <summary>
		/// Nullable, unlike ThreatHuntingRequired, IncedentDetected and ClosureReasonId, which read
		/// 0 when absent.
		/// </summary>
		[DataMember]
		public int? ThreatIdentified { get; set; }

		[DataMember]
		public int IncedentDetected { get; set; }

		[DataMember]
		public string AnalystNote { get; set; }

		[DataMember]
		public string TeamLeaderNote { get; set; }

		/// <summary>
		/// Sent beside ClosureReasonName; nothing here ties the two together.
		/// </summary>
		[DataMember]
		public int ClosureReasonId { get; set; }

		[DataMember]
		public string ClosingNote { get; set; }

		[DataMember]
		public string ThreatHuntingRequiredName { get; set; }

		[DataMember]
		public string ThreatentifiedName { get; set; }

		[DataMember]
		public string IncedentDetectedName { get; set; }

		[DataMember]
		public string ClosureReasonName { get; set; }

	}
}
