/*
 * Search request for AS01 records: paging and Porder values, followed by the same filter fields as
 * AS01Header, without ASDescriptionName or the file collections.
 */
using System.Runtime.Serialization;

namespace Quamenia.BusinessEntites
{
    [DataContract]
    public class AS01SearchRequest
    {
        [DataMember]
        public string Porder { get; set; }


        /// <summary>
        /// PageIndex and PageSize are plain ints with no range checks here, and a value the sender
        /// leaves out arrives as 0.
        /// </summary>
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
        public string MobileNumber { get; set; }       

        [DataMember]
        public string Email { get; set; }       

        [DataMember]
        public string SupportInformation { get; set; }       

        [DataMember]
        public int ASDescriptionId { get; set; }       

        [DataMember]
        public string Notes { get; set; }
    }
}
