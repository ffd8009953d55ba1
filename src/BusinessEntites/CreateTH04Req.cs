/*
 * Holds the input for creating a TH04 record. It matches CreateTH03Req field for field except for
 * AssignedEntitesId and the TH04 file lists, and it has no ID.
 */
using System.Runtime.Serialization;
using Quamenia.Service.BusinessEntites;
using System.Collections.Generic;
using GSFunction.BussinessEntities;

namespace Quamenia.BusinessEntites
{
	[DataContract]
	public class CreateTH04Req
	{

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
		/// A plain int, so a sender that omits it deserializes as 0 rather than null.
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
