/*
 * Holds the input for updating a TH03 record: the same fields as CreateTH03Req plus ID, so it
 * matches TH03Header field for field.
 */
using System.Runtime.Serialization;
using Quamenia.Service.BusinessEntites;
using System.Collections.Generic;
using GSFunction.BussinessEntities;

namespace Quamenia.BusinessEntites
{
	[DataContract]
	public class UpdateTH03Req
	{
		/// <summary>
		/// An omitted ID deserializes as 0, since the member is an int without IsRequired.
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
		public string TLPName { get; set; }

		[DataMember]
		public IEnumerable<Image> TH03FileList { get; set; }

		[DataMember]
		public IEnumerable<FilesHeader> TH03FileRespList { get; set; }
	}
}
