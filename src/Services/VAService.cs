/*
 * Manages three record tables through JsonFunction under the keys VA01Json, VA02Json and VA03Json,
 * offering the same five operations on each: list ordered by ID, fetch one by ID, create, update
 * and delete. Reads call JsonFunction directly with no scope or lock. Each write runs inside a
 * TransactionScope that flows across awaits, calls Complete only after the storage call returns,
 * and turns any exception into false. Only the create methods also hold the object returned by
 * LockTables, around the read that computes the next ID and the insert that uses it.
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
    public class VAService : IVAService
    {
        #region---VA01--Vulnerability

        /// <summary>
        /// Returns the whole VA01 table sorted by ascending ID; OrderBy is deferred, so the sort
        /// runs when the caller enumerates the result.
        /// </summary>
        public async Task<IEnumerable<VA01Header>> GetVA01()
        {
            var data = await JsonFunction.GetCustomTableExt<VA01Header>("VA01Json");
            return data.OrderBy(x => x.ID);
        }
        /// <summary>
        /// Loads the whole table and returns the first row whose ID matches, or the default value
        /// (null for a reference type) when none does.
        /// </summary>
        public async Task<VA01Header> GetVA01(int ID)
        {
            var data = await JsonFunction.GetCustomTableExt<VA01Header>("VA01Json");
            return data.FirstOrDefault(x => x.ID == ID);
        }
        public async Task<bool> CreateVA01(CreateVA01Req Req)
        {
            // Async flow lets the ambient transaction follow the method across each await; the
            // LockTables object is the inner using, so it is released before the scope is
            // disposed.
            using (var ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            using (await JsonFunction.LockTables())
            {
                try
                {
                    var jsons = await JsonFunction.GetCustomTableExt<VA01Header>("VA01Json");
                    // The next ID is one past the current maximum, not the row count: stored IDs
                    // 1, 2 and 5 give 6, and a null or empty table gives 1. Deleting the row with
                    // the highest ID lets that ID be handed out again.
                    int newid = 1;
                    if ((jsons != null && jsons.Count > 0))
                    {
                        newid = jsons.Max(x => x.ID) + 1;
                    }

                    // The computed ID is the only value not taken from the request; every other
                    // field is copied as is, with no checks here.
                    VA01Header header = new VA01Header()
                    {
                        ID = newid,
                        UserName = Req.UserName,
                        Email = Req.Email,
                        TLPId = Req.TLPId,
                        VulnerabilityDescription = Req.VulnerabilityDescription,
                        VulnerabilityListId = Req.VulnerabilityListId,
                        CVEID = Req.CVEID,
                        SeverityId = Req.SeverityId,
                        VulnerabilityTypeId = Req.VulnerabilityTypeId,
                        Remediation = Req.Remediation,
                        ReportReferences = Req.ReportReferences,
                        Notes = Req.Notes,
                        NoActionNeeded = Req.NoActionNeeded,
                        FeedbackNeeded = Req.FeedbackNeeded,
                        DueDate = Req.DueDate,
                        AssignedEntitesId = Req.AssignedEntitesId
                        
                    };
                    var re = await JsonFunction.InsertCustomTableExt<VA01Header>("VA01Json", header);
                    // Complete runs once the insert returns without throwing, even if it returned
                    // false; if anything throws first, the scope is disposed uncompleted and the
                    // ambient transaction rolls back.
                    ts.Complete();

                    return re;
                }
                catch (Exception)
                {

                    // Any exception, from reading the table through inserting, is reported as
                    // false rather than rethrown, which callers cannot tell apart from an insert
                    // that returned false.
                    return false;
                }
            }
        }
        public async Task<bool> UpdateVA01(UpdateVA01Req Req)
        {

            // Update runs in the same kind of scope as create but takes no LockTables, because it
            // computes no new ID.
            using (var ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            {
                try
                {
                    // The predicate is passed as an expression tree that captures Req, so
                    // JsonFunction matches rows whose ID equals Req.ID.
                    Expression<Func<VA01Header, bool>> expPredicate = x => x.ID == Req.ID;

                    //parameter
                    VA01Header header = new VA01Header();
                    // The replacement header is built entirely from the request, keeping Req.ID as
                    // its ID; nothing is read from the stored row first.
                    header.ID = Req.ID;


                    header.UserName = Req.UserName;
                    header.Email = Req.Email;
                    header.TLPId = Req.TLPId;
                    header.VulnerabilityDescription = Req.VulnerabilityDescription;
                    header.VulnerabilityListId = Req.VulnerabilityListId;
                    header.CVEID = Req.CVEID;
                    header.SeverityId = Req.SeverityId;
                    header.VulnerabilityTypeId = Req.VulnerabilityTypeId;
                    header.Remediation = Req.Remediation;
                    header.ReportReferences = Req.ReportReferences;
                    header.Notes = Req.Notes;
                    header.NoActionNeeded = Req.NoActionNeeded;
                    header.FeedbackNeeded = Req.FeedbackNeeded;
                    header.DueDate = Req.DueDate;
                    header.AssignedEntitesId = Req.AssignedEntitesId;
                    
                    var data = await JsonFunction.UpdateCustomTable<VA01Header>("VA01Json", expPredicate, header);

                    // The boolean from UpdateCustomTable is returned unchanged once the scope is
                    // marked complete.
                    ts.Complete();

                    return data;
                }
                catch (Exception)
                {
                    return false;
                }
            }
        }
        public async Task<bool> DeleteVA01(int ID)
        {
            using (var ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            {
                try
                {
                    // Rows are matched by ID only, and the result is the boolean from
                    // RemoveCustomTable, or false on any exception.
                    Expression<Func<VA01Header, bool>> expPredicate = x => x.ID == ID;
                    var data = await JsonFunction.RemoveCustomTable<VA01Header>("VA01Json", expPredicate);

                    ts.Complete();

                    return data;
                }
                catch (Exception)
                {

                    return false;
                }
            }
        }

        #endregion

        #region---VA02--Feedback

        /// <summary>
        /// VA02 list and lookup work as in VA01, against the VA02Json table, with the list sorted
        /// by ID when enumerated.
        /// </summary>
        public async Task<IEnumerable<VA02Header>> GetVA02()
        {
            var data = await JsonFunction.GetCustomTableExt<VA02Header>("VA02Json");
            return data.OrderBy(x => x.ID);
        }
        public async Task<VA02Header> GetVA02(int ID)
        {
            var data = await JsonFunction.GetCustomTableExt<VA02Header>("VA02Json");
            return data.FirstOrDefault(x => x.ID == ID);
        }
        public async Task<bool> CreateVA02(CreateVA02Req Req)
        {
            using (var ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            using (await JsonFunction.LockTables())
            {
                try
                {
                    var jsons = await JsonFunction.GetCustomTableExt<VA02Header>("VA02Json");
                    int newid = 1;
                    // Same next-ID rule as VA01: one past the highest stored ID, or 1 for a null
                    // or empty table.
                    if ((jsons != null && jsons.Count > 0))
                    {
                        newid = jsons.Max(x => x.ID) + 1;
                    }

                    // Only UserID and Feedback come from the request, and the new row takes the
                    // computed ID.
                    VA02Header header = new VA02Header()
                    {
                        ID = newid,
                        UserID = Req.UserID,
                        Feedback = Req.Feedback                       
                    };
                    var re = await JsonFunction.InsertCustomTableExt<VA02Header>("VA02Json", header);
                    // Complete runs only after the insert returns; an exception skips it and
                    // yields false.
                    ts.Complete();

                    return re;
                }
                catch (Exception)
                {

                    return false;
                }
            }
        }
        public async Task<bool> UpdateVA02(UpdateVA02Req Req)
        {

            // No table lock is taken here, only the transaction scope.
            using (var ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            {
                try
                {
                    Expression<Func<VA02Header, bool>> expPredicate = x => x.ID == Req.ID;

                    //parameter
                    VA02Header header = new VA02Header();
                    // The replacement carries only ID, UserID and Feedback, all taken from the
                    // request.
                    header.ID = Req.ID;


                    header.UserID = Req.UserID;
                    header.Feedback = Req.Feedback;


                    var data = await JsonFunction.UpdateCustomTable<VA02Header>("VA02Json", expPredicate, header);

                    ts.Complete();

                    return data;
                }
                catch (Exception)
                {
                    return false;
                }
            }
        }
        public async Task<bool> DeleteVA02(int ID)
        {
            using (var ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            {
                try
                {
                    // Deletion is by ID alone, and any exception is reported as false.
                    Expression<Func<VA02Header, bool>> expPredicate = x => x.ID == ID;
                    var data = await JsonFunction.RemoveCustomTable<VA02Header>("VA02Json", expPredicate);

                    ts.Complete();

                    return data;
                }
                catch (Exception)
                {

                    return false;
                }
            }
        }

        #endregion

        #region---VA03--Update

        /// <summary>
        /// VA03 list and lookup read the VA03Json table, with the same deferred ordering and
        /// first-match lookup as VA01.
        /// </summary>
        public async Task<IEnumerable<VA03Header>> GetVA03()
        {
            var data = await JsonFunction.GetCustomTableExt<VA03Header>("VA03Json");
            return data.OrderBy(x => x.ID);
        }
        public async Task<VA03Header> GetVA03(int ID)
        {
            var data = await JsonFunction.GetCustomTableExt<VA03Header>("VA03Json");
            return data.FirstOrDefault(x => x.ID == ID);
        }
        public async Task<bool> CreateVA03(CreateVA03Req Req)
        {
            using (var ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            using (await JsonFunction.LockTables())
            {
                try
                {
                    var jsons = await JsonFunction.GetCustomTableExt<VA03Header>("VA03Json");
                    int newid = 1;
                    // Same rule as the other creates: the highest stored ID plus one, or 1 when
                    // the table is null or empty.
                    if ((jsons != null && jsons.Count > 0))
                    {
                        newid = jsons.Max(x => x.ID) + 1;
                    }

                    // The two notes, ClosureReasonId and ClosingNote are the only values taken
                    // from the request; ID is the one computed above.
                    VA03Header header = new VA03Header()
                    {
                        ID = newid,
                        AnalystNote = Req.AnalystNote,
                        TeamLeaderNote = Req.TeamLeaderNote,
                        ClosureReasonId = Req.ClosureReasonId,
                        ClosingNote = Req.ClosingNote
                    };
                    var re = await JsonFunction.InsertCustomTableExt<VA03Header>("VA03Json", header);
                    // The scope completes only when the insert returns without throwing; otherwise
                    // the catch returns false.
                    ts.Complete();

                    return re;
                }
                catch (Exception)
                {

                    return false;
                }
            }
        }
        public async Task<bool> UpdateVA03(UpdateVA03Req Req)
        {

            using (var ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            {
                try
                {
                    Expression<Func<VA03Header, bool>> expPredicate = x => x.ID == Req.ID;

                    //parameter
                    VA03Header header = new VA03Header();
                    // The replacement is built from the request alone, with Req.ID as its ID and
                    // the four note and closure fields.
                    header.ID = Req.ID;


                    header.AnalystNote = Req.AnalystNote;
                    header.TeamLeaderNote = Req.TeamLeaderNote;
                    header.ClosureReasonId = Req.ClosureReasonId;
                    header.ClosingNote = Req.ClosingNote;


                    // UpdateCustomTable receives the ID predicate and the new header, and its
                    // boolean becomes the result.
                    var data = await JsonFunction.UpdateCustomTable<VA03Header>("VA03Json", expPredicate, header);

                    ts.Complete();

                    return data;
                }
                catch (Exception)
                {
                    return false;
                }
            }
        }
        public async Task<bool> DeleteVA03(int ID)
        {
            using (var ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            {
                try
                {
                    Expression<Func<VA03Header, bool>> expPredicate = x => x.ID == ID;
                    // Deletion matches on ID through an expression tree, and the scope is
                    // completed only if RemoveCustomTable returns without throwing.
                    var data = await JsonFunction.RemoveCustomTable<VA03Header>("VA03Json", expPredicate);

                    ts.Complete();

                    return data;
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
