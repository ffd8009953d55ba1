/*
 * Keeps a set of lookup tables, each stored under a fixed name such as "ConfidenceJson", and
 * offers the same five operations on every one: list all rows sorted by Id, fetch one row by Id,
 * create, update and delete. Every call goes through the static JsonFunction helpers, and the
 * class has no fields, so the stored tables are the only state that calls share. Writes run inside
 * a TransactionScope whose ambient transaction follows the method across awaits, and any exception
 * inside their try becomes false. Create additionally holds the value awaited from
 * JsonFunction.LockTables while it reads the current maximum Id and inserts a row at maximum plus
 * one. Reads have no try, so their exceptions reach the caller.
 */
using Quamenia.BusinessEntites;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Net.Http;
using System.Threading.Tasks;
using System.Transactions;
using GSFunction;
using Quamenia.Service;

namespace Quamenia.Services
{
    /// <summary>
    /// Each region repeats one pattern for one header type and its table name. Regions differ only
    /// in which extra request fields are copied into the stored row: Score in six of them, LowScore
    /// and HighScore in ImpactIncident, and Code in QuameniaMessages. Because there is no
    /// constructor and no field, any instance behaves like any other, and two calls interact only
    /// through what they read from and write to the tables.
    /// </summary>
    public class MasterTableService : IMasterTableService
    {
        #region Confidence
        /// <summary>
        /// Loads the whole ConfidenceJson table once when awaited and returns it ordered by Id.
        /// OrderBy is deferred, so the sort runs each time the result is enumerated, over the list
        /// already loaded rather than a fresh read. OrderBy is also stable, so rows that share an
        /// Id keep their stored order relative to each other.
        /// </summary>
        public async Task<IEnumerable<ConfidenceHeader>> GetConfidence()
        {
            // If the load yields null rather than a list, OrderBy throws ArgumentNullException
            // here. The Create methods are the only ones in this class that test a loaded table
            // for null.
            return (await JsonFunction.GetCustomTableExt<ConfidenceHeader>("ConfidenceJson")).OrderBy(x => x.Id);
        }

        /// <summary>
        /// Returns the first row, in stored order, whose Id equals the argument. With no match the
        /// result is the header type's default, which is null for a class, so callers must check it
        /// before use. The table is reloaded on every call, so a row created between two calls is
        /// seen by the second.
        /// </summary>
        public async Task<ConfidenceHeader> GetConfidence(int Id)
        {
            // Nothing is validated: zero, a negative number or an Id that was deleted is compared
            // as is, and a miss is not an error.
            return (await JsonFunction.GetCustomTableExt<ConfidenceHeader>("ConfidenceJson")).FirstOrDefault(x => x.Id == Id);
        }

        /// <summary>
        /// Adds a new active row whose Id is one past the current maximum and returns whatever the
        /// insert reported. Every failure inside the try comes back as false rather than as an
        /// exception, so the caller cannot tell a thrown error from a refused insert.
        /// </summary>
        public async Task<bool> CreateConfidence(CreateConfidenceReq Req)
        {
            // Required joins a caller's ambient transaction if one exists and otherwise starts a
            // new one. Enabled lets that ambient transaction follow the method across await
            // continuations; without it the scope could be disposed on a different thread, which
            // throws. The lock on the next line is taken after the scope opens and, as the inner
            // using, is released before the scope is disposed, so any commit happens after the
            // lock is let go.
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            using (await JsonFunction.LockTables())
            {
                // The scope constructor and the LockTables await sit outside this try, so an
                // exception from either of them reaches the caller instead of becoming false.
                try
                {
                    // Fallback for a missing or empty table: the first row ever created here gets
                    // Id 1.
                    int Id = 1;
                    // Read while the LockTables value is held, together with the insert below, so
                    // the maximum and the insert happen under the same hold. Update and Delete do
                    // not take it.
                    var Headers = await JsonFunction.GetCustomTableExt<ConfidenceHeader>("ConfidenceJson");
                    // Worked example: stored Ids 1, 2 and 5 give Max 5 and a new Id of 6. Gaps
                    // below the maximum are never filled, but if the row with the highest Id is
                    // deleted, that Id is handed out again by the next create. At int.MaxValue the
                    // + 1 wraps to int.MinValue in the default unchecked context.
                    if (Headers != null && Headers.Count > 0) Id = Headers.Max(x => x.Id) + 1;
                    // Only the two names come from the request; Id is computed and Active is set
                    // to 1, so a new row starts active whatever the caller sends. Req is first
                    // dereferenced here, so a null request throws NullReferenceException, which
                    // the catch turns into false.
                    ConfidenceHeader Obj = new ConfidenceHeader()
                    {
                        Id = Id,
                        ArabicName = Req.ArabicName,
                        EnglishName = Req.EnglishName,
                        Active = 1
                    };
                    // The insert's own bool is passed back unchanged, and a false from it still
                    // goes on to the Complete call below.
                    bool re = await JsonFunction.InsertCustomTableExt<ConfidenceHeader>("ConfidenceJson", Obj);
                    // Complete runs whenever the insert returned, true or false, so the
                    // transaction commits either way. If anything above threw, Complete is skipped
                    // and disposing the scope rolls back whatever enlisted in it; when the scope
                    // joined a caller's transaction, that whole transaction is then aborted too.
                    ts.Complete();
                    // Returning from inside both usings disposes the lock first and then the
                    // scope, after re has been chosen.
                    return re;
                }
                catch (Exception ex) { return false; }
            }
        }

        /// <summary>
        /// Overwrites the row whose Id equals Req.Id with a row built wholly from the request,
        /// including Active, so this is also how a row is deactivated or reactivated. No lock is
        /// taken and no existence check is made here; what happens when no row matches is decided
        /// inside UpdateCustomTable, whose bool is returned.
        /// </summary>
        public async Task<bool> UpdateConfidence(UpdateConfidenceReq Req)
        {
            // Same scope options as in CreateConfidence, with the same reason for flowing the
            // transaction across the await; there is no LockTables here because no Id is computed.
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            {
                // Everything that can throw in this method, including a null Req, is inside this
                // try, so the method itself does not throw.
                try
                {
                    // The predicate is an expression tree that captures Req, so it reads Req.Id
                    // when UpdateCustomTable evaluates it, not when it is built here.
                    Expression<Func<ConfidenceHeader, bool>> where = x => x.Id == Req.Id;
                    // Any property of ConfidenceHeader not set in this initializer keeps whatever
                    // a new instance starts with, so the replacement carries only Id, both names
                    // and Active. Its Id is Req.Id, the same value the predicate matches, so the
                    // stored row keeps its key.
                    ConfidenceHeader Obj = new ConfidenceHeader()
                    {
                        Id = Req.Id,
                        ArabicName = Req.ArabicName,
                        EnglishName = Req.EnglishName,
                        Active = Req.Active
                    };
                    // Both the predicate and the replacement are handed over; how many rows the
                    // predicate may match and what a miss returns are left to UpdateCustomTable.
                    bool re = await JsonFunction.UpdateCustomTable<ConfidenceHeader>("ConfidenceJson", where, Obj);
                    // Commits after any returned result, so an update that reported false is still
                    // completed; a thrown exception skips this line and the scope rolls back.
                    ts.Complete();
                    // The bool from UpdateCustomTable is the only signal of whether a row changed.
                    return re;
                }
                catch (Exception ex) { return false; }
            }
        }

        /// <summary>
        /// Removes the rows whose Id equals the argument through RemoveCustomTable and returns its
        /// result; an exception becomes false. An Id freed here is not reused by CreateConfidence
        /// unless the deleted row held the highest Id.
        /// </summary>
        public async Task<bool> DeleteConfidence(int Id)
        {
            // Scope setup as in UpdateConfidence, with no lock.
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            {
                // A failure anywhere in the removal ends as false after the scope is disposed
                // without Complete.
                try
                {
                    // The argument Id is captured by the expression, so RemoveCustomTable sees the
                    // value passed to this method.
                    Expression<Func<ConfidenceHeader, bool>> where = x => x.Id == Id;
                    // A missing Id is not treated as an error here; the method returns whatever
                    // RemoveCustomTable reports.
                    bool re = await JsonFunction.RemoveCustomTable<ConfidenceHeader>("ConfidenceJson", where);
                    // Completed whether RemoveCustomTable returned true or false.
                    ts.Complete();
                    // true or false straight from the remove call, or false from the catch.
                    return re;
                }
                catch (Exception ex) { return false; }
            }
        }
        #endregion

        #region Importance
        /// <summary>
        /// Lists the ImportanceJson rows by ascending Id, with the same deferred, stable sort as
        /// GetConfidence; the table is read once per call.
        /// </summary>
        public async Task<IEnumerable<ImportanceHeader>> GetImportance()
        {
            return (await JsonFunction.GetCustomTableExt<ImportanceHeader>("ImportanceJson")).OrderBy(x => x.Id);
        }

        /// <summary>
        /// Single-row lookup in ImportanceJson; a missing Id gives the type's default rather than
        /// an error, and the table is reloaded on each call.
        /// </summary>
        public async Task<ImportanceHeader> GetImportance(int Id)
        {
            return (await JsonFunction.GetCustomTableExt<ImportanceHeader>("ImportanceJson")).FirstOrDefault(x => x.Id == Id);
        }

        /// <summary>
        /// Creates an active Importance row with Id one past the current maximum, holding
        /// LockTables for the read and the insert, inside a scope that flows across awaits, in the
        /// same way as CreateConfidence.
        /// </summary>
        public async Task<bool> CreateImportance(CreateImportanceReq Req)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            using (await JsonFunction.LockTables())
            {
                try
                {
                    // Stays 1 when the table is null or has no rows.
                    int Id = 1;
                    var Headers = await JsonFunction.GetCustomTableExt<ImportanceHeader>("ImportanceJson");
                    // Example: a table holding only Id 7 makes the new row 8; an empty one keeps
                    // the 1 set above.
                    if (Headers != null && Headers.Count > 0) Id = Headers.Max(x => x.Id) + 1;
                    // Active is fixed at 1 here; only UpdateImportance can change it later.
                    ImportanceHeader Obj = new ImportanceHeader()
                    {
                        Id = Id,
                        ArabicName = Req.ArabicName,
                        EnglishName = Req.EnglishName,
                        Active = 1
                    };
                    bool re = await JsonFunction.InsertCustomTableExt<ImportanceHeader>("ImportanceJson", Obj);
                    // Reached only when the insert returned without throwing; its result does not
                    // decide whether the transaction commits.
                    ts.Complete();
                    return re;
                }
                catch (Exception ex) { return false; }
            }
        }

