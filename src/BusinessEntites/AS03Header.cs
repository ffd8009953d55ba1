/*
 * Data contract for one AS03 record, in which the support type and the closure reason each appear
 * as an ID and a separate name member, next to three free-text notes, with no file collections.
 */
using System.Runtime.Serialization;

namespace Quamenia.BusinessEntites
{
    [DataContract]
    public class AS03Header
    {
        [DataMember]
        public int ID { get; set; }       

        [DataMember]
        public int SupportTypeId { get; set; }       

        [DataMember]
        public string AnalystNote { get; set; }       

        [DataMember]
        public string TeamLeaderNote { get; set; }       

        [DataMember]
        public int ClosureReasonId { get; set; }       

        [DataMember]
        public string ClosingNote { get; set; }


        [DataMember]
        public string SupportTypeName { get; set; }

        [DataMember]
        public string ClosureReasonName { get; set; }
    }
}
