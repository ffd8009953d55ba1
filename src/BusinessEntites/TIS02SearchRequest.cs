/*
 * Paging and filter input for searching TIS02 records: Porder, page index and size, an optional
 * ID, and the members of TIS02Header other than names and files.
 */
using System.Runtime.Serialization;

namespace Quamenia.BusinessEntites
{
    [DataContract()]
   public class TIS02SearchRequest
    {
        [DataMember]
        public string Porder { get; set; }

        /// <summary>
        /// Plain ints; unset paging values arrive as 0.
        /// </summary>
        [DataMember]
        public int PageIndex { get; set; }

        [DataMember]
        public int PageSize { get; set; }

        [DataMember]
        public int? ID { get; set; }

        [DataMember]
        public string UserName { get; set; }

        [DataMember]
        public string Email { get; set; }

        /// <summary>
        /// Unset rating and TLP ids arrive as 0, not null.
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

    }
}
