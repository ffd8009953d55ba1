/*
 * Create request for an AS01 record, with the same members as AS01Header except ID, so the caller
 * supplies no identifier.
 */
using Quamenia.Service.BusinessEntites;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Quamenia.BusinessEntites
{
    [DataContract]
    public class CreateAS01Req
    {   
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
        /// ASDescriptionName travels alongside ASDescriptionId, and this type does not check that
        /// they agree.
        /// </summary>
        [DataMember]
        public string ASDescriptionName { get; set; }

        /// <summary>
        /// Attached files can be sent as Image items, FilesHeader items, or both, and either
        /// collection may be null.
        /// </summary>
        [DataMember]
        public IEnumerable<Image> AS01FileList { get; set; }

        [DataMember]
        public IEnumerable<GSFunction.BussinessEntities.FilesHeader> AS01FileRespList { get; set; }
    }
}
