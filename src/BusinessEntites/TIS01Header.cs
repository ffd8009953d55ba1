/*
 * Describes a TIS01 record as a data contract: user and entity details, int codes for confidence,
 * importance and TLPId, two more int fields, free text, matching name strings and two file lists.
 */
using System.Runtime.Serialization;
using Quamenia.Service.BusinessEntites;
using System.Collections.Generic;
using GSFunction.BussinessEntities;

namespace Quamenia.BusinessEntites
{
	[DataContract]
	public class TIS01Header
	{
		/// <summary>
		/// Nullable, unlike the ID on the TH header types, so it may be null on the wire.
		/// </summary>
		[DataMember]
		public int? ID { get; set; }

		[DataMember]
		public int UserID { get; set; }

		[DataMember]
		public string UserName { get; set; }

		[DataMember]
		public string EntityName { get; set; }

		[DataMember]
		public string Email { get; set; }

		[DataMember]
		public int ConfidenceId { get; set; }

		[DataMember]
		public int ImportanceId { get; set; }

		[DataMember]
		public string Source { get; set; }

		[DataMember]
		public string TISDescription { get; set; }

		[DataMember]
		public string Notes { get; set; }

		[DataMember]
		public int TLPId { get; set; }

		[DataMember]
		public int VulnerabilityInSharedInformation { get; set; }

		[DataMember]
		public int RelatedIncidentAtEntity { get; set; }

		[DataMember]
		public string ConfidenceName { get; set; }

		[DataMember]
		public string ImportanceName { get; set; }

		[DataMember]
		public string TlpName { get; set; }

		/// <summary>
		/// A single name string; the class has no separate name field for each of the two int
		/// fields above it.
		/// </summary>
		[DataMember]
		public string YesnoanswerName { get; set; }

		[DataMember]
		public IEnumerable<Image> TIS01FileList { get; set; }

		[DataMember]
		public IEnumerable<FilesHeader> TIS01FileRespList { get; set; }
	}
}
