/*
 * Defines the IS03 data contracts, which carry only a record key, a user key and two file
 * collections. IS03Header and UpdateIS03Req hold the same members, CreateIS03Req omits ID, and
 * DeleteIS03Req holds only ID. IS03SearchRequest pairs paging values with ID and UserID filters.
 */
namespace Quamenia.BusinessEntites
{
    using GSFunction.BussinessEntities;
    using Quamenia.Service.BusinessEntites;
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    /// <summary>
    /// IS03
    /// </summary>
    [DataContract]
    public class IS03Header
    {
        [DataMember]
        public int ID { get; set; }
        [DataMember]
        public int UserID { get; set; }
        [DataMember]
        public IEnumerable<Image> IS03FileList { get; set; }
        [DataMember]
        public IEnumerable<GSFunction.BussinessEntities.FilesHeader> IS03FileRespList { get; set; }
    }
    /// <summary>
    /// IS03
    /// </summary>
    [DataContract]
    public class CreateIS03Req
    {
        [DataMember]
        public int UserID { get; set; }
        [DataMember]
        public IEnumerable<Image> IS03FileList { get; set; }
        [DataMember]
        public IEnumerable<GSFunction.BussinessEntities.FilesHeader> IS03FileRespList { get; set; }
    }
    /// <summary>
    /// IS03
    /// </summary>
    [DataContract]
    public class UpdateIS03Req
    {
        [DataMember]
        public int ID { get; set; }
        [DataMember]
        public int UserID { get; set; }
        /// <summary>
        /// IS03FileList and IS03FileRespList are separate collections of different element types.
        /// Null and empty are distinct states for each, and a receiver may see either.
        /// </summary>
        [DataMember]
        public IEnumerable<Image> IS03FileList { get; set; }
        [DataMember]
        public IEnumerable<FilesHeader> IS03FileRespList { get; set; }
    }
    /// <summary>
    /// IS03
    /// </summary>
    [DataContract]
    public class DeleteIS03Req
    {
        [DataMember]
        public int ID { get; set; }
    }
    /// <summary>
    /// IS03
    /// </summary>
    [DataContract]
    public class IS03SearchRequest
    {
        /// <summary>
        /// The search request has no file members. Its ID and UserID filters are plain ints that
        /// arrive as 0 when omitted, the same as an explicit 0.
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
        public int UserID { get; set; }
    }

}
