/*
 * Holds the input for changing a TIS01 record: every member of CreateTIS01Req plus an ID naming
 * the record, with display names and file lists sent alongside the ids.
 */
using GSFunction.BussinessEntities;
using Quamenia.Service.BusinessEntites;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Quamenia.BusinessEntites
{
    [DataContract()]
    public class UpdateTIS01Req
    {
        /// <summary>
        /// ID is int?, so a request can arrive with no ID; nothing in this class requires one.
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

        /// <summary>
        /// Plain ints: omitted flags arrive as 0, which cannot be told apart from an explicit 0.
        /// </summary>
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

        [DataMember]
        public string YesnoanswerName { get; set; }

        /// <summary>
        /// Null when omitted; the serializer does not substitute an empty list.
        /// </summary>
        [DataMember]
        public IEnumerable<Image> TIS01FileList { get; set; }

        [DataMember]
        public IEnumerable<FilesHeader> TIS01FileRespList { get; set; }


    }
}
