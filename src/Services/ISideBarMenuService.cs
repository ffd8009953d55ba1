/*
 * Declares an asynchronous contract over SideBarMenuHeader and SideBarItemsHeader records: each
 * set is listed whole, fetched by integer Id, and changed through create, update and delete calls
 * that yield a Boolean task.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Quamenia.BusinessEntites;

namespace Quamenia.Services
{
    public interface ISideBarMenuService
    {
        Task<IEnumerable<SideBarMenuHeader>> GetSideBarMenu();
        Task<SideBarMenuHeader> GetSideBarMenu(int Id);
        Task<Boolean> CreateSideBarMenu(CreateSideBarMenuReq Req);
        Task<Boolean> UpdateSideBarMenu(UpdateSideBarMenuReq Req);
        Task<Boolean> DeleteSideBarMenu(int Id);

        /// <summary>
        /// Items repeat the menu members' shape but use their own header and request types.
        /// </summary>
        Task<IEnumerable<SideBarItemsHeader>> GetSideBarItems();
        Task<SideBarItemsHeader> GetSideBarItems(int Id);
        Task<Boolean> CreateSideBarItems(CreateSideBarItemsReq Req);
        Task<Boolean> UpdateSideBarItems(UpdateSideBarItemsReq Req);
        Task<Boolean> DeleteSideBarItems(int Id);
    }
}
