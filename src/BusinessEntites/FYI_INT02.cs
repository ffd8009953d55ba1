/*
 * Defines the data contracts for FYI_INT02 records: a header with analyst, team leader and closing
 * notes plus a closure reason ID and name, and create, update, delete and search requests built
 * from the same members. Create omits ID, delete has only ID, and search replaces
 * ClosureReasonName with Porder, PageIndex and PageSize.
 */
using System.Runtime.Serialization;
using System.ServiceModel;

using GSFunction.BussinessEntities;

namespace Quamenia.BusinessEntites
{
    [DataContract]
    public class FYI_INT02Header
    {
        #region Header
     
        [DataMember] public int ID { get; set; }
        [DataMember] public string AnalystNote { get; set; }
        [DataMember] public string TeamLeaderNote { get; set; }
        /// <summary>
        /// ClosureReasonId is a plain int, so an absent reason is indistinguishable from 0 after
        /// deserialization; ClosureReasonName is set separately, not derived from it.
        /// </summary>
        [DataMember] public int ClosureReasonId { get; set; }
        [DataMember] public string ClosingNote { get; set; }
        [DataMember] public string ClosureReasonName { get; set; }
        #endregion
    }

    [DataContract]
    public class CreateFYI_INT02Req
    {
        #region Header
         [DataMember] public string AnalystNote { get; set; }
        [DataMember] public string TeamLeaderNote { get; set; }
        [DataMember] public int ClosureReasonId { get; set; }
        [DataMember] public string ClosingNote { get; set; }
        [DataMember] public string ClosureReasonName { get; set; }
        #endregion
    }

    [DataContract]
    public class UpdateFYI_INT02Req
    {
        #region Header
        [DataMember] public int ID { get; set; }
        [DataMember] public string AnalystNote { get; set; }
        [DataMember] public string TeamLeaderNote { get; set; }
        [DataMember] public int ClosureReasonId { get; set; }
        [DataMember] public string ClosingNote { get; set; }
        [DataMember] public string ClosureReasonName { get; set; }
        #endregion
    }
   

    [DataContract]
    public class DeleteFYI_INT02Req
    {
        #region Header
        [DataMember] public int ID { get; set; }
        #endregion
    }
    
    [DataContract]
    public class FYI_INT02SearchRequest
    {
        #region Header
        /// <summary>
        /// Same member names and types as FYI_EXT02SearchRequest, but the data contract name comes
        /// from the class name, so the two are not interchangeable on the wire.
        /// </summary>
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
