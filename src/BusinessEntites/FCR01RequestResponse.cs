/*
 * Defines the request contracts for creating, updating, deleting and searching FCR01 records;
 * DataContractSerializer sends only the properties marked [DataMember]. Create and update carry
 * the same fields, and update adds the ID of the existing record. Delete carries only that ID. The
 * search request holds paging values, Porder and a subset of the record fields as criteria. None
 * of the types has behaviour: the caller fills each one and the receiving service reads it.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using GSFunction.BussinessEntities;
using Image = Quamenia.Service.BusinessEntites.Image;

namespace Quamenia.BusinessEntites
{
    [DataContract]
    public class CreateFCR01Req
    {
        [DataMember]
        public string UserName { get; set; }
        [DataMember]
        public string Email { get; set; }
        [DataMember]
        public string IncidentInformation { get; set; }
        [DataMember]
        public string ReferenceTicket { get; set; }
        [DataMember]
        public string CorrectiveActions { get; set; }
        [DataMember]
        public DateTime DueDate { get; set; }
        [DataMember]
        public string Notes { get; set; }
        [DataMember]
        public int CorrectiveDMO { get; set; }
        [DataMember]
        public int CorrectiveCSR { get; set; }	
		[DataMember]
        public string CorrectiveDMOName { get; set; }
        [DataMember]
        public string CorrectiveCSRName { get; set; }
        [DataMember]
        public IEnumerable<Image> FCR01FileList { get; set; }
        [DataMember]
        public IEnumerable<FilesHeader> FCR01FileRespList { get; set; }
    }
    [DataContract]
    public class UpdateFCR01Req
    {
        [DataMember]
        public int ID { get; set; }
        [DataMember]
        public string UserName { get; set; }
        [DataMember]
        public string Email { get; set; }
        [DataMember]
        public string IncidentInformation { get; set; }
        [DataMember]
        public string ReferenceTicket { get; set; }
        [DataMember]
        public string CorrectiveActions { get; set; }
        [DataMember]
        public DateTime DueDate { get; set; }
        [DataMember]
        public string Notes { get; set; }
        [DataMember]
        public int CorrectiveDMO { get; set; }
        [DataMember]
        public int CorrectiveCSR { get; set; }	
		[DataMember]
        public string CorrectiveDMOName { get; set; }
        [DataMember]
        public string CorrectiveCSRName { get; set; }
        [DataMember]
        public IEnumerable<Image> FCR01FileList { get; set; }
        [DataMember]
        public IEnumerable<FilesHeader> FCR01FileRespList { get; set; }
    }
	[DataContract]
    public class DeleteFCR01Req
    {
    	[DataMember]
        public int ID { get; set; }
    }
	
	[DataContract]
    public class FCR01SearchRequest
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
        public string UserName { get; set; }
        [DataMember]
        public string Email { get; set; }
        [DataMember]
        public string IncidentInformation { get; set; }
        [DataMember]
        public string ReferenceTicket { get; set; }
        [DataMember]
        public string CorrectiveActions { get; set; }
        /// <summary>
        /// DueDate and the int criteria are non-nullable, so an unset criterion arrives as MinValue
        /// or 0, the same as those values sent on purpose.
        /// </summary>
        [DataMember]
        public DateTime DueDate { get; set; }
        [DataMember]
        public string Notes { get; set; }
        [DataMember]
        public int CorrectiveDMO { get; set; }
        [DataMember]
        public int CorrectiveCSR { get; set; }	
    }
}
