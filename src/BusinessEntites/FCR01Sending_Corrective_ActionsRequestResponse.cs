/*
 * Declares the contracts for SendingCorrectiveActions records. The header, create and update types
 * share CorrectiveActions, DueDate, Complete, Notes and CompleteName, and the header and update
 * types add ID. The delete request carries only the ID, and the search request replaces
 * CompleteName with Porder and the paging fields.
 */
using System;
using System.Runtime.Serialization;

namespace Quamenia.BusinessEntites
{
    [DataContract]
    public class SendingCorrectiveActionsHeader
    {
        [DataMember]
        public int ID { get; set; }
        [DataMember]
        public string CorrectiveActions { get; set; }
        [DataMember]
        public DateTime DueDate { get; set; }
        /// <summary>
        /// Complete is an int that defaults to 0 when the sender leaves it out, and nothing here
        /// ties its value to the CompleteName string.
        /// </summary>
        [DataMember]
        public int Complete { get; set; }
        [DataMember]
        public string Notes { get; set; }
		[DataMember]
        public string CompleteName { get; set; }
    }
    [DataContract]
    public class CreateSendingCorrectiveActionsReq
    {
        [DataMember]
        public string CorrectiveActions { get; set; }
        [DataMember]
        public DateTime DueDate { get; set; }
        [DataMember]
        public int Complete { get; set; }
        [DataMember]
        public string Notes { get; set; }
		[DataMember]
        public string CompleteName { get; set; }
    }
    [DataContract]
    public class UpdateSendingCorrectiveActionsReq
    {
        [DataMember]
        public int ID { get; set; }
        [DataMember]
        public string CorrectiveActions { get; set; }
        [DataMember]
        public DateTime DueDate { get; set; }
        [DataMember]
        public int Complete { get; set; }
        [DataMember]
        public string Notes { get; set; }
		[DataMember]
        public string CompleteName { get; set; }
    }
	[DataContract]
    public class DeleteSendingCorrectiveActionsReq
    {
    	[DataMember]
        public int ID { get; set; }
    }
	
	[DataContract]
    public class SendingCorrectiveActionsSearchRequest
    {
        /// <summary>
        /// Nothing here limits Porder, PageIndex or PageSize to a range; a request that omits
        /// PageIndex or PageSize delivers 0 for it.
        /// </summary>
        [DataMember]
        public string Porder { get; set; }
        [DataMember]
        public int PageIndex { get; set; }
        [DataMember]
        public int PageSize { get; set; }
        [DataMember]
        public int ID { get; set; }
        [DataMember]
        public string CorrectiveActions { get; set; }
        [DataMember]
        public DateTime DueDate { get; set; }
        [DataMember]
        public int Complete { get; set; }
        [DataMember]
        public string Notes { get; set; }
    }
}
