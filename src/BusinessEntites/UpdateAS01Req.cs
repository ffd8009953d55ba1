/*
 * Update request for an AS01 record with exactly the members of AS01Header, so ID is sent together
 * with every other field and both file collections.
 */
using Quamenia.Service.BusinessEntites;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Quamenia.BusinessEntites
{
    [DataContract]
    public class UpdateAS01Req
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
        public string MobileNumber { get; set; }       

        [DataMember]
        public string Email { get; set; }       

        [DataMember]
        public string SupportInformation { get; set; }       

        [DataMember]
        public int ASDescriptionId { get; set; }       

        [DataMember]
        public string Notes { get; set; }


        /// <summary>
        /// ASDescriptionName is sent next to ASDescriptionId, and nothing here checks that they
        /// match.
        /// </summary>
        [DataMember]
        public string ASDescriptionName { get; set; }

        /// <summary>
        /// Files may come as Image items, FilesHeader items, or both, and either collection may be
        /// null.
        /// </summary>
        [DataMember]
        public IEnumerable<Image> AS01FileList { get; set; }

        [DataMember]
        public IEnumerable<GSFunction.BussinessEntities.FilesHeader> AS01FileRespList { get; set; }
    }
}
