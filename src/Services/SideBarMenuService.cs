/*
 * Manages two tables behind the side bar, menus and the items under them, through the same
 * JsonFunction calls used for other tables. Each table has list, single-get, create, update and
 * delete methods. Create holds the shared table lock while it reads the current maximum Id and
 * inserts the next one, and it sets Active to 1, while update copies Active from the request. Id
 * is nullable in both record types, which affects how the maximum is taken and how records without
 * an Id sort and match.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using System.Transactions;
using Quamenia.BusinessEntites;
using Quamenia.Service;

namespace Quamenia.Services
{
    public class SideBarMenuService : ISideBarMenuService
    {
        /// <summary>
        /// Records with a null Id sort ahead of all others, because the default comparer for
        /// nullable ints places null lowest.
        /// </summary>
        public async Task<IEnumerable<SideBarMenuHeader>> GetSideBarMenu()
        {
            var List = await JsonFunction.GetCustomTableExt<SideBarMenuHeader>("SideBarMenuJson");
            return List.OrderBy(x => x.Id);

        }
        /// <summary>
        /// The lifted comparison is false for a null stored Id, so a record without one is never
        /// returned here.
        /// </summary>
        public async Task<SideBarMenuHeader> GetSideBarMenu(int Id)
        {
            var List = await JsonFunction.GetCustomTableExt<SideBarMenuHeader>("SideBarMenuJson");
            return List.FirstOrDefault(x => x.Id == Id);
        }
        public async Task<bool> CreateSideBarMenu(CreateSideBarMenuReq Req)
        {
            // The lock is taken after the transaction scope opens and released before it closes,
            // and it covers both the read and the insert.
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            using (await JsonFunction.LockTables())
            {

                try
                {
                    var List = await JsonFunction.GetCustomTableExt<SideBarMenuHeader>("SideBarMenuJson");
                    int Id = 1;
                    if (List!=null && List.Count >0)
                    {
                        // Max over nullable Ids skips nulls, so with Ids 3, null and 7 it gives 7
                        // and the new Id is 8. If every stored Id is null, Max returns null, Value
                        // throws, and the catch below turns that into false.
                        Id = List.Max(x => x.Id).Value + 1;
                    }
                    // New menus start with Active set to 1; only update can change it.
                    var Header = new SideBarMenuHeader
                    {
                        Id = Id,
                        ArabicName =Req.ArabicName,
                        EnglishName =Req.EnglishName,
                        Path =Req.Path,
                        CreatePath =Req.CreatePath,
                        Icon =Req.Icon,
                        Active =1  
                    };

                    var rec = await JsonFunction.InsertCustomTableExt< SideBarMenuHeader>("SideBarMenuJson", Header);
                    ts.Complete();
                    return rec;
                }
                catch (Exception)
                {
                    // Failures from the read, the Id computation or the insert all come back as
                    // false with no detail.
                    return false;
                }
            }
        }
        /// <summary>
        /// No lock is taken here; the record passed on carries every request field, Active
        /// included.
        /// </summary>
        public async Task<bool> UpdateSideBarMenu(UpdateSideBarMenuReq Req)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            {

                try
                {

                    System.Linq.Expressions.Expression<Func<SideBarMenuHeader, bool>> op = x => x.Id == Req.Id;
                    var Header = new SideBarMenuHeader
                    {
                        Id = Req.Id,
                        ArabicName =Req.ArabicName,
                        EnglishName =Req.EnglishName,
                        Path =Req.Path,
                        CreatePath =Req.CreatePath,
                        Icon =Req.Icon,
                        Active =Req.Active
                    };

                    var rec = await JsonFunction.UpdateCustomTable< SideBarMenuHeader>("SideBarMenuJson", op, Header);
                    ts.Complete();
                    return rec;
                }
                catch (Exception)
                {
                    return false;
                }
            }
        }
        /// <summary>
        /// Only the menu table is touched; items whose SideBarMenuId names this menu stay in the
        /// items table.
        /// </summary>
        public async Task<bool> DeleteSideBarMenu(int Id)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            {

                try
                {
                    System.Linq.Expressions.Expression<Func<SideBarMenuHeader, bool>> op = x => x.Id == Id;
                    var rec = await JsonFunction.RemoveCustomTable< SideBarMenuHeader>("SideBarMenuJson", op);
                    ts.Complete();
                    return rec;
                }
                catch (Exception)
                {
                    return false;
                }
            }
        }
        /// <summary>
        /// Loads the full item table and sorts it by Id, with null Ids first, in the same way as
        /// the menu list.
        /// </summary>
        public async Task<IEnumerable<SideBarItemsHeader>> GetSideBarItems()
        {
            var List = await JsonFunction.GetCustomTableExt<SideBarItemsHeader>("SideBarItemsJson");
            return List.OrderBy(x => x.Id);

        }
        public async Task<SideBarItemsHeader> GetSideBarItems(int Id)
        {
            var List = await JsonFunction.GetCustomTableExt<SideBarItemsHeader>("SideBarItemsJson");
            return List.FirstOrDefault(x => x.Id == Id);
        }
        /// <summary>
        /// Follows menu creation, sharing the same table lock, against the items table.
        /// </summary>
        public async Task<bool> CreateSideBarItems(CreateSideBarItemsReq Req)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            using (await JsonFunction.LockTables())
            {

                try
                {
                    var List = await JsonFunction.GetCustomTableExt<SideBarItemsHeader>("SideBarItemsJson");
                    int Id = 1;
                    if (List!=null && List.Count >0)
                    {
                        // Uses the same nullable maximum as menus, so a table whose Ids are all
                        // null makes this throw and the create return false.
                        Id = List.Max(x => x.Id).Value + 1;
                    }
                    // SideBarMenuId is copied as given; nothing here looks up the menu it points
                    // to.
                    var Header = new SideBarItemsHeader
                    {
                        Id = Id,
                        SideBarMenuId =Req.SideBarMenuId,
                        ArabicName =Req.ArabicName,
                        EnglishName =Req.EnglishName,
                        Path =Req.Path,
                        CreatePath =Req.CreatePath,
                        Icon =Req.Icon,
                        ImagePath =Req.ImagePath,
                        Active =1  
                    };

                    var rec = await JsonFunction.InsertCustomTableExt< SideBarItemsHeader>("SideBarItemsJson", Header);
                    ts.Complete();
                    return rec;
                }
                catch (Exception)
                {
                    return false;
                }
            }
        }
        /// <summary>
        /// Replaces an item the same way menus are updated, again without the table lock.
        /// </summary>
        public async Task<bool> UpdateSideBarItems(UpdateSideBarItemsReq Req)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            {

                try
                {

                    System.Linq.Expressions.Expression<Func<SideBarItemsHeader, bool>> op = x => x.Id == Req.Id;
                    var Header = new SideBarItemsHeader
                    {
                        Id = Req.Id,
                        SideBarMenuId =Req.SideBarMenuId,
                        ArabicName =Req.ArabicName,
                        EnglishName =Req.EnglishName,
                        Path =Req.Path,
                        CreatePath =Req.CreatePath,
                        Icon =Req.Icon,
                        ImagePath =Req.ImagePath,
                        Active =Req.Active
                    };

                    var rec = await JsonFunction.UpdateCustomTable< SideBarItemsHeader>("SideBarItemsJson", op, Header);
                    ts.Complete();
                    return rec;
                }
                catch (Exception)
                {
                    return false;
                }
            }
        }
        public async Task<bool> DeleteSideBarItems(int Id)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            {

                try
                {
                    System.Linq.Expressions.Expression<Func<SideBarItemsHeader, bool>> op = x => x.Id == Id;
                    var rec = await JsonFunction.RemoveCustomTable< SideBarItemsHeader>("SideBarItemsJson", op);
                    ts.Complete();
                    return rec;
                }
                catch (Exception)
                {
                    return false;
                }
            }
        }
    }
}
