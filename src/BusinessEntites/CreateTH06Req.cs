/*
 * Holds the input for creating a TH06 record: int codes, three free-text notes and matching name
 * strings, with no file lists and no ID.
 */
using System.Runtime.Serialization;
using Quamenia.Service.BusinessEntites;
using GSFunction.BussinessEntities;

namespace Quamenia.BusinessEntites
{
	[DataContract]
	public class CreateTH06Req
	{

		[DataMember]
		public int ThreatHuntingRequired { get; set; }

		/// <summary>
		/// The only nullable code here; the other ints read as 0 when absent from the message.
		/// </summary>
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
