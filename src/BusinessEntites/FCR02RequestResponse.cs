/*
 * Declares the contracts for FCR02 records: a header type, create and update requests, a delete
 * request holding only the ID, and a search request. The header and update types have exactly the
 * same members, so values can be copied between them property by property. Create drops only ID.
 * The search request keeps the scalar fields as criteria but carries neither file list.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using GSFunction.BussinessEntities;
using Image = Quamenia.Service.BusinessEntites.Image;

namespace Quamenia.BusinessEntites
{
    [DataContract]
    public class FCR02Header
    {
        [DataMember]
        public int ID { get; set; }
        /// <summary>
        /// UserID and UserName are separate members with nothing here keeping them consistent, so a
        /// sender can set either one without the other.
        /// </summary>
        [DataMember]
        public int UserID { get; set; }
        [DataMember]
        public string UserName { get; set; }
        [DataMember]
        public string EntityName { get; set; }
        [DataMember]
        public string Email { get; set; }
        [DataMember]
        public string Response { get; set; }
        /// <summary>
        /// The Image list and the FilesHeader list are independent members, and an omitted list
        /// deserializes as null, so code that reads them must check before enumerating.
        /// </summary>
        [DataMember]
        public IEnumerable<Image> FCR02FileList { get; set; }
        [DataMember]
        public IEnumerable<FilesHeader> FCR02FileRespList { get; set; }
    }
    [DataContract]
    public class CreateFCR02Req
    {
        [DataMember]
        public int UserID { get; set; }
        [DataMember]
        public string UserName { get; set; }
        [DataMember]
        public string EntityName { get; set; }
        [DataMember]
        public string Email { get; set; }
        [DataMember]
        public string Response { get; set; }
        [DataMember]
        public IEnumerable<Image> FCR02FileList { get; set; }
        [DataMember]
        public IEnumerable<FilesHeader> FCR02FileRespList { get; set; }
    }
    [DataContract]
    public class UpdateFCR02Req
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
        public string Response { get; set; }
        [DataMember]
        public IEnumerable<Image> FCR02FileList { get; set; }
        [DataMember]
        public IEnumerable<FilesHeader> FCR02FileRespList { get; set; }
    }
	[DataContract]
    public class DeleteFCR02Req
    {
    	[DataMember]
        public int ID { get; set; }
    }
	
	[DataContract]
    public class FCR02SearchRequest
    {
        /// <summary>
        /// Porder is passed through without validation here, and PageIndex and PageSize default to
        /// 0 when left out.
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
        [DataMember]
        public string UserName { get; set; }
        [DataMember]
        public string EntityName { get; set; }
        [DataMember]
        public string Email { get; set; }
        [DataMember]
        public string Response { get; set; }
    }
}
