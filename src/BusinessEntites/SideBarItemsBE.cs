/*
 * Data contracts for sidebar items: a header with Arabic and English names, paths, icon, image
 * path and an Active flag, plus create, update, delete and paged-search requests. Every member is
 * opted in with [DataMember]. Id is int? in the header, update and search types, but int in the
 * delete request, so a delete message cannot express a null Id, and an omitted one arrives as 0.
 */
using System.Runtime.Serialization;

namespace Quamenia.BusinessEntites
{
  [DataContract]
    public class SideBarItemsHeader
    {
        /// <summary>
        /// Nullable, so an item can be sent with no Id value rather than 0.
        /// </summary>
        [DataMember]
        public int? Id { get; set; }
        [DataMember]
        public int SideBarMenuId { get; set; }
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
        public string ImagePath { get; set; }
        /// <summary>
        /// Active is an int rather than a bool, and this type puts no limit on its range.
        /// </summary>
        [DataMember]
        public int Active { get; set; }
        /// <summary>
        /// SidebaritemsName and SidebarmenuName are extra strings beside ArabicName and
        /// EnglishName; nothing here derives them from those fields.
        /// </summary>
        [DataMember]
        public string SidebaritemsName { get; set; }
           [DataMember]
         public string SidebarmenuName { get; set; }
    }

    /// <summary>
    /// Same members as SideBarItemsHeader except Id.
    /// </summary>
    [DataContract]
    public class CreateSideBarItemsReq
    {
        [DataMember]
        public int SideBarMenuId { get; set; }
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
        public string ImagePath { get; set; }
        [DataMember]
        public int Active { get; set; }
        [DataMember]
        public string SidebaritemsName { get; set; }
        [DataMember]
        public string SidebarmenuName { get; set; }
    }

    [DataContract]
    public class UpdateSideBarItemsReq
    {
        [DataMember]
        public int? Id { get; set; }
        [DataMember]
        public int SideBarMenuId { get; set; }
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
        public string ImagePath { get; set; }
        [DataMember]
        public int Active { get; set; }
        [DataMember]
        public string SidebaritemsName { get; set; }
        [DataMember]
        public string SidebarmenuName { get; set; }
    }
    /// <summary>
    /// The only member is a non-nullable Id, unlike the int? Id in the other item types.
    /// </summary>
    [DataContract]
    public class DeleteSideBarItemsReq
    {
        [DataMember]
        public int Id { get; set; }
    }
    /// <summary>
    /// Keeps the header's scalar filters, including CreatePath and ImagePath, but not the two extra
    /// name strings. SideBarMenuId, Active, PageIndex and PageSize are plain ints, so each arrives
    /// as 0 when omitted, which cannot be told apart from a sent 0.
    /// </summary>
    [DataContract]
    public class SideBarItemsSearchRequest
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
        public int SideBarMenuId { get; set; }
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
        public string ImagePath { get; set; }
        [DataMember]
        public int Active { get; set; }
    }
}
