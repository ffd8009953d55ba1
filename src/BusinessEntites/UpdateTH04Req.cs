/*
 * Holds the input for updating a TH04 record: the fields of CreateTH04Req plus ID, the same set
 * TH04Header carries.
 */
using System.Runtime.Serialization;
using Quamenia.Service.BusinessEntites;
using System.Collections.Generic;
using GSFunction.BussinessEntities;

namespace Quamenia.BusinessEntites
{
	[DataContract]
	public class UpdateTH04Req
	{
		/// <summary>
		/// Reads as 0 if omitted, as does AssignedEntitesId.
		/// </summary>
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

		[DataMember]
		public int AssignedEntitesId { get; set; }

		[DataMember]
		public string TLPName { get; set; }

		/// <summary>
		/// Either file list stays null when the sender leaves it out.
		/// </summary>
		[DataMember]
		public IEnumerable<Image> TH04FileList { get; set; }

		[DataMember]
		public IEnumerable<FilesHeader> TH04FileRespList { get; set; }
	}
}
