/*
 * Provides list, single-get, create, update and delete operations over three record tables,
 * Scan01, Scan02 and Scan03, each stored through JsonFunction under a table name string. Reads
 * load the whole table and filter or sort it in memory. Creates take the shared table lock inside
 * an async-flowing TransactionScope, read the table to find the highest ID, then insert a record
 * with the next one. Updates and deletes pass a match-by-ID expression to JsonFunction, and each
 * write turns an exception inside its try block into a false result instead of rethrowing.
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
    /// <summary>
    /// Holds no fields, so every call works only from its arguments and the stored tables.
    /// </summary>
    public class ScanService : IScanService
    {
        /// <summary>
        /// Loads the full Scan01 table on each call and returns it sorted by ascending ID; the sort
        /// is deferred and runs when the caller enumerates the result.
        /// </summary>
        public async Task<IEnumerable<Scan01Header>> GetScan01()
        {
            var List = await JsonFunction.GetCustomTableExt<Scan01Header>("Scan01Json");
            return List.OrderBy(x => x.ID);

        }
        /// <summary>
        /// Searches the loaded table for the first record with a matching ID and yields the type's
        /// default when none matches, so callers must check for a missing record.
        /// </summary>
        public async Task<Scan01Header> GetScan01(int ID)
        {
            var List = await JsonFunction.GetCustomTableExt<Scan01Header>("Scan01Json");
            return List.FirstOrDefault(x => x.ID == ID);
        }
        public async Task<bool> CreateScan01(CreateScan01Req Req)
        {
            // The async flow option lets the ambient transaction follow the awaits below onto
            // other threads; without it, a scope created in an async method throws when it is
            // disposed on a different thread.
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            using (await JsonFunction.LockTables())
            {

                try
                {
                    // The table lock is held from before this read until after the insert, so two
                    // concurrent creates cannot both see the same maximum ID. The usings unwind in
                    // reverse order, so the lock is released before the scope is disposed.
                    var List = await JsonFunction.GetCustomTableExt<Scan01Header>("Scan01Json");
                    int Id = 1;
                    // A null or empty table leaves Id at 1, so the first record stored gets ID 1.
                    if (List != null && List.Count > 0)
                    {
                        // The next ID is one past the current maximum, not the count. With IDs 1,
                        // 2 and 5 the new ID is 6, so IDs freed by deletes are never reused.
                        Id = List.Max(x => x.ID) + 1;
                    }
                    // The ID comes only from the computation above; every other field is copied
                    // from the request as given.
                    var Header = new Scan01Header
                    {
                        ID = Id,
                        UserName = Req.UserName,
                        Org =Req.Org,
                        MobileNumber =Req.MobileNumber,
                        Email =Req.Email,
                        TLPId =Req.TLPId,
                        Notes =Req.Notes,
                        AssignedEntitesId =Req.AssignedEntitesId
                    };

                    var rec = await JsonFunction.InsertCustomTableExt<Scan01Header>("Scan01Json", Header);
                    // Complete is reached once the insert returns without throwing, even when it
                    // returns false, so enlisted work commits when the scope is disposed.
                    ts.Complete();
                    return rec;
                }
                catch (Exception)
                {
                    // An exception from the read or the insert becomes false; the scope is then
                    // disposed without Complete, which rolls back anything enlisted in it.
                    return false;
                }
            }
        }
        /// <summary>
        /// Unlike create, no table lock is taken; the record handed to JsonFunction carries every
        /// field from the request along with the match expression.
        /// </summary>
        public async Task<bool> UpdateScan01(UpdateScan01Req Req)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            {

                try
                {

                    // The predicate is an expression tree rather than a delegate, and it captures
                    // Req, so Req.ID is read whenever JsonFunction evaluates it.
                    System.Linq.Expressions.Expression<Func<Scan01Header, bool>> op = x => x.ID == Req.ID;
                    var Header = new Scan01Header
                    {
                        ID = Req.ID,
                        UserName = Req.UserName,
                        Org =Req.Org,
                        MobileNumber =Req.MobileNumber,
                        Email =Req.Email,
                        TLPId =Req.TLPId,
                        Notes =Req.Notes,
                        AssignedEntitesId =Req.AssignedEntitesId
                    };

                    var rec = await JsonFunction.UpdateCustomTable<Scan01Header>("Scan01Json", op, Header);
                    ts.Complete();
                    return rec;
                }
                catch (Exception)
                {
                    return false;
                }
            }
        }
        public async Task<bool> DeleteScan01(int ID)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            {

                try
                {
                    // The removal's result is returned as is, and, as with create and update, an
                    // exception is reported as false.
                    System.Linq.Expressions.Expression<Func<Scan01Header, bool>> op = x => x.ID == ID;
                    var rec = await JsonFunction.RemoveCustomTable<Scan01Header>("Scan01Json", op);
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
        /// Same pattern as the Scan01 methods, against the Scan02Json table.
        /// </summary>
        public async Task<IEnumerable<Scan02Header>> GetScan02()
        {
            var List = await JsonFunction.GetCustomTableExt<Scan02Header>("Scan02Json");
            return List.OrderBy(x => x.ID);

        }
        public async Task<Scan02Header> GetScan02(int ID)
        {
            var List = await JsonFunction.GetCustomTableExt<Scan02Header>("Scan02Json");
            return List.FirstOrDefault(x => x.ID == ID);
        }
        public async Task<bool> CreateScan02(CreateScan02Req Req)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            using (await JsonFunction.LockTables())
            {

                try
                {
                    var List = await JsonFunction.GetCustomTableExt<Scan02Header>("Scan02Json");
                    int Id = 1;
                    if (List != null && List.Count > 0)
                    {
                        Id = List.Max(x => x.ID) + 1;
                    }
                    // Besides its generated ID, a Scan02 record carries only a user ID and
                    // rejection notes.
                    var Header = new Scan02Header
                    {
                        ID = Id,
                        UserID =Req.UserID,
                        EntityScopeRejectionNotes =Req.EntityScopeRejectionNotes
                    };

                    var rec = await JsonFunction.InsertCustomTableExt<Scan02Header>("Scan02Json", Header);
                    ts.Complete();
                    return rec;
                }
                catch (Exception)
                {
                    return false;
                }
            }
        }
        public async Task<bool> UpdateScan02(UpdateScan02Req Req)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            {

                try
                {

                    System.Linq.Expressions.Expression<Func<Scan02Header, bool>> op = x => x.ID == Req.ID;
                    var Header = new Scan02Header
                    {
                        ID = Req.ID,
                        UserID =Req.UserID,
                        EntityScopeRejectionNotes =Req.EntityScopeRejectionNotes
                    };

                    var rec = await JsonFunction.UpdateCustomTable<Scan02Header>("Scan02Json", op, Header);
                    ts.Complete();
                    return rec;
                }
                catch (Exception)
                {
                    return false;
                }
            }
        }
        public async Task<bool> DeleteScan02(int ID)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            {

                try
                {
                    System.Linq.Expressions.Expression<Func<Scan02Header, bool>> op = x => x.ID == ID;
                    var rec = await JsonFunction.RemoveCustomTable<Scan02Header>("Scan02Json", op);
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
        /// Same pattern again, against the Scan03Json table.
        /// </summary>
        public async Task<IEnumerable<Scan03Header>> GetScan03()
        {
            var List = await JsonFunction.GetCustomTableExt<Scan03Header>("Scan03Json");
            return List.OrderBy(x => x.ID);

        }
        public async Task<Scan03Header> GetScan03(int ID)
        {
            var List = await JsonFunction.GetCustomTableExt<Scan03Header>("Scan03Json");
            return List.FirstOrDefault(x => x.ID == ID);
        }
        public async Task<bool> CreateScan03(CreateScan03Req Req)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            using (await JsonFunction.LockTables())
            {

                try
                {
                    var List = await JsonFunction.GetCustomTableExt<Scan03Header>("Scan03Json");
                    int Id = 1;
                    if (List != null && List.Count > 0)
                    {
                        Id = List.Max(x => x.ID) + 1;
                    }
                    // Scan03 records hold the analyst, team leader and closing notes plus a
                    // closure reason ID.
                    var Header = new Scan03Header
                    {
                        ID = Id,
                        AnalystNote =Req.AnalystNote,
                        TeamLeaderNote =Req.TeamLeaderNote,
                        ClosureReasonId =Req.ClosureReasonId,
                        ClosingNote =Req.ClosingNote
                    };

                    var rec = await JsonFunction.InsertCustomTableExt<Scan03Header>("Scan03Json", Header);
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
        /// Builds the complete Scan03 record from the request and, like the other updates, runs
        /// without the table lock.
        /// </summary>
        public async Task<bool> UpdateScan03(UpdateScan03Req Req)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            {

                try
                {

                    System.Linq.Expressions.Expression<Func<Scan03Header, bool>> op = x => x.ID == Req.ID;
                    var Header = new Scan03Header
                    {
                        ID = Req.ID,
                        AnalystNote =Req.AnalystNote,
                        TeamLeaderNote =Req.TeamLeaderNote,
                        ClosureReasonId =Req.ClosureReasonId,
                        ClosingNote =Req.ClosingNote
                    };

                    var rec = await JsonFunction.UpdateCustomTable<Scan03Header>("Scan03Json", op, Header);
                    ts.Complete();
                    return rec;
                }
                catch (Exception)
                {
                    return false;
                }
            }
        }
        public async Task<bool> DeleteScan03(int ID)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            {

                try
                {
                    System.Linq.Expressions.Expression<Func<Scan03Header, bool>> op = x => x.ID == ID;
                    var rec = await JsonFunction.RemoveCustomTable<Scan03Header>("Scan03Json", op);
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
