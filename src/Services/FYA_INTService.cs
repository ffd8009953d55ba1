/*
 * Stores and retrieves four kinds of header records through the static JsonFunction helper, each
 * kind in its own named JSON table. Every record kind gets the same five operations: list all
 * sorted by ID, fetch one by ID, create with a generated ID, update by ID and delete by ID. Writes
 * run inside a TransactionScope that flows across awaits. Creates also hold the handle returned by
 * JsonFunction.LockTables while they read the table and insert. Writes report their outcome as a
 * bool, and any exception thrown inside their try block becomes false instead of reaching the
 * caller.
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
    /// Keeps no fields. Each method reads the table afresh from JsonFunction on every call, so
    /// nothing is cached between calls.
    /// </summary>
    public class FYA_INTService : IFYA_INTService
    {
        #region FYA_INT01Service
        /// <summary>
        /// Reads the whole FYA_INT01Json table and returns it in ascending ID order. OrderBy is
        /// deferred, so the sort runs when the caller enumerates the result. If the read returns
        /// null, OrderBy throws ArgumentNullException at once rather than yielding an empty
        /// sequence.
        /// </summary>
        public async Task<IEnumerable<FYA_INT01Header>> GetFYA_INT01()
        {
            return (await JsonFunction.GetCustomTableExt<FYA_INT01Header>("FYA_INT01Json")).OrderBy(x => x.ID);
        }
        /// <summary>
        /// Scans the full table for the first row whose ID matches. FirstOrDefault gives null when
        /// none does, for example when asking for 5 while the table holds IDs 1, 2 and 3. Reads
        /// take neither the lock nor a transaction.
        /// </summary>
        public async Task<FYA_INT01Header> GetFYA_INT01(int ID)
        {
            return (await JsonFunction.GetCustomTableExt<FYA_INT01Header>("FYA_INT01Json")).FirstOrDefault(x => x.ID == ID);
        }
        /// <summary>
        /// Creates a record whose ID is one more than the largest ID currently stored, then reports
        /// whether the insert succeeded.
        /// </summary>
        public async Task<bool> CreateFYA_INT01(CreateFYA_INT01Req Req)
        {
            // TransactionScopeAsyncFlowOption.Enabled lets the ambient transaction follow the
            // awaits below, because the default setting does not support awaiting inside a scope.
            // The scope and the LockTables handle are both acquired outside the try. A failure
            // while obtaining either one therefore propagates as an exception instead of returning
            // false.
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            using (await JsonFunction.LockTables())
            {
                try
                {
                    // The lock handle stays held from this read until the insert returns, so the
                    // maximum ID is computed and the new row is written within one lock scope.
                    var All = await JsonFunction.GetCustomTableExt<FYA_INT01Header>("FYA_INT01Json");
                    int NewID = 1;
                    // A null or empty table starts numbering at 1; otherwise the new ID is max
                    // plus one, so existing IDs 1, 4 and 7 give 8. Gaps are never filled. If the
                    // row holding the highest ID has been deleted, that ID is handed out again:
                    // after deleting 8, max is 7, so the next ID is 8.
                    if (All != null && All.Count > 0)
                        NewID = All.Max(x => x.ID) + 1;

                    // Only ID is decided here. CreatedDate, DueDate and every other field are
                    // copied from the request exactly as given.
                    var h = new FYA_INT01Header()
                    {
                        ID = NewID,
                        UserName = Req.UserName,
                        Email = Req.Email,
                        AssignedTeamId = Req.AssignedTeamId,
                        AssignedTeamLeaderId = Req.AssignedTeamLeaderId,
                        CreatedDate = Req.CreatedDate,
                        Summary = Req.Summary,
                        Description = Req.Description,
                        ReferenceTicket = Req.ReferenceTicket,
                        ImportanceId = Req.ImportanceId,
                        DueDate = Req.DueDate,
                    };

                    bool re = await JsonFunction.InsertCustomTableExt("FYA_INT01Json", h);

                    // Complete is reached even when the insert reports false. It only marks the
                    // scope for commit, which takes place when the scope is disposed at the end of
                    // the using block.
                    ts.Complete();
                    return re;
                }
                catch (Exception)
                {
                    // Exceptions from the read, from Max or from the insert end up here. Complete
                    // was never called, so disposing the scope rolls back anything enlisted in it.
                    // The caller sees the same false that a refused insert would give.
                    return false;
                }
            }
        }
        /// <summary>
        /// Overwrites the record matching Req.ID. Unlike create, it takes no lock and generates no
        /// ID.
        /// </summary>
        public async Task<bool> UpdateFYA_INT01(UpdateFYA_INT01Req Req)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            {
                try
                {
                    // This is an expression tree rather than a plain delegate, so
                    // UpdateCustomTable receives an inspectable description of the ID match. The
                    // lambda captures Req, so Req.ID is read each time the predicate is evaluated.
                    System.Linq.Expressions.Expression<Func<FYA_INT01Header, bool>> filter = x => x.ID == Req.ID;
                    // The replacement also carries Req.ID, so the stored row keeps the ID it was
                    // matched on. Every field comes from the request, so any field the caller left
                    // unset is sent as its default value.
                    var mod = new FYA_INT01Header()
                    {
                        ID = Req.ID,
                        UserName = Req.UserName,
                        Email = Req.Email,
                        AssignedTeamId = Req.AssignedTeamId,
                        AssignedTeamLeaderId = Req.AssignedTeamLeaderId,
                        CreatedDate = Req.CreatedDate,
                        Summary = Req.Summary,
                        Description = Req.Description,
                        ReferenceTicket = Req.ReferenceTicket,
                        ImportanceId = Req.ImportanceId,
                        DueDate = Req.DueDate,
                    };

                    // The storage call's bool is passed back unchanged, and Complete runs
                    // whichever value it is.
                    bool re = await JsonFunction.UpdateCustomTable<FYA_INT01Header>("FYA_INT01Json", filter, mod);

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
        /// Removes rows whose ID equals the argument. It does not first check that such a row
        /// exists, and an exception is reported as false like any other failure.
        /// </summary>
        public async Task<bool> DeleteFYA_INT01(int ID)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            {
                try
                {
                    System.Linq.Expressions.Expression<Func<FYA_INT01Header, bool>> filter = x => x.ID == ID;

                    bool re = await JsonFunction.RemoveCustomTable<FYA_INT01Header>("FYA_INT01Json", filter);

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

        #region FYA_INT02Service
        /// <summary>
        /// Same sorted listing as the first record kind, read from the FYA_INT02Json table.
        /// </summary>
        public async Task<IEnumerable<FYA_INT02Header>> GetFYA_INT02()
        {
            return (await JsonFunction.GetCustomTableExt<FYA_INT02Header>("FYA_INT02Json")).OrderBy(x => x.ID);
        }
        /// <summary>
        /// Returns null when no row has the requested ID.
        /// </summary>
        public async Task<FYA_INT02Header> GetFYA_INT02(int ID)
        {
            return (await JsonFunction.GetCustomTableExt<FYA_INT02Header>("FYA_INT02Json")).FirstOrDefault(x => x.ID == ID);
        }
        /// <summary>
        /// Uses the same locking and max-plus-one numbering as CreateFYA_INT01. Only UserName,
        /// Email, RequestMoreInformation and Feedback are copied from the request.
        /// </summary>
        public async Task<bool> CreateFYA_INT02(CreateFYA_INT02Req Req)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            using (await JsonFunction.LockTables())
            {
                try
                {
                    var All = await JsonFunction.GetCustomTableExt<FYA_INT02Header>("FYA_INT02Json");
                    int NewID = 1;
                    // For example, existing IDs 2 and 3 give 4, and a null or empty table gives 1.
                    if (All != null && All.Count > 0)
                        NewID = All.Max(x => x.ID) + 1;

                    var h = new FYA_INT02Header()
                    {
                        ID = NewID,
                        UserName = Req.UserName,
                        Email = Req.Email,
                        RequestMoreInformation = Req.RequestMoreInformation,
                        Feedback = Req.Feedback,
                    };

                    bool re = await JsonFunction.InsertCustomTableExt("FYA_INT02Json", h);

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
        /// Matches on Req.ID and sends a header built from that ID plus the four request fields. It
        /// runs under the transaction scope only, without LockTables.
        /// </summary>
        public async Task<bool> UpdateFYA_INT02(UpdateFYA_INT02Req Req)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            {
                try
                {
                    System.Linq.Expressions.Expression<Func<FYA_INT02Header, bool>> filter = x => x.ID == Req.ID;
                    var mod = new FYA_INT02Header()
                    {
                        ID = Req.ID,
                        UserName = Req.UserName,
                        Email = Req.Email,
                        RequestMoreInformation = Req.RequestMoreInformation,
                        Feedback = Req.Feedback,
                    };

                    bool re = await JsonFunction.UpdateCustomTable<FYA_INT02Header>("FYA_INT02Json", filter, mod);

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
        /// Filters on the given ID and passes the storage call's result through. Exceptions become
        /// false.
        /// </summary>
        public async Task<bool> DeleteFYA_INT02(int ID)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            {
                try
                {
                    System.Linq.Expressions.Expression<Func<FYA_INT02Header, bool>> filter = x => x.ID == ID;

                    bool re = await JsonFunction.RemoveCustomTable<FYA_INT02Header>("FYA_INT02Json", filter);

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

        #region FYA_INT03Service
        /// <summary>
        /// Sorted listing of the FYA_INT03Json table; a null read throws from OrderBy.
        /// </summary>
        public async Task<IEnumerable<FYA_INT03Header>> GetFYA_INT03()
        {
            return (await JsonFunction.GetCustomTableExt<FYA_INT03Header>("FYA_INT03Json")).OrderBy(x => x.ID);
        }
        public async Task<FYA_INT03Header> GetFYA_INT03(int ID)
        {
            return (await JsonFunction.GetCustomTableExt<FYA_INT03Header>("FYA_INT03Json")).FirstOrDefault(x => x.ID == ID);
        }
        /// <summary>
        /// Besides the generated ID, this record carries only MoreInformationResponse.
        /// </summary>
        public async Task<bool> CreateFYA_INT03(CreateFYA_INT03Req Req)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            using (await JsonFunction.LockTables())
            {
                try
                {
                    var All = await JsonFunction.GetCustomTableExt<FYA_INT03Header>("FYA_INT03Json");
                    int NewID = 1;
                    // With no rows the first record gets ID 1; otherwise the new ID is the highest
                    // existing one plus one.
                    if (All != null && All.Count > 0)
                        NewID = All.Max(x => x.ID) + 1;

                    var h = new FYA_INT03Header()
                    {
                        ID = NewID,
                        MoreInformationResponse = Req.MoreInformationResponse,
                    };

                    bool re = await JsonFunction.InsertCustomTableExt("FYA_INT03Json", h);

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
        /// Sends a header holding only Req.ID and MoreInformationResponse for the row matching
        /// Req.ID.
        /// </summary>
        public async Task<bool> UpdateFYA_INT03(UpdateFYA_INT03Req Req)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            {
                try
                {
                    System.Linq.Expressions.Expression<Func<FYA_INT03Header, bool>> filter = x => x.ID == Req.ID;
                    var mod = new FYA_INT03Header()
                    {
                        ID = Req.ID,
                        MoreInformationResponse = Req.MoreInformationResponse,
                    };

                    bool re = await JsonFunction.UpdateCustomTable<FYA_INT03Header>("FYA_INT03Json", filter, mod);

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
        /// Deletes by ID inside a transaction scope, without taking the lock.
        /// </summary>
        public async Task<bool> DeleteFYA_INT03(int ID)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            {
                try
                {
                    System.Linq.Expressions.Expression<Func<FYA_INT03Header, bool>> filter = x => x.ID == ID;

                    bool re = await JsonFunction.RemoveCustomTable<FYA_INT03Header>("FYA_INT03Json", filter);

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

        #region FYA_INT04Service
        /// <summary>
        /// Sorted listing of the FYA_INT04Json table.
        /// </summary>
        public async Task<IEnumerable<FYA_INT04Header>> GetFYA_INT04()
        {
            return (await JsonFunction.GetCustomTableExt<FYA_INT04Header>("FYA_INT04Json")).OrderBy(x => x.ID);
        }
        public async Task<FYA_INT04Header> GetFYA_INT04(int ID)
        {
            return (await JsonFunction.GetCustomTableExt<FYA_INT04Header>("FYA_INT04Json")).FirstOrDefault(x => x.ID == ID);
        }
        /// <summary>
        /// The record holds the generated ID and the analyst, team leader and closing notes, plus
        /// ClosureReasonId, all copied from the request.
        /// </summary>
        public async Task<bool> CreateFYA_INT04(CreateFYA_INT04Req Req)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            using (await JsonFunction.LockTables())
            {
                try
                {
                    var All = await JsonFunction.GetCustomTableExt<FYA_INT04Header>("FYA_INT04Json");
                    int NewID = 1;
                    if (All != null && All.Count > 0)
                        NewID = All.Max(x => x.ID) + 1;

                    var h = new FYA_INT04Header()
                    {
                        ID = NewID,
                        AnalystNote = Req.AnalystNote,
                        TeamLeaderNote = Req.TeamLeaderNote,
                        ClosureReasonId = Req.ClosureReasonId,
                        ClosingNote = Req.ClosingNote,
                    };

                    bool re = await JsonFunction.InsertCustomTableExt("FYA_INT04Json", h);

                    ts.Complete();
                    return re;
                }
                catch (Exception)
                {
                    // Reached on any exception inside the try, including one from the insert. The
                    // scope is disposed without Complete.
                    return false;
                }
            }
        }
        /// <summary>
        /// Matches on Req.ID and sends a header built from the four note and closure fields along
        /// with that ID.
        /// </summary>
        public async Task<bool> UpdateFYA_INT04(UpdateFYA_INT04Req Req)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            {
                try
                {
                    System.Linq.Expressions.Expression<Func<FYA_INT04Header, bool>> filter = x => x.ID == Req.ID;
                    var mod = new FYA_INT04Header()
                    {
                        ID = Req.ID,
                        AnalystNote = Req.AnalystNote,
                        TeamLeaderNote = Req.TeamLeaderNote,
                        ClosureReasonId = Req.ClosureReasonId,
                        ClosingNote = Req.ClosingNote,
                    };

                    bool re = await JsonFunction.UpdateCustomTable<FYA_INT04Header>("FYA_INT04Json", filter, mod);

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
        /// Removes rows matching the given ID and reports the storage result, or false on an
        /// exception.
        /// </summary>
        public async Task<bool> DeleteFYA_INT04(int ID)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            {
                try
                {
                    System.Linq.Expressions.Expression<Func<FYA_INT04Header, bool>> filter = x => x.ID == ID;

                    bool re = await JsonFunction.RemoveCustomTable<FYA_INT04Header>("FYA_INT04Json", filter);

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
    }
}
