/*
 * Data contracts for a record kind shaped like the TH01 types: a header, plus create, update and
 * delete requests, each member marked [DataMember]. These types carry UserName and Email, but no
 * UserID or EntityName. The header and update request hold the same members, the create request
 * drops ID, and the delete request keeps only ID.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Quamenia.Service.BusinessEntites;

namespace Quamenia.BusinessEntites
{
    /// <summary>
    /// ID is a plain int, so if it is omitted from a message it reads as 0.
    /// </summary>
    [DataContract]
    public class TH02Header
    {
        [DataMember]
        public int ID { get; set; }

        [DataMember]
        public string UserName { get; set; }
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
        /// <summary>
        /// TLPId and TLPName are independent members, and this type keeps no link between them; an
        /// omitted TLPId arrives as 0.
        /// </summary>
        [DataMember]
        public int TLPId { get; set; }
        [DataMember]
        public string TLPName { get; set; }
        /// <summary>
        /// Two parallel file lists, of Image and of FilesHeader; either is null when absent from
        /// the message.
        /// </summary>
        [DataMember]
        public IEnumerable<Image> TH02FileList { get; set; }
        [DataMember]
        public IEnumerable<GSFunction.BussinessEntities.FilesHeader> TH02FileRespList { get; set; }
    }
    /// <summary>
    /// Same members as TH02Header except ID.
    /// </summary>
    [DataContract]
    public class CreateTH02Req
    {

        [DataMember]
        public string UserName { get; set; }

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
        public IEnumerable<Image> TH02FileList { get; set; }
        [DataMember]
        public IEnumerable<GSFunction.BussinessEntities.FilesHeader> TH02FileRespList { get; set; }
    }

    /// <summary>
    /// Repeats every TH02Header member, ID included.
    /// </summary>
    [DataContract]
    public class UpdateTH02Req
    {

        [DataMember]
        public int ID { get; set; }

        [DataMember]
        public string UserName { get; set; }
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
        public IEnumerable<Image> TH02FileList { get; set; }
        [DataMember]
        public IEnumerable<GSFunction.BussinessEntities.FilesHeader> TH02FileRespList { get; set; }
    }
    /// <summary>
    /// The only member is ID, so a delete message identifies the record by that int alone.
    /// </summary>
    [DataContract]
    public class DeleteTH02Req
    {
        [DataMember]
        public int ID { get; set; }
    }
}
