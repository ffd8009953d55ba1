/*
 * Represents a TIS05 record with its key: the members of CreateTIS05Req plus a nullable ID, so one
 * contract holds rating ids and names, threat text, an SLA and two file lists.
 */
using GSFunction.BussinessEntities;
using Quamenia.Service.BusinessEntites;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Quamenia.BusinessEntites
{
    [DataContract()]
   public class TIS05Header
    {
        /// <summary>
        /// ID and SLA are the only nullable values; both stay null when omitted.
        /// </summary>
        [DataMember]
        public int? ID { get; set; }

        [DataMember]
        public string UserName { get; set; }

        [DataMember]
        public int ConfidenceId { get; set; }

        [DataMember]
        public int ImportanceId { get; set; }

        [DataMember]
        public string ThreatIntelligence { get; set; }

        /// <summary>
        /// Plain int; nothing here limits the values FeedBack may hold.
        /// </summary>
        [DataMember]
        public int FeedBack { get; set; }

        [DataMember]
        public DateTime? SLA { get; set; }

        [DataMember]
        public string Notes { get; set; }

        [DataMember]
        public int TLPId { get; set; }

        [DataMember]
        public int AssignedEntitesId { get; set; }

        [DataMember]
        public string ConfidenceName { get; set; }

        [DataMember]
        public string ImportanceName { get; set; }

        [DataMember]
        public string TlpName { get; set; }

        [DataMember]
        public string YesnoanswerName { get; set; }

        /// <summary>
        /// Both file lists are null, not empty, when absent.
        /// </summary>
        [DataMember]
        public IEnumerable<Image> TIS05FileList { get; set; }

        [DataMember]
        public IEnumerable<FilesHeader> TIS05FileRespList { get; set; }

    }
}
