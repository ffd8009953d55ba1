/*
 * Paging input for TIS04 records: Porder, page index and size, an optional ID and a TIPFeedBack
 * filter; unset ints arrive as 0.
 */
using System.Runtime.Serialization;

namespace Quamenia.BusinessEntites
{
    [DataContract()]
   public class TIS04SearchRequest
    {
        [DataMember]
        public string Porder { get; set; }

        [DataMember]
        public int PageIndex { get; set; }

        [DataMember]
        public int PageSize { get; set; }

        [DataMember]
        public int? ID { get; set; }

        [DataMember]
        public string TIPFeedBack { get; set; }
    }
}
