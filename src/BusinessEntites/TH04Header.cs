/*
 * Represents a TH04 record with its ID and the same fields as CreateTH04Req. Property names are
 * the wire names, so renaming one changes what clients must send.
 */
using System.Runtime.Serialization;
using Quamenia.Service.BusinessEntites;
using System.Collections.Generic;
using GSFunction.BussinessEntities;

namespace Quamenia.BusinessEntites
{
	[DataContract]
	public class TH04Header
	{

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
		/// An int with no nullable form, so an absent value arrives as 0.
		/// </summary>
		[DataMember]
		public int AssignedEntitesId { get; set; }

		[DataMember]
		public string TLPName { get; set; }

		[DataMember]
		public IEnumerable<Image> TH04FileList { get; set; }

		[DataMember]
		public IEnumerable<FilesHeader> TH04FileRespList { get; set; }
	}
}
