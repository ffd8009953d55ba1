/*
 * Holds the input for changing a TIS05 record: the members of CreateTIS05Req plus a nullable ID
 * naming the record. System is imported for the nullable SLA DateTime.
 */
using GSFunction.BussinessEntities;
using Quamenia.Service.BusinessEntites;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Quamenia.BusinessEntites
{
    [DataContract()]
    public class UpdateTIS05Req
    {
        /// <summary>
        /// Nullable ID; nothing in this class requires it to be set.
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

        [DataMember]
        public int FeedBack { get; set; }

        /// <summary>
        /// An omitted SLA stays null rather than becoming DateTime.MinValue.
        /// </summary>
        [DataMember]
        public DateTime? SLA { get; set; }

        [DataMember]
        public string Notes { get; set; }

        [DataMember]
        public int TLPId { get; set; }

        /// <summary>
        /// Non-nullable, so an omitted AssignedEntitesId arrives as 0.
        /// </summary>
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
        /// Both file lists are null, not empty, when the sender omits them.
        /// </summary>
        [DataMember]
        public IEnumerable<Image> TIS05FileList { get; set; }

        [DataMember]
        public IEnumerable<FilesHeader> TIS05FileRespList { get; set; }

    }
}
