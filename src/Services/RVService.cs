/*
 * Provides read, create, update and delete operations for four record kinds, RV01 to RV04, each
 * stored in its own table through the static JsonFunction helpers. Each kind follows the same
 * pattern. Reads load the whole table and then sort or filter it in memory. Creates assign the
 * next ID as one more than the current highest. Updates and deletes pick rows with an ID
 * predicate. Every write runs inside an ambient TransactionScope and returns a bool, with
 * exceptions inside it turned into false. Only the create methods also hold
 * JsonFunction.LockTables.
 */
using Quamenia.BusinessEntites;
using Quamenia.Service;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using System.Transactions;

namespace Quamenia.Services
{
    public class RVService : IRVService
    {
        // The tables' names, as every other service names its "<Form>Json" table.
        private const string RV01Json = "RV01Json", RV02Json = "RV02Json", RV03Json = "RV03Json", RV04Json = "RV04Json";

        // RV01
        public async Task<IEnumerable<RV01Header>> GetRV01()
        {
            // nameof(RV01Json) yields the identifier text, not the constant's value; the two are
            // the same string here, so renaming the constant changes the table this service uses.
            IEnumerable<RV01Header> _list = await JsonFunction.GetCustomTableExt<RV01Header>(nameof(RV01Json));
            // OrderBy is deferred and stable, so the sort runs when the caller enumerates the
            // result, and rows with equal IDs keep their stored order.
            return _list.OrderBy(x => x.ID);
        }
        public async Task<RV01Header> GetRV01(int ID)
        {
            // Each lookup by ID loads the entire table first, so it costs as much as a full read.
            IEnumerable<RV01Header> _list = await JsonFunction.GetCustomTableExt<RV01Header>(nameof(RV01Json));
            // When no row has this ID, FirstOrDefault returns the type's default rather than
            // throwing, so callers must check the result.
            return _list.FirstOrDefault(x => x.ID == ID);
        }
        public async Task<bool> CreateRV01(CreateRV01Req Req)
        {

            // TransactionScopeAsyncFlowOption.Enabled lets the ambient transaction follow the
            // method across await continuations. Without it, disposing the scope on a thread other
            // than the one that created it throws.
            using (var ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            using (await JsonFunction.LockTables())
            {
                // The try sits inside both using blocks. A failure while creating the scope or
                // acquiring the lock reaches the caller as an exception, not as false. The lock is
                // held from before the read until after the insert, so the highest ID is read
                // under the same lock as the insert.
                try
                {
                    List<RV01Header> _lstData = await JsonFunction.GetCustomTableExt<RV01Header>(nameof(RV01Json));
                    int _id = 1;
                    // The ID is one more than the current maximum, and an empty or null table
                    // starts at 1. Example: stored IDs 1, 2, 5 give Max 5, so the new row gets 6.
                    if (_lstData != null && _lstData.Count > 0) _id = _lstData.Max(x => x.ID) + 1;
                    // The new row takes every field from the request, plus only the ID computed
                    // above.
                    RV01Header _item = new RV01Header()
                    {
                        ID = _id,
                        UserID = Req.UserID,
                        UserName = Req.UserName,
                        EntityName = Req.EntityName,
                        Email = Req.Email,
                        TLPId = Req.TLPId,
                        VulnerabilityDescription = Req.VulnerabilityDescription,
                        VulnerabilityListId = Req.VulnerabilityListId,
                        CVEID = Req.CVEID,
                        SeverityId = Req.SeverityId,
                        VulnerabilityTypeId = Req.VulnerabilityTypeId,
                        Source = Req.Source,
                        Notes = Req.Notes,
                    };

                    // The insert's bool is passed back unchanged as the method's result.
                    bool _res = await JsonFunction.InsertCustomTableExt<RV01Header>(nameof(RV01Json), _item);
                    // Complete is reached whenever the insert returns, whether it returned true or
                    // false. If the insert throws, the scope is disposed without Complete and the
                    // transaction is not committed.
                    ts.Complete();
                    return _res;
                }
                catch (Exception)
                {
                    // The exception is discarded, so a caller sees only false and cannot tell one
                    // failure from another.
                    return false;
                }
            }

        }
        public async Task<bool> UpdateRV01(UpdateRV01Req Req)
        {

            // No table lock is taken here, unlike in create. The row is selected by the ID the
            // caller supplies, and no ID is computed.
            using (var ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            {
                try
                {
                    // The predicate is built as an expression tree, the form UpdateCustomTable
                    // takes, and it captures Req so it compares against Req.ID.
                    Expression<Func<RV01Header, bool>> predicate = x => x.ID == Req.ID;
                    // The stored row is replaced wholesale rather than merged. Any field left null
                    // or default in the request is written that way.
                    RV01Header _item = new RV01Header()
                    {
                        ID = Req.ID,
                        UserID = Req.UserID,
                        UserName = Req.UserName,
                        EntityName = Req.EntityName,
                        Email = Req.Email,
                        TLPId = Req.TLPId,
                        VulnerabilityDescription = Req.VulnerabilityDescription,
                        VulnerabilityListId = Req.VulnerabilityListId,
                        CVEID = Req.CVEID,
                        SeverityId = Req.SeverityId,
                        VulnerabilityTypeId = Req.VulnerabilityTypeId,
                        Source = Req.Source,
                        Notes = Req.Notes,
                    };

                    // The result of UpdateCustomTable is returned as is. An exception becomes
                    // false in the catch below.
                    bool _res = await JsonFunction.UpdateCustomTable<RV01Header>(nameof(RV01Json), predicate, _item);
                    ts.Complete();
                    return _res;
                }
                catch (Exception)
                {
                    return false;
                }
            }

        }
        /// <summary>
        /// Removing the row with the highest ID lets the next create reuse that ID, because new IDs
        /// derive from the current maximum. Example: with IDs 1, 2, 3, deleting 3 gives the next
        /// create ID 3, while deleting 2 leaves a gap that is never refilled.
        /// </summary>
        public async Task<bool> DeleteRV01(int ID)
        {

            using (var ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            {
                try
                {
                    Expression<Func<RV01Header, bool>> predicate = x => x.ID == ID;
                    // Every row matching the predicate is passed to RemoveCustomTable, and its
                    // bool is returned.
                    bool _res = await JsonFunction.RemoveCustomTable<RV01Header>(nameof(RV01Json), predicate);
                    ts.Complete();
                    return _res;
                }
                catch (Exception)
                {
                    // Any exception from the removal is swallowed and reported as false.
                    return false;
                }
            }
        }

        // RV02
        public async Task<IEnumerable<RV02Header>> GetRV02()
        {
            IEnumerable<RV02Header> _list = await JsonFunction.GetCustomTableExt<RV02Header>(nameof(RV02Json));
            // Same ordering as the RV01 list: ascending ID, evaluated lazily when enumerated.
            return _list.OrderBy(x => x.ID);
        }
        public async Task<RV02Header> GetRV02(int ID)
        {
            IEnumerable<RV02Header> _list = await JsonFunction.GetCustomTableExt<RV02Header>(nameof(RV02Json));
            // A missing ID yields the default value, not an exception.
            return _list.FirstOrDefault(x => x.ID == ID);
        }
        public async Task<bool> CreateRV02(CreateRV02Req Req)
        {

            using (var ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            using (await JsonFunction.LockTables())
            {
                try
                {
                    // The read happens after the lock is taken. The maximum below therefore covers
                    // every row stored before this insert.
                    List<RV02Header> _lstData = await JsonFunction.GetCustomTableExt<RV02Header>(nameof(RV02Json));
                    int _id = 1;
                    // Same numbering rule as RV01, for example IDs 3 and 4 give 5. RV02 IDs are
                    // counted separately from the other tables.
                    if (_lstData != null && _lstData.Count > 0) _id = _lstData.Max(x => x.ID) + 1;
                    // Only the ID and the four request fields are stored. The field names are
                    // spelled as the entity declares them.
                    RV02Header _item = new RV02Header()
                    {
                        ID = _id,
                        FeedbackNedded = Req.FeedbackNedded,
                        FeedbackDescription = Req.FeedbackDescription,
                        DueDate = Req.DueDate,
                        RemediationPlanNedded = Req.RemediationPlanNedded
                    };

                    bool _res = await JsonFunction.InsertCustomTableExt<RV02Header>(nameof(RV02Json), _item);
                    // Complete runs even when the insert reports false. Only an exception leaves
                    // the transaction uncommitted.
                    ts.Complete();
                    return _res;
                }
                catch (Exception)
                {
                    return false;
                }
            }

        }
        public async Task<bool> UpdateRV02(UpdateRV02Req Req)
        {

            using (var ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            {
                try
                {
                    // The predicate compares against Req.ID, so updating an ID that is not stored
                    // matches no row.
                    Expression<Func<RV02Header, bool>> predicate = x => x.ID == Req.ID;
                    // The row is rebuilt from the request alone, so DueDate and the other fields
                    // take the request's values even where unset.
                    RV02Header _item = new RV02Header()
                    {
                        ID = Req.ID,
                        FeedbackNedded = Req.FeedbackNedded,
                        FeedbackDescription = Req.FeedbackDescription,
                        DueDate = Req.DueDate,
                        RemediationPlanNedded = Req.RemediationPlanNedded
                    };

                    bool _res = await JsonFunction.UpdateCustomTable<RV02Header>(nameof(RV02Json), predicate, _item);
                    ts.Complete();
                    return _res;
                }
                catch (Exception)
                {
                    return false;
                }
            }

        }
        public async Task<bool> DeleteRV02(int ID)
        {

            // This uses the same async-flowing scope as create, but without the table lock.
            using (var ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            {
                try
                {
                    Expression<Func<RV02Header, bool>> predicate = x => x.ID == ID;
                    // The outcome of RemoveCustomTable becomes the method's result. An exception
                    // becomes false.
                    bool _res = await JsonFunction.RemoveCustomTable<RV02Header>(nameof(RV02Json), predicate);
                    ts.Complete();
                    return _res;
                }
                catch (Exception)
                {
                    return false;
                }
            }
        }

        // RV03
        public async Task<IEnumerable<RV03Header>> GetRV03()
        {
            IEnumerable<RV03Header> _list = await JsonFunction.GetCustomTableExt<RV03Header>(nameof(RV03Json));
            // RV03 rows are sorted by ascending ID, the same as the other kinds.
            return _list.OrderBy(x => x.ID);
        }
        public async Task<RV03Header> GetRV03(int ID)
        {
            IEnumerable<RV03Header> _list = await JsonFunction.GetCustomTableExt<RV03Header>(nameof(RV03Json));
            // Returns the first RV03 row with this ID, or the default when there is none.
            return _list.FirstOrDefault(x => x.ID == ID);
        }
        public async Task<bool> CreateRV03(CreateRV03Req Req)
        {

            using (var ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            using (await JsonFunction.LockTables())
            {
                try
                {
                    // Reading under the lock keeps the maximum ID consistent with the insert that
                    // follows.
                    List<RV03Header> _lstData = await JsonFunction.GetCustomTableExt<RV03Header>(nameof(RV03Json));
                    int _id = 1;
                    // For example, a table holding only ID 7 gives the new row ID 8, and an empty
                    // table gives 1.
                    if (_lstData != null && _lstData.Count > 0) _id = _lstData.Max(x => x.ID) + 1;
                    // The four note and closure fields come straight from the request.
                    RV03Header _item = new RV03Header()
                    {
                        ID = _id,
                        AnalystNote = Req.AnalystNote,
                        TeamLeaderNote = Req.TeamLeaderNote,
                        ClosureReasonId = Req.ClosureReasonId,
                        ClosingNote = Req.ClosingNote
                    };

                    bool _res = await JsonFunction.InsertCustomTableExt<RV03Header>(nameof(RV03Json), _item);
                    ts.Complete();
                    return _res;
                }
                catch (Exception)
                {
                    // Exceptions inside the try become false. Exceptions from the lock or the
                    // scope propagate.
                    return false;
                }
            }

        }
        public async Task<bool> UpdateRV03(UpdateRV03Req Req)
        {

            using (var ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            {
                try
                {
                    Expression<Func<RV03Header, bool>> predicate = x => x.ID == Req.ID;
                    // The rebuilt row replaces the whole stored RV03 row, including
                    // ClosureReasonId and ClosingNote.
                    RV03Header _item = new RV03Header()
                    {
                        ID = Req.ID,
                        AnalystNote = Req.AnalystNote,
                        TeamLeaderNote = Req.TeamLeaderNote,
                        ClosureReasonId = Req.ClosureReasonId,
                        ClosingNote = Req.ClosingNote
                    };

                    bool _res = await JsonFunction.UpdateCustomTable<RV03Header>(nameof(RV03Json), predicate, _item);
                    ts.Complete();
                    return _res;
                }
                catch (Exception)
                {
                    return false;
                }
            }

        }
        public async Task<bool> DeleteRV03(int ID)
        {

            using (var ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            {
                try
                {
                    Expression<Func<RV03Header, bool>> predicate = x => x.ID == ID;
                    // Deleting the top ID frees it for reuse by the next create, as in RV01.
                    bool _res = await JsonFunction.RemoveCustomTable<RV03Header>(nameof(RV03Json), predicate);
                    ts.Complete();
                    return _res;
                }
                catch (Exception)
                {
                    return false;
                }
            }
        }

        // RV04
        public async Task<IEnumerable<RV04Header>> GetRV04()
        {
            IEnumerable<RV04Header> _list = await JsonFunction.GetCustomTableExt<RV04Header>(nameof(RV04Json));
            // Sorted ascending by ID, and the sort is deferred until enumeration.
            return _list.OrderBy(x => x.ID);
        }
        public async Task<RV04Header> GetRV04(int ID)
        {
            IEnumerable<RV04Header> _list = await JsonFunction.GetCustomTableExt<RV04Header>(nameof(RV04Json));
            // Returns the default rather than throwing when the ID is absent.
            return _list.FirstOrDefault(x => x.ID == ID);
        }
        public async Task<bool> CreateRV04(CreateRV04Req Req)
        {

            using (var ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            using (await JsonFunction.LockTables())
            {
                try
                {
                    List<RV04Header> _lstData = await JsonFunction.GetCustomTableExt<RV04Header>(nameof(RV04Json));
                    int _id = 1;
                    // Example: IDs 1 and 2 give a new ID of 3, and an empty table gives 1.
                    if (_lstData != null && _lstData.Count > 0) _id = _lstData.Max(x => x.ID) + 1;
                    // The stored row holds the new ID and the request's UserID, Feedback and
                    // RemediationDueDate.
                    RV04Header _item = new RV04Header()
                    {
                        ID = _id,
                        UserID = Req.UserID,
                        Feedback = Req.Feedback,
                        RemediationDueDate = Req.RemediationDueDate
                    };

                    bool _res = await JsonFunction.InsertCustomTableExt<RV04Header>(nameof(RV04Json), _item);
                    ts.Complete();
                    return _res;
                }
                catch (Exception)
                {
                    // Any failure inside the try is reported only as false.
                    return false;
                }
            }

        }
        public async Task<bool> UpdateRV04(UpdateRV04Req Req)
        {

            using (var ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            {
                try
                {
                    Expression<Func<RV04Header, bool>> predicate = x => x.ID == Req.ID;
                    // Every field is overwritten from the request, so RemediationDueDate left
                    // unset in the request replaces the stored date.
                    RV04Header _item = new RV04Header()
                    {
                        ID = Req.ID,
                        UserID = Req.UserID,
                        Feedback = Req.Feedback,
                        RemediationDueDate = Req.RemediationDueDate
                    };

                    bool _res = await JsonFunction.UpdateCustomTable<RV04Header>(nameof(RV04Json), predicate, _item);
                    ts.Complete();
                    return _res;
                }
                catch (Exception)
                {
                    return false;
                }
            }

        }
        public async Task<bool> DeleteRV04(int ID)
        {

            using (var ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            {
                try
                {
                    Expression<Func<RV04Header, bool>> predicate = x => x.ID == ID;
                    // RV04 rows whose ID matches are removed, and the helper's bool is returned.
                    bool _res = await JsonFunction.RemoveCustomTable<RV04Header>(nameof(RV04Json), predicate);
                    ts.Complete();
                    return _res;
                }
                catch (Exception)
                {
                    return false;
                }
            }
        }
    }
}
