/*
 * Holds the input for creating a TIS05 record: rating ids with names, ThreatIntelligence text, a
 * FeedBack int, an optional SLA, an assigned entity id and two file lists. System is imported for
 * DateTime.
 */
using GSFunction.BussinessEntities;
using Quamenia.Service.BusinessEntites;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Quamenia.BusinessEntites
{
    [DataContract()]
   public class CreateTIS05Req
    {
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
        /// Nullable, so an omitted SLA stays null rather than becoming DateTime.MinValue.
        /// </summary>
        [DataMember]
        public DateTime? SLA { get; set; }

        [DataMember]
        public string Notes { get; set; }

        [DataMember]
        public int TLPId { get; set; }

        /// <summary>
        /// Non-nullable; an omitted AssignedEntitesId arrives as 0, as FeedBack does.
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


        [DataMember]
        public IEnumerable<Image> TIS05FileList { get; set; }

        [DataMember]
        public IEnumerable<FilesHeader> TIS05FileRespList { get; set; }

    }
}
