/*
 * Stores and retrieves two kinds of header records in the FYI_EXT01Json and FYI_EXT02Json tables
 * through JsonFunction, using one pattern for both. Listing sorts by ID, and lookup returns the
 * first row with the given ID or null. Create numbers the new row as max plus one while holding
 * both LockTables and a TransactionScope. Update and delete match by ID inside a TransactionScope
 * only. Each write returns the storage call's bool, or false if anything inside its try block
 * throws.
 */
using Quamenia.Service;
using Quamenia.BusinessEntites;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Transactions;

namespace Quamenia.Services
{
    /// <summary>
    /// Holds no state, so every call reads its table fresh through JsonFunction.
    /// </summary>
    public class FYI_EXTService : IFYI_EXTService
    {
        #region FYI_EXT01Service
        /// <summary>
        /// OrderBy is deferred, so the sort runs when the result is enumerated. A null table read
        /// makes OrderBy throw ArgumentNullException.
        /// </summary>
        public async Task<IEnumerable<FYI_EXT01Header>> GetFYI_EXT01()
        {
            return (await JsonFunction.GetCustomTableExt<FYI_EXT01Header>("FYI_EXT01Json")).OrderBy(x => x.ID);
        }
        /// <summary>
        /// Linear search of the whole table; returns null when no row has that ID.
        /// </summary>
        public async Task<FYI_EXT01Header> GetFYI_EXT01(int ID)
        {
            return (await JsonFunction.GetCustomTableExt<FYI_EXT01Header>("FYI_EXT01Json")).FirstOrDefault(x => x.ID == ID);
        }
        /// <summary>
        /// The transaction scope and the lock handle are obtained before the try, so failures while
        /// acquiring them propagate rather than becoming false.
        /// </summary>
        public async Task<bool> CreateFYI_EXT01(CreateFYI_EXT01Req Req)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            using (await JsonFunction.LockTables())
            {
                try
                {
                    var All = await JsonFunction.GetCustomTableExt<FYI_EXT01Header>("FYI_EXT01Json");
                    int NewID = 1;
                    // A null or empty table yields ID 1; otherwise the new ID is the largest plus
                    // one, so IDs 3 and 9 give 10.
                    if (All != null && All.Count > 0)
                        NewID = All.Max(x => x.ID) + 1;

                    // ID is the only field set here. CreatedDate, AssignedEntitesId and the rest
                    // are taken from the request as given.
                    var h = new FYI_EXT01Header()
                    {
                        ID = NewID,
                        UserName = Req.UserName,
                        Email = Req.Email,
                        AssignedEntitesId = Req.AssignedEntitesId,
                        CreatedDate = Req.CreatedDate,
                        Summary = Req.Summary,
                        Description = Req.Description,
                        ReferenceTicket = Req.ReferenceTicket,
                        ImportanceId = Req.ImportanceId,
                    };

                    bool re = await JsonFunction.InsertCustomTableExt("FYI_EXT01Json", h);

                    // Runs even when the insert returned false, so the scope commits whatever took
                    // part in it before that result is returned.
                    ts.Complete();
                    return re;
                }
                catch (Exception)
                {
                    // Any exception from the read, from Max or from the insert skips Complete, so
                    // the scope is disposed uncommitted.
                    return false;
                }
            }
        }
        /// <summary>
        /// Overwrites the row matching Req.ID without taking the lock.
        /// </summary>
        public async Task<bool> UpdateFYI_EXT01(UpdateFYI_EXT01Req Req)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            {
                try
                {
                    // This predicate is an expression tree that captures Req, so the match uses
                    // Req.ID when evaluated.
                    System.Linq.Expressions.Expression<Func<FYI_EXT01Header, bool>> filter = x => x.ID == Req.ID;
                    // The replacement carries Req.ID plus every request field, so fields the
                    // caller did not set are sent as defaults.
                    var mod = new FYI_EXT01Header()
                    {
                        ID = Req.ID,
                        UserName = Req.UserName,
                        Email = Req.Email,
                        AssignedEntitesId = Req.AssignedEntitesId,
                        CreatedDate = Req.CreatedDate,
                        Summary = Req.Summary,
                        Description = Req.Description,
                        ReferenceTicket = Req.ReferenceTicket,
                        ImportanceId = Req.ImportanceId,
                    };

                    bool re = await JsonFunction.UpdateCustomTable<FYI_EXT01Header>("FYI_EXT01Json", filter, mod);

                    ts.Complete();
                    return re;
                }
                catch (Exception)
                {
                    return false;
                }
            }
        }
        /// <summary>
        /// Deletes rows whose ID matches, with no prior existence check.
        /// </summary>
        public async Task<bool> DeleteFYI_EXT01(int ID)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            {
                try
                {
                    System.Linq.Expressions.Expression<Func<FYI_EXT01Header, bool>> filter = x => x.ID == ID;

                    bool re = await JsonFunction.RemoveCustomTable<FYI_EXT01Header>("FYI_EXT01Json", filter);

                    ts.Complete();
                    return re;
                }
                catch (Exception)
                {
                    return false;
                }
            }
        }
        #endregion

        #region FYI_EXT02Service
        /// <summary>
        /// Sorted listing of the FYI_EXT02Json table.
        /// </summary>
        public async Task<IEnumerable<FYI_EXT02Header>> GetFYI_EXT02()
        {
            return (await JsonFunction.GetCustomTableExt<FYI_EXT02Header>("FYI_EXT02Json")).OrderBy(x => x.ID);
        }
        public async Task<FYI_EXT02Header> GetFYI_EXT02(int ID)
        {
            return (await JsonFunction.GetCustomTableExt<FYI_EXT02Header>("FYI_EXT02Json")).FirstOrDefault(x => x.ID == ID);
        }
        /// <summary>
        /// Numbers and inserts a record holding the analyst and team leader notes, ClosureReasonId
        /// and ClosingNote, using the same locking as CreateFYI_EXT01.
        /// </summary>
        public async Task<bool> CreateFYI_EXT02(CreateFYI_EXT02Req Req)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            using (await JsonFunction.LockTables())
            {
                try
                {
                    var All = await JsonFunction.GetCustomTableExt<FYI_EXT02Header>("FYI_EXT02Json");
                    int NewID = 1;
                    // For example, existing IDs 1 and 2 give 3.
                    if (All != null && All.Count > 0)
                        NewID = All.Max(x => x.ID) + 1;

                    var h = new FYI_EXT02Header()
                    {
                        ID = NewID,
                        AnalystNote = Req.AnalystNote,
                        TeamLeaderNote = Req.TeamLeaderNote,
                        ClosureReasonId = Req.ClosureReasonId,
                        ClosingNote = Req.ClosingNote,
                    };

                    bool re = await JsonFunction.InsertCustomTableExt("FYI_EXT02Json", h);

                    ts.Complete();
                    return re;
                }
                catch (Exception)
                {
                    return false;
                }
            }
        }
        /// <summary>
        /// Builds the replacement from Req.ID and the four note and closure fields, then returns
        /// the storage call's bool.
        /// </summary>
        public async Task<bool> UpdateFYI_EXT02(UpdateFYI_EXT02Req Req)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            {
                try
                {
                    System.Linq.Expressions.Expression<Func<FYI_EXT02Header, bool>> filter = x => x.ID == Req.ID;
                    var mod = new FYI_EXT02Header()
                    {
                        ID = Req.ID,
                        AnalystNote = Req.AnalystNote,
                        TeamLeaderNote = Req.TeamLeaderNote,
                        ClosureReasonId = Req.ClosureReasonId,
                        ClosingNote = Req.ClosingNote,
                    };

                    bool re = await JsonFunction.UpdateCustomTable<FYI_EXT02Header>("FYI_EXT02Json", filter, mod);

                    ts.Complete();
                    return re;
                }
                catch (Exception)
                {
                    return false;
                }
            }
        }
        /// <summary>
        /// Removes rows matching the given ID inside a transaction scope.
        /// </summary>
        public async Task<bool> DeleteFYI_EXT02(int ID)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            {
                try
                {
                    System.Linq.Expressions.Expression<Func<FYI_EXT02Header, bool>> filter = x => x.ID == ID;

                    bool re = await JsonFunction.RemoveCustomTable<FYI_EXT02Header>("FYI_EXT02Json", filter);

                    ts.Complete();
                    return re;
                }
                catch (Exception)
                {
                    // Exceptions skip Complete and surface to the caller only as false.
                    return false;
                }
            }
        }
        #endregion
    }
}