        /// <summary>
        /// Replaces the ImportanceJson row matching Req.Id with the names and Active from the
        /// request. No lock is taken, and a null Req or any thrown exception ends as false.
        /// </summary>
        public async Task<bool> UpdateImportance(UpdateImportanceReq Req)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            {
                try
                {
                    // Captures Req, so Req.Id is read when the predicate is evaluated inside
                    // UpdateCustomTable.
                    Expression<Func<ImportanceHeader, bool>> where = x => x.Id == Req.Id;
                    ImportanceHeader Obj = new ImportanceHeader()
                    {
                        Id = Req.Id,
                        ArabicName = Req.ArabicName,
                        EnglishName = Req.EnglishName,
                        Active = Req.Active
                    };
                    bool re = await JsonFunction.UpdateCustomTable<ImportanceHeader>("ImportanceJson", where, Obj);
                    ts.Complete();
                    return re;
                }
                catch (Exception ex) { return false; }
            }
        }

        /// <summary>
        /// Deletes by Id from ImportanceJson and returns RemoveCustomTable's result. The
        /// transaction is completed after any returned result, so a false from the remove still
        /// commits.
        /// </summary>
        public async Task<bool> DeleteImportance(int Id)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            {
                try
                {
                    Expression<Func<ImportanceHeader, bool>> where = x => x.Id == Id;
                    bool re = await JsonFunction.RemoveCustomTable<ImportanceHeader>("ImportanceJson", where);
                    ts.Complete();
                    return re;
                }
                catch (Exception ex) { return false; }
            }
        }
        #endregion

        #region TLP
        /// <summary>
        /// Returns the TLPJson rows sorted by Id; the sort is deferred until enumeration and
        /// repeats on each enumeration of the same loaded list.
        /// </summary>
        public async Task<IEnumerable<TLPHeader>> GetTLP()
        {
            return (await JsonFunction.GetCustomTableExt<TLPHeader>("TLPJson")).OrderBy(x => x.Id);
        }

        /// <summary>
        /// Looks up one TLPJson row by Id and returns the first match in stored order, or the
        /// default value when none matches.
        /// </summary>
        public async Task<TLPHeader> GetTLP(int Id)
        {
            return (await JsonFunction.GetCustomTableExt<TLPHeader>("TLPJson")).FirstOrDefault(x => x.Id == Id);
        }

        /// <summary>
        /// Adds an active TLP row under LockTables, using the max-plus-one Id rule of
        /// CreateConfidence; exceptions inside the try become false.
        /// </summary>
        public async Task<bool> CreateTLP(CreateTLPReq Req)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            using (await JsonFunction.LockTables())
            {
                try
                {
                    int Id = 1;
                    var Headers = await JsonFunction.GetCustomTableExt<TLPHeader>("TLPJson");
                    // With Ids 3 and 4 stored, Max is 4 and the new TLP row gets 5; deleting row 5
                    // afterwards lets the next create use 5 again.
                    if (Headers != null && Headers.Count > 0) Id = Headers.Max(x => x.Id) + 1;
                    TLPHeader Obj = new TLPHeader()
                    {
                        Id = Id,
                        ArabicName = Req.ArabicName,
                        EnglishName = Req.EnglishName,
                        Active = 1
                    };
                    // Inserted while the LockTables value is still held, so the Id computed above
                    // is the one written.
                    bool re = await JsonFunction.InsertCustomTableExt<TLPHeader>("TLPJson", Obj);
                    ts.Complete();
                    return re;
                }
                catch (Exception ex) { return false; }
            }
        }

        /// <summary>
        /// Replaces the TLPJson row matching Req.Id, overwriting the names and Active from the
        /// request; no lock and no prior lookup.
        /// </summary>
        public async Task<bool> UpdateTLP(UpdateTLPReq Req)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            {
                try
                {
                    // The same Req.Id feeds both this predicate and the replacement below, keeping
                    // the stored key unchanged.
                    Expression<Func<TLPHeader, bool>> where = x => x.Id == Req.Id;
                    TLPHeader Obj = new TLPHeader()
                    {
                        Id = Req.Id,
                        ArabicName = Req.ArabicName,
                        EnglishName = Req.EnglishName,
                        Active = Req.Active
                    };
                    bool re = await JsonFunction.UpdateCustomTable<TLPHeader>("TLPJson", where, Obj);
                    ts.Complete();
                    return re;
                }
                catch (Exception ex) { return false; }
            }
        }

        /// <summary>
        /// Removes TLPJson rows matching the Id; a result of false from RemoveCustomTable is
        /// returned but still followed by Complete.
        /// </summary>
        public async Task<bool> DeleteTLP(int Id)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            {
                try
                {
                    Expression<Func<TLPHeader, bool>> where = x => x.Id == Id;
                    // Whatever rows the predicate matches are handed to RemoveCustomTable to
                    // remove.
                    bool re = await JsonFunction.RemoveCustomTable<TLPHeader>("TLPJson", where);
                    ts.Complete();
                    return re;
                }
                catch (Exception ex) { return false; }
            }
        }
        #endregion

        #region YesNoAnswer
        /// <summary>
        /// Sorted view of YesNoAnswerJson by Id. Exceptions from the load are not caught here and
        /// propagate.
        /// </summary>
        public async Task<IEnumerable<YesNoAnswerHeader>> GetYesNoAnswer()
        {
            return (await JsonFunction.GetCustomTableExt<YesNoAnswerHeader>("YesNoAnswerJson")).OrderBy(x => x.Id);
        }

        /// <summary>
        /// Returns the first YesNoAnswerJson row with the given Id, or the type's default when none
        /// matches.
        /// </summary>
        public async Task<YesNoAnswerHeader> GetYesNoAnswer(int Id)
        {
            return (await JsonFunction.GetCustomTableExt<YesNoAnswerHeader>("YesNoAnswerJson")).FirstOrDefault(x => x.Id == Id);
        }

        /// <summary>
        /// Creates an active YesNoAnswer row under LockTables, as CreateConfidence does; a null
        /// request fails inside the try and yields false.
        /// </summary>
        public async Task<bool> CreateYesNoAnswer(CreateYesNoAnswerReq Req)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            using (await JsonFunction.LockTables())
            {
                try
                {
                    int Id = 1;
                    var Headers = await JsonFunction.GetCustomTableExt<YesNoAnswerHeader>("YesNoAnswerJson");
                    // Ids 1 and 2 stored give a new Id of 3; if row 2 had been deleted first, Max
                    // would be 1 and the new row would get 2 again.
                    if (Headers != null && Headers.Count > 0) Id = Headers.Max(x => x.Id) + 1;
                    // Names come from the request, while Id and Active are set here.
                    YesNoAnswerHeader Obj = new YesNoAnswerHeader()
                    {
                        Id = Id,
                        ArabicName = Req.ArabicName,
                        EnglishName = Req.EnglishName,
                        Active = 1
                    };
                    bool re = await JsonFunction.InsertCustomTableExt<YesNoAnswerHeader>("YesNoAnswerJson", Obj);
                    ts.Complete();
                    return re;
                }
                catch (Exception ex) { return false; }
            }
        }

        /// <summary>
        /// Overwrites the YesNoAnswerJson row for Req.Id, including its Active flag; returns
        /// UpdateCustomTable's bool or false on an exception.
        /// </summary>
        public async Task<bool> UpdateYesNoAnswer(UpdateYesNoAnswerReq Req)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            {
                try
                {
                    // The Id in this predicate and in the replacement come from the same Req.Id.
                    Expression<Func<YesNoAnswerHeader, bool>> where = x => x.Id == Req.Id;
                    YesNoAnswerHeader Obj = new YesNoAnswerHeader()
                    {
                        Id = Req.Id,
                        ArabicName = Req.ArabicName,
                        EnglishName = Req.EnglishName,
                        Active = Req.Active
                    };
                    bool re = await JsonFunction.UpdateCustomTable<YesNoAnswerHeader>("YesNoAnswerJson", where, Obj);
                    ts.Complete();
                    return re;
                }
                catch (Exception ex) { return false; }
            }
        }

        /// <summary>
        /// Deletes YesNoAnswerJson rows with the given Id inside a flowing TransactionScope; an
        /// exception makes the result false.
        /// </summary>
        public async Task<bool> DeleteYesNoAnswer(int Id)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            {
                try
                {
                    Expression<Func<YesNoAnswerHeader, bool>> where = x => x.Id == Id;
                    // The remove call's bool is returned, and Complete follows whether it is true
                    // or false.
                    bool re = await JsonFunction.RemoveCustomTable<YesNoAnswerHeader>("YesNoAnswerJson", where);
                    ts.Complete();
                    return re;
                }
                catch (Exception ex) { return false; }
            }
        }
        #endregion

        #region ThreatClassification
        /// <summary>
        /// Lists ThreatClassificationJson ordered by Id; a null table would make OrderBy throw
        /// ArgumentNullException, which is not caught.
        /// </summary>
        public async Task<IEnumerable<ThreatClassificationHeader>> GetThreatClassification()
        {
            return (await JsonFunction.GetCustomTableExt<ThreatClassificationHeader>("ThreatClassificationJson")).OrderBy(x => x.Id);
        }

        /// <summary>
        /// One row from ThreatClassificationJson by Id; no match gives the default value and no
        /// exception.
        /// </summary>
        public async Task<ThreatClassificationHeader> GetThreatClassification(int Id)
        {
            return (await JsonFunction.GetCustomTableExt<ThreatClassificationHeader>("ThreatClassificationJson")).FirstOrDefault(x => x.Id == Id);
        }

        /// <summary>
        /// Inserts an active ThreatClassification row with the next Id above the maximum, holding
        /// LockTables for the read and the insert.
        /// </summary>
        public async Task<bool> CreateThreatClassification(CreateThreatClassificationReq Req)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            using (await JsonFunction.LockTables())
            {
                try
                {
                    int Id = 1;
                    var Headers = await JsonFunction.GetCustomTableExt<ThreatClassificationHeader>("ThreatClassificationJson");
                    // Example: Ids 10, 11 and 20 stored give 21 for the new row; 12 to 19 stay
                    // unused.
                    if (Headers != null && Headers.Count > 0) Id = Headers.Max(x => x.Id) + 1;
                    ThreatClassificationHeader Obj = new ThreatClassificationHeader()
                    {
                        Id = Id,
                        ArabicName = Req.ArabicName,
                        EnglishName = Req.EnglishName,
                        Active = 1
                    };
                    bool re = await JsonFunction.InsertCustomTableExt<ThreatClassificationHeader>("ThreatClassificationJson", Obj);
                    // Complete is reached after any returned result from the insert, so the
                    // transaction commits on true and on false.
                    ts.Complete();
                    return re;
                }
                catch (Exception ex) { return false; }
            }
        }

        /// <summary>
        /// Replaces the ThreatClassificationJson row whose Id equals Req.Id with the request's
        /// names and Active.
        /// </summary>
        public async Task<bool> UpdateThreatClassification(UpdateThreatClassificationReq Req)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            {
                try
                {
                    Expression<Func<ThreatClassificationHeader, bool>> where = x => x.Id == Req.Id;
                    ThreatClassificationHeader Obj = new ThreatClassificationHeader()
                    {
                        Id = Req.Id,
                        ArabicName = Req.ArabicName,
                        EnglishName = Req.EnglishName,
                        Active = Req.Active
                    };
                    // The replacement's unset properties keep a new instance's starting values,
                    // because the whole object is passed rather than individual fields.
                    bool re = await JsonFunction.UpdateCustomTable<ThreatClassificationHeader>("ThreatClassificationJson", where, Obj);
                    ts.Complete();
                    return re;
                }
                catch (Exception ex) { return false; }
            }
        }

        /// <summary>
        /// Removes ThreatClassificationJson rows by Id; any exception is turned into false after
        /// the scope is disposed without Complete.
        /// </summary>
        public async Task<bool> DeleteThreatClassification(int Id)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            {
                try
                {
                    Expression<Func<ThreatClassificationHeader, bool>> where = x => x.Id == Id;
                    bool re = await JsonFunction.RemoveCustomTable<ThreatClassificationHeader>("ThreatClassificationJson", where);
                    // Its result is returned unchanged after Complete.
                    ts.Complete();
                    return re;
                }
                catch (Exception ex) { return false; }
            }
        }
        #endregion

        #region ClosureReason
        /// <summary>
        /// ClosureReasonJson rows in ascending Id order, sorted lazily over the single load done by
        /// this call.
        /// </summary>
        public async Task<IEnumerable<ClosureReasonHeader>> GetClosureReason()
        {
            return (await JsonFunction.GetCustomTableExt<ClosureReasonHeader>("ClosureReasonJson")).OrderBy(x => x.Id);
        }

        /// <summary>
        /// ClosureReasonJson lookup by Id that returns the first stored match or the default value.
        /// </summary>
        public async Task<ClosureReasonHeader> GetClosureReason(int Id)
        {
            return (await JsonFunction.GetCustomTableExt<ClosureReasonHeader>("ClosureReasonJson")).FirstOrDefault(x => x.Id == Id);
        }

        /// <summary>
        /// Creates an active ClosureReason row with Id max plus one, in the same scope-then-lock
        /// order as CreateConfidence.
        /// </summary>
        public async Task<bool> CreateClosureReason(CreateClosureReasonReq Req)
        {
            // The transaction scope is opened first and the lock second, so on exit the lock is
            // released before the scope is disposed.
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            using (await JsonFunction.LockTables())
            {
                try
                {
                    int Id = 1;
                    var Headers = await JsonFunction.GetCustomTableExt<ClosureReasonHeader>("ClosureReasonJson");
                    // An empty table gives 1; stored Ids 1 to 4 give 5.
                    if (Headers != null && Headers.Count > 0) Id = Headers.Max(x => x.Id) + 1;
                    ClosureReasonHeader Obj = new ClosureReasonHeader()
                    {
                        Id = Id,
                        ArabicName = Req.ArabicName,
                        EnglishName = Req.EnglishName,
                        Active = 1
                    };
                    bool re = await JsonFunction.InsertCustomTableExt<ClosureReasonHeader>("ClosureReasonJson", Obj);
                    ts.Complete();
                    return re;
                }
                catch (Exception ex) { return false; }
            }
        }

        /// <summary>
        /// Overwrites the ClosureReasonJson row for Req.Id with the request's names and Active,
        /// without taking LockTables.
        /// </summary>
        public async Task<bool> UpdateClosureReason(UpdateClosureReasonReq Req)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            {
                try
                {
                    // Built from Req.Id; Req itself is dereferenced only when the object below is
                    // created, inside the try.
                    Expression<Func<ClosureReasonHeader, bool>> where = x => x.Id == Req.Id;
                    ClosureReasonHeader Obj = new ClosureReasonHeader()
                    {
                        Id = Req.Id,
                        ArabicName = Req.ArabicName,
                        EnglishName = Req.EnglishName,
                        Active = Req.Active
                    };
                    bool re = await JsonFunction.UpdateCustomTable<ClosureReasonHeader>("ClosureReasonJson", where, Obj);
                    ts.Complete();
                    return re;
                }
                catch (Exception ex) { return false; }
            }
        }

        /// <summary>
        /// Deletes ClosureReasonJson rows with the given Id and returns the remove call's result or
        /// false.
        /// </summary>
        public async Task<bool> DeleteClosureReason(int Id)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            {
                try
                {
                    Expression<Func<ClosureReasonHeader, bool>> where = x => x.Id == Id;
                    // Removal runs under the ambient transaction opened just above.
                    bool re = await JsonFunction.RemoveCustomTable<ClosureReasonHeader>("ClosureReasonJson", where);
                    ts.Complete();
                    return re;
                }
                catch (Exception ex) { return false; }
            }
        }
        #endregion

        #region IoCsType
        /// <summary>
        /// IoCsTypeJson rows sorted by Id; each enumeration of the result sorts the same loaded
        /// rows again.
        /// </summary>
        public async Task<IEnumerable<IoCsTypeHeader>> GetIoCsType()
        {
            return (await JsonFunction.GetCustomTableExt<IoCsTypeHeader>("IoCsTypeJson")).OrderBy(x => x.Id);
        }

        /// <summary>
        /// Returns the first IoCsTypeJson row matching the Id, or the default value.
        /// </summary>
        public async Task<IoCsTypeHeader> GetIoCsType(int Id)
        {
            return (await JsonFunction.GetCustomTableExt<IoCsTypeHeader>("IoCsTypeJson")).FirstOrDefault(x => x.Id == Id);
        }

        /// <summary>
        /// Adds an active IoCsType row under LockTables with Id one past the current maximum.
        /// </summary>
        public async Task<bool> CreateIoCsType(CreateIoCsTypeReq Req)
        {
            // An exception thrown while awaiting the lock on the next line happens outside the try
            // and reaches the caller rather than becoming false.
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            using (await JsonFunction.LockTables())
            {
                try
                {
                    int Id = 1;
                    var Headers = await JsonFunction.GetCustomTableExt<IoCsTypeHeader>("IoCsTypeJson");
                    // If the highest stored Id is 2, the new row is 3.
                    if (Headers != null && Headers.Count > 0) Id = Headers.Max(x => x.Id) + 1;
                    IoCsTypeHeader Obj = new IoCsTypeHeader()
                    {
                        Id = Id,
                        ArabicName = Req.ArabicName,
                        EnglishName = Req.EnglishName,
                        Active = 1
                    };
                    bool re = await JsonFunction.InsertCustomTableExt<IoCsTypeHeader>("IoCsTypeJson", Obj);
                    ts.Complete();
                    return re;
                }
                catch (Exception ex) { return false; }
            }
        }

        /// <summary>
        /// Replaces the IoCsTypeJson row that matches Req.Id; Active comes from the request, so
        /// false-like values deactivate it.
        /// </summary>
        public async Task<bool> UpdateIoCsType(UpdateIoCsTypeReq Req)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            {
                try
                {
                    Expression<Func<IoCsTypeHeader, bool>> where = x => x.Id == Req.Id;
                    IoCsTypeHeader Obj = new IoCsTypeHeader()
                    {
                        Id = Req.Id,
                        ArabicName = Req.ArabicName,
                        EnglishName = Req.EnglishName,
                        Active = Req.Active
                    };
                    // UpdateCustomTable's bool is returned and the transaction completed
                    // regardless of its value.
                    bool re = await JsonFunction.UpdateCustomTable<IoCsTypeHeader>("IoCsTypeJson", where, Obj);
                    ts.Complete();
                    return re;
                }
                catch (Exception ex) { return false; }
            }
        }

        /// <summary>
        /// Removes IoCsTypeJson rows with the given Id; exceptions become false.
        /// </summary>
        public async Task<bool> DeleteIoCsType(int Id)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            {
                try
                {
                    Expression<Func<IoCsTypeHeader, bool>> where = x => x.Id == Id;
                    // The predicate captures the method's Id argument.
                    bool re = await JsonFunction.RemoveCustomTable<IoCsTypeHeader>("IoCsTypeJson", where);
                    ts.Complete();
                    return re;
                }
                catch (Exception ex) { return false; }
            }
        }
        #endregion

        #region VulnerabilityList
        /// <summary>
        /// Lists VulnerabilityListJson by ascending Id with a stable, deferred sort.
        /// </summary>
        public async Task<IEnumerable<VulnerabilityListHeader>> GetVulnerabilityList()
        {
            return (await JsonFunction.GetCustomTableExt<VulnerabilityListHeader>("VulnerabilityListJson")).OrderBy(x => x.Id);
        }

        /// <summary>
        /// First VulnerabilityListJson row matching the Id in stored order, or the default value.
        /// </summary>
        public async Task<VulnerabilityListHeader> GetVulnerabilityList(int Id)
        {
            return (await JsonFunction.GetCustomTableExt<VulnerabilityListHeader>("VulnerabilityListJson")).FirstOrDefault(x => x.Id == Id);
        }

        /// <summary>
        /// Creates an active VulnerabilityList row under LockTables using the max-plus-one Id rule.
        /// </summary>
        public async Task<bool> CreateVulnerabilityList(CreateVulnerabilityListReq Req)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            using (await JsonFunction.LockTables())
            {
                try
                {
                    int Id = 1;
                    var Headers = await JsonFunction.GetCustomTableExt<VulnerabilityListHeader>("VulnerabilityListJson");
                    // Stored Ids 5 and 9 give Max 9 and a new Id of 10.
                    if (Headers != null && Headers.Count > 0) Id = Headers.Max(x => x.Id) + 1;
                    VulnerabilityListHeader Obj = new VulnerabilityListHeader()
                    {
                        Id = Id,
                        ArabicName = Req.ArabicName,
                        EnglishName = Req.EnglishName,
                        Active = 1
                    };
                    // Written while the lock is still held, so the Id chosen above is not
                    // recomputed.
                    bool re = await JsonFunction.InsertCustomTableExt<VulnerabilityListHeader>("VulnerabilityListJson", Obj);
                    ts.Complete();
                    return re;
                }
                catch (Exception ex) { return false; }
            }
        }

        /// <summary>
        /// Overwrites the VulnerabilityListJson row for Req.Id with the names and Active from the
        /// request.
        /// </summary>
        public async Task<bool> UpdateVulnerabilityList(UpdateVulnerabilityListReq Req)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            {
                try
                {
                    // Captures Req, so Req.Id is read whenever the expression is compiled and run.
                    Expression<Func<VulnerabilityListHeader, bool>> where = x => x.Id == Req.Id;
                    VulnerabilityListHeader Obj = new VulnerabilityListHeader()
                    {
                        Id = Req.Id,
                        ArabicName = Req.ArabicName,
                        EnglishName = Req.EnglishName,
                        Active = Req.Active
                    };
                    bool re = await JsonFunction.UpdateCustomTable<VulnerabilityListHeader>("VulnerabilityListJson", where, Obj);
                    ts.Complete();
                    return re;
                }
                catch (Exception ex) { return false; }
            }
        }

        /// <summary>
        /// Deletes VulnerabilityListJson rows by Id inside a flowing transaction; false on any
        /// exception.
        /// </summary>
        public async Task<bool> DeleteVulnerabilityList(int Id)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            {
                try
                {
                    Expression<Func<VulnerabilityListHeader, bool>> where = x => x.Id == Id;
                    bool re = await JsonFunction.RemoveCustomTable<VulnerabilityListHeader>("VulnerabilityListJson", where);
                    // A false result here is still followed by Complete.
                    ts.Complete();
                    return re;
                }
                catch (Exception ex) { return false; }
            }
        }
        #endregion

        #region Severity
        /// <summary>
        /// SeverityJson rows ordered by Id; exceptions from the load propagate to the caller.
        /// </summary>
        public async Task<IEnumerable<SeverityHeader>> GetSeverity()
        {
            return (await JsonFunction.GetCustomTableExt<SeverityHeader>("SeverityJson")).OrderBy(x => x.Id);
        }

        /// <summary>
        /// Returns one SeverityJson row by Id, or the default value when the Id is absent.
        /// </summary>
        public async Task<SeverityHeader> GetSeverity(int Id)
        {
            return (await JsonFunction.GetCustomTableExt<SeverityHeader>("SeverityJson")).FirstOrDefault(x => x.Id == Id);
        }

        /// <summary>
        /// Inserts an active Severity row with the next Id above the maximum while LockTables is
        /// held.
        /// </summary>
        public async Task<bool> CreateSeverity(CreateSeverityReq Req)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            using (await JsonFunction.LockTables())
            {
                try
                {
                    int Id = 1;
                    var Headers = await JsonFunction.GetCustomTableExt<SeverityHeader>("SeverityJson");
                    // With no rows, or a null table, the Id stays 1; otherwise a maximum of 6
                    // gives 7.
                    if (Headers != null && Headers.Count > 0) Id = Headers.Max(x => x.Id) + 1;
                    SeverityHeader Obj = new SeverityHeader()
                    {
                        Id = Id,
                        ArabicName = Req.ArabicName,
                        EnglishName = Req.EnglishName,
                        Active = 1
                    };
                    // The insert's bool is returned, after Complete, even when it is false.
                    bool re = await JsonFunction.InsertCustomTableExt<SeverityHeader>("SeverityJson", Obj);
                    ts.Complete();
                    return re;
                }
                catch (Exception ex) { return false; }
            }
        }

        /// <summary>
        /// Replaces the SeverityJson row that matches Req.Id with the request's names and Active.
        /// </summary>
        public async Task<bool> UpdateSeverity(UpdateSeverityReq Req)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            {
                try
                {
                    // Req.Id is used both here and as the replacement's Id, so the key does not
                    // change.
                    Expression<Func<SeverityHeader, bool>> where = x => x.Id == Req.Id;
                    SeverityHeader Obj = new SeverityHeader()
                    {
                        Id = Req.Id,
                        ArabicName = Req.ArabicName,
                        EnglishName = Req.EnglishName,
                        Active = Req.Active
                    };
                    bool re = await JsonFunction.UpdateCustomTable<SeverityHeader>("SeverityJson", where, Obj);
                    ts.Complete();
                    return re;
                }
                catch (Exception ex) { return false; }
            }
        }

        /// <summary>
        /// Removes SeverityJson rows with the given Id and returns the remove call's result, or
        /// false if it threw.
        /// </summary>
        public async Task<bool> DeleteSeverity(int Id)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            {
                try
                {
                    Expression<Func<SeverityHeader, bool>> where = x => x.Id == Id;
                    bool re = await JsonFunction.RemoveCustomTable<SeverityHeader>("SeverityJson", where);
                    // Any matching rows are removed inside the ambient transaction opened by this
                    // method or joined from the caller.
                    ts.Complete();
                    return re;
                }
                catch (Exception ex) { return false; }
            }
        }
        #endregion

        #region VulnerabilityType
        /// <summary>
        /// VulnerabilityTypeJson rows ordered by Id; rows with equal Ids keep their stored order.
        /// </summary>
        public async Task<IEnumerable<VulnerabilityTypeHeader>> GetVulnerabilityType()
        {
            return (await JsonFunction.GetCustomTableExt<VulnerabilityTypeHeader>("VulnerabilityTypeJson")).OrderBy(x => x.Id);
        }

        /// <summary>
        /// First VulnerabilityTypeJson row whose Id matches, or the default value.
        /// </summary>
        public async Task<VulnerabilityTypeHeader> GetVulnerabilityType(int Id)
        {
            return (await JsonFunction.GetCustomTableExt<VulnerabilityTypeHeader>("VulnerabilityTypeJson")).FirstOrDefault(x => x.Id == Id);
        }

        /// <summary>
        /// Creates an active VulnerabilityType row with Id max plus one under LockTables;
        /// exceptions inside the try become false.
        /// </summary>
        public async Task<bool> CreateVulnerabilityType(CreateVulnerabilityTypeReq Req)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            using (await JsonFunction.LockTables())
            {
                try
                {
                    int Id = 1;
                    var Headers = await JsonFunction.GetCustomTableExt<VulnerabilityTypeHeader>("VulnerabilityTypeJson");
                    // Example: after rows 1 to 3 exist and row 3 is deleted, Max is 2, so the next
                    // row reuses 3.
                    if (Headers != null && Headers.Count > 0) Id = Headers.Max(x => x.Id) + 1;
                    // Active starts at 1 for every row this method creates.
                    VulnerabilityTypeHeader Obj = new VulnerabilityTypeHeader()
                    {
                        Id = Id,
                        ArabicName = Req.ArabicName,
                        EnglishName = Req.EnglishName,
                        Active = 1
                    };
                    bool re = await JsonFunction.InsertCustomTableExt<VulnerabilityTypeHeader>("VulnerabilityTypeJson", Obj);
                    ts.Complete();
                    return re;
                }
                catch (Exception ex) { return false; }
            }
        }

        /// <summary>
        /// Overwrites the VulnerabilityTypeJson row for Req.Id with the request's names and Active;
        /// no lock.
        /// </summary>
        public async Task<bool> UpdateVulnerabilityType(UpdateVulnerabilityTypeReq Req)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            {
                try
                {
                    Expression<Func<VulnerabilityTypeHeader, bool>> where = x => x.Id == Req.Id;
                    VulnerabilityTypeHeader Obj = new VulnerabilityTypeHeader()
                    {
                        Id = Req.Id,
                        ArabicName = Req.ArabicName,
                        EnglishName = Req.EnglishName,
                        Active = Req.Active
                    };
                    // Returns whatever UpdateCustomTable reports about the replacement.
                    bool re = await JsonFunction.UpdateCustomTable<VulnerabilityTypeHeader>("VulnerabilityTypeJson", where, Obj);
                    ts.Complete();
                    return re;
                }
                catch (Exception ex) { return false; }
            }
        }

        /// <summary>
        /// Deletes VulnerabilityTypeJson rows with the given Id; false on an exception.
        /// </summary>
        public async Task<bool> DeleteVulnerabilityType(int Id)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            {
                try
                {
                    Expression<Func<VulnerabilityTypeHeader, bool>> where = x => x.Id == Id;
                    bool re = await JsonFunction.RemoveCustomTable<VulnerabilityTypeHeader>("VulnerabilityTypeJson", where);
                    // Complete follows the remove call whether it returned true or false.
                    ts.Complete();
                    return re;
                }
                catch (Exception ex) { return false; }
            }
        }
        #endregion

        #region IncidentType
        /// <summary>
        /// IncidentTypeJson rows sorted by Id, read from a single load per call.
        /// </summary>
        public async Task<IEnumerable<IncidentTypeHeader>> GetIncidentType()
        {
            return (await JsonFunction.GetCustomTableExt<IncidentTypeHeader>("IncidentTypeJson")).OrderBy(x => x.Id);
        }

        /// <summary>
        /// One IncidentTypeJson row by Id, the first in stored order, or the default value.
        /// </summary>
        public async Task<IncidentTypeHeader> GetIncidentType(int Id)
        {
            return (await JsonFunction.GetCustomTableExt<IncidentTypeHeader>("IncidentTypeJson")).FirstOrDefault(x => x.Id == Id);
        }

        /// <summary>
        /// Adds an active IncidentType row using the max-plus-one Id rule while LockTables is held.
        /// </summary>
        public async Task<bool> CreateIncidentType(CreateIncidentTypeReq Req)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            using (await JsonFunction.LockTables())
            {
                try
                {
                    int Id = 1;
                    var Headers = await JsonFunction.GetCustomTableExt<IncidentTypeHeader>("IncidentTypeJson");
                    // Stored Ids 1, 4 and 8 give 9 for the new row.
                    if (Headers != null && Headers.Count > 0) Id = Headers.Max(x => x.Id) + 1;
                    IncidentTypeHeader Obj = new IncidentTypeHeader()
                    {
                        Id = Id,
                        ArabicName = Req.ArabicName,
                        EnglishName = Req.EnglishName,
                        Active = 1
                    };
                    bool re = await JsonFunction.InsertCustomTableExt<IncidentTypeHeader>("IncidentTypeJson", Obj);
                    // Commits after the insert returns, regardless of its bool.
                    ts.Complete();
                    return re;
                }
                catch (Exception ex) { return false; }
            }
        }

        /// <summary>
        /// Replaces the IncidentTypeJson row for Req.Id, including Active; no existence check here.
        /// </summary>
        public async Task<bool> UpdateIncidentType(UpdateIncidentTypeReq Req)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            {
                try
                {
                    Expression<Func<IncidentTypeHeader, bool>> where = x => x.Id == Req.Id;
                    // Built from request fields only; properties not listed keep a new instance's
                    // starting values.
                    IncidentTypeHeader Obj = new IncidentTypeHeader()
                    {
                        Id = Req.Id,
                        ArabicName = Req.ArabicName,
                        EnglishName = Req.EnglishName,
                        Active = Req.Active
                    };
                    bool re = await JsonFunction.UpdateCustomTable<IncidentTypeHeader>("IncidentTypeJson", where, Obj);
                    ts.Complete();
                    return re;
                }
                catch (Exception ex) { return false; }
            }
        }

        /// <summary>
        /// Removes IncidentTypeJson rows by Id and returns the remove result, or false if anything
        /// threw.
        /// </summary>
        public async Task<bool> DeleteIncidentType(int Id)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            {
                try
                {
                    Expression<Func<IncidentTypeHeader, bool>> where = x => x.Id == Id;
                    // The method's Id argument is captured in the predicate passed here.
                    bool re = await JsonFunction.RemoveCustomTable<IncidentTypeHeader>("IncidentTypeJson", where);
                    ts.Complete();
                    return re;
                }
                catch (Exception ex) { return false; }
            }
        }
        #endregion

        #region ServiceProviderClassification
        /// <summary>
        /// ServiceProviderClassificationJson rows sorted by Id, each carrying the Score set by
        /// create or update.
        /// </summary>
        public async Task<IEnumerable<ServiceProviderClassificationHeader>> GetServiceProviderClassification()
        {
            return (await JsonFunction.GetCustomTableExt<ServiceProviderClassificationHeader>("ServiceProviderClassificationJson")).OrderBy(x => x.Id);
        }

        /// <summary>
        /// First ServiceProviderClassificationJson row with the given Id, or the default value.
        /// </summary>
        public async Task<ServiceProviderClassificationHeader> GetServiceProviderClassification(int Id)
        {
            return (await JsonFunction.GetCustomTableExt<ServiceProviderClassificationHeader>("ServiceProviderClassificationJson")).FirstOrDefault(x => x.Id == Id);
        }

        /// <summary>
        /// Creates an active ServiceProviderClassification row with Id max plus one under
        /// LockTables, copying Score from the request as well as the names.
        /// </summary>
        public async Task<bool> CreateServiceProviderClassification(CreateServiceProviderClassificationReq Req)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            using (await JsonFunction.LockTables())
            {
                try
                {
                    int Id = 1;
                    var Headers = await JsonFunction.GetCustomTableExt<ServiceProviderClassificationHeader>("ServiceProviderClassificationJson");
                    // A table whose highest Id is 3 gives 4 to the new row.
                    if (Headers != null && Headers.Count > 0) Id = Headers.Max(x => x.Id) + 1;
                    // Score is stored exactly as sent; nothing here checks its range, and Active
                    // is still set to 1.
                    ServiceProviderClassificationHeader Obj = new ServiceProviderClassificationHeader()
                    {
                        Id = Id,
                        ArabicName = Req.ArabicName,
                        EnglishName = Req.EnglishName,
                        Score = Req.Score,
                        Active = 1
                    };
                    bool re = await JsonFunction.InsertCustomTableExt<ServiceProviderClassificationHeader>("ServiceProviderClassificationJson", Obj);
                    ts.Complete();
                    return re;
                }
                catch (Exception ex) { return false; }
            }
        }

        /// <summary>
        /// Replaces the ServiceProviderClassificationJson row for Req.Id, writing Score along with
        /// the names and Active.
        /// </summary>
        public async Task<bool> UpdateServiceProviderClassification(UpdateServiceProviderClassificationReq Req)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            {
                try
                {
                    Expression<Func<ServiceProviderClassificationHeader, bool>> where = x => x.Id == Req.Id;
                    // Whatever Score the request holds replaces the stored one; there is no
                    // partial update, so a caller that means to keep the old Score must send it
                    // again.
                    ServiceProviderClassificationHeader Obj = new ServiceProviderClassificationHeader()
                    {
                        Id = Req.Id,
                        ArabicName = Req.ArabicName,
                        EnglishName = Req.EnglishName,
                        Score = Req.Score,
                        Active = Req.Active
                    };
                    bool re = await JsonFunction.UpdateCustomTable<ServiceProviderClassificationHeader>("ServiceProviderClassificationJson", where, Obj);
                    ts.Complete();
                    return re;
                }
                catch (Exception ex) { return false; }
            }
        }

        /// <summary>
        /// Deletes ServiceProviderClassificationJson rows by Id; any exception becomes false.
        /// </summary>
        public async Task<bool> DeleteServiceProviderClassification(int Id)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            {
                try
                {
                    Expression<Func<ServiceProviderClassificationHeader, bool>> where = x => x.Id == Id;
                    bool re = await JsonFunction.RemoveCustomTable<ServiceProviderClassificationHeader>("ServiceProviderClassificationJson", where);
                    // The remove result is returned after Complete.
                    ts.Complete();
                    return re;
                }
                catch (Exception ex) { return false; }
            }
        }
        #endregion

        #region ImpactedService
        /// <summary>
        /// ImpactedServiceJson rows ordered by Id, including each row's Score.
        /// </summary>
        public async Task<IEnumerable<ImpactedServiceHeader>> GetImpactedService()
        {
            return (await JsonFunction.GetCustomTableExt<ImpactedServiceHeader>("ImpactedServiceJson")).OrderBy(x => x.Id);
        }

        /// <summary>
        /// One ImpactedServiceJson row by Id, or the default value when none matches.
        /// </summary>
        public async Task<ImpactedServiceHeader> GetImpactedService(int Id)
        {
            return (await JsonFunction.GetCustomTableExt<ImpactedServiceHeader>("ImpactedServiceJson")).FirstOrDefault(x => x.Id == Id);
        }

        /// <summary>
        /// Creates an active ImpactedService row with Id max plus one and the request's Score,
        /// while LockTables is held.
        /// </summary>
        public async Task<bool> CreateImpactedService(CreateImpactedServiceReq Req)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            using (await JsonFunction.LockTables())
            {
                try
                {
                    int Id = 1;
                    var Headers = await JsonFunction.GetCustomTableExt<ImpactedServiceHeader>("ImpactedServiceJson");
                    // Stored Ids 2 and 3 give 4; a null or empty table gives 1.
                    if (Headers != null && Headers.Count > 0) Id = Headers.Max(x => x.Id) + 1;
                    // Score is copied unchanged from the request alongside the two names.
                    ImpactedServiceHeader Obj = new ImpactedServiceHeader()
                    {
                        Id = Id,
                        ArabicName = Req.ArabicName,
                        EnglishName = Req.EnglishName,
                        Score = Req.Score,
                        Active = 1
                    };
                    bool re = await JsonFunction.InsertCustomTableExt<ImpactedServiceHeader>("ImpactedServiceJson", Obj);
                    ts.Complete();
                    return re;
                }
                catch (Exception ex) { return false; }
            }
        }

        /// <summary>
        /// Overwrites the ImpactedServiceJson row for Req.Id, Score included, with no lock.
        /// </summary>
        public async Task<bool> UpdateImpactedService(UpdateImpactedServiceReq Req)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            {
                try
                {
                    Expression<Func<ImpactedServiceHeader, bool>> where = x => x.Id == Req.Id;
                    // Score, names and Active all come from the request, so every one of them is
                    // replaced at once.
                    ImpactedServiceHeader Obj = new ImpactedServiceHeader()
                    {
                        Id = Req.Id,
                        ArabicName = Req.ArabicName,
                        EnglishName = Req.EnglishName,
                        Score = Req.Score,
                        Active = Req.Active
                    };
                    bool re = await JsonFunction.UpdateCustomTable<ImpactedServiceHeader>("ImpactedServiceJson", where, Obj);
                    ts.Complete();
                    return re;
                }
                catch (Exception ex) { return false; }
            }
        }

        /// <summary>
        /// Removes ImpactedServiceJson rows with the given Id; false on an exception.
        /// </summary>
        public async Task<bool> DeleteImpactedService(int Id)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            {
                try
                {
                    Expression<Func<ImpactedServiceHeader, bool>> where = x => x.Id == Id;
                    // Returns RemoveCustomTable's bool after the transaction is completed.
                    bool re = await JsonFunction.RemoveCustomTable<ImpactedServiceHeader>("ImpactedServiceJson", where);
                    ts.Complete();
                    return re;
                }
                catch (Exception ex) { return false; }
            }
        }
        #endregion

        #region SophisticationAttack
        /// <summary>
        /// SophisticationAttackJson rows sorted by Id with their Score values.
        /// </summary>
        public async Task<IEnumerable<SophisticationAttackHeader>> GetSophisticationAttack()
        {
            return (await JsonFunction.GetCustomTableExt<SophisticationAttackHeader>("SophisticationAttackJson")).OrderBy(x => x.Id);
        }

        /// <summary>
        /// First SophisticationAttackJson row matching the Id, or the default value.
        /// </summary>
        public async Task<SophisticationAttackHeader> GetSophisticationAttack(int Id)
        {
            return (await JsonFunction.GetCustomTableExt<SophisticationAttackHeader>("SophisticationAttackJson")).FirstOrDefault(x => x.Id == Id);
        }

        /// <summary>
        /// Inserts an active SophisticationAttack row with the next Id and the request's Score,
        /// under LockTables.
        /// </summary>
        public async Task<bool> CreateSophisticationAttack(CreateSophisticationAttackReq Req)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            using (await JsonFunction.LockTables())
            {
                try
                {
                    int Id = 1;
                    var Headers = await JsonFunction.GetCustomTableExt<SophisticationAttackHeader>("SophisticationAttackJson");
                    // If the highest stored Id is 11, the new row becomes 12.
                    if (Headers != null && Headers.Count > 0) Id = Headers.Max(x => x.Id) + 1;
                    // Score is taken as given; Active starts at 1.
                    SophisticationAttackHeader Obj = new SophisticationAttackHeader()
                    {
                        Id = Id,
                        ArabicName = Req.ArabicName,
                        EnglishName = Req.EnglishName,
                        Score = Req.Score,
                        Active = 1
                    };
                    bool re = await JsonFunction.InsertCustomTableExt<SophisticationAttackHeader>("SophisticationAttackJson", Obj);
                    ts.Complete();
                    return re;
                }
                catch (Exception ex) { return false; }
            }
        }

        /// <summary>
        /// Replaces the SophisticationAttackJson row for Req.Id, overwriting Score, names and
        /// Active.
        /// </summary>
        public async Task<bool> UpdateSophisticationAttack(UpdateSophisticationAttackReq Req)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            {
                try
                {
                    Expression<Func<SophisticationAttackHeader, bool>> where = x => x.Id == Req.Id;
                    // The whole replacement comes from Req, so an omitted Score arrives as the
                    // request type's default for that property.
                    SophisticationAttackHeader Obj = new SophisticationAttackHeader()
                    {
                        Id = Req.Id,
                        ArabicName = Req.ArabicName,
                        EnglishName = Req.EnglishName,
                        Score = Req.Score,
                        Active = Req.Active
                    };
                    bool re = await JsonFunction.UpdateCustomTable<SophisticationAttackHeader>("SophisticationAttackJson", where, Obj);
                    ts.Complete();
                    return re;
                }
                catch (Exception ex) { return false; }
            }
        }

        /// <summary>
        /// Deletes SophisticationAttackJson rows by Id inside a flowing transaction; exceptions
        /// yield false.
        /// </summary>
        public async Task<bool> DeleteSophisticationAttack(int Id)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            {
                try
                {
                    Expression<Func<SophisticationAttackHeader, bool>> where = x => x.Id == Id;
                    // Complete follows regardless of this call's bool.
                    bool re = await JsonFunction.RemoveCustomTable<SophisticationAttackHeader>("SophisticationAttackJson", where);
                    ts.Complete();
                    return re;
                }
                catch (Exception ex) { return false; }
            }
        }
        #endregion

        #region ImpactTypeSeverity
        /// <summary>
        /// ImpactTypeSeverityJson rows in ascending Id order; exceptions from the load are not
        /// caught.
        /// </summary>
        public async Task<IEnumerable<ImpactTypeSeverityHeader>> GetImpactTypeSeverity()
        {
            return (await JsonFunction.GetCustomTableExt<ImpactTypeSeverityHeader>("ImpactTypeSeverityJson")).OrderBy(x => x.Id);
        }

        /// <summary>
        /// Returns one ImpactTypeSeverityJson row by Id, or the default value.
        /// </summary>
        public async Task<ImpactTypeSeverityHeader> GetImpactTypeSeverity(int Id)
        {
            return (await JsonFunction.GetCustomTableExt<ImpactTypeSeverityHeader>("ImpactTypeSeverityJson")).FirstOrDefault(x => x.Id == Id);
        }

        /// <summary>
        /// Adds an active ImpactTypeSeverity row with Id max plus one and the request's Score,
        /// holding LockTables.
        /// </summary>
        public async Task<bool> CreateImpactTypeSeverity(CreateImpactTypeSeverityReq Req)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            using (await JsonFunction.LockTables())
            {
                try
                {
                    int Id = 1;
                    var Headers = await JsonFunction.GetCustomTableExt<ImpactTypeSeverityHeader>("ImpactTypeSeverityJson");
                    // Ids 1 to 5 stored give 6 for the new row.
                    if (Headers != null && Headers.Count > 0) Id = Headers.Max(x => x.Id) + 1;
                    // The request's Score is stored unchanged; no range is enforced here.
                    ImpactTypeSeverityHeader Obj = new ImpactTypeSeverityHeader()
                    {
                        Id = Id,
                        ArabicName = Req.ArabicName,
                        EnglishName = Req.EnglishName,
                        Score = Req.Score,
                        Active = 1
                    };
                    bool re = await JsonFunction.InsertCustomTableExt<ImpactTypeSeverityHeader>("ImpactTypeSeverityJson", Obj);
                    ts.Complete();
                    return re;
                }
                catch (Exception ex) { return false; }
            }
        }

        /// <summary>
        /// Overwrites the ImpactTypeSeverityJson row for Req.Id, including Score.
        /// </summary>
        public async Task<bool> UpdateImpactTypeSeverity(UpdateImpactTypeSeverityReq Req)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            {
                try
                {
                    Expression<Func<ImpactTypeSeverityHeader, bool>> where = x => x.Id == Req.Id;
                    // Every field in the replacement comes from the request, and the Id matches
                    // the predicate's Req.Id.
                    ImpactTypeSeverityHeader Obj = new ImpactTypeSeverityHeader()
                    {
                        Id = Req.Id,
                        ArabicName = Req.ArabicName,
                        EnglishName = Req.EnglishName,
                        Score = Req.Score,
                        Active = Req.Active
                    };
                    bool re = await JsonFunction.UpdateCustomTable<ImpactTypeSeverityHeader>("ImpactTypeSeverityJson", where, Obj);
                    ts.Complete();
                    return re;
                }
                catch (Exception ex) { return false; }
            }
        }

        /// <summary>
        /// Removes ImpactTypeSeverityJson rows with the given Id and returns the result, or false
        /// on an exception.
        /// </summary>
        public async Task<bool> DeleteImpactTypeSeverity(int Id)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            {
                try
                {
                    Expression<Func<ImpactTypeSeverityHeader, bool>> where = x => x.Id == Id;
                    // The predicate captures this method's Id argument.
                    bool re = await JsonFunction.RemoveCustomTable<ImpactTypeSeverityHeader>("ImpactTypeSeverityJson", where);
                    ts.Complete();
                    return re;
                }
                catch (Exception ex) { return false; }
            }
        }
        #endregion

        #region ImpactAsset
        /// <summary>
        /// ImpactAssetJson rows ordered by Id, each with its Score.
        /// </summary>
        public async Task<IEnumerable<ImpactAssetHeader>> GetImpactAsset()
        {
            return (await JsonFunction.GetCustomTableExt<ImpactAssetHeader>("ImpactAssetJson")).OrderBy(x => x.Id);
        }

        /// <summary>
        /// First ImpactAssetJson row with the given Id, or the default value.
        /// </summary>
        public async Task<ImpactAssetHeader> GetImpactAsset(int Id)
        {
            return (await JsonFunction.GetCustomTableExt<ImpactAssetHeader>("ImpactAssetJson")).FirstOrDefault(x => x.Id == Id);
        }

        /// <summary>
        /// Creates an active ImpactAsset row with Id max plus one and the request's Score under
        /// LockTables.
        /// </summary>
        public async Task<bool> CreateImpactAsset(CreateImpactAssetReq Req)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            using (await JsonFunction.LockTables())
            {
                try
                {
                    int Id = 1;
                    var Headers = await JsonFunction.GetCustomTableExt<ImpactAssetHeader>("ImpactAssetJson");
                    // With a highest stored Id of 14, the new row gets 15.
                    if (Headers != null && Headers.Count > 0) Id = Headers.Max(x => x.Id) + 1;
                    // Score comes straight from the request; Active is set to 1.
                    ImpactAssetHeader Obj = new ImpactAssetHeader()
                    {
                        Id = Id,
                        ArabicName = Req.ArabicName,
                        EnglishName = Req.EnglishName,
                        Score = Req.Score,
                        Active = 1
                    };
                    bool re = await JsonFunction.InsertCustomTableExt<ImpactAssetHeader>("ImpactAssetJson", Obj);
                    ts.Complete();
                    return re;
                }
                catch (Exception ex) { return false; }
            }
        }

        /// <summary>
        /// Replaces the ImpactAssetJson row for Req.Id with the request's names, Score and Active.
        /// </summary>
        public async Task<bool> UpdateImpactAsset(UpdateImpactAssetReq Req)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            {
                try
                {
                    Expression<Func<ImpactAssetHeader, bool>> where = x => x.Id == Req.Id;
                    // No field of the old row is carried over; the replacement holds only what the
                    // request supplies.
                    ImpactAssetHeader Obj = new ImpactAssetHeader()
                    {
                        Id = Req.Id,
                        ArabicName = Req.ArabicName,
                        EnglishName = Req.EnglishName,
                        Score = Req.Score,
                        Active = Req.Active
                    };
                    bool re = await JsonFunction.UpdateCustomTable<ImpactAssetHeader>("ImpactAssetJson", where, Obj);
                    ts.Complete();
                    return re;
                }
                catch (Exception ex) { return false; }
            }
        }

        /// <summary>
        /// Deletes ImpactAssetJson rows by Id; false on any exception.
        /// </summary>
        public async Task<bool> DeleteImpactAsset(int Id)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            {
                try
                {
                    Expression<Func<ImpactAssetHeader, bool>> where = x => x.Id == Id;
                    // Returns RemoveCustomTable's result after Complete.
                    bool re = await JsonFunction.RemoveCustomTable<ImpactAssetHeader>("ImpactAssetJson", where);
                    ts.Complete();
                    return re;
                }
                catch (Exception ex) { return false; }
            }
        }
        #endregion

        #region PublishedExternally
        /// <summary>
        /// PublishedExternallyJson rows sorted by Id, with their Score.
        /// </summary>
        public async Task<IEnumerable<PublishedExternallyHeader>> GetPublishedExternally()
        {
            return (await JsonFunction.GetCustomTableExt<PublishedExternallyHeader>("PublishedExternallyJson")).OrderBy(x => x.Id);
        }

        /// <summary>
        /// One PublishedExternallyJson row by Id, or the default value.
        /// </summary>
        public async Task<PublishedExternallyHeader> GetPublishedExternally(int Id)
        {
            return (await JsonFunction.GetCustomTableExt<PublishedExternallyHeader>("PublishedExternallyJson")).FirstOrDefault(x => x.Id == Id);
        }

        /// <summary>
        /// Inserts an active PublishedExternally row with Id max plus one and the request's Score
        /// under LockTables.
        /// </summary>
        public async Task<bool> CreatePublishedExternally(CreatePublishedExternallyReq Req)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            using (await JsonFunction.LockTables())
            {
                try
                {
                    int Id = 1;
                    var Headers = await JsonFunction.GetCustomTableExt<PublishedExternallyHeader>("PublishedExternallyJson");
                    // Ids 1 and 2 stored give 3; an empty table gives 1.
                    if (Headers != null && Headers.Count > 0) Id = Headers.Max(x => x.Id) + 1;
                    // Score is stored as sent, alongside the names; Active is 1.
                    PublishedExternallyHeader Obj = new PublishedExternallyHeader()
                    {
                        Id = Id,
                        ArabicName = Req.ArabicName,
                        EnglishName = Req.EnglishName,
                        Score = Req.Score,
                        Active = 1
                    };
                    bool re = await JsonFunction.InsertCustomTableExt<PublishedExternallyHeader>("PublishedExternallyJson", Obj);
                    ts.Complete();
                    return re;
                }
                catch (Exception ex) { return false; }
            }
        }

        /// <summary>
        /// Overwrites the PublishedExternallyJson row for Req.Id, Score included.
        /// </summary>
        public async Task<bool> UpdatePublishedExternally(UpdatePublishedExternallyReq Req)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            {
                try
                {
                    Expression<Func<PublishedExternallyHeader, bool>> where = x => x.Id == Req.Id;
                    // The replacement's Score, names and Active all come from Req.
                    PublishedExternallyHeader Obj = new PublishedExternallyHeader()
                    {
                        Id = Req.Id,
                        ArabicName = Req.ArabicName,
                        EnglishName = Req.EnglishName,
                        Score = Req.Score,
                        Active = Req.Active
                    };
                    bool re = await JsonFunction.UpdateCustomTable<PublishedExternallyHeader>("PublishedExternallyJson", where, Obj);
                    ts.Complete();
                    return re;
                }
                catch (Exception ex) { return false; }
            }
        }

        /// <summary>
        /// Removes PublishedExternallyJson rows with the given Id; exceptions become false.
        /// </summary>
        public async Task<bool> DeletePublishedExternally(int Id)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            {
                try
                {
                    Expression<Func<PublishedExternallyHeader, bool>> where = x => x.Id == Id;
                    // Complete follows whatever this returns.
                    bool re = await JsonFunction.RemoveCustomTable<PublishedExternallyHeader>("PublishedExternallyJson", where);
                    ts.Complete();
                    return re;
                }
                catch (Exception ex) { return false; }
            }
        }
        #endregion

        #region RootCause
        /// <summary>
        /// RootCauseJson rows ordered by Id; sorting is deferred to enumeration.
        /// </summary>
        public async Task<IEnumerable<RootCauseHeader>> GetRootCause()
        {
            return (await JsonFunction.GetCustomTableExt<RootCauseHeader>("RootCauseJson")).OrderBy(x => x.Id);
        }

        /// <summary>
        /// First RootCauseJson row with the given Id, or the default value.
        /// </summary>
        public async Task<RootCauseHeader> GetRootCause(int Id)
        {
            return (await JsonFunction.GetCustomTableExt<RootCauseHeader>("RootCauseJson")).FirstOrDefault(x => x.Id == Id);
        }

        /// <summary>
        /// Creates an active RootCause row with the next Id while LockTables is held; only the
        /// names come from the request.
        /// </summary>
        public async Task<bool> CreateRootCause(CreateRootCauseReq Req)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            using (await JsonFunction.LockTables())
            {
                try
                {
                    int Id = 1;
                    var Headers = await JsonFunction.GetCustomTableExt<RootCauseHeader>("RootCauseJson");
                    // A highest stored Id of 20 gives 21 to the new row.
                    if (Headers != null && Headers.Count > 0) Id = Headers.Max(x => x.Id) + 1;
                    RootCauseHeader Obj = new RootCauseHeader()
                    {
                        Id = Id,
                        ArabicName = Req.ArabicName,
                        EnglishName = Req.EnglishName,
                        Active = 1
                    };
                    bool re = await JsonFunction.InsertCustomTableExt<RootCauseHeader>("RootCauseJson", Obj);
                    // The transaction commits on either result of the insert.
                    ts.Complete();
                    return re;
                }
                catch (Exception ex) { return false; }
            }
        }

        /// <summary>
        /// Replaces the RootCauseJson row for Req.Id with the request's names and Active.
        /// </summary>
        public async Task<bool> UpdateRootCause(UpdateRootCauseReq Req)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            {
                try
                {
                    Expression<Func<RootCauseHeader, bool>> where = x => x.Id == Req.Id;
                    RootCauseHeader Obj = new RootCauseHeader()
                    {
                        Id = Req.Id,
                        ArabicName = Req.ArabicName,
                        EnglishName = Req.EnglishName,
                        Active = Req.Active
                    };
                    // Returns UpdateCustomTable's bool, or false if it throws.
                    bool re = await JsonFunction.UpdateCustomTable<RootCauseHeader>("RootCauseJson", where, Obj);
                    ts.Complete();
                    return re;
                }
                catch (Exception ex) { return false; }
            }
        }

        /// <summary>
        /// Deletes RootCauseJson rows by Id inside a flowing transaction.
        /// </summary>
        public async Task<bool> DeleteRootCause(int Id)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            {
                try
                {
                    Expression<Func<RootCauseHeader, bool>> where = x => x.Id == Id;
                    // A missing Id is not an error here; the method returns the remove call's
                    // result.
                    bool re = await JsonFunction.RemoveCustomTable<RootCauseHeader>("RootCauseJson", where);
                    ts.Complete();
                    return re;
                }
                catch (Exception ex) { return false; }
            }
        }
        #endregion

        #region AttackStatus
        /// <summary>
        /// AttackStatusJson rows sorted by Id from one load per call.
        /// </summary>
        public async Task<IEnumerable<AttackStatusHeader>> GetAttackStatus()
        {
            return (await JsonFunction.GetCustomTableExt<AttackStatusHeader>("AttackStatusJson")).OrderBy(x => x.Id);
        }

        /// <summary>
        /// Returns the first AttackStatusJson row with the Id, or the default value.
        /// </summary>
        public async Task<AttackStatusHeader> GetAttackStatus(int Id)
        {
            return (await JsonFunction.GetCustomTableExt<AttackStatusHeader>("AttackStatusJson")).FirstOrDefault(x => x.Id == Id);
        }

        /// <summary>
        /// Adds an active AttackStatus row with Id max plus one under LockTables.
        /// </summary>
        public async Task<bool> CreateAttackStatus(CreateAttackStatusReq Req)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            using (await JsonFunction.LockTables())
            {
                try
                {
                    int Id = 1;
                    var Headers = await JsonFunction.GetCustomTableExt<AttackStatusHeader>("AttackStatusJson");
                    // Stored Ids 1, 2 and 6 give 7; ids 3 to 5 are not filled.
                    if (Headers != null && Headers.Count > 0) Id = Headers.Max(x => x.Id) + 1;
                    AttackStatusHeader Obj = new AttackStatusHeader()
                    {
                        Id = Id,
                        ArabicName = Req.ArabicName,
                        EnglishName = Req.EnglishName,
                        Active = 1
                    };
                    bool re = await JsonFunction.InsertCustomTableExt<AttackStatusHeader>("AttackStatusJson", Obj);
                    // Completed even if the insert returned false.
                    ts.Complete();
                    return re;
                }
                catch (Exception ex) { return false; }
            }
        }

        /// <summary>
        /// Overwrites the AttackStatusJson row for Req.Id, including Active.
        /// </summary>
        public async Task<bool> UpdateAttackStatus(UpdateAttackStatusReq Req)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            {
                try
                {
                    // Req.Id drives both the match and the replacement's Id.
                    Expression<Func<AttackStatusHeader, bool>> where = x => x.Id == Req.Id;
                    AttackStatusHeader Obj = new AttackStatusHeader()
                    {
                        Id = Req.Id,
                        ArabicName = Req.ArabicName,
                        EnglishName = Req.EnglishName,
                        Active = Req.Active
                    };
                    bool re = await JsonFunction.UpdateCustomTable<AttackStatusHeader>("AttackStatusJson", where, Obj);
                    ts.Complete();
                    return re;
                }
                catch (Exception ex) { return false; }
            }
        }

        /// <summary>
        /// Removes AttackStatusJson rows by Id; false on any exception.
        /// </summary>
        public async Task<bool> DeleteAttackStatus(int Id)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            {
                try
                {
                    Expression<Func<AttackStatusHeader, bool>> where = x => x.Id == Id;
                    bool re = await JsonFunction.RemoveCustomTable<AttackStatusHeader>("AttackStatusJson", where);
                    // Its bool is returned after Complete.
                    ts.Complete();
                    return re;
                }
                catch (Exception ex) { return false; }
            }
        }
        #endregion

        #region ImpactIncident
        /// <summary>
        /// ImpactIncidentJson rows ordered by Id, each holding the LowScore and HighScore pair.
        /// </summary>
        public async Task<IEnumerable<ImpactIncidentHeader>> GetImpactIncident()
        {
            return (await JsonFunction.GetCustomTableExt<ImpactIncidentHeader>("ImpactIncidentJson")).OrderBy(x => x.Id);
        }

        /// <summary>
        /// One ImpactIncidentJson row by Id, or the default value when none matches.
        /// </summary>
        public async Task<ImpactIncidentHeader> GetImpactIncident(int Id)
        {
            return (await JsonFunction.GetCustomTableExt<ImpactIncidentHeader>("ImpactIncidentJson")).FirstOrDefault(x => x.Id == Id);
        }

        /// <summary>
        /// Creates an active ImpactIncident row with Id max plus one, copying LowScore and
        /// HighScore from the request, under LockTables.
        /// </summary>
        public async Task<bool> CreateImpactIncident(CreateImpactIncidentReq Req)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            using (await JsonFunction.LockTables())
            {
                try
                {
                    int Id = 1;
                    var Headers = await JsonFunction.GetCustomTableExt<ImpactIncidentHeader>("ImpactIncidentJson");
                    // With rows 1 to 3 stored, the new row gets 4.
                    if (Headers != null && Headers.Count > 0) Id = Headers.Max(x => x.Id) + 1;
                    // LowScore and HighScore are stored exactly as sent; nothing in this method
                    // checks that LowScore does not exceed HighScore.
                    ImpactIncidentHeader Obj = new ImpactIncidentHeader()
                    {
                        Id = Id,
                        ArabicName = Req.ArabicName,
                        EnglishName = Req.EnglishName,
                        LowScore = Req.LowScore,
                        HighScore = Req.HighScore,
                        Active = 1
                    };
                    bool re = await JsonFunction.InsertCustomTableExt<ImpactIncidentHeader>("ImpactIncidentJson", Obj);
                    ts.Complete();
                    return re;
                }
                catch (Exception ex) { return false; }
            }
        }

        /// <summary>
        /// Replaces the ImpactIncidentJson row for Req.Id, overwriting both scores, the names and
        /// Active.
        /// </summary>
        public async Task<bool> UpdateImpactIncident(UpdateImpactIncidentReq Req)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            {
                try
                {
                    Expression<Func<ImpactIncidentHeader, bool>> where = x => x.Id == Req.Id;
                    // Both bounds come from the request together, so changing one requires sending
                    // the other as well.
                    ImpactIncidentHeader Obj = new ImpactIncidentHeader()
                    {
                        Id = Req.Id,
                        ArabicName = Req.ArabicName,
                        EnglishName = Req.EnglishName,
                        LowScore = Req.LowScore,
                        HighScore = Req.HighScore,
                        Active = Req.Active
                    };
                    bool re = await JsonFunction.UpdateCustomTable<ImpactIncidentHeader>("ImpactIncidentJson", where, Obj);
                    ts.Complete();
                    return re;
                }
                catch (Exception ex) { return false; }
            }
        }

        /// <summary>
        /// Deletes ImpactIncidentJson rows by Id; exceptions become false.
        /// </summary>
        public async Task<bool> DeleteImpactIncident(int Id)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            {
                try
                {
                    Expression<Func<ImpactIncidentHeader, bool>> where = x => x.Id == Id;
                    // Returns the remove result after Complete.
                    bool re = await JsonFunction.RemoveCustomTable<ImpactIncidentHeader>("ImpactIncidentJson", where);
                    ts.Complete();
                    return re;
                }
                catch (Exception ex) { return false; }
            }
        }
        #endregion

        #region ImpactType
        /// <summary>
        /// ImpactTypeJson rows sorted by Id; exceptions from the load propagate.
        /// </summary>
        public async Task<IEnumerable<ImpactTypeHeader>> GetImpactType()
        {
            return (await JsonFunction.GetCustomTableExt<ImpactTypeHeader>("ImpactTypeJson")).OrderBy(x => x.Id);
        }

        /// <summary>
        /// First ImpactTypeJson row with the Id, or the default value.
        /// </summary>
        public async Task<ImpactTypeHeader> GetImpactType(int Id)
        {
            return (await JsonFunction.GetCustomTableExt<ImpactTypeHeader>("ImpactTypeJson")).FirstOrDefault(x => x.Id == Id);
        }

        /// <summary>
        /// Inserts an active ImpactType row with Id max plus one under LockTables.
        /// </summary>
        public async Task<bool> CreateImpactType(CreateImpactTypeReq Req)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            using (await JsonFunction.LockTables())
            {
                try
                {
                    int Id = 1;
                    var Headers = await JsonFunction.GetCustomTableExt<ImpactTypeHeader>("ImpactTypeJson");
                    // A highest stored Id of 9 gives 10 to the new row.
                    if (Headers != null && Headers.Count > 0) Id = Headers.Max(x => x.Id) + 1;
                    ImpactTypeHeader Obj = new ImpactTypeHeader()
                    {
                        Id = Id,
                        ArabicName = Req.ArabicName,
                        EnglishName = Req.EnglishName,
                        Active = 1
                    };
                    bool re = await JsonFunction.InsertCustomTableExt<ImpactTypeHeader>("ImpactTypeJson", Obj);
                    // Commits after the insert returns, whatever its bool.
                    ts.Complete();
                    return re;
                }
                catch (Exception ex) { return false; }
            }
        }

        /// <summary>
        /// Overwrites the ImpactTypeJson row for Req.Id with the request's names and Active.
        /// </summary>
        public async Task<bool> UpdateImpactType(UpdateImpactTypeReq Req)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            {
                try
                {
                    // The expression captures Req and reads Req.Id when UpdateCustomTable
                    // evaluates it.
                    Expression<Func<ImpactTypeHeader, bool>> where = x => x.Id == Req.Id;
                    ImpactTypeHeader Obj = new ImpactTypeHeader()
                    {
                        Id = Req.Id,
                        ArabicName = Req.ArabicName,
                        EnglishName = Req.EnglishName,
                        Active = Req.Active
                    };
                    bool re = await JsonFunction.UpdateCustomTable<ImpactTypeHeader>("ImpactTypeJson", where, Obj);
                    ts.Complete();
                    return re;
                }
                catch (Exception ex) { return false; }
            }
        }

        /// <summary>
        /// Removes ImpactTypeJson rows by Id; false on an exception.
        /// </summary>
        public async Task<bool> DeleteImpactType(int Id)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            {
                try
                {
                    Expression<Func<ImpactTypeHeader, bool>> where = x => x.Id == Id;
                    // Complete follows regardless of this result.
                    bool re = await JsonFunction.RemoveCustomTable<ImpactTypeHeader>("ImpactTypeJson", where);
                    ts.Complete();
                    return re;
                }
                catch (Exception ex) { return false; }
            }
        }
        #endregion

        #region IRType
        /// <summary>
        /// IRTypeJson rows ordered by Id, from a single load per call.
        /// </summary>
        public async Task<IEnumerable<IRTypeHeader>> GetIRType()
        {
            return (await JsonFunction.GetCustomTableExt<IRTypeHeader>("IRTypeJson")).OrderBy(x => x.Id);
        }

        /// <summary>
        /// One IRTypeJson row by Id, or the default value.
        /// </summary>
        public async Task<IRTypeHeader> GetIRType(int Id)
        {
            return (await JsonFunction.GetCustomTableExt<IRTypeHeader>("IRTypeJson")).FirstOrDefault(x => x.Id == Id);
        }

        /// <summary>
        /// Creates an active IRType row with the next Id above the maximum, holding LockTables.
        /// </summary>
        public async Task<bool> CreateIRType(CreateIRTypeReq Req)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            using (await JsonFunction.LockTables())
            {
                try
                {
                    int Id = 1;
                    var Headers = await JsonFunction.GetCustomTableExt<IRTypeHeader>("IRTypeJson");
                    // Stored Ids 1 and 3 give 4; Id 2 stays unused.
                    if (Headers != null && Headers.Count > 0) Id = Headers.Max(x => x.Id) + 1;
                    IRTypeHeader Obj = new IRTypeHeader()
                    {
                        Id = Id,
                        ArabicName = Req.ArabicName,
                        EnglishName = Req.EnglishName,
                        Active = 1
                    };
                    bool re = await JsonFunction.InsertCustomTableExt<IRTypeHeader>("IRTypeJson", Obj);
                    // Completed on either result of the insert.
                    ts.Complete();
                    return re;
                }
                catch (Exception ex) { return false; }
            }
        }

        /// <summary>
        /// Replaces the IRTypeJson row for Req.Id, including Active, without a lock.
        /// </summary>
        public async Task<bool> UpdateIRType(UpdateIRTypeReq Req)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            {
                try
                {
                    Expression<Func<IRTypeHeader, bool>> where = x => x.Id == Req.Id;
                    IRTypeHeader Obj = new IRTypeHeader()
                    {
                        Id = Req.Id,
                        ArabicName = Req.ArabicName,
                        EnglishName = Req.EnglishName,
                        Active = Req.Active
                    };
                    // Returns UpdateCustomTable's bool after Complete.
                    bool re = await JsonFunction.UpdateCustomTable<IRTypeHeader>("IRTypeJson", where, Obj);
                    ts.Complete();
                    return re;
                }
                catch (Exception ex) { return false; }
            }
        }

        /// <summary>
        /// Deletes IRTypeJson rows with the given Id; exceptions become false.
        /// </summary>
        public async Task<bool> DeleteIRType(int Id)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            {
                try
                {
                    Expression<Func<IRTypeHeader, bool>> where = x => x.Id == Id;
                    // The predicate captures the method's Id argument.
                    bool re = await JsonFunction.RemoveCustomTable<IRTypeHeader>("IRTypeJson", where);
                    ts.Complete();
                    return re;
                }
                catch (Exception ex) { return false; }
            }
        }
        #endregion

        #region SeverityLevel
        /// <summary>
        /// SeverityLevelJson rows sorted by Id; equal Ids keep their stored order.
        /// </summary>
        public async Task<IEnumerable<SeverityLevelHeader>> GetSeverityLevel()
        {
            return (await JsonFunction.GetCustomTableExt<SeverityLevelHeader>("SeverityLevelJson")).OrderBy(x => x.Id);
        }

        /// <summary>
        /// First SeverityLevelJson row with the given Id, or the default value.
        /// </summary>
        public async Task<SeverityLevelHeader> GetSeverityLevel(int Id)
        {
            return (await JsonFunction.GetCustomTableExt<SeverityLevelHeader>("SeverityLevelJson")).FirstOrDefault(x => x.Id == Id);
        }

        /// <summary>
        /// Adds an active SeverityLevel row with Id max plus one under LockTables.
        /// </summary>
        public async Task<bool> CreateSeverityLevel(CreateSeverityLevelReq Req)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            using (await JsonFunction.LockTables())
            {
                try
                {
                    int Id = 1;
                    var Headers = await JsonFunction.GetCustomTableExt<SeverityLevelHeader>("SeverityLevelJson");
                    // A highest stored Id of 4 gives 5 to the new row.
                    if (Headers != null && Headers.Count > 0) Id = Headers.Max(x => x.Id) + 1;
                    SeverityLevelHeader Obj = new SeverityLevelHeader()
                    {
                        Id = Id,
                        ArabicName = Req.ArabicName,
                        EnglishName = Req.EnglishName,
                        Active = 1
                    };
                    bool re = await JsonFunction.InsertCustomTableExt<SeverityLevelHeader>("SeverityLevelJson", Obj);
                    // The transaction commits whether the insert returned true or false.
                    ts.Complete();
                    return re;
                }
                catch (Exception ex) { return false; }
            }
        }

        /// <summary>
        /// Overwrites the SeverityLevelJson row for Req.Id with the request's names and Active.
        /// </summary>
        public async Task<bool> UpdateSeverityLevel(UpdateSeverityLevelReq Req)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            {
                try
                {
                    // Req.Id is both the match key and the replacement's Id.
                    Expression<Func<SeverityLevelHeader, bool>> where = x => x.Id == Req.Id;
                    SeverityLevelHeader Obj = new SeverityLevelHeader()
                    {
                        Id = Req.Id,
                        ArabicName = Req.ArabicName,
                        EnglishName = Req.EnglishName,
                        Active = Req.Active
                    };
                    bool re = await JsonFunction.UpdateCustomTable<SeverityLevelHeader>("SeverityLevelJson", where, Obj);
                    ts.Complete();
                    return re;
                }
                catch (Exception ex) { return false; }
            }
        }

        /// <summary>
        /// Removes SeverityLevelJson rows by Id; false on an exception.
        /// </summary>
        public async Task<bool> DeleteSeverityLevel(int Id)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            {
                try
                {
                    Expression<Func<SeverityLevelHeader, bool>> where = x => x.Id == Id;
                    // Returned after Complete, true or false.
                    bool re = await JsonFunction.RemoveCustomTable<SeverityLevelHeader>("SeverityLevelJson", where);
                    ts.Complete();
                    return re;
                }
                catch (Exception ex) { return false; }
            }
        }
        #endregion

        #region ASDescription
        /// <summary>
        /// ASDescriptionJson rows ordered by Id; a failed load is not caught.
        /// </summary>
        public async Task<IEnumerable<ASDescriptionHeader>> GetASDescription()
        {
            return (await JsonFunction.GetCustomTableExt<ASDescriptionHeader>("ASDescriptionJson")).OrderBy(x => x.Id);
        }

        /// <summary>
        /// One ASDescriptionJson row by Id, or the default value.
        /// </summary>
        public async Task<ASDescriptionHeader> GetASDescription(int Id)
        {
            return (await JsonFunction.GetCustomTableExt<ASDescriptionHeader>("ASDescriptionJson")).FirstOrDefault(x => x.Id == Id);
        }

        /// <summary>
        /// Creates an active ASDescription row with the next Id while LockTables is held.
        /// </summary>
        public async Task<bool> CreateASDescription(CreateASDescriptionReq Req)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            using (await JsonFunction.LockTables())
            {
                try
                {
                    int Id = 1;
                    var Headers = await JsonFunction.GetCustomTableExt<ASDescriptionHeader>("ASDescriptionJson");
                    // Stored Ids 1 to 8 give 9 to the new row.
                    if (Headers != null && Headers.Count > 0) Id = Headers.Max(x => x.Id) + 1;
                    ASDescriptionHeader Obj = new ASDescriptionHeader()
                    {
                        Id = Id,
                        ArabicName = Req.ArabicName,
                        EnglishName = Req.EnglishName,
                        Active = 1
                    };
                    bool re = await JsonFunction.InsertCustomTableExt<ASDescriptionHeader>("ASDescriptionJson", Obj);
                    // Completed regardless of the insert's bool.
                    ts.Complete();
                    return re;
                }
                catch (Exception ex) { return false; }
            }
        }

        /// <summary>
        /// Replaces the ASDescriptionJson row for Req.Id with the request's names and Active.
        /// </summary>
        public async Task<bool> UpdateASDescription(UpdateASDescriptionReq Req)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            {
                try
                {
                    Expression<Func<ASDescriptionHeader, bool>> where = x => x.Id == Req.Id;
                    ASDescriptionHeader Obj = new ASDescriptionHeader()
                    {
                        Id = Req.Id,
                        ArabicName = Req.ArabicName,
                        EnglishName = Req.EnglishName,
                        Active = Req.Active
                    };
                    // Returns the update result, or false if it throws.
                    bool re = await JsonFunction.UpdateCustomTable<ASDescriptionHeader>("ASDescriptionJson", where, Obj);
                    ts.Complete();
                    return re;
                }
                catch (Exception ex) { return false; }
            }
        }

        /// <summary>
        /// Deletes ASDescriptionJson rows with the given Id inside a flowing transaction.
        /// </summary>
        public async Task<bool> DeleteASDescription(int Id)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            {
                try
                {
                    Expression<Func<ASDescriptionHeader, bool>> where = x => x.Id == Id;
                    // A false result still leads to Complete.
                    bool re = await JsonFunction.RemoveCustomTable<ASDescriptionHeader>("ASDescriptionJson", where);
                    ts.Complete();
                    return re;
                }
                catch (Exception ex) { return false; }
            }
        }
        #endregion

        #region SupportType
        /// <summary>
        /// SupportTypeJson rows sorted by Id from one load.
        /// </summary>
        public async Task<IEnumerable<SupportTypeHeader>> GetSupportType()
        {
            return (await JsonFunction.GetCustomTableExt<SupportTypeHeader>("SupportTypeJson")).OrderBy(x => x.Id);
        }

        /// <summary>
        /// First SupportTypeJson row matching the Id, or the default value.
        /// </summary>
        public async Task<SupportTypeHeader> GetSupportType(int Id)
        {
            return (await JsonFunction.GetCustomTableExt<SupportTypeHeader>("SupportTypeJson")).FirstOrDefault(x => x.Id == Id);
        }

        /// <summary>
        /// Inserts an active SupportType row with Id max plus one under LockTables.
        /// </summary>
        public async Task<bool> CreateSupportType(CreateSupportTypeReq Req)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            using (await JsonFunction.LockTables())
            {
                try
                {
                    int Id = 1;
                    var Headers = await JsonFunction.GetCustomTableExt<SupportTypeHeader>("SupportTypeJson");
                    // A null or empty table gives 1; a highest Id of 2 gives 3.
                    if (Headers != null && Headers.Count > 0) Id = Headers.Max(x => x.Id) + 1;
                    SupportTypeHeader Obj = new SupportTypeHeader()
                    {
                        Id = Id,
                        ArabicName = Req.ArabicName,
                        EnglishName = Req.EnglishName,
                        Active = 1
                    };
                    bool re = await JsonFunction.InsertCustomTableExt<SupportTypeHeader>("SupportTypeJson", Obj);
                    // Commits after any returned insert result.
                    ts.Complete();
                    return re;
                }
                catch (Exception ex) { return false; }
            }
        }

        /// <summary>
        /// Overwrites the SupportTypeJson row for Req.Id, including Active.
        /// </summary>
        public async Task<bool> UpdateSupportType(UpdateSupportTypeReq Req)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            {
                try
                {
                    // The captured Req supplies the Id that this predicate matches.
                    Expression<Func<SupportTypeHeader, bool>> where = x => x.Id == Req.Id;
                    SupportTypeHeader Obj = new SupportTypeHeader()
                    {
                        Id = Req.Id,
                        ArabicName = Req.ArabicName,
                        EnglishName = Req.EnglishName,
                        Active = Req.Active
                    };
                    bool re = await JsonFunction.UpdateCustomTable<SupportTypeHeader>("SupportTypeJson", where, Obj);
                    ts.Complete();
                    return re;
                }
                catch (Exception ex) { return false; }
            }
        }

        /// <summary>
        /// Removes SupportTypeJson rows by Id; exceptions become false.
        /// </summary>
        public async Task<bool> DeleteSupportType(int Id)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            {
                try
                {
                    Expression<Func<SupportTypeHeader, bool>> where = x => x.Id == Id;
                    // Returned after Complete.
                    bool re = await JsonFunction.RemoveCustomTable<SupportTypeHeader>("SupportTypeJson", where);
                    ts.Complete();
                    return re;
                }
                catch (Exception ex) { return false; }
            }
        }
        #endregion

        #region AssignedTeam
        /// <summary>
        /// AssignedTeamJson rows ordered by Id; sorting runs on enumeration.
        /// </summary>
        public async Task<IEnumerable<AssignedTeamHeader>> GetAssignedTeam()
        {
            return (await JsonFunction.GetCustomTableExt<AssignedTeamHeader>("AssignedTeamJson")).OrderBy(x => x.Id);
        }

        /// <summary>
        /// One AssignedTeamJson row by Id, or the default value.
        /// </summary>
        public async Task<AssignedTeamHeader> GetAssignedTeam(int Id)
        {
            return (await JsonFunction.GetCustomTableExt<AssignedTeamHeader>("AssignedTeamJson")).FirstOrDefault(x => x.Id == Id);
        }

        /// <summary>
        /// Creates an active AssignedTeam row with the next Id above the maximum while LockTables
        /// is held.
        /// </summary>
        public async Task<bool> CreateAssignedTeam(CreateAssignedTeamReq Req)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            using (await JsonFunction.LockTables())
            {
                try
                {
                    int Id = 1;
                    var Headers = await JsonFunction.GetCustomTableExt<AssignedTeamHeader>("AssignedTeamJson");
                    // Stored Ids 3 and 7 give 8 to the new row.
                    if (Headers != null && Headers.Count > 0) Id = Headers.Max(x => x.Id) + 1;
                    AssignedTeamHeader Obj = new AssignedTeamHeader()
                    {
                        Id = Id,
                        ArabicName = Req.ArabicName,
                        EnglishName = Req.EnglishName,
                        Active = 1
                    };
                    bool re = await JsonFunction.InsertCustomTableExt<AssignedTeamHeader>("AssignedTeamJson", Obj);
                    // Completed whether the insert reported true or false.
                    ts.Complete();
                    return re;
                }
                catch (Exception ex) { return false; }
            }
        }

        /// <summary>
        /// Replaces the AssignedTeamJson row for Req.Id with the request's names and Active.
        /// </summary>
        public async Task<bool> UpdateAssignedTeam(UpdateAssignedTeamReq Req)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            {
                try
                {
                    // Req.Id is the key for both the match and the replacement.
                    Expression<Func<AssignedTeamHeader, bool>> where = x => x.Id == Req.Id;
                    AssignedTeamHeader Obj = new AssignedTeamHeader()
                    {
                        Id = Req.Id,
                        ArabicName = Req.ArabicName,
                        EnglishName = Req.EnglishName,
                        Active = Req.Active
                    };
                    bool re = await JsonFunction.UpdateCustomTable<AssignedTeamHeader>("AssignedTeamJson", where, Obj);
                    ts.Complete();
                    return re;
                }
                catch (Exception ex) { return false; }
            }
        }

        /// <summary>
        /// Deletes AssignedTeamJson rows by Id; false on any exception.
        /// </summary>
        public async Task<bool> DeleteAssignedTeam(int Id)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            {
                try
                {
                    Expression<Func<AssignedTeamHeader, bool>> where = x => x.Id == Id;
                    // Complete follows this regardless of its result.
                    bool re = await JsonFunction.RemoveCustomTable<AssignedTeamHeader>("AssignedTeamJson", where);
                    ts.Complete();
                    return re;
                }
                catch (Exception ex) { return false; }
            }
        }
        #endregion

        #region ImpactLevel
        /// <summary>
        /// ImpactLevelJson rows sorted by Id; exceptions from the load propagate.
        /// </summary>
        public async Task<IEnumerable<ImpactLevelHeader>> GetImpactLevel()
        {
            return (await JsonFunction.GetCustomTableExt<ImpactLevelHeader>("ImpactLevelJson")).OrderBy(x => x.Id);
        }

        /// <summary>
        /// First ImpactLevelJson row with the given Id, or the default value.
        /// </summary>
        public async Task<ImpactLevelHeader> GetImpactLevel(int Id)
        {
            return (await JsonFunction.GetCustomTableExt<ImpactLevelHeader>("ImpactLevelJson")).FirstOrDefault(x => x.Id == Id);
        }

        /// <summary>
        /// Adds an active ImpactLevel row with Id max plus one under LockTables.
        /// </summary>
        public async Task<bool> CreateImpactLevel(CreateImpactLevelReq Req)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            using (await JsonFunction.LockTables())
            {
                try
                {
                    int Id = 1;
                    var Headers = await JsonFunction.GetCustomTableExt<ImpactLevelHeader>("ImpactLevelJson");
                    // A highest stored Id of 1 gives 2 to the new row.
                    if (Headers != null && Headers.Count > 0) Id = Headers.Max(x => x.Id) + 1;
                    ImpactLevelHeader Obj = new ImpactLevelHeader()
                    {
                        Id = Id,
                        ArabicName = Req.ArabicName,
                        EnglishName = Req.EnglishName,
                        Active = 1
                    };
                    bool re = await JsonFunction.InsertCustomTableExt<ImpactLevelHeader>("ImpactLevelJson", Obj);
                    // Commits on either insert result.
                    ts.Complete();
                    return re;
                }
                catch (Exception ex) { return false; }
            }
        }

        /// <summary>
        /// Overwrites the ImpactLevelJson row for Req.Id, including Active.
        /// </summary>
        public async Task<bool> UpdateImpactLevel(UpdateImpactLevelReq Req)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            {
                try
                {
                    // Captures Req, so a change to Req.Id before evaluation would change which row
                    // matches.
                    Expression<Func<ImpactLevelHeader, bool>> where = x => x.Id == Req.Id;
                    ImpactLevelHeader Obj = new ImpactLevelHeader()
                    {
                        Id = Req.Id,
                        ArabicName = Req.ArabicName,
                        EnglishName = Req.EnglishName,
                        Active = Req.Active
                    };
                    bool re = await JsonFunction.UpdateCustomTable<ImpactLevelHeader>("ImpactLevelJson", where, Obj);
                    ts.Complete();
                    return re;
                }
                catch (Exception ex) { return false; }
            }
        }

        /// <summary>
        /// Removes ImpactLevelJson rows with the given Id; exceptions become false.
        /// </summary>
        public async Task<bool> DeleteImpactLevel(int Id)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            {
                try
                {
                    Expression<Func<ImpactLevelHeader, bool>> where = x => x.Id == Id;
                    // Returned after Complete.
                    bool re = await JsonFunction.RemoveCustomTable<ImpactLevelHeader>("ImpactLevelJson", where);
                    ts.Complete();
                    return re;
                }
                catch (Exception ex) { return false; }
            }
        }
        #endregion

        #region Collection
        /// <summary>
        /// CollectionJson rows ordered by Id from a single load per call.
        /// </summary>
        public async Task<IEnumerable<CollectionHeader>> GetCollection()
        {
            return (await JsonFunction.GetCustomTableExt<CollectionHeader>("CollectionJson")).OrderBy(x => x.Id);
        }

        /// <summary>
        /// One CollectionJson row by Id, or the default value.
        /// </summary>
        public async Task<CollectionHeader> GetCollection(int Id)
        {
            return (await JsonFunction.GetCustomTableExt<CollectionHeader>("CollectionJson")).FirstOrDefault(x => x.Id == Id);
        }

        /// <summary>
        /// Creates an active Collection row with the next Id above the maximum while LockTables is
        /// held.
        /// </summary>
        public async Task<bool> CreateCollection(CreateCollectionReq Req)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            using (await JsonFunction.LockTables())
            {
                try
                {
                    int Id = 1;
                    var Headers = await JsonFunction.GetCustomTableExt<CollectionHeader>("CollectionJson");
                    // Stored Ids 1, 2 and 3 give 4; if row 3 is deleted first, the next row is 3
                    // again.
                    if (Headers != null && Headers.Count > 0) Id = Headers.Max(x => x.Id) + 1;
                    CollectionHeader Obj = new CollectionHeader()
                    {
                        Id = Id,
                        ArabicName = Req.ArabicName,
                        EnglishName = Req.EnglishName,
                        Active = 1
                    };
                    bool re = await JsonFunction.InsertCustomTableExt<CollectionHeader>("CollectionJson", Obj);
                    // Completed regardless of the insert's result.
                    ts.Complete();
                    return re;
                }
                catch (Exception ex) { return false; }
            }
        }

        /// <summary>
        /// Replaces the CollectionJson row for Req.Id with the request's names and Active.
        /// </summary>
        public async Task<bool> UpdateCollection(UpdateCollectionReq Req)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            {
                try
                {
                    // Req.Id is both the match key and the Id written back.
                    Expression<Func<CollectionHeader, bool>> where = x => x.Id == Req.Id;
                    CollectionHeader Obj = new CollectionHeader()
                    {
                        Id = Req.Id,
                        ArabicName = Req.ArabicName,
                        EnglishName = Req.EnglishName,
                        Active = Req.Active
                    };
                    bool re = await JsonFunction.UpdateCustomTable<CollectionHeader>("CollectionJson", where, Obj);
                    ts.Complete();
                    return re;
                }
                catch (Exception ex) { return false; }
            }
        }

        /// <summary>
        /// Deletes CollectionJson rows by Id; false on an exception.
        /// </summary>
        public async Task<bool> DeleteCollection(int Id)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            {
                try
                {
                    Expression<Func<CollectionHeader, bool>> where = x => x.Id == Id;
                    // A false result still leads to Complete.
                    bool re = await JsonFunction.RemoveCustomTable<CollectionHeader>("CollectionJson", where);
                    ts.Complete();
                    return re;
                }
                catch (Exception ex) { return false; }
            }
        }
        #endregion

        #region Category
        /// <summary>
        /// CategoryJson rows sorted by Id; a failed load is not caught here.
        /// </summary>
        public async Task<IEnumerable<CategoryHeader>> GetCategory()
        {
            return (await JsonFunction.GetCustomTableExt<CategoryHeader>("CategoryJson")).OrderBy(x => x.Id);
        }

        /// <summary>
        /// First CategoryJson row with the given Id, or the default value.
        /// </summary>
        public async Task<CategoryHeader> GetCategory(int Id)
        {
            return (await JsonFunction.GetCustomTableExt<CategoryHeader>("CategoryJson")).FirstOrDefault(x => x.Id == Id);
        }

        /// <summary>
        /// Adds an active Category row with Id max plus one under LockTables.
        /// </summary>
        public async Task<bool> CreateCategory(CreateCategoryReq Req)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            using (await JsonFunction.LockTables())
            {
                try
                {
                    int Id = 1;
                    var Headers = await JsonFunction.GetCustomTableExt<CategoryHeader>("CategoryJson");
                    // A highest stored Id of 12 gives 13 to the new row.
                    if (Headers != null && Headers.Count > 0) Id = Headers.Max(x => x.Id) + 1;
                    CategoryHeader Obj = new CategoryHeader()
                    {
                        Id = Id,
                        ArabicName = Req.ArabicName,
                        EnglishName = Req.EnglishName,
                        Active = 1
                    };
                    bool re = await JsonFunction.InsertCustomTableExt<CategoryHeader>("CategoryJson", Obj);
                    // Commits after any returned insert result.
                    ts.Complete();
                    return re;
                }
                catch (Exception ex) { return false; }
            }
        }

        /// <summary>
        /// Overwrites the CategoryJson row for Req.Id, including Active.
        /// </summary>
        public async Task<bool> UpdateCategory(UpdateCategoryReq Req)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            {
                try
                {
                    // The expression captures Req and reads its Id when evaluated.
                    Expression<Func<CategoryHeader, bool>> where = x => x.Id == Req.Id;
                    CategoryHeader Obj = new CategoryHeader()
                    {
                        Id = Req.Id,
                        ArabicName = Req.ArabicName,
                        EnglishName = Req.EnglishName,
                        Active = Req.Active
                    };
                    bool re = await JsonFunction.UpdateCustomTable<CategoryHeader>("CategoryJson", where, Obj);
                    ts.Complete();
                    return re;
                }
                catch (Exception ex) { return false; }
            }
        }

        /// <summary>
        /// Removes CategoryJson rows by Id; exceptions become false.
        /// </summary>
        public async Task<bool> DeleteCategory(int Id)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            {
                try
                {
                    Expression<Func<CategoryHeader, bool>> where = x => x.Id == Id;
                    // Returned after Complete, true or false.
                    bool re = await JsonFunction.RemoveCustomTable<CategoryHeader>("CategoryJson", where);
                    ts.Complete();
                    return re;
                }
                catch (Exception ex) { return false; }
            }
        }
        #endregion

        #region QuameniaMessages
        /// <summary>
        /// QuameniaMessagesJson rows ordered by Id, each carrying a Code and the two names.
        /// </summary>
        public async Task<IEnumerable<QuameniaMessagesHeader>> GetQuameniaMessages()
        {
            return (await JsonFunction.GetCustomTableExt<QuameniaMessagesHeader>("QuameniaMessagesJson")).OrderBy(x => x.Id);
        }

        /// <summary>
        /// Looks a message up by its numeric Id, not by Code; the first stored match or the default
        /// value is returned.
        /// </summary>
        public async Task<QuameniaMessagesHeader> GetQuameniaMessages(int Id)
        {
            return (await JsonFunction.GetCustomTableExt<QuameniaMessagesHeader>("QuameniaMessagesJson")).FirstOrDefault(x => x.Id == Id);
        }

        /// <summary>
        /// Creates an active QuameniaMessages row with Id max plus one and the request's Code,
        /// holding LockTables.
        /// </summary>
        public async Task<bool> CreateQuameniaMessages(CreateQuameniaMessagesReq Req)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            using (await JsonFunction.LockTables())
            {
                try
                {
                    int Id = 1;
                    var Headers = await JsonFunction.GetCustomTableExt<QuameniaMessagesHeader>("QuameniaMessagesJson");
                    // Stored Ids 1 to 10 give 11 to the new row.
                    if (Headers != null && Headers.Count > 0) Id = Headers.Max(x => x.Id) + 1;
                    // Code is copied from the request, and nothing here checks that it is unique,
                    // so two rows may share a Code while their Ids differ.
                    QuameniaMessagesHeader Obj = new QuameniaMessagesHeader()
                    {
                        Id = Id,
                        Code = Req.Code,
                        ArabicName = Req.ArabicName,
                        EnglishName = Req.EnglishName,
                        Active = 1
                    };
                    bool re = await JsonFunction.InsertCustomTableExt<QuameniaMessagesHeader>("QuameniaMessagesJson", Obj);
                    ts.Complete();
                    return re;
                }
                catch (Exception ex) { return false; }
            }
        }

        /// <summary>
        /// Replaces the QuameniaMessagesJson row for Req.Id, overwriting Code as well as the names
        /// and Active.
        /// </summary>
        public async Task<bool> UpdateQuameniaMessages(UpdateQuameniaMessagesReq Req)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            {
                try
                {
                    Expression<Func<QuameniaMessagesHeader, bool>> where = x => x.Id == Req.Id;
                    // Code is replaced along with the other fields, so a caller that means to keep
                    // it must send the old value.
                    QuameniaMessagesHeader Obj = new QuameniaMessagesHeader()
                    {
                        Id = Req.Id,
                        Code = Req.Code,
                        ArabicName = Req.ArabicName,
                        EnglishName = Req.EnglishName,
                        Active = Req.Active
                    };
                    bool re = await JsonFunction.UpdateCustomTable<QuameniaMessagesHeader>("QuameniaMessagesJson", where, Obj);
                    ts.Complete();
                    return re;
                }
                catch (Exception ex) { return false; }
            }
        }

        /// <summary>
        /// Deletes QuameniaMessagesJson rows by Id; any exception becomes false.
        /// </summary>
        public async Task<bool> DeleteQuameniaMessages(int Id)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            {
                try
                {
                    Expression<Func<QuameniaMessagesHeader, bool>> where = x => x.Id == Id;
                    // Matching is by Id only, so rows that share a Code but carry another Id are
                    // left in place.
                    bool re = await JsonFunction.RemoveCustomTable<QuameniaMessagesHeader>("QuameniaMessagesJson", where);
                    ts.Complete();
                    return re;
                }
                catch (Exception ex) { return false; }
            }
        }
        #endregion
    }
}
