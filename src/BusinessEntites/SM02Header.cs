/*
 * Declares WCF data contracts for a second record kind: a header, plus create, update, delete and
 * paged-search request types, each member marked [DataMember] for the DataContractSerializer. The
 * update request repeats every header member, the create request drops ID, and the delete request
 * keeps only ID. The search request keeps the scalar fields and adds Porder, PageIndex and
 * PageSize, but leaves out ClosureReasonName and AttackDetectedName.
 */
using System.Runtime.Serialization;

namespace Quamenia.BusinessEntites
{
   [DataContract]
   public class SM02Header
   {
       [DataMember]
       public int ID { get; set; }        
       [DataMember]
       public string AnalystNote { get; set; }      
       [DataMember]
       public string TeamLeaderNote { get; set; }       
       /// <summary>
       /// ClosureReasonId is a plain int, so if it is omitted from a message it reads as 0.
       /// </summary>
       [DataMember]
       public int ClosureReasonId { get; set; }      
       [DataMember]
       public string ClosingNote { get; set; }      
       /// <summary>
       /// Unlike ClosureReasonId, AttackDetected is int? and can be null, so a reader must handle
       /// the null case before using the value.
       /// </summary>
       [DataMember]
       public int? AttackDetected { get; set; }
        /// <summary>
        /// The two Name members sit beside their id members, with no link between them in this
        /// type.
        /// </summary>
        [DataMember]
        public string ClosureReasonName { get; set; }
        [DataMember]
        public string AttackDetectedName { get; set; }
    }
    /// <summary>
    /// Same members as SM02Header except ID.
    /// </summary>
    [DataContract]
    public class CreateSM02Req
    {        
        [DataMember]
        public string AnalystNote { get; set; }       
        [DataMember]
        public string TeamLeaderNote { get; set; }       
        [DataMember]
        public int ClosureReasonId { get; set; }       
        [DataMember]
        public string ClosingNote { get; set; }       
        [DataMember]
        public int? AttackDetected { get; set; }
        [DataMember]
        public string ClosureReasonName { get; set; }
        [DataMember]
        public string AttackDetectedName { get; set; }
    }

    [DataContract]
    public class UpdateSM02Req
    {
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
        [DataMember]
        public int? AttackDetected { get; set; }
        [DataMember]
        public string ClosureReasonName { get; set; }
        [DataMember]
        public string AttackDetectedName { get; set; }
    }
    /// <summary>
    /// Carries only ID; if it is omitted, it deserializes to 0.
    /// </summary>
    [DataContract]
    public class DeleteSM02Req
    {
        [DataMember]
        public int ID { get; set; }
    }
    /// <summary>
    /// The filters are copies of the header's scalar members; AttackDetected stays nullable here,
    /// while ClosureReasonId, PageIndex and PageSize arrive as 0 when omitted.
    /// </summary>
    [DataContract]
    public class SM02SearchRequest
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
        [DataMember]
        public int? AttackDetected { get; set; }
    }
}
