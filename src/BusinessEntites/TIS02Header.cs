/*
 * Represents a TIS02 record with its key: the members of CreateTIS02Req plus a nullable ID, so one
 * type carries rating ids, their display names and both file lists.
 */
using GSFunction.BussinessEntities;
using Quamenia.Service.BusinessEntites;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Quamenia.BusinessEntites
{
    [DataContract()]
   public class TIS02Header
    {
        /// <summary>
        /// Null when the sender leaves it out; the other ints default to 0 instead.
        /// </summary>
        [DataMember]
        public int? ID { get; set; }

        [DataMember]
        public string UserName { get; set; }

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
        public string ConfidenceName { get; set; }

        [DataMember]
        public string ImportanceName { get; set; }

        [DataMember]
        public string TlpName { get; set; }

        /// <summary>
        /// File lists are null, not empty, when omitted.
        /// </summary>
        [DataMember]
        public IEnumerable<Image> TIS02FileList { get; set; }

        [DataMember]
        public IEnumerable<FilesHeader> TIS02FileRespList { get; set; }
    }
}
