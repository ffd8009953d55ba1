/*
 * Provides create, read, update and delete operations for three record kinds, each kept in its own
 * named JSON table (MNTR01Json, MNTR02Json, MNTR03Json) and reached through JsonFunction. Reads
 * load the whole table and then sort or filter it in memory. Writes run inside an ambient
 * TransactionScope with async flow enabled, and call Complete only after the JsonFunction call
 * returns. Any exception is caught and reported as false. Creates also hold the table lock while
 * they compute the next ID and insert the row.
 */
using Quamenia.BusinessEntites;
using Quamenia.Service;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Transactions;

namespace Quamenia.Services
{
    public class MNTRService : IMNTRService
    {
        /// <summary>
        /// Sorts ascending by ID in memory, so callers get rows in ID order regardless of the order
        /// the table returns them.
        /// </summary>
        public async Task<IEnumerable<MNTR01Header>> GetMNTR01()
        {
            return (await JsonFunction.GetCustomTableExt<MNTR01Header>("MNTR01Json")).OrderBy(x => x.ID);
        }

        public async Task<MNTR01Header> GetMNTR01(int ID)
        {
            // Loads the whole table and returns the first row whose ID matches, or the default
            // value when none does.
            return (await JsonFunction.GetCustomTableExt<MNTR01Header>("MNTR01Json")).FirstOrDefault(x => x.ID == ID);
        }

        public async Task<bool> CreateMNTR01(CreateMNTR01Req Req)
        {
            using TransactionScope ts = new(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled);
            // Declared after the transaction scope, so the using-declaration rules release it
            // first when the method exits. Holding it from the maximum-ID read through the insert
            // keeps both steps under the same lock.
            using var tablesLock = await JsonFunction.LockTables();
            try
            {
                var Grid = await JsonFunction.GetCustomTableExt<MNTR01Header>("MNTR01Json");
                // The next ID is one above the current maximum, or 1 for a null or empty table.
                // For example, existing IDs 1, 2 and 5 give 6. Gaps left by deletes are not
                // reused.
                int Id = 1;
                if (Grid != null && Grid.Count > 0)
                {
                    Id = Grid.Max(x => x.ID) + 1;
                }
                MNTR01Header Model = new()
                {
                    ID = Id, UserName = Req.UserName, Email = Req.Email, TLPId = Req.TLPId, VulnerabilityDescription = Req.VulnerabilityDescription, VulnerabilityListId = Req.VulnerabilityListId, CVEID = Req.CVEID, SeverityId = Req.SeverityId, VulnerabilityTypeId = Req.VulnerabilityTypeId, RemediationDueDate = Req.RemediationDueDate, Source = Req.Source, Notes = Req.Notes, AssignedEntitesId = Req.AssignedEntitesId
                };
                var re = await JsonFunction.InsertCustomTableExt("MNTR01Json", Model);
                // Complete only marks the scope to commit, and disposal at method exit acts on
                // that mark. An exception before this line skips it, so the scope rolls back
                // instead.
                ts.Complete();
                return re;
            }
            catch (Exception)
            {

                // The exception is discarded, so callers see the same false they would get from an
                // insert that itself returned false.
                return false;
            }
        }
        public async Task<bool> UpdateMNTR01(UpdateMNTR01Req Req)
        {
            using TransactionScope ts = new(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled);
            try
            {
                // The predicate is built as an expression tree and passed to JsonFunction to
                // select the row whose ID equals the request's ID.
                System.Linq.Expressions.Expression<Func<MNTR01Header, bool>> exp = x => x.ID == Req.ID;
                // Every field of the replacement comes from the request; nothing is read back from
                // the stored row first.
                MNTR01Header Model = new()
                {
                    ID = Req.ID, UserName = Req.UserName, Email = Req.Email, TLPId = Req.TLPId, VulnerabilityDescription = Req.VulnerabilityDescription, VulnerabilityListId = Req.VulnerabilityListId, CVEID = Req.CVEID, SeverityId = Req.SeverityId, VulnerabilityTypeId = Req.VulnerabilityTypeId, RemediationDueDate = Req.RemediationDueDate, Source = Req.Source, Notes = Req.Notes, AssignedEntitesId = Req.AssignedEntitesId
                };
                // The boolean from JsonFunction is returned unchanged, after the scope is marked
                // complete.
                var re = await JsonFunction.UpdateCustomTable("MNTR01Json", exp, Model);
                ts.Complete();
                return re;
            }
            catch (Exception)
            {

                // Any failure in building the model or updating maps to false, and the uncompleted
                // scope rolls back on disposal.
                return false;
            }
        }
        public async Task<bool> DeleteMNTR01(int ID)
        {
            using TransactionScope ts = new(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled);
            try
            {
                // The parameter ID is captured by the expression, which selects the rows to
                // remove.
                System.Linq.Expressions.Expression<Func<MNTR01Header, bool>> exp = x => x.ID == ID;
                // Unlike create, delete takes no table lock; it passes only the predicate.
                var re = await JsonFunction.RemoveCustomTable("MNTR01Json", exp);
                ts.Complete();
                return re;
            }
            catch (Exception)
            {
                // Exceptions end as false with the scope left uncompleted.
                return false;
            }
        }
        public async Task<IEnumerable<MNTR02Header>> GetMNTR02()
        {
            // Same in-memory ascending sort as the first table, applied to MNTR02Json.
            return (await JsonFunction.GetCustomTableExt<MNTR02Header>("MNTR02Json")).OrderBy(x => x.ID);
        }

