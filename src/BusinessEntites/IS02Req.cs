/*
 * Defines the data contracts for IS02 records, each holding a user key, a PeriodicUpdate text and
 * two file collections. IS02Header and UpdateIS02Req carry identical members, CreateIS02Req drops
 * ID, and DeleteIS02Req holds only ID. IS02SearchRequest adds paging to the scalar fields and
 * carries no files. Members are serialized under their property names, so renaming one changes the
 * contract.
 */
namespace Quamenia.BusinessEntites
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using Quamenia.Service.BusinessEntites;

    /// <summary>
    /// IS02
    /// </summary>
    [DataContract]
    public class IS02Header
    {
        [DataMember]
        public int ID { get; set; }
        [DataMember]
        public int UserID { get; set; }
        [DataMember]
        public string PeriodicUpdate { get; set; }
        [DataMember]
        public IEnumerable<Image> IS02FileList { get; set; }
        /// <summary>
        /// FilesHeader is written with its full namespace because this file has no using directive
        /// for GSFunction.BussinessEntities.
        /// </summary>
        [DataMember]
        public IEnumerable<GSFunction.BussinessEntities.FilesHeader> IS02FileRespList { get; set; }
    }

    /// <summary>
    /// IS02
    /// </summary>
    [DataContract]
    public class CreateIS02Req
    {
        /// <summary>
        /// CreateIS02Req has no ID member, so the sender cannot supply a key for the new record
        /// through this type.
        /// </summary>
        [DataMember]
        public int UserID { get; set; }
        [DataMember]
        public string PeriodicUpdate { get; set; }
        [DataMember]
        public IEnumerable<Image> IS02FileList { get; set; }
        [DataMember]
        public IEnumerable<GSFunction.BussinessEntities.FilesHeader> IS02FileRespList { get; set; }
    }
    /// <summary>
    /// IS02
    /// </summary>
    [DataContract]
    public class UpdateIS02Req
    {
        [DataMember]
        public int ID { get; set; }
        [DataMember]
        public int UserID { get; set; }
        [DataMember]
        public string PeriodicUpdate { get; set; }
        [DataMember]
        public IEnumerable<Image> IS02FileList { get; set; }
        [DataMember]
        public IEnumerable<GSFunction.BussinessEntities.FilesHeader> IS02FileRespList { get; set; }
    }
    /// <summary>
    /// IS02
    /// </summary>
    [DataContract]
    public class DeleteIS02Req
    {
        [DataMember]
        public int ID { get; set; }
    }
    /// <summary>
    /// IS02
    /// </summary>
    [DataContract]
    public class IS02SearchRequest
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
        public int UserID { get; set; }
        [DataMember]
        public string PeriodicUpdate { get; set; }
    }

}
