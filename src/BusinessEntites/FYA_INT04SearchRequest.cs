/*
 * FYA_INT04 search values with Porder, PageIndex and PageSize. It mirrors the header's members
 * except ClosureReasonName, matching FYA_EXT05SearchRequest member for member.
 */
using System.Runtime.Serialization;

namespace Quamenia.BusinessEntites
{
    [DataContract]
    public class FYA_INT04SearchRequest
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
        /// <summary>
        /// A non-nullable int, so an unset value is sent as 0.
        /// </summary>
        [DataMember]
        public int ClosureReasonId { get; set; }
        [DataMember]
        public string ClosingNote { get; set; }
    }
}
