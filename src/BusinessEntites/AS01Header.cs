/*
 * Data contract for one AS01 record. Every property is a DataMember, so all of them, including the
 * two file collections, take part in data-contract serialization.
 */
using Quamenia.Service.BusinessEntites;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Quamenia.BusinessEntites
{
    [DataContract]
    public class AS01Header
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

        /// <summary>
        /// ASDescriptionId and ASDescriptionName below are independent members, and nothing in this
        /// type keeps them in step.
        /// </summary>
        [DataMember]
        public int ASDescriptionId { get; set; }       

        [DataMember]
        public string Notes { get; set; }


        [DataMember]
        public string ASDescriptionName { get; set; }

        /// <summary>
        /// Files travel in two separate collections, Image items here and FilesHeader items below,
        /// and both stay null unless set.
        /// </summary>
        [DataMember]
        public IEnumerable<Image> AS01FileList { get; set; }

        [DataMember]
        public IEnumerable<GSFunction.BussinessEntities.FilesHeader> AS01FileRespList { get; set; }
    }
}
