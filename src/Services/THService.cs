/*
 * Provides create, read, update and delete operations for six record types, TH01 to TH06, each
 * kept in its own JSON-backed table. Each table is named by a string key such as "TH01Json". The
 * storage work is done by the helpers brought in through the static import of JsonFunction. Every
 * write runs inside an ambient TransactionScope that is completed only when the helper call
 * returns without throwing, and any exception is turned into a false result. Create methods also
 * hold LockTables while they derive the next ID from the current maximum and insert, so the read
 * and the write happen under one lock.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using System.Transactions;
using Quamenia.BusinessEntites;
using Quamenia.Service;
using static Quamenia.Service.JsonFunction;

namespace Quamenia.Services
{
    /// <summary>
    /// Has no fields and keeps no state between calls, so every method rereads its table through
    /// the helpers. All six record groups follow the same pattern and differ only in the table key
    /// and the fields copied from the request.
    /// </summary>
    public class THService : ITHService
    {
        /// <summary>
        /// Loads the whole TH01Json table and orders it by ID. OrderBy is deferred, so the sort
        /// runs when the caller enumerates the result. It is stable, so records that share an ID
        /// keep their stored order.
        /// </summary>
        public async Task<IEnumerable<TH01Header>> GetTH01()
        {
            List<TH01Header> objects = await GetCustomTableExt<TH01Header>("TH01Json");
            IEnumerable<TH01Header> myobject = objects.OrderBy(x => x.ID);
            return myobject;
        }

        /// <summary>
        /// Scans the loaded table for the first record whose ID matches. FirstOrDefault yields null
        /// when no record matches. If several records share the ID, the one stored first wins.
        /// </summary>
        public async Task<TH01Header> GetTH01(int ID)
        {
            List<TH01Header> objects = await GetCustomTableExt<TH01Header>("TH01Json");
            TH01Header myobject = objects.Where(x => x.ID == ID).FirstOrDefault();
            return myobject;
        }

        public async Task<bool> CreateTH01(CreateTH01Req Req)
        {
            // TransactionScopeAsyncFlowOption.Enabled lets the ambient transaction follow the
            // method across its await continuations. Without it, a scope that is disposed on a
            // different thread after an await throws InvalidOperationException.
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            using (await LockTables())
            {
                try
                {
                    List<TH01Header> myobject = await GetCustomTableExt<TH01Header>("TH01Json");
                    // The default ID of 1 covers a null table and an empty table, so the first
                    // record ever created gets ID 1.
                    int id = 1;
                    if (myobject != null && myobject.Count > 0)
                    {
                        // The next ID is one past the current maximum, not a count. For stored IDs
                        // 1, 4 and 7 the new ID is 8. If the record with ID 7 is deleted first,
                        // the maximum drops to 4 and the next create reuses 5.
                        id = myobject.Max(x => x.ID) + 1;
                    }

                    // Copies only the listed request fields onto the new record. The ID always
                    // comes from the value derived above, never from the request.
                    TH01Header rObj = new TH01Header()
                    {
                        ID = id,
                        UserID = Req.UserID,
                        UserName = Req.UserName,
                        EntityName = Req.EntityName,
                        Email = Req.Email,
                        ThreatHuntingHypothesis = Req.ThreatHuntingHypothesis,
                        ThreatExecutionLogic = Req.ThreatExecutionLogic,
                        ThreatDetectingLogic = Req.ThreatDetectingLogic,
                        Details = Req.Details,
                        TLPId = Req.TLPId
                    };

                    // The helper result is passed straight back to the caller.
                    bool re = await InsertCustomTableExt<TH01Header>("TH01Json", rObj);
                    // Complete is reached whenever the insert returns, whether it returned true or
                    // false. Only an exception skips it.
                    ts.Complete();
                    return re;
                }
                catch (Exception)
                {
                    // An exception thrown anywhere in the try, including inside the helpers,
                    // leaves the scope uncompleted. Disposing it then rolls back anything enlisted
                    // in the ambient transaction, and the caller only sees false.
                    return false;
                }
            }
        }

        public async Task<bool> UpdateTH01(UpdateTH01Req Req)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            {
                try
                {
                    // The expression captures Req, so Req.ID is read when the predicate is
                    // evaluated, not when the expression is built. It is passed to
                    // UpdateCustomTable as an expression tree rather than a compiled delegate.
                    Expression<Func<TH01Header, bool>> filter = x => x.ID == Req.ID;

                    // Builds a complete replacement record from the request. Its ID is set from
                    // Req.ID, so a matched record keeps the ID it was selected by. Every field
                    // listed here is overwritten with the request value, including null ones.
                    TH01Header rObj = new TH01Header()
                    {
                        ID = Req.ID,
                        UserID = Req.UserID,
                        UserName = Req.UserName,
                        EntityName = Req.EntityName,
                        Email = Req.Email,
                        ThreatHuntingHypothesis = Req.ThreatHuntingHypothesis,
                        ThreatExecutionLogic = Req.ThreatExecutionLogic,
                        ThreatDetectingLogic = Req.ThreatDetectingLogic,
                        Details = Req.Details,
                        TLPId = Req.TLPId
                    };

                    // No lock is taken here, and the update runs only inside the transaction
                    // scope.
                    bool re = await UpdateCustomTable("TH01Json", filter, rObj);
                    ts.Complete();
                    return re;
                }
                catch (Exception)
                {
                    // As in create, an exception skips Complete and becomes a false result.
                    return false;
                }
            }

        }

        /// <summary>
        /// Deletes by ID through a predicate expression; the helper's boolean result is returned as
        /// is.
        /// </summary>
        public async Task<bool> DeleteTH01(int ID)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            {
                try
                {
                    Expression<Func<TH01Header, bool>> filter = x => x.ID == ID;
                    // The same filter shape as update is used, so all records matching the ID are
                    // targeted by the same predicate.
                    bool re = await RemoveCustomTable("TH01Json", filter);
                    ts.Complete();
                    return re;
                }
                catch (Exception)
                {
                    // Failures in delete are reported only as false.
                    return false;
                }
            }
        }


        /// <summary>
        /// Same ordered full read as the TH01 list, against the TH02Json table.
        /// </summary>
        public async Task<IEnumerable<TH02Header>> GetTH02()
        {
            List<TH02Header> objects = await GetCustomTableExt<TH02Header>("TH02Json");
            IEnumerable<TH02Header> myobject = objects.OrderBy(x => x.ID);
            return myobject;
        }

        /// <summary>
        /// Returns null when no TH02 record has the given ID.
        /// </summary>
        public async Task<TH02Header> GetTH02(int ID)
        {
            List<TH02Header> objects = await GetCustomTableExt<TH02Header>("TH02Json");
            TH02Header myobject = objects.Where(x => x.ID == ID).FirstOrDefault();
            return myobject;
        }

        public async Task<bool> CreateTH02(CreateTH02Req Req)
        {
            // Same scope-then-lock nesting as CreateTH01, so the maximum ID and the insert are
            // computed under the lock.
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            using (await LockTables())
            {
                try
                {
                    List<TH02Header> myobject = await GetCustomTableExt<TH02Header>("TH02Json");
                    int id = 1;
                    if (myobject != null && myobject.Count > 0)
                    {
                        // The same max-plus-one rule applies per table. IDs in TH02Json are
                        // independent of those in TH01Json.
                        id = myobject.Max(x => x.ID) + 1;
                    }

                    // Unlike TH01, no UserID or EntityName is copied for TH02 records.
                    TH02Header rObj = new TH02Header()
                    {
                        ID = id,
                        UserName = Req.UserName,
                        Email = Req.Email,
                        ThreatHuntingHypothesis = Req.ThreatHuntingHypothesis,
                        ThreatExecutionLogic = Req.ThreatExecutionLogic,
                        ThreatDetectingLogic = Req.ThreatDetectingLogic,
                        Details = Req.Details,
                        TLPId = Req.TLPId
                    };

                    bool re = await InsertCustomTableExt<TH02Header>("TH02Json", rObj);

                    // Completes the scope after the insert returns, regardless of its boolean
                    // result.
                    ts.Complete();
                    return re;
                }
                catch (Exception)
                {
                    return false;
                }
            }
        }

        public async Task<bool> UpdateTH02(UpdateTH02Req Req)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            {
                try
                {
                    // The predicate reads Req.ID each time it is evaluated.
                    Expression<Func<TH02Header, bool>> filter = x => x.ID == Req.ID;

                    // The replacement carries the same field set as create, so an update
                    // overwrites every one of these fields.
                    TH02Header rObj = new TH02Header()
                    {
                        ID = Req.ID,
                        UserName = Req.UserName,
                        Email = Req.Email,
                        ThreatHuntingHypothesis = Req.ThreatHuntingHypothesis,
                        ThreatExecutionLogic = Req.ThreatExecutionLogic,
                        ThreatDetectingLogic = Req.ThreatDetectingLogic,
                        Details = Req.Details,
                        TLPId = Req.TLPId
                    };

                    bool re = await UpdateCustomTable("TH02Json", filter, rObj);

                    ts.Complete();
                    return re;
                }
                catch (Exception)
                {
                    return false;
                }
            }

        }

        public async Task<bool> DeleteTH02(int ID)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            {
                try
                {
                    // Removes the TH02 records that match the ID; the result comes only from the
                    // helper.
                    Expression<Func<TH02Header, bool>> filter = x => x.ID == ID;
                    bool re = await RemoveCustomTable("TH02Json", filter);
                    ts.Complete();
                    return re;
                }
                catch (Exception)
                {
                    return false;
                }
            }
        }

        #region Ta3
        /// <summary>
        /// Ordered full read of TH03Json. Sorting happens on enumeration.
        /// </summary>
        public async Task<IEnumerable<TH03Header>> GetTH03()
        {
            List<TH03Header> objects = await GetCustomTableExt<TH03Header>("TH03Json");
            IEnumerable<TH03Header> myobject = objects.OrderBy(x => x.ID);
            return myobject;
        }

        /// <summary>
        /// Null when no TH03 record matches the ID.
        /// </summary>
        public async Task<TH03Header> GetTH03(int ID)
        {
            List<TH03Header> objects = await GetCustomTableExt<TH03Header>("TH03Json");
            TH03Header myobject = objects.Where(x => x.ID == ID).FirstOrDefault();
            return myobject;
        }

        public async Task<bool> CreateTH03(CreateTH03Req Req)
        {
            // Lock and scope usage mirror the other create methods.
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            using (await LockTables())
            {
                try
                {
                    List<TH03Header> myobject = await GetCustomTableExt<TH03Header>("TH03Json");
                    int id = 1;
                    if (myobject != null && myobject.Count > 0)
                    {
                        // For example, an empty TH03 table yields 1, and a table whose highest ID
                        // is 12 yields 13.
                        id = myobject.Max(x => x.ID) + 1;
                    }

                    // TH03 records carry the same fields as TH02 records.
                    TH03Header rObj = new TH03Header()
                    {
                        ID = id,
                        UserName = Req.UserName,
                        Email = Req.Email,
                        ThreatHuntingHypothesis = Req.ThreatHuntingHypothesis,
                        ThreatExecutionLogic = Req.ThreatExecutionLogic,
                        ThreatDetectingLogic = Req.ThreatDetectingLogic,
                        Details = Req.Details,
                        TLPId = Req.TLPId
                    };

                    bool re = await InsertCustomTableExt<TH03Header>("TH03Json", rObj);

                    ts.Complete();
                    return re;
                }
                catch (Exception)
                {
                    return false;
                }
            }
        }

        public async Task<bool> UpdateTH03(UpdateTH03Req Req)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            {
                try
                {
                    Expression<Func<TH03Header, bool>> filter = x => x.ID == Req.ID;

                    TH03Header rObj = new TH03Header()
                    {
                        ID = Req.ID,
                        UserName = Req.UserName,
                        Email = Req.Email,
                        ThreatHuntingHypothesis = Req.ThreatHuntingHypothesis,
                        ThreatExecutionLogic = Req.ThreatExecutionLogic,
                        ThreatDetectingLogic = Req.ThreatDetectingLogic,
                        Details = Req.Details,
                        TLPId = Req.TLPId
                    };

                    // Replaces the matched TH03 record with the fully built object above.
                    bool re = await UpdateCustomTable("TH03Json", filter, rObj);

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
        /// Delete for TH03 follows the same shape as the other delete methods.
        /// </summary>
        public async Task<bool> DeleteTH03(int ID)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            {
                try
                {
                    Expression<Func<TH03Header, bool>> filter = x => x.ID == ID;
                    bool re = await RemoveCustomTable("TH03Json", filter);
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

        #region Ta4
        /// <summary>
        /// Ordered full read of TH04Json.
        /// </summary>
        public async Task<IEnumerable<TH04Header>> GetTH04()
        {
            List<TH04Header> objects = await GetCustomTableExt<TH04Header>("TH04Json");
            IEnumerable<TH04Header> myobject = objects.OrderBy(x => x.ID);
            return myobject;
        }

        /// <summary>
        /// Null when no TH04 record has the ID.
        /// </summary>
        public async Task<TH04Header> GetTH04(int ID)
        {
            List<TH04Header> objects = await GetCustomTableExt<TH04Header>("TH04Json");
            TH04Header myobject = objects.Where(x => x.ID == ID).FirstOrDefault();
            return myobject;
        }

        public async Task<bool> CreateTH04(CreateTH04Req Req)
        {
            // Same locking and transaction nesting as the other creates.
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            using (await LockTables())
            {
                try
                {
                    List<TH04Header> myobject = await GetCustomTableExt<TH04Header>("TH04Json");
                    int id = 1;
                    if (myobject != null && myobject.Count > 0)
                    {
                        id = myobject.Max(x => x.ID) + 1;
                    }

                    // TH04 adds AssignedEntitesId on top of the TH02-style fields. It is copied
                    // from the request as given.
                    TH04Header rObj = new TH04Header()
                    {
                        ID = id,
                        UserName = Req.UserName,
                        Email = Req.Email,
                        ThreatHuntingHypothesis = Req.ThreatHuntingHypothesis,
                        ThreatExecutionLogic = Req.ThreatExecutionLogic,
                        ThreatDetectingLogic = Req.ThreatDetectingLogic,
                        Details = Req.Details,
                        TLPId = Req.TLPId,
                        AssignedEntitesId = Req.AssignedEntitesId
                    };

                    bool re = await InsertCustomTableExt<TH04Header>("TH04Json", rObj);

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
        /// Update for TH04 also rewrites AssignedEntitesId, so the request must carry its current
        /// value to keep it.
        /// </summary>
        public async Task<bool> UpdateTH04(UpdateTH04Req Req)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            {
                try
                {
                    Expression<Func<TH04Header, bool>> filter = x => x.ID == Req.ID;

                    TH04Header rObj = new TH04Header()
                    {
                        ID = Req.ID,
                        UserName = Req.UserName,
                        Email = Req.Email,
                        ThreatHuntingHypothesis = Req.ThreatHuntingHypothesis,
                        ThreatExecutionLogic = Req.ThreatExecutionLogic,
                        ThreatDetectingLogic = Req.ThreatDetectingLogic,
                        Details = Req.Details,
                        TLPId = Req.TLPId,
                        AssignedEntitesId = Req.AssignedEntitesId
                    };

                    bool re = await UpdateCustomTable("TH04Json", filter, rObj);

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
        /// Deletes the TH04 records that match the ID.
        /// </summary>
        public async Task<bool> DeleteTH04(int ID)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            {
                try
                {
                    Expression<Func<TH04Header, bool>> filter = x => x.ID == ID;
                    bool re = await RemoveCustomTable("TH04Json", filter);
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
        #region Ta5
        /// <summary>
        /// Ordered full read of TH05Json.
        /// </summary>
        public async Task<IEnumerable<TH05Header>> GetTH05()
        {
            List<TH05Header> objects = await GetCustomTableExt<TH05Header>("TH05Json");
            IEnumerable<TH05Header> myobject = objects.OrderBy(x => x.ID);
            return myobject;
        }

        /// <summary>
        /// Null when no TH05 record has the ID.
        /// </summary>
        public async Task<TH05Header> GetTH05(int ID)
        {
            List<TH05Header> objects = await GetCustomTableExt<TH05Header>("TH05Json");
            TH05Header myobject = objects.Where(x => x.ID == ID).FirstOrDefault();
            return myobject;
        }

        public async Task<bool> CreateTH05(CreateTH05Req Req)
        {
            // Same lock and transaction nesting as the other creates.
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            using (await LockTables())
            {
                try
                {
                    List<TH05Header> myobject = await GetCustomTableExt<TH05Header>("TH05Json");
                    int id = 1;
                    if (myobject != null && myobject.Count > 0)
                    {
                        id = myobject.Max(x => x.ID) + 1;
                    }

                    // TH05 uses its own field set. It has no user or email fields, and the IoCs
                    // fields and IncedentDetected are copied from the request.
                    TH05Header rObj = new TH05Header()
                    {
                        ID = id,
                        EmployeeName = Req.EmployeeName,
                        Summary = Req.Summary,
                        IncedentDetected = Req.IncedentDetected,
                        IoCsAvailable = Req.IoCsAvailable,
                        IoCsTypeId = Req.IoCsTypeId,
                        IoCsText = Req.IoCsText,
                        Details = Req.Details,
                        TLPId = Req.TLPId
                    };

                    bool re = await InsertCustomTableExt<TH05Header>("TH05Json", rObj);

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
        /// The TH05 update writes every field listed below, so omitted request values replace
        /// stored ones.
        /// </summary>
        public async Task<bool> UpdateTH05(UpdateTH05Req Req)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            {
                try
                {
                    Expression<Func<TH05Header, bool>> filter = x => x.ID == Req.ID;

                    TH05Header rObj = new TH05Header()
                    {
                        ID = Req.ID,
                        EmployeeName = Req.EmployeeName,
                        Summary = Req.Summary,
                        IncedentDetected = Req.IncedentDetected,
                        IoCsAvailable = Req.IoCsAvailable,
                        IoCsTypeId = Req.IoCsTypeId,
                        IoCsText = Req.IoCsText,
                        Details = Req.Details,
                        TLPId = Req.TLPId
                    };

                    // The result of the helper decides the return value, and Complete still runs
                    // when it is false.
                    bool re = await UpdateCustomTable("TH05Json", filter, rObj);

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
        /// Deletes the TH05 records that match the ID.
        /// </summary>
        public async Task<bool> DeleteTH05(int ID)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            {
                try
                {
                    Expression<Func<TH05Header, bool>> filter = x => x.ID == ID;
                    bool re = await RemoveCustomTable("TH05Json", filter);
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
        #region Ta6
        /// <summary>
        /// Ordered full read of TH06Json.
        /// </summary>
        public async Task<IEnumerable<TH06Header>> GetTH06()
        {
            List<TH06Header> objects = await GetCustomTableExt<TH06Header>("TH06Json");
            IEnumerable<TH06Header> myobject = objects.OrderBy(x => x.ID);
            return myobject;
        }

        /// <summary>
        /// Null when no TH06 record has the ID.
        /// </summary>
        public async Task<TH06Header> GetTH06(int ID)
        {
            List<TH06Header> objects = await GetCustomTableExt<TH06Header>("TH06Json");
            TH06Header myobject = objects.Where(x => x.ID == ID).FirstOrDefault();
            return myobject;
        }

        public async Task<bool> CreateTH06(CreateTH06Req Req)
        {
            // Same lock and transaction nesting as the other creates.
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            using (await LockTables())
            {
                try
                {
                    List<TH06Header> myobject = await GetCustomTableExt<TH06Header>("TH06Json");
                    int id = 1;
                    if (myobject != null && myobject.Count > 0)
                    {
                        id = myobject.Max(x => x.ID) + 1;
                    }

                    // TH06 records hold closure data: flags, two notes, a ClosureReasonId and a
                    // ClosingNote. They carry no user, email or TLPId fields.
                    TH06Header rObj = new TH06Header()
                    {
                        ID = id,
                        ThreatHuntingRequired = Req.ThreatHuntingRequired,
                        ThreatIdentified = Req.ThreatIdentified,
                        IncedentDetected = Req.IncedentDetected,
                        AnalystNote = Req.AnalystNote,
                        TeamLeaderNote = Req.TeamLeaderNote,
                        ClosureReasonId = Req.ClosureReasonId,
                        ClosingNote = Req.ClosingNote
                    };

                    bool re = await InsertCustomTableExt<TH06Header>("TH06Json", rObj);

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
        /// The TH06 update replaces all of the fields listed below with request values.
        /// </summary>
        public async Task<bool> UpdateTH06(UpdateTH06Req Req)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            {
                try
                {
                    Expression<Func<TH06Header, bool>> filter = x => x.ID == Req.ID;

                    TH06Header rObj = new TH06Header()
                    {
                        ID = Req.ID,
                        ThreatHuntingRequired = Req.ThreatHuntingRequired,
                        ThreatIdentified = Req.ThreatIdentified,
                        IncedentDetected = Req.IncedentDetected,
                        AnalystNote = Req.AnalystNote,
                        TeamLeaderNote = Req.TeamLeaderNote,
                        ClosureReasonId = Req.ClosureReasonId,
                        ClosingNote = Req.ClosingNote
                    };

                    // Errors in the helper propagate to the catch below and become false.
                    bool re = await UpdateCustomTable("TH06Json", filter, rObj);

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
        /// Deletes the TH06 records that match the ID, with the same transaction handling as the
        /// other deletes.
        /// </summary>
        public async Task<bool> DeleteTH06(int ID)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            {
                try
                {
                    Expression<Func<TH06Header, bool>> filter = x => x.ID == ID;
                    bool re = await RemoveCustomTable("TH06Json", filter);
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
