/*
 * Defines WCF data contracts for one record kind: a header for returned data, plus separate
 * request types for create, update, delete and paged search. Every property is opted in with
 * [DataMember], so the DataContractSerializer reads and writes each one under its property name. A
 * property left out of an incoming message keeps its CLR default: 0 for int, and null for strings
 * and sequences. The search request adds Porder, PageIndex and PageSize to the scalar fields, but
 * has no ConfidenceName and neither file list.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Quamenia.Service.BusinessEntites;

namespace Quamenia.BusinessEntites
{
   [DataContract]
   public class SM01Header
   {
       /// <summary>
       /// Plain int, so a message without this element yields 0 instead of null, and code reading
       /// it cannot tell an absent value from a sent 0.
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
       /// ConfidenceId and ConfidenceName are separate members; nothing in this type keeps the name
       /// matching the id.
       /// </summary>
       [DataMember]
       public int ConfidenceId { get; set; }       
       [DataMember]
       public string Source { get; set; }      
       [DataMember]
       public string IncidentNotification { get; set; }       
       [DataMember]
       public string Notes { get; set; }
        [DataMember]
        public string ConfidenceName { get; set; }
        /// <summary>
        /// Two parallel file collections: Image from Quamenia.Service.BusinessEntites, and
        /// FilesHeader, written with its full GSFunction.BussinessEntities namespace. Either is
        /// null when the sender omits it.
        /// </summary>
        [DataMember]
        public IEnumerable<Image> SM01FileList { get; set; }
        [DataMember]
        public IEnumerable<GSFunction.BussinessEntities.FilesHeader> SM01FileRespList { get; set; }
    }

    /// <summary>
    /// Same members as SM01Header except ID, so a create message carries no identifier.
    /// </summary>
    [DataContract]
    public class CreateSM01Req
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
        public int ConfidenceId { get; set; }       
        [DataMember]
        public string Source { get; set; }        
        [DataMember]
        public string IncidentNotification { get; set; }        
        [DataMember]
        public string Notes { get; set; }
        [DataMember]
        public string ConfidenceName { get; set; }
        [DataMember]
        public IEnumerable<Image> SM01FileList { get; set; }
        [DataMember]
        public IEnumerable<GSFunction.BussinessEntities.FilesHeader> SM01FileRespList { get; set; }
    }

    /// <summary>
    /// Repeats every SM01Header member, ID included, so an update message has the full record
    /// shape.
    /// </summary>
    [DataContract]
    public class UpdateSM01Req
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
        public int ConfidenceId { get; set; }      
        [DataMember]
        public string Source { get; set; }     
        [DataMember]
        public string IncidentNotification { get; set; }       
        [DataMember]
        public string Notes { get; set; }
        [DataMember]
        public string ConfidenceName { get; set; }
        [DataMember]
        public IEnumerable<Image> SM01FileList { get; set; }
        [DataMember]
        public IEnumerable<GSFunction.BussinessEntities.FilesHeader> SM01FileRespList { get; set; }
    }
    /// <summary>
    /// Carries only ID; if it is omitted, it deserializes to 0.
    /// </summary>
    [DataContract]
    public class DeleteSM01Req
    {
        [DataMember]
        public int ID { get; set; }
    }
    /// <summary>
    /// PageIndex and PageSize are plain ints, so if either is omitted it arrives as 0; Porder is a
    /// string and stays null when absent.
    /// </summary>
    [DataContract]
    public class SM01SearchRequest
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
        public int ConfidenceId { get; set; }        
        [DataMember]
        public string Source { get; set; }       
        [DataMember]
        public string IncidentNotification { get; set; }       
        [DataMember]
        public string Notes { get; set; }
    }
}
