/*
 * Defines two RV01 data contracts with identical members: a header and a create request, each
 * combining submitter details, vulnerability fields, IDs paired with display names, and two
 * attachment lists. With no Order on any DataMember, the serializer writes members alphabetically,
 * not in declaration order, so rearranging properties leaves the wire format unchanged while
 * renaming one breaks it.
 */
using GSFunction.BussinessEntities;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Image = Quamenia.Service.BusinessEntites.Image;

namespace Quamenia.BusinessEntites
{
    [DataContract]
    public class RV01Header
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
        /// <summary>
        /// TLPId, VulnerabilityListId, SeverityId and VulnerabilityTypeId are plain ints that
        /// serialize as 0 when unset; their names travel separately in the matching Name members.
        /// </summary>
        [DataMember]
        public int TLPId { get; set; }
        [DataMember]
        public string VulnerabilityDescription { get; set; }
        [DataMember]
        public int VulnerabilityListId { get; set; }
        [DataMember]
        public string CVEID { get; set; }
        [DataMember]
        public int SeverityId { get; set; }
        [DataMember]
        public int VulnerabilityTypeId { get; set; }
        [DataMember]
        public string Source { get; set; }
        [DataMember]
        public string Notes { get; set; }

        [DataMember]
        public string TLPName { get; set; }
        [DataMember]
        public string VulnerabilityListName { get; set; }
        [DataMember]
        public string SeverityName { get; set; }
        [DataMember]
        public string VulnerabilityTypeName { get; set; }
        [DataMember]
        public IEnumerable<Image> RV01FileList { get; set; }
        [DataMember]
        public IEnumerable<FilesHeader> RV01FileRespList { get; set; }

    }


    /// <summary>
    /// Repeats every RV01Header member, ID and UserID included, so a header can be copied into it
    /// property by property.
    /// </summary>
    [DataContract]
    public class CreateRV01Req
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
        public int TLPId { get; set; }
        [DataMember]
        public string VulnerabilityDescription { get; set; }
        [DataMember]
        public int VulnerabilityListId { get; set; }
        [DataMember]
        public string CVEID { get; set; }
        [DataMember]
        public int SeverityId { get; set; }
        [DataMember]
        public int VulnerabilityTypeId { get; set; }
        [DataMember]
        public string Source { get; set; }
        [DataMember]
        public string Notes { get; set; }

        [DataMember]
        public string TLPName { get; set; }
        [DataMember]
        public string VulnerabilityListName { get; set; }
        [DataMember]
        public string SeverityName { get; set; }
        [DataMember]
        public string VulnerabilityTypeName { get; set; }
        /// <summary>
        /// Serialization enumerates these lists; a null list is written as nil rather than as an
        /// empty collection.
        /// </summary>
        [DataMember]
        public IEnumerable<Image> RV01FileList { get; set; }
        [DataMember]
        public IEnumerable<FilesHeader> RV01FileRespList { get; set; }
    }
}
