/*
 * Serializable search request that pairs paging inputs (Porder, PageIndex, PageSize) with filter
 * values; its members match FYI_INT02SearchRequest, but its own class name gives it a distinct
 * data contract name.
 */
using System.Runtime.Serialization;
using System.ServiceModel;

namespace Quamenia.BusinessEntites
{
    [DataContract]
    public class FYI_EXT02SearchRequest
    {
        #region Header
        [DataMember] public string Porder { get; set; }
        [DataMember] public int PageIndex { get; set; }
        [DataMember] public int PageSize { get; set; }

        [DataMember] public int ID { get; set; }

        [DataMember] public string AnalystNote { get; set; }

        [DataMember] public string TeamLeaderNote { get; set; }

        [DataMember] public int ClosureReasonId { get; set; }

        [DataMember] public string ClosingNote { get; set; }

        #endregion
    }

}
