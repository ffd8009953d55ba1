/*
 * Reads, creates, updates and deletes two kinds of header records, each kept in its own custom
 * table that JsonFunction loads and writes by name: "FYI_INT01Json" or "FYI_INT02Json". Reads load
 * the whole table and then filter or sort it in memory. Each write runs inside an ambient
 * TransactionScope that follows the awaits, and that scope is completed only after the
 * JsonFunction call returns. Any exception is caught and reported as false. Creates also hold
 * JsonFunction.LockTables while they read the current largest ID and insert the new record.
 */
using Quamenia.Service;
using Quamenia.BusinessEntites;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using System.Transactions;
using System.Web;

namespace Quamenia.Services
{
    /// <summary>
    /// The INT01 and INT02 method groups mirror each other and differ only in header type, table
    /// name and the fields copied from the request.
    /// </summary>
    public class FYI_INTService : IFYI_INTService
    {

        /// <summary>
        /// The OrderBy is deferred, so the ascending sort by ID runs when the caller enumerates the
        /// result.
        /// </summary>
        public async Task<IEnumerable<FYI_INT01Header>> GetFYI_INT01()
        {
            return (await JsonFunction.GetCustomTableExt<FYI_INT01Header>("FYI_INT01Json")).OrderBy(x => x.ID);
        }
        public async Task<FYI_INT01Header> GetFYI_INT01(int ID)
        {
            // FirstOrDefault returns the type's default when no record has this ID, and returns
            // the first one in table order if several share it.
            return (await JsonFunction.GetCustomTableExt<FYI_INT01Header>("FYI_INT01Json")).Where(x => x.ID == ID).FirstOrDefault();
        }
        public async Task<bool> CreateFYI_INT01(CreateFYI_INT01Req Req)
        {

            // With async flow enabled, the ambient transaction carries across the awaits below.
            // The using statements dispose in reverse order, so the lock is released before the
            // scope ends.
            using (var ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            using (await JsonFunction.LockTables())
            {

                try
                {

                    List<FYI_INT01Header> LS = await JsonFunction.GetCustomTableExt<FYI_INT01Header>("FYI_INT01Json");

                    // IDs start at 1 for a null or empty table. Otherwise the next ID is the
                    // largest plus one: with IDs 1, 2 and 5 the new record gets 6, and gaps left
                    // by deletes are not reused.
                    int i = 1;

                    if (LS != null && LS.Count > 0)
                    {
                        i = LS.Max(x => x.ID) + 1;
                    }


                    FYI_INT01Header o = new FYI_INT01Header
                    {

                        ID = i,

                        RequesterName = Req.RequesterName,

                        Email = Req.Email,

                        AssignedTeamId = Req.AssignedTeamId,

                        CreatedDate = Req.CreatedDate,

                        Summary = Req.Summary,

                        Description = Req.Description,

                        ReferenceTicket = Req.ReferenceTicket,

                        ImportanceId = Req.ImportanceId

                    };

                    // Complete is reached whenever the insert does not throw, so a false result
                    // still completes the scope and is returned as is.
                    bool Result = await JsonFunction.InsertCustomTableExt<FYI_INT01Header>("FYI_INT01Json", o);
                    ts.Complete();

                    return Result;

                }
                catch (Exception e)
                {
                    // Leaving without Complete makes disposal abort the ambient transaction, and
                    // the caller sees only false with no exception detail.
                    return false;
                }
            }
        }
        public async Task<bool> UpdateFYI_INT01(UpdateFYI_INT01Req Req)
        {

            using (var ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            {

                try
                {

                    // The same request ID both selects the stored row through this predicate and
                    // is written into the replacement object.
                    System.Linq.Expressions.Expression<Func<FYI_INT01Header, bool>> exp = x => x.ID == Req.ID;


                    // The replacement is built only from the request, so any field the request
                    // leaves unset is passed on with its default value.
                    FYI_INT01Header o = new FYI_INT01Header
                    {

                        ID = Req.ID,

                        RequesterName = Req.RequesterName,

                        Email = Req.Email,

                        AssignedTeamId = Req.AssignedTeamId,

                        CreatedDate = Req.CreatedDate,

                        Summary = Req.Summary,

                        Description = Req.Description,

                        ReferenceTicket = Req.ReferenceTicket,

                        ImportanceId = Req.ImportanceId

                    };

                    // Unlike the create path, this call is not wrapped in JsonFunction.LockTables.
                    bool Result = await JsonFunction.UpdateCustomTable<FYI_INT01Header>("FYI_INT01Json", exp, o);
                    ts.Complete();

                    return Result;
                }
                catch (Exception e)
                {
                    return false;
                }
            }
        }
        public async Task<bool> DeleteFYI_INT01(int ID)
        {

            using (var ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            {
                try
                {

                    // The predicate captures the ID argument and is the only selection criterion
                    // given to RemoveCustomTable.
                    System.Linq.Expressions.Expression<Func<FYI_INT01Header, bool>> exp = x => x.ID == ID;
                    bool Result = await JsonFunction.RemoveCustomTable<FYI_INT01Header>("FYI_INT01Json", exp);
                    ts.Complete();


                    return Result;

                }
                catch (Exception e)
                {
                    // As with the other writes, a thrown exception and a false result from the
                    // removal both reach the caller as false.
                    return false;
                }
            }
        }

        public async Task<IEnumerable<FYI_INT02Header>> GetFYI_INT02()
        {
            // Sorted by ID in the same deferred way as the INT01 list.
            return (await JsonFunction.GetCustomTableExt<FYI_INT02Header>("FYI_INT02Json")).OrderBy(x => x.ID);
        }
        public async Task<FYI_INT02Header> GetFYI_INT02(int ID)
        {
            // Returns the type's default when no INT02 record carries the ID.
            return (await JsonFunction.GetCustomTableExt<FYI_INT02Header>("FYI_INT02Json")).Where(x => x.ID == ID).FirstOrDefault();
        }
        public async Task<bool> CreateFYI_INT02(CreateFYI_INT02Req Req)
        {

            using (var ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            using (await JsonFunction.LockTables())
            {

                try
                {

                    List<FYI_INT02Header> LS = await JsonFunction.GetCustomTableExt<FYI_INT02Header>("FYI_INT02Json");

                    int i = 1;

                    // Same ID rule as INT01: 1 for a null or empty table, otherwise the largest ID
                    // plus one.
                    if (LS != null && LS.Count > 0)
                    {
                        i = LS.Max(x => x.ID) + 1;
                    }


                    // Only the four note and closure fields come from the request; the ID is
                    // always the one computed above.
                    FYI_INT02Header o = new FYI_INT02Header
                    {

                        ID = i,

                        AnalystNote = Req.AnalystNote,

                        TeamLeaderNote = Req.TeamLeaderNote,

                        ClosureReasonId = Req.ClosureReasonId,

                        ClosingNote = Req.ClosingNote

                    };

                    // The insert and Complete happen while the table lock is still held.
                    bool Result = await JsonFunction.InsertCustomTableExt<FYI_INT02Header>("FYI_INT02Json", o);
                    ts.Complete();

                    return Result;

                }
                catch (Exception e)
                {
                    // Any failure in reading, building or inserting yields false, and the scope is
                    // disposed without Complete.
                    return false;
                }
            }
        }
        public async Task<bool> UpdateFYI_INT02(UpdateFYI_INT02Req Req)
        {

            using (var ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            {

                try
                {

                    // Selects the INT02 row by the request's ID, which is also copied into the new
                    // object.
                    System.Linq.Expressions.Expression<Func<FYI_INT02Header, bool>> exp = x => x.ID == Req.ID;


                    FYI_INT02Header o = new FYI_INT02Header
                    {

                        ID = Req.ID,

                        AnalystNote = Req.AnalystNote,

                        TeamLeaderNote = Req.TeamLeaderNote,

                        ClosureReasonId = Req.ClosureReasonId,

                        ClosingNote = Req.ClosingNote

                    };

                    // Runs without LockTables, just like the INT01 update.
                    bool Result = await JsonFunction.UpdateCustomTable<FYI_INT02Header>("FYI_INT02Json", exp, o);
                    ts.Complete();

                    return Result;
                }
                catch (Exception e)
                {
                    return false;
                }
            }
        }
        /// <summary>
        /// Removes the INT02 records matching the ID through the same predicate-based call used for
        /// INT01.
        /// </summary>
        public async Task<bool> DeleteFYI_INT02(int ID)
        {

            using (var ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            {
                try
                {

                    System.Linq.Expressions.Expression<Func<FYI_INT02Header, bool>> exp = x => x.ID == ID;
                    bool Result = await JsonFunction.RemoveCustomTable<FYI_INT02Header>("FYI_INT02Json", exp);
                    // Complete runs only when the removal did not throw, whatever its boolean
                    // result.
                    ts.Complete();


                    return Result;

                }
                catch (Exception e)
                {
                    return false;
                }
            }
        }

    }
}
