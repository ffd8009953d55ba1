/*
 * Data contract for one FCR01 record: contact fields, incident and corrective-action text, a due
 * date, two int references each paired with a name member, and files in Image and FilesHeader
 * collections.
 */
using Quamenia.Service.BusinessEntites;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Quamenia.BusinessEntites
{
    [DataContract]
    public class FCR01Header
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

        /// <summary>
        /// DueDate is a DateTime value type, so it can never be null, and if it is never set it
        /// holds DateTime.MinValue.
        /// </summary>
        [DataMember]
        public DateTime DueDate { get; set; }       

        [DataMember]
        public string Notes { get; set; }       

        /// <summary>
        /// CorrectiveDMO and CorrectiveCSR are ints, and their names travel separately in
        /// CorrectiveDMOName and CorrectiveCSRName.
        /// </summary>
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
        public IEnumerable<GSFunction.BussinessEntities.FilesHeader> FCR01FileRespList { get; set; }
    }
}