        public async Task<MNTR02Header> GetMNTR02(int ID)
        {
            return (await JsonFunction.GetCustomTableExt<MNTR02Header>("MNTR02Json")).FirstOrDefault(x => x.ID == ID);
        }

        public async Task<bool> CreateMNTR02(CreateMNTR02Req Req)
        {
            using TransactionScope ts = new(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled);
            // Held across the read and the insert, like the lock in the first create.
            using var tablesLock = await JsonFunction.LockTables();
            try
            {
                var Grid = await JsonFunction.GetCustomTableExt<MNTR02Header>("MNTR02Json");
                int Id = 1;
                // The numbering works as in the first table: an empty or null table gives ID 1,
                // and existing IDs 3 and 7 give 8.
                if (Grid != null && Grid.Count > 0)
                {
                    Id = Grid.Max(x => x.ID) + 1;
                }
                // Records of this kind store only an ID and a UserID.
                MNTR02Header Model = new()
                {
                    ID = Id, UserID = Req.UserID
                };
                var re = await JsonFunction.InsertCustomTableExt("MNTR02Json", Model);
                ts.Complete();
                return re;
            }
            catch (Exception)
            {

                return false;
            }
        }
        public async Task<bool> UpdateMNTR02(UpdateMNTR02Req Req)
        {
            using TransactionScope ts = new(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled);
            try
            {
                System.Linq.Expressions.Expression<Func<MNTR02Header, bool>> exp = x => x.ID == Req.ID;
                // The replacement carries the request ID and UserID only.
                MNTR02Header Model = new()
                {
                    ID = Req.ID, UserID = Req.UserID
                };
                var re = await JsonFunction.UpdateCustomTable("MNTR02Json", exp, Model);
                ts.Complete();
                return re;
            }
            catch (Exception)
            {

                return false;
            }
        }
        public async Task<bool> DeleteMNTR02(int ID)
        {
            using TransactionScope ts = new(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled);
            try
            {
                System.Linq.Expressions.Expression<Func<MNTR02Header, bool>> exp = x => x.ID == ID;
                // The call's result, true or false, passes straight through to the caller.
                var re = await JsonFunction.RemoveCustomTable("MNTR02Json", exp);
                ts.Complete();
                return re;
            }
            catch (Exception)
            {
                return false;
            }
        }
        public async Task<IEnumerable<MNTR03Header>> GetMNTR03()
        {
            // Same ordering behaviour, applied to MNTR03Json.
            return (await JsonFunction.GetCustomTableExt<MNTR03Header>("MNTR03Json")).OrderBy(x => x.ID);
        }

        public async Task<MNTR03Header> GetMNTR03(int ID)
        {
            return (await JsonFunction.GetCustomTableExt<MNTR03Header>("MNTR03Json")).FirstOrDefault(x => x.ID == ID);
        }

        public async Task<bool> CreateMNTR03(CreateMNTR03Req Req)
        {
            using TransactionScope ts = new(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled);
            using var tablesLock = await JsonFunction.LockTables();
            try
            {
                // The whole table is read under the lock just to find the current maximum ID.
                var Grid = await JsonFunction.GetCustomTableExt<MNTR03Header>("MNTR03Json");
                int Id = 1;
                if (Grid != null && Grid.Count > 0)
                {
                    Id = Grid.Max(x => x.ID) + 1;
                }
                // The note fields and closure reason are copied directly from the request, and the
                // ID comes from the numbering above.
                MNTR03Header Model = new()
                {
                    ID = Id, AnalystNote = Req.AnalystNote, TeamLeaderNote = Req.TeamLeaderNote, ClosureReasonId = Req.ClosureReasonId, ClosingNote = Req.ClosingNote
                };
                var re = await JsonFunction.InsertCustomTableExt("MNTR03Json", Model);
                ts.Complete();
                return re;
            }
            catch (Exception)
            {

                return false;
            }
        }
        public async Task<bool> UpdateMNTR03(UpdateMNTR03Req Req)
        {
            using TransactionScope ts = new(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled);
            try
            {
                System.Linq.Expressions.Expression<Func<MNTR03Header, bool>> exp = x => x.ID == Req.ID;
                // As with the other updates, every stored field is taken from the request object.
                MNTR03Header Model = new()
                {
                    ID = Req.ID, AnalystNote = Req.AnalystNote, TeamLeaderNote = Req.TeamLeaderNote, ClosureReasonId = Req.ClosureReasonId, ClosingNote = Req.ClosingNote
                };
                var re = await JsonFunction.UpdateCustomTable("MNTR03Json", exp, Model);
                ts.Complete();
                return re;
            }
            catch (Exception)
            {

                return false;
            }
        }
        public async Task<bool> DeleteMNTR03(int ID)
        {
            using TransactionScope ts = new(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled);
            try
            {
                System.Linq.Expressions.Expression<Func<MNTR03Header, bool>> exp = x => x.ID == ID;
                // The rows matching the captured ID are removed through JsonFunction, and its
                // result is returned.
                var re = await JsonFunction.RemoveCustomTable("MNTR03Json", exp);
                ts.Complete();
                return re;
            }
            catch (Exception)
            {
                // Any exception is reported as false, and the scope rolls back on disposal.
                return false;
            }
        }
    }
}
