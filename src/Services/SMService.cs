/*
 * Provides create, read, update and delete for two record types, SM01Header and SM02Header, each
 * stored in its own JSON table ("SM01Json" and "SM02Json") through the static JsonFunction helper.
 * Reads load the whole table and filter or sort it in memory. Creates hold the lock from
 * JsonFunction.LockTables while they read the table to pick the next ID and insert, so those two
 * steps run under one lock. Every write runs inside a TransactionScope that flows across awaits,
 * and exceptions raised inside the try block are turned into a false result.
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
    /// The SM01 and SM02 regions follow the same pattern; a change to one usually needs the
    /// matching change in the other.
    /// </summary>
    public class SMService : ISMService
    {
        #region SM01
        public async Task<IEnumerable<SM01Header>> GetSM01()
        {
            // Sorting happens on every call, so callers get ascending IDs whatever order the table
            // is stored in.
            return (await JsonFunction.GetCustomTableExt<SM01Header>("SM01Json")).OrderBy(x => x.ID);
        }

        public async Task<SM01Header> GetSM01(int ID)
        {
            // FirstOrDefault gives null when no row has this ID; if several rows share it, the
            // first in stored order is returned.
            return (await JsonFunction.GetCustomTableExt<SM01Header>("SM01Json")).Where(x => x.ID == ID).FirstOrDefault();
        }

        public async Task<bool> CreateSM01(CreateSM01Req Req)
        {
            // The lock is taken after the scope opens and released before the scope is disposed,
            // because using blocks dispose in reverse order. Async flow lets the ambient
            // transaction follow the awaits below.
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            using (await JsonFunction.LockTables())
            {
                // The try covers only the body; a failure while taking the lock is not caught here
                // and reaches the caller.
                try
                {
                    List<SM01Header> data = await JsonFunction.GetCustomTableExt<SM01Header>("SM01Json");

                    int ID = 1;
                    if(data != null && data.Count > 0)
                    {
                        // The next ID is one past the current maximum, and 1 for an empty or null
                        // table. For example, IDs 1, 4 and 7 give 8. If 7 is then deleted, the
                        // next create gives 5.
                        ID = data.Max(x => x.ID) + 1;
                    }

                    SM01Header newSM01 = new SM01Header { 
                        ID = ID, UserID = Req.UserID, UserName = Req.UserName, EntityName = Req.EntityName, 
                        Email = Req.Email, ConfidenceId = Req.ConfidenceId, Source = Req.Source, IncidentNotification = Req.IncidentNotification,
                        Notes = Req.Notes,
                    };

                    bool resp = await JsonFunction.InsertCustomTableExt<SM01Header>("SM01Json", newSM01);
                    
                    // Complete runs even when the insert returned false, so that false result
                    // still leaves the scope completed.
                    ts.Complete();
                     
                    return resp;
                }
                catch (Exception)
                {
                    // On an exception Complete is skipped, so the scope is disposed without
                    // completing.
                    return false;
                }
            }
        }

        public async Task<bool> UpdateSM01(UpdateSM01Req Req)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            {
                try
                {
                    // The predicate is an expression tree that JsonFunction uses to find the row.
                    // It captures Req, so it matches on Req.ID.
                    Expression<Func<SM01Header, bool>> predicate = x => x.ID == Req.ID;
                    // The new row is built only from Req, and nothing is read from the stored row
                    // first.
                    SM01Header newSM01 = new SM01Header
                    {
                        ID = Req.ID, UserID = Req.UserID, UserName = Req.UserName, EntityName = Req.EntityName,
                        Email = Req.Email, ConfidenceId = Req.ConfidenceId, Source = Req.Source, IncidentNotification = Req.IncidentNotification,
                        Notes = Req.Notes,
                    };

                    // The helper's boolean result is passed straight back to the caller.
                    bool resp = await JsonFunction.UpdateCustomTable<SM01Header>("SM01Json", predicate, newSM01);

                    ts.Complete();

                    return resp;
                }
                catch (Exception)
                {
                    return false;
                }
            }
        }
        /// <summary>
        /// Deletion matches by ID only and does not take the table lock.
        /// </summary>
        public async Task<bool> DeleteSM01(int ID)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            {
                try
                {
                    Expression<Func<SM01Header, bool>> predicate = x => x.ID == ID;                  
                    // The result from RemoveCustomTable is returned unchanged.
                    bool resp = await JsonFunction.RemoveCustomTable<SM01Header>("SM01Json", predicate);

                    ts.Complete();

                    return resp;
                }
                catch (Exception)
                {
                    return false;
                }
            }
        }
        #endregion
        #region SM02
        public async Task<IEnumerable<SM02Header>> GetSM02()
        {
            return (await JsonFunction.GetCustomTableExt<SM02Header>("SM02Json")).OrderBy(x => x.ID);
        }

        public async Task<SM02Header> GetSM02(int ID)
        {
            return (await JsonFunction.GetCustomTableExt<SM02Header>("SM02Json")).Where(x => x.ID == ID).FirstOrDefault();
        }

        public async Task<bool> CreateSM02(CreateSM02Req Req)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            using (await JsonFunction.LockTables())
            {
                try
                {
                    List<SM02Header> data = await JsonFunction.GetCustomTableExt<SM02Header>("SM02Json");

                    int ID = 1;
                    if (data != null && data.Count > 0)
                    {
                        // This uses the same max-plus-one numbering as SM01, but over the SM02
                        // table, so the two tables number their rows independently.
                        ID = data.Max(x => x.ID) + 1;
                    }

                    SM02Header newSM02 = new SM02Header
                    {
                        ID = ID,
                        AnalystNote = Req.AnalystNote, TeamLeaderNote = Req.TeamLeaderNote,
                        ClosureReasonId = Req.ClosureReasonId, ClosingNote = Req.ClosingNote,
                        AttackDetected = Req.AttackDetected,
                    };

                    bool resp = await JsonFunction.InsertCustomTableExt<SM02Header>("SM02Json", newSM02);

                    ts.Complete();

                    return resp;
                }
                catch (Exception)
                {
                    return false;
                }
            }
        }

        public async Task<bool> UpdateSM02(UpdateSM02Req Req)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            {
                try
                {
                    Expression<Func<SM02Header, bool>> predicate = x => x.ID == Req.ID;
                    // As with SM01, the row is built entirely from the request fields.
                    SM02Header newSM02 = new SM02Header
                    {
                        ID = Req.ID,
                        AnalystNote = Req.AnalystNote, TeamLeaderNote = Req.TeamLeaderNote,
                        ClosureReasonId = Req.ClosureReasonId, ClosingNote = Req.ClosingNote,
                        AttackDetected = Req.AttackDetected,
                    };

                    bool resp = await JsonFunction.UpdateCustomTable<SM02Header>("SM02Json", predicate, newSM02);

                    ts.Complete();

                    return resp;
                }
                catch (Exception)
                {
                    return false;
                }
            }
        }
        public async Task<bool> DeleteSM02(int ID)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            {
                try
                {
                    Expression<Func<SM02Header, bool>> predicate = x => x.ID == ID;
                    // Like DeleteSM01, this returns false both when the helper reports failure and
                    // when it throws.
                    bool resp = await JsonFunction.RemoveCustomTable<SM02Header>("SM02Json", predicate);

                    ts.Complete();

                    return resp;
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
