/*
 * Represents a TIS03 record with its key: the members of CreateTIS03Req plus a nullable ID, so
 * rating ids, their display names and two file lists share one contract.
 */
using GSFunction.BussinessEntities;
using Quamenia.Service.BusinessEntites;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Quamenia.BusinessEntites
{
    [DataContract()]
    public class TIS03Header
    {
            /// <summary>
            /// Only ID is nullable. It stays null when omitted, while int members default to 0.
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

            /// <summary>
            /// Names sit beside their ids, and nothing here ties the two together.
            /// </summary>
            [DataMember]
            public string ConfidenceName { get; set; }

            [DataMember]
            public string ImportanceName { get; set; }

            [DataMember]
            public string TlpName { get; set; }

            /// <summary>
            /// Null when omitted.
            /// </summary>
            [DataMember]
            public IEnumerable<Image> TIS03FileList { get; set; }

            [DataMember]
            public IEnumerable<FilesHeader> TIS03FileRespList { get; set; }
    }
}
