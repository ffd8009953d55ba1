/*
 * Carries FYA_EXT05 search values alongside Porder, PageIndex and PageSize. Unlike FYA_EXT05Header
 * it has no ClosureReasonName member, so that field has no counterpart in this request.
 */
using System.Runtime.Serialization;

namespace Quamenia.BusinessEntites
{
    [DataContract]
    public class FYA_EXT05SearchRequest
    {
        [DataMember]
        public string Porder { get; set; }
        [DataMember]
        public int PageIndex { get; set; }
        [DataMember]
        public int PageSize { get; set; }
        [DataMember]
        public int ID { get; set; }
        [DataMember]
        public string AnalystNote { get; set; }
        [DataMember]
        public string TeamLeaderNote { get; set; }
        [DataMember]
        public int ClosureReasonId { get; set; }
        [DataMember]
        public string ClosingNote { get; set; }
    }
}
