/*
 * Search request for AS03 records: Porder, PageIndex and PageSize, followed by the AS03Header
 * fields apart from SupportTypeName and ClosureReasonName.
 */
using System.Runtime.Serialization;

namespace Quamenia.BusinessEntites
{
    [DataContract]
    public class AS03SearchRequest
    {
        [DataMember]
        public string Porder { get; set; }


        /// <summary>
        /// Paging values carry no range checks here, and an int member the sender leaves out
        /// arrives as 0.
        /// </summary>
        [DataMember]
        public int PageIndex { get; set; }

        [DataMember]
        public int PageSize { get; set; }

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
    }
}
