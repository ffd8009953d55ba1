/*
 * Represents a TH06 record with its ID, int codes, notes and a name string for each code. Unlike
 * the other header types it carries no file lists.
 */
using System.Runtime.Serialization;
using Quamenia.Service.BusinessEntites;
using GSFunction.BussinessEntities;

namespace Quamenia.BusinessEntites
{
	[DataContract]
	public class TH06Header
	{

		[DataMember]
		public int ID { get; set; }

		[DataMember]
		public int ThreatHuntingRequired { get; set; }

		/// <summary>
		/// Nullable, so it may be null where ThreatHuntingRequired and the other codes read 0.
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
