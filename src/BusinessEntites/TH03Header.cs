/*
 * Represents a TH03 record with its ID plus every field of CreateTH03Req, including the TLPId and
 * TLPName pair and two file lists.
 */
using System.Runtime.Serialization;
using Quamenia.Service.BusinessEntites;
using System.Collections.Generic;
using GSFunction.BussinessEntities;

namespace Quamenia.BusinessEntites
{
	[DataContract]
	public class TH03Header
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

		[DataMember]
		public string TLPName { get; set; }

		/// <summary>
		/// Null after deserialization if the sender left it out, because the serializer does not
		/// create an empty list.
		/// </summary>
		[DataMember]
		public IEnumerable<Image> TH03FileList { get; set; }

		[DataMember]
		public IEnumerable<FilesHeader> TH03FileRespList { get; set; }
	}
}
