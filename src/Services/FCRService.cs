/*
 * Provides create, read, update and delete for four record tables kept through the static
 * JsonFunction helpers, each table addressed by a string key such as "FCR01Json". Every region
 * follows one pattern: reads load the whole table and filter or sort in memory, creates pick the
 * next ID under a table lock, updates overwrite the record matching an ID expression, and deletes
 * remove it. Writes run inside an async-flowing TransactionScope and report success as a bool,
 * turning exceptions inside the try into false. The class holds no state of its own, so any shared
 * state lives behind JsonFunction.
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
    /// <summary>
    /// Stateless implementation of IFCRService, so one instance can serve concurrent calls;
    /// coordination between writers comes only from JsonFunction.LockTables in the create methods.
    /// </summary>
    public class FCRService : IFCRService
    {
        #region FCR01
        /// <summary>
        /// Loads the full table and sorts it by ascending ID; OrderBy is deferred, so the sort runs
        /// when the caller first enumerates the result.
        /// </summary>
        public async Task<IEnumerable<FCR01Header>> GetFCR01()
        {
            var results = await JsonFunction.GetCustomTableExt<FCR01Header>("FCR01Json");
            return results.OrderBy(x => x.ID);
        }
        /// <summary>
        /// Scans the loaded table and returns the first record with the given ID, or the type's
        /// default when none matches; with duplicate IDs, the earlier one in stored order wins.
        /// </summary>
        public async Task<FCR01Header> GetFCR01(int ID)
        {
            var results = await JsonFunction.GetCustomTableExt<FCR01Header>("FCR01Json");
            return results.FirstOrDefault(x => x.ID == ID);
        }

        /// <summary>
        /// Adds a record with a server-chosen ID and returns the storage call's result; any ID the
        /// caller might supply is ignored.
        /// </summary>
        public async Task<bool> CreateFCR01(CreateFCR01Req Req)
        {
            // Async flow lets the ambient transaction follow the code across awaits, and without
            // it a scope disposed after an await can fail. The lock is disposed before the scope,
            // since inner usings end first, and it covers the whole read, pick-ID and insert
            // sequence so two creates cannot compute the same ID.
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            using (await JsonFunction.LockTables())
            {
                // The try starts after the lock is taken, so a failure in LockTables propagates to
                // the caller instead of becoming false.
                try
                {
                    var head = await JsonFunction.GetCustomTableExt<FCR01Header>("FCR01Json");
                    // Default ID for a missing or empty table, so the first record gets 1.
                    var id = 1;
                    if (head != null && head.Count > 0)
                    {
                        // Next ID is the highest existing ID plus one, for example IDs 1, 2 and 5
                        // give 6. Gaps are never filled, but if the top record was deleted its ID
                        // is reused: after removing 5, the next create gets 3.
                        id = head.Max(x => x.ID) + 1;
                    }
                    var info = new FCR01Header
                    {
                        ID = id,
                        UserName = Req.UserName,
                        Email = Req.Email,
                        IncidentInformation = Req.IncidentInformation,
                        ReferenceTicket = Req.ReferenceTicket,
                        CorrectiveActions = Req.CorrectiveActions,
                        DueDate = Req.DueDate,
                        Notes = Req.Notes,
                        CorrectiveDMO = Req.CorrectiveDMO,
                        CorrectiveCSR = Req.CorrectiveCSR
                    };
                    var result = await JsonFunction.InsertCustomTableExt<FCR01Header>("FCR01Json", info);
                    // Marks the scope to commit on dispose; this line is reached whenever the
                    // insert returns, even if it returns false, and skipped only when an exception
                    // is thrown.
                    ts.Complete();
                    return result;
                }
                catch (Exception ex)
                {
                    // Every exception from the read or insert is reported as false, so callers
                    // cannot tell a storage error from another failure.
                    return false;
                }
            }
        }
        /// <summary>
        /// Replaces the record whose ID matches Req.ID with one built entirely from the request, so
        /// any property left null or default in Req overwrites the stored value. Unlike create, no
        /// table lock is taken here.
        /// </summary>
        public async Task<bool> UpdateFCR01(UpdateFCR01Req Req)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            {
                try
                {
                    // The expression captures Req, so it is evaluated against Req.ID whenever the
                    // storage layer applies it.
                    Expression<Func<FCR01Header, bool>> criteria = x => x.ID == Req.ID;
                    var newHeader = new FCR01Header
                    {
                        ID = Req.ID,
                        UserName = Req.UserName,
                        Email = Req.Email,
                        IncidentInformation = Req.IncidentInformation,
                        ReferenceTicket = Req.ReferenceTicket,
                        CorrectiveActions = Req.CorrectiveActions,
                        DueDate = Req.DueDate,
                        Notes = Req.Notes,
                        CorrectiveDMO = Req.CorrectiveDMO,
                        CorrectiveCSR = Req.CorrectiveCSR
                    };
                    var result = await JsonFunction.UpdateCustomTable<FCR01Header>("FCR01Json", criteria, newHeader);
                    // Commits even when the update call returns false; only an exception prevents
                    // this.
                    ts.Complete();
                    return result;
                }
                catch (Exception ex)
                {
                    return false;
                }
            }
        }
        /// <summary>
        /// Removes the records matching the ID through an expression criteria and returns the
        /// storage result; no table lock is taken.
        /// </summary>
        public async Task<bool> DeleteFCR01(int ID)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            {
                try
                {
                    Expression<Func<FCR01Header, bool>> criteria = x => x.ID == ID;
                    var result = await JsonFunction.RemoveCustomTable<FCR01Header>("FCR01Json", criteria);
                    ts.Complete();
                    return result;
                }
                catch (Exception ex)
                {
                    // Exceptions from removal become false, the same as a reported failure.
                    return false;
                }
            }
        }
        #endregion
        #region SendingCorrectiveActions
        /// <summary>
        /// Same sorted full-table read as the first region, against the corrective-actions table
        /// key.
        /// </summary>
        public async Task<IEnumerable<SendingCorrectiveActionsHeader>> GetSendingCorrectiveActions()
        {
            var results = await JsonFunction.GetCustomTableExt<SendingCorrectiveActionsHeader>("SendingCorrectiveActionsJson");
            return results.OrderBy(x => x.ID);
        }
        /// <summary>
        /// Returns the first record with the ID, or default when absent.
        /// </summary>
        public async Task<SendingCorrectiveActionsHeader> GetSendingCorrectiveActions(int ID)
        {
            var results = await JsonFunction.GetCustomTableExt<SendingCorrectiveActionsHeader>("SendingCorrectiveActionsJson");
            return results.FirstOrDefault(x => x.ID == ID);
        }
        /// <summary>
        /// Creates a corrective-action record with the next free ID, chosen under the table lock in
        /// the same way as the first region's create.
        /// </summary>
        public async Task<bool> CreateSendingCorrectiveActions(CreateSendingCorrectiveActionsReq Req)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            using (await JsonFunction.LockTables())
            {
                try
                {
                    var head = await JsonFunction.GetCustomTableExt<SendingCorrectiveActionsHeader>("SendingCorrectiveActionsJson");
                    var id = 1;
                    if (head != null && head.Count > 0)
                    {
                        // Same max-plus-one rule, for example IDs 3 and 4 give 5, and an empty
                        // table gives 1.
                        id = head.Max(x => x.ID) + 1;
                    }
                    // Complete here is a record field copied from the request and is unrelated to
                    // the scope's Complete() call below.
                    var info = new SendingCorrectiveActionsHeader
                    {
                        ID = id,
                        CorrectiveActions = Req.CorrectiveActions,
                        DueDate = Req.DueDate,
                        Complete = Req.Complete,
                        Notes = Req.Notes
                    };
                    var result = await JsonFunction.InsertCustomTableExt<SendingCorrectiveActionsHeader>("SendingCorrectiveActionsJson", info);
                    ts.Complete();
                    return result;
                }
                catch (Exception ex)
                {
                    return false;
                }
            }
        }
        /// <summary>
        /// Full overwrite of the matching record from the request, with no lock, mirroring the
        /// first region's update.
        /// </summary>
        public async Task<bool> UpdateSendingCorrectiveActions(UpdateSendingCorrectiveActionsReq Req)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            {
                try
                {
                    // ID matching is the only criterion, so the stored ID and the replacement's ID
                    // stay equal.
                    Expression<Func<SendingCorrectiveActionsHeader, bool>> criteria = x => x.ID == Req.ID;
                    var newHeader = new SendingCorrectiveActionsHeader
                    {
                        ID = Req.ID,
                        CorrectiveActions = Req.CorrectiveActions,
                        DueDate = Req.DueDate,
                        Complete = Req.Complete,
                        Notes = Req.Notes
                    };
                    var result = await JsonFunction.UpdateCustomTable<SendingCorrectiveActionsHeader>("SendingCorrectiveActionsJson", criteria, newHeader);
                    ts.Complete();
                    return result;
                }
                catch (Exception ex)
                {
                    return false;
                }
            }
        }
        /// <summary>
        /// Deletes by ID using the same criteria pattern as the other regions.
        /// </summary>
        public async Task<bool> DeleteSendingCorrectiveActions(int ID)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            {
                try
                {
                    Expression<Func<SendingCorrectiveActionsHeader, bool>> criteria = x => x.ID == ID;
                    var result = await JsonFunction.RemoveCustomTable<SendingCorrectiveActionsHeader>("SendingCorrectiveActionsJson", criteria);
                    ts.Complete();
                    return result;
                }
                catch (Exception ex)
                {
                    return false;
                }
            }
        }
        #endregion


        #region FCR02
        /// <summary>
        /// Sorted full read of the FCR02 table.
        /// </summary>
        public async Task<IEnumerable<FCR02Header>> GetFCR02()
        {
            var results = await JsonFunction.GetCustomTableExt<FCR02Header>("FCR02Json");
            return results.OrderBy(x => x.ID);
        }
        /// <summary>
        /// First record with the ID, or default when absent.
        /// </summary>
        public async Task<FCR02Header> GetFCR02(int ID)
        {
            var results = await JsonFunction.GetCustomTableExt<FCR02Header>("FCR02Json");
            return results.FirstOrDefault(x => x.ID == ID);
        }

        /// <summary>
        /// Creates an FCR02 record. UserID and the other fields are stored exactly as given, and
        /// only ID is assigned here.
        /// </summary>
        public async Task<bool> CreateFCR02(CreateFCR02Req Req)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            using (await JsonFunction.LockTables())
            {
                try
                {
                    var head = await JsonFunction.GetCustomTableExt<FCR02Header>("FCR02Json");
                    var id = 1;
                    if (head != null && head.Count > 0)
                    {
                        // Next ID is the table's highest ID plus one, for example 10 gives 11.
                        id = head.Max(x => x.ID) + 1;
                    }
                    var info = new FCR02Header
                    {
                        ID = id,
                        UserID = Req.UserID,
                        UserName = Req.UserName,
                        EntityName = Req.EntityName,
                        Email = Req.Email,
                        Response = Req.Response
                    };
                    var result = await JsonFunction.InsertCustomTableExt<FCR02Header>("FCR02Json", info);
                    ts.Complete();
                    return result;
                }
                catch (Exception ex)
                {
                    return false;
                }
            }
        }
        /// <summary>
        /// Overwrites every stored field of the matching FCR02 record with the request's values,
        /// including UserID.
        /// </summary>
        public async Task<bool> UpdateFCR02(UpdateFCR02Req Req)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            {
                try
                {
                    Expression<Func<FCR02Header, bool>> criteria = x => x.ID == Req.ID;
                    var newHeader = new FCR02Header
                    {
                        ID = Req.ID,
                        UserID = Req.UserID,
                        UserName = Req.UserName,
                        EntityName = Req.EntityName,
                        Email = Req.Email,
                        Response = Req.Response
                    };
                    // The criteria and the new record both use Req.ID, so the update cannot move a
                    // record to a different ID.
                    var result = await JsonFunction.UpdateCustomTable<FCR02Header>("FCR02Json", criteria, newHeader);
                    ts.Complete();
                    return result;
                }
                catch (Exception ex)
                {
                    return false;
                }
            }
        }
        /// <summary>
        /// Removes FCR02 records by ID; failures surface as false only when an exception is thrown.
        /// </summary>
        public async Task<bool> DeleteFCR02(int ID)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            {
                try
                {
                    Expression<Func<FCR02Header, bool>> criteria = x => x.ID == ID;
                    var result = await JsonFunction.RemoveCustomTable<FCR02Header>("FCR02Json", criteria);
                    ts.Complete();
                    return result;
                }
                catch (Exception ex)
                {
                    return false;
                }
            }
        }
        #endregion

        #region FCR03
        /// <summary>
        /// Sorted full read of the FCR03 table.
        /// </summary>
        public async Task<IEnumerable<FCR03Header>> GetFCR03()
        {
            var results = await JsonFunction.GetCustomTableExt<FCR03Header>("FCR03Json");
            return results.OrderBy(x => x.ID);
        }
        /// <summary>
        /// First record with the ID, or default when absent.
        /// </summary>
        public async Task<FCR03Header> GetFCR03(int ID)
        {
            var results = await JsonFunction.GetCustomTableExt<FCR03Header>("FCR03Json");
            return results.FirstOrDefault(x => x.ID == ID);
        }

        /// <summary>
        /// Creates an FCR03 record. ClosureReasonId is stored as given, with no check against any
        /// other table in this class.
        /// </summary>
        public async Task<bool> CreateFCR03(CreateFCR03Req Req)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            using (await JsonFunction.LockTables())
            {
                try
                {
                    var head = await JsonFunction.GetCustomTableExt<FCR03Header>("FCR03Json");
                    var id = 1;
                    if (head != null && head.Count > 0)
                    {
                        // Next ID is the highest existing ID plus one, or 1 for an empty table.
                        id = head.Max(x => x.ID) + 1;
                    }
                    var info = new FCR03Header
                    {
                        ID = id,
                        AnalystNote = Req.AnalystNote,
                        TeamLeaderNote = Req.TeamLeaderNote,
                        ClosureReasonId = Req.ClosureReasonId,
                        ClosingNote = Req.ClosingNote
                    };
                    var result = await JsonFunction.InsertCustomTableExt<FCR03Header>("FCR03Json", info);
                    ts.Complete();
                    return result;
                }
                catch (Exception ex)
                {
                    return false;
                }
            }
        }
        /// <summary>
        /// Replaces the matching FCR03 record in full, so omitted notes in the request clear the
        /// stored ones.
        /// </summary>
        public async Task<bool> UpdateFCR03(UpdateFCR03Req Req)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            {
                try
                {
                    Expression<Func<FCR03Header, bool>> criteria = x => x.ID == Req.ID;
                    var newHeader = new FCR03Header
                    {
                        ID = Req.ID,
                        AnalystNote = Req.AnalystNote,
                        TeamLeaderNote = Req.TeamLeaderNote,
                        ClosureReasonId = Req.ClosureReasonId,
                        ClosingNote = Req.ClosingNote
                    };
                    var result = await JsonFunction.UpdateCustomTable<FCR03Header>("FCR03Json", criteria, newHeader);
                    // Scope completion depends only on the update not throwing, not on its bool
                    // result.
                    ts.Complete();
                    return result;
                }
                catch (Exception ex)
                {
                    return false;
                }
            }
        }
        /// <summary>
        /// Deletes FCR03 records by ID without taking the table lock used by create.
        /// </summary>
        public async Task<bool> DeleteFCR03(int ID)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            {
                try
                {
                    Expression<Func<FCR03Header, bool>> criteria = x => x.ID == ID;
                    var result = await JsonFunction.RemoveCustomTable<FCR03Header>("FCR03Json", criteria);
                    ts.Complete();
                    return result;
                }
                catch (Exception ex)
                {
                    // Any exception from removal is returned as false rather than rethrown.
                    return false;
                }
            }
        }
        #endregion

    }
}
