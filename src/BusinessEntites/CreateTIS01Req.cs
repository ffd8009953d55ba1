/*
 * Holds the input for creating a TIS01 record as a DataContractSerializer contract: requester and
 * entity details, rating ids paired with display names, free text, two int flags and two file
 * lists. There is no ID member, and no property validates or constrains its value.
 */
using GSFunction.BussinessEntities;
using Quamenia.Service.BusinessEntites;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Quamenia.BusinessEntites
{
    [DataContract()]
   public class CreateTIS01Req
    {
        /// <summary>
        /// With no Order set, the serializer writes members alphabetically, not in declaration
        /// order.
        /// </summary>
        [DataMember]
        public int UserID { get; set; }

        [DataMember]
        public string UserName { get; set; }

        [DataMember]
        public string EntityName { get; set; }

        [DataMember]
        public string Email { get; set; }

        /// <summary>
        /// Id and name pairs such as ConfidenceId and ConfidenceName are set separately; nothing
        /// here keeps them matching.
        /// </summary>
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
        /// Plain int, so an omitted value arrives as 0.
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
        /// Null when the sender omits it.
        /// </summary>
        [DataMember]
        public IEnumerable<Image> TIS01FileList { get; set; }

        [DataMember]
        public IEnumerable<FilesHeader> TIS01FileRespList { get; set; }

    }
}
