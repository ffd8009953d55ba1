/*
 * Holds the input for creating a TIS02 record: requester name and email, rating ids with display
 * names, free text and two file lists. Compared with CreateTIS01Req it has no UserID, EntityName
 * or the two int flags.
 */
using GSFunction.BussinessEntities;
using Quamenia.Service.BusinessEntites;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Quamenia.BusinessEntites
{
    [DataContract()]
   public class CreateTIS02Req
    {
        [DataMember]
        public string UserName { get; set; }

        [DataMember]
        public string Email { get; set; }

        /// <summary>
        /// Id and name pairs are set separately; nothing here keeps them matching.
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

        [DataMember]
        public string ConfidenceName { get; set; }

        [DataMember]
        public string ImportanceName { get; set; }

        [DataMember]
        public string TlpName { get; set; }

        [DataMember]
        public IEnumerable<Image> TIS02FileList { get; set; }

        [DataMember]
        public IEnumerable<FilesHeader> TIS02FileRespList { get; set; }
    }
}
