/*
 * Holds the input for creating a TH03 record as a data contract. Unlike TH03Header and
 * UpdateTH03Req it carries no ID, and each property is a DataMember serialized under its own name.
 */
using System.Runtime.Serialization;
using Quamenia.Service.BusinessEntites;
using System.Collections.Generic;
using GSFunction.BussinessEntities;

namespace Quamenia.BusinessEntites
{
	[DataContract]
	public class CreateTH03Req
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

		[DataMember]
		public string TLPName { get; set; }

		/// <summary>
		/// Left null when the sender omits it, as is TH03FileRespList, so check it before
		/// enumerating.
		/// </summary>
		[DataMember]
		public IEnumerable<Image> TH03FileList { get; set; }

		[DataMember]
		public IEnumerable<FilesHeader> TH03FileRespList { get; set; }
	}
}
