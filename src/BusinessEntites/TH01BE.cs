/*
 * WCF data contracts for a record that holds user fields, a hypothesis, execution logic, detecting
 * logic, details, a TLPId/TLPName pair and two file lists. The header and update request carry
 * every member. The create request drops ID, and the delete request keeps only ID. The search
 * request keeps the scalar fields and adds Porder, PageIndex and PageSize, but leaves out TLPName
 * and both file lists. Each member is marked [DataMember], so the DataContractSerializer uses the
 * property names, and omitted members keep their defaults.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Quamenia.Service.BusinessEntites;

namespace Quamenia.BusinessEntites
{
    [DataContract]
    public class TH01Header
    {
        /// <summary>
        /// ID and UserID are plain ints, so if either is missing from a message it reads as 0,
        /// indistinguishable from a sent 0.
        /// </summary>
        [DataMember]
        public int ID { get; set; }
        [DataMember]
        public int UserID { get; set; }
        [DataMember]
        public string UserName { get; set; }
        [DataMember]
        public string EntityName { get; set; }
        [DataMember]
        public string Email { get; set; }
        /// <summary>
        /// These three strings and Details are free text; this type sets no length or content rule
        /// on them.
        /// </summary>
        [DataMember]
        public string ThreatHuntingHypothesis { get; set; }
        [DataMember]
        public string ThreatExecutionLogic { get; set; }
        [DataMember]
        public string ThreatDetectingLogic { get; set; }
        [DataMember]
        public string Details { get; set; }
        /// <summary>
        /// TLPId and TLPName are set independently, and nothing here checks that the name matches
        /// the id.
        /// </summary>
        [DataMember]
        public int TLPId { get; set; }
        [DataMember]
        public string TLPName { get; set; }
        /// <summary>
        /// Image comes from Quamenia.Service.BusinessEntites, while the second list uses
        /// GSFunction.BussinessEntities.FilesHeader; either list is null when the sender omits it.
        /// </summary>
        [DataMember]
        public IEnumerable<Image> TH01FileList { get; set; }
        [DataMember]
        public IEnumerable<GSFunction.BussinessEntities.FilesHeader> TH01FileRespList { get; set; }
    }
    /// <summary>
    /// Same members as TH01Header except ID, so a create message carries no identifier.
    /// </summary>
    [DataContract]
    public class CreateTH01Req
    {        
        [DataMember]
        public int UserID { get; set; }        
        [DataMember]
        public string UserName { get; set; }       
        [DataMember]
        public string EntityName { get; set; }       
        [DataMember]
        public string Email { get; set; }
        [DataMember]
        public string ThreatHuntingHypothesis { get; set; }      
        [DataMember]
        public string ThreatExecutionLogic { get; set; }     
        [DataMember]
        public string ThreatDetectingLogic { get; set; }        
        [DataMember]
        public string Details { get; set; }        
        [DataMember]
        public int TLPId { get; set; }       
        [DataMember]
        public string TLPName { get; set; }
        [DataMember]
        public IEnumerable<Image> TH01FileList { get; set; }
        [DataMember]
        public IEnumerable<GSFunction.BussinessEntities.FilesHeader> TH01FileRespList { get; set; }
    }

    /// <summary>
    /// Mirrors TH01Header member for member, including both file lists.
    /// </summary>
    [DataContract]
    public class UpdateTH01Req
    {      
        [DataMember]
        public int ID { get; set; }        
        [DataMember]
        public int UserID { get; set; }       
        [DataMember]
        public string UserName { get; set; }       
        [DataMember]
        public string EntityName { get; set; }        
        [DataMember]
        public string Email { get; set; }       
        [DataMember]
        public string ThreatHuntingHypothesis { get; set; }       
        [DataMember]
        public string ThreatExecutionLogic { get; set; }       
        [DataMember]
        public string ThreatDetectingLogic { get; set; }       
        [DataMember]
        public string Details { get; set; }        
        [DataMember]
        public int TLPId { get; set; }       
        [DataMember]
        public string TLPName { get; set; }
        [DataMember]
        public IEnumerable<Image> TH01FileList { get; set; }
        [DataMember]
        public IEnumerable<GSFunction.BussinessEntities.FilesHeader> TH01FileRespList { get; set; }
    }
    /// <summary>
    /// Carries only ID; if it is omitted, it deserializes to 0.
    /// </summary>
    [DataContract]
    public class DeleteTH01Req
    {
        [DataMember]
        public int ID { get; set; }
    }
    /// <summary>
    /// Paging members sit beside the filters; PageIndex, PageSize and TLPId arrive as 0 when
    /// omitted, and the string filters arrive as null.
    /// </summary>
    [DataContract]
    public class TH01SearchRequest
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
        public int UserID { get; set; }       
        [DataMember]
        public string UserName { get; set; }        
        [DataMember]
        public string EntityName { get; set; }       
        [DataMember]
        public string Email { get; set; }       
        [DataMember]
        public string ThreatHuntingHypothesis { get; set; }        
        [DataMember]
        public string ThreatExecutionLogic { get; set; }        
        [DataMember]
        public string ThreatDetectingLogic { get; set; }       
        [DataMember]
        public string Details { get; set; }        
        [DataMember]
        public int TLPId { get; set; }       
    }
}
