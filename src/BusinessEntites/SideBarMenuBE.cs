/*
 * Request contracts for sidebar menus: create, update, delete and paged search, with every member
 * marked [DataMember] for the DataContractSerializer. Create and update differ only in update's
 * nullable Id. Delete carries a non-nullable Id. Search drops CreatePath and SidebarmenuName.
 */
using System.Runtime.Serialization;

namespace Quamenia.BusinessEntites
{
   [DataContract]
    public class CreateSideBarMenuReq
    {
        [DataMember]
        public string ArabicName { get; set; }
        [DataMember]
        public string EnglishName { get; set; }
        [DataMember]
        public string Path { get; set; }
        [DataMember]
        public string CreatePath { get; set; }
        [DataMember]
        public string Icon { get; set; }
        /// <summary>
        /// Active is an int, not a bool, and this type keeps no range for it; if omitted, it
        /// arrives as 0.
        /// </summary>
        [DataMember]
        public int Active { get; set; }
        [DataMember]
         public string SidebarmenuName { get; set; }
    }

    [DataContract]
    public class UpdateSideBarMenuReq
    {
        /// <summary>
        /// int? here but int in DeleteSideBarMenuReq, so an update message can arrive with no Id
        /// value.
        /// </summary>
        [DataMember]
        public int? Id { get; set; }
        [DataMember]
        public string ArabicName { get; set; }
        [DataMember]
        public string EnglishName { get; set; }
        [DataMember]
        public string Path { get; set; }
        [DataMember]
        public string CreatePath { get; set; }
        [DataMember]
        public string Icon { get; set; }
        [DataMember]
        public int Active { get; set; }
        [DataMember]
        public string SidebarmenuName { get; set; }
    }
    [DataContract]
    public class DeleteSideBarMenuReq
    {
        [DataMember]
        public int Id { get; set; }
    }
    /// <summary>
    /// PageIndex, PageSize and Active are plain ints and read as 0 when omitted, while Id stays
    /// null.
    /// </summary>
    [DataContract]
    public class SideBarMenuSearchRequest
    {
        [DataMember]
        public string Porder { get; set; }
        [DataMember]
        public int PageIndex { get; set; }
        [DataMember]
        public int PageSize { get; set; }
        [DataMember]
        public int? Id { get; set; }
        [DataMember]
        public string ArabicName { get; set; }
        [DataMember]
        public string EnglishName { get; set; }
        [DataMember]
        public string Path { get; set; }
        [DataMember]
        public string Icon { get; set; }
        [DataMember]
        public int Active { get; set; }
    }
}
