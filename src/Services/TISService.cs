/*
 * Stores ten kinds of TIS records, TIS01Header through TIS10Header, each in its own named table
 * ("TIS01Json" to "TIS10Json") reached through Service.JsonFunction. Each kind gets the same five
 * operations: list all sorted by ID, fetch one by ID, create, update and delete. Reads call
 * GetCustomTableExt directly, with no transaction or lock. Create holds LockTables while it reads
 * the table, derives the next ID and inserts. Update and delete match records with an ID predicate
 * inside a transaction scope. Exceptions thrown inside each write's try block come back to the
 * caller as false.
 */
using Quamenia.BusinessEntites;
using Quamenia.Services;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Transactions;

namespace Quamenia.Services
{
    /// <summary>
    /// Declares no fields, so no state is kept between calls. Every method goes back to
    /// Service.JsonFunction, and its result reflects what that call returns at that moment.
    /// </summary>
    public class TISService : ITISService
    {

        /// <summary>
        /// Returns the whole TIS01 table in ascending ID order. ID is nullable (CreateTIS01 reads
        /// its .Value), so records with a null ID sort before all others.
        /// </summary>
        public async Task<IEnumerable<TIS01Header>> GetTIS01()
        {
            // Unlike CreateTIS01, this does not check for null. If the table read yields null,
            // OrderBy throws ArgumentNullException, and nothing in this method catches it.
            var List = await Service.JsonFunction.GetCustomTableExt<TIS01Header>("TIS01Json");
            // OrderBy is deferred. The sort runs when the caller enumerates the result, and it
            // sorts the list already loaded here rather than a fresh read.
            return List.OrderBy(x => x.ID);
        }

        /// <summary>
        /// Finds one TIS01 record by loading the entire table and scanning it in memory, so the
        /// cost of a lookup grows with the table's size.
        /// </summary>
        public async Task<TIS01Header> GetTIS01(int ID)
        {
            var List = await Service.JsonFunction.GetCustomTableExt<TIS01Header>("TIS01Json");
            // Yields null when no record matches. If several records share the ID, the first in
            // stored order is returned. A record with a null ID never matches, because the lifted
            // comparison of a null int? with an int is false.
            return List.FirstOrDefault(x => x.ID == ID);
        }

        /// <summary>
        /// Adds a TIS01 record whose ID is assigned here rather than supplied by the caller.
        /// Returns the insert's own result, or false when anything inside the try block throws.
        /// </summary>
        public async Task<bool> CreateTIS01(CreateTIS01Req Req)
        {
            // TransactionScopeAsyncFlowOption.Enabled lets the ambient transaction follow the
            // awaits below across threads. Without it, disposing a scope on a different thread
            // than the one that created it throws InvalidOperationException. The table lock is
            // taken after the scope, so under using-statement rules it is released before the
            // scope is disposed.
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            using (await Service.JsonFunction.LockTables())
            {
                // The scope and the lock are created outside this try. A failure while creating
                // either one propagates to the caller instead of becoming false.
                try
                {
                    // This read happens under the lock. Another create that also takes LockTables
                    // cannot insert between this read and the insert below, so the ID derived from
                    // it stays unique among such callers.
                    var List = await Service.JsonFunction.GetCustomTableExt<TIS01Header>("TIS01Json");
                    // An empty table, or a null result from the read, starts numbering at 1.
                    var ID = 1;
                    // The next ID is one past the current maximum: stored IDs 1, 2 and 5 give 6.
                    // Gaps are never filled, but deleting the top record frees its number. After
                    // removing 5, the next create gets 3. If every stored ID is null, Max returns
                    // null, .Value throws InvalidOperationException, and the method returns false.
                    if (List != null && List.Count > 0) { ID = List.Max(x => x.ID).Value + 1; }

                    // Each request field is copied one to one into a fresh header. The ID comes
                    // only from the value derived above.
                    TIS01Header tISHeader = new TIS01Header()
                    {
                        ID = ID,
                        UserID = Req.UserID,
                        UserName = Req.UserName,
                        EntityName = Req.EntityName,
                        Email = Req.Email,
                        ConfidenceId = Req.ConfidenceId,
                        ImportanceId = Req.ImportanceId,
                        Source = Req.Source,
                        TISDescription = Req.TISDescription,
                        Notes = Req.Notes,
                        TLPId = Req.TLPId,
                        VulnerabilityInSharedInformation = Req.VulnerabilityInSharedInformation,
                        RelatedIncidentAtEntity = Req.RelatedIncidentAtEntity,
                    };

                    // The insert's result is what the caller receives. This method applies no
                    // check of its own to it.
                    var res = await Service.JsonFunction.InsertCustomTableExt<TIS01Header>("TIS01Json", tISHeader);

                    // Complete marks the scope to commit when it is disposed. It runs whenever the
                    // insert returned without throwing, whether that result was true or false.
                    ts.Complete();
                    return res;

                }
                catch (Exception EX)
                {
                    // Any exception in the try ends up here. Complete was not called, so disposing
                    // the scope rolls back whatever enlisted in the ambient transaction. The
                    // caller gets false and no detail about the cause.
                    return false;
                }
            }
        }

        /// <summary>
        /// Writes a header built from the request over the TIS01 record whose ID equals Req.ID. It
        /// does not take LockTables; only the transaction scope surrounds the call.
        /// </summary>
        public async Task<bool> UpdateTIS01(UpdateTIS01Req Req)
        {
            // The same async-flow scope as in create, so the awaited update runs inside the
            // ambient transaction.
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            {
                try
                {
                    // The predicate is passed as an expression tree, so UpdateCustomTable receives
                    // it as data it can inspect or compile. The lambda captures Req rather than
                    // copying its ID, so Req.ID is read whenever the predicate is evaluated.
                    System.Linq.Expressions.Expression<Func<TIS01Header, bool>> expression = x => x.ID == Req.ID;
                    // Nothing is read from the stored record first, and nothing is merged. Every
                    // field takes the request's value as sent, so a caller must send each field it
                    // wants kept. ID reuses Req.ID, so the replacement carries the same key the
                    // predicate matched.
                    TIS01Header tISHeader = new TIS01Header()
                    {
                        ID = Req.ID,
                        UserID = Req.UserID,
                        UserName = Req.UserName,
                        EntityName = Req.EntityName,
                        Email = Req.Email,
                        ConfidenceId = Req.ConfidenceId,
                        ImportanceId = Req.ImportanceId,
                        Source = Req.Source,
                        TISDescription = Req.TISDescription,
                        Notes = Req.Notes,
                        TLPId = Req.TLPId,
                        VulnerabilityInSharedInformation = Req.VulnerabilityInSharedInformation,
                        RelatedIncidentAtEntity = Req.RelatedIncidentAtEntity,
                    };

                    // UpdateCustomTable's result is returned unchanged. What false means, such as
                    // no record having that ID, is decided inside that call.
                    var res = await Service.JsonFunction.UpdateCustomTable<TIS01Header>("TIS01Json", expression, tISHeader);
                    // Reached only when the update returned without throwing; only then does the
                    // scope commit on disposal.
                    ts.Complete();
                    return res;
                }
                catch (Exception EX)
                {
                    // A thrown exception becomes false, and the uncompleted scope rolls back on
                    // disposal.
                    return false;
                }
            }
        }

        /// <summary>
        /// Removes TIS01 records whose ID equals the argument. How several matches, or none, are
        /// handled is left to RemoveCustomTable, whose result is returned.
        /// </summary>
        public async Task<bool> DeleteTIS01(int ID)
        {
            // Like update, this runs inside a scope but without LockTables.
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            {
                try
                {
                    // The captured parameter ID is compared as a lifted int?. A stored record with
                    // a null ID is never selected for removal.
                    System.Linq.Expressions.Expression<Func<TIS01Header, bool>> expression = x => x.ID == ID;

                    var res = await Service.JsonFunction.RemoveCustomTable<TIS01Header>("TIS01Json", expression);
                    // Reached only when RemoveCustomTable did not throw, so a thrown error leaves
                    // the transaction uncommitted.
                    ts.Complete();
                    return res;
                }
                catch (Exception EX)
                {
                    // A failed removal and a thrown one both reach the caller as false, so the two
                    // cannot be told apart from the result alone.
                    return false;
                }
            }
        }

        /// <summary>
        /// Lists TIS02 records by ascending ID, with nulls first. It follows the same path as
        /// GetTIS01 against the table "TIS02Json".
        /// </summary>
        public async Task<IEnumerable<TIS02Header>> GetTIS02()
        {
            // The table name must be the same one CreateTIS02 writes to, or these reads would miss
            // the inserted records.
            var List = await Service.JsonFunction.GetCustomTableExt<TIS02Header>("TIS02Json");
            return List.OrderBy(x => x.ID);
        }

        /// <summary>
        /// Single TIS02 lookup by ID. Returns null when nothing matches and the first match when
        /// several do.
        /// </summary>
        public async Task<TIS02Header> GetTIS02(int ID)
        {
            var List = await Service.JsonFunction.GetCustomTableExt<TIS02Header>("TIS02Json");
            return List.FirstOrDefault(x => x.ID == ID);
        }

        /// <summary>
        /// Creates a TIS02 record. Compared with TIS01, it copies no UserID, EntityName,
        /// VulnerabilityInSharedInformation or RelatedIncidentAtEntity; it takes eight request
        /// fields plus the derived ID.
        /// </summary>
        public async Task<bool> CreateTIS02(CreateTIS02Req Req)
        {
            // The lock covers the read, the ID derivation and the insert together, and is released
            // before the scope is disposed.
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            using (await Service.JsonFunction.LockTables())
            {
                try
                {
                    var List = await Service.JsonFunction.GetCustomTableExt<TIS02Header>("TIS02Json");
                    var ID = 1;
                    // An existing table with IDs 3 and 4 yields 5. A table holding only ID 7
                    // yields 8, even though IDs 1 to 6 are unused.
                    if (List != null && List.Count > 0) { ID = List.Max(x => x.ID).Value + 1; }

                    // The header is filled from the request. Its ID is the number computed just
                    // above.
                    TIS02Header tISHeader = new TIS02Header()
                    {
                        ID = ID,
                        UserName = Req.UserName,
                        Email = Req.Email,
                        ConfidenceId = Req.ConfidenceId,
                        ImportanceId = Req.ImportanceId,
                        Source = Req.Source,
                        TISDescription = Req.TISDescription,
                        Notes = Req.Notes,
                        TLPId = Req.TLPId,
                    };

                    // Success depends on InsertCustomTableExt's own return value. Complete below
                    // runs even when that value is false.
                    var res = await Service.JsonFunction.InsertCustomTableExt<TIS02Header>("TIS02Json", tISHeader);

                    ts.Complete();
                    return res;

                }
                catch (Exception EX)
                {
                    // The exception is swallowed and the scope, never completed, rolls back when
                    // disposed.
                    return false;
                }
            }
        }

        /// <summary>
        /// Replaces the TIS02 record with ID Req.ID, using the same eight request fields that
        /// CreateTIS02 copies.
        /// </summary>
        public async Task<bool> UpdateTIS02(UpdateTIS02Req Req)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            {
                try
                {
                    // Matches by Req.ID, which is also written into the replacement below, so an
                    // update never moves a record to a new key.
                    System.Linq.Expressions.Expression<Func<TIS02Header, bool>> expression = x => x.ID == Req.ID;

                    // Built purely from the request. Any of these fields the caller leaves empty
                    // goes into the update as empty.
                    TIS02Header tISHeader = new TIS02Header()
                    {
                        ID = Req.ID,
                        UserName = Req.UserName,
                        Email = Req.Email,
                        ConfidenceId = Req.ConfidenceId,
                        ImportanceId = Req.ImportanceId,
                        Source = Req.Source,
                        TISDescription = Req.TISDescription,
                        Notes = Req.Notes,
                        TLPId = Req.TLPId,
                    };

                    // The result comes straight from UpdateCustomTable. A false result still lets
                    // Complete run on the next line.
                    var res = await Service.JsonFunction.UpdateCustomTable<TIS02Header>("TIS02Json", expression, tISHeader);
                    ts.Complete();
                    return res;
                }
                catch (Exception EX)
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Deletes TIS02 records by ID within a transaction scope. It does not hold the table lock
        /// that create uses.
        /// </summary>
        public async Task<bool> DeleteTIS02(int ID)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            {
                try
                {
                    // A predicate over nullable IDs; a null stored ID never equals the argument.
                    System.Linq.Expressions.Expression<Func<TIS02Header, bool>> expression = x => x.ID == ID;

                    var res = await Service.JsonFunction.RemoveCustomTable<TIS02Header>("TIS02Json", expression);

                    ts.Complete();
                    return res;
                }
                catch (Exception EX)
                {
                    // Errors surface only as false here.
                    return false;
                }
            }
        }

        /// <summary>
        /// Returns every TIS03 record sorted by ID. Like the other getters, it runs outside any
        /// transaction or lock.
        /// </summary>
        public async Task<IEnumerable<TIS03Header>> GetTIS03()
        {
            var List = await Service.JsonFunction.GetCustomTableExt<TIS03Header>("TIS03Json");
            return List.OrderBy(x => x.ID);
        }

        /// <summary>
        /// Loads the whole TIS03 table and returns the first record with a matching ID, or null.
        /// </summary>
        public async Task<TIS03Header> GetTIS03(int ID)
        {
            var List = await Service.JsonFunction.GetCustomTableExt<TIS03Header>("TIS03Json");
            return List.FirstOrDefault(x => x.ID == ID);
        }

        /// <summary>
        /// Creates a TIS03 record. The fields copied are the same eight as TIS02, but they are
        /// stored in the separate table "TIS03Json".
        /// </summary>
        public async Task<bool> CreateTIS03(CreateTIS03Req Req)
        {
            // The lock is acquired after the scope is created and released before it is disposed,
            // following using-statement order.
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            using (await Service.JsonFunction.LockTables())
            {
                try
                {
                    // A null read is allowed here and leads to ID 1. The getters for this table do
                    // not tolerate a null read the same way.
                    var List = await Service.JsonFunction.GetCustomTableExt<TIS03Header>("TIS03Json");
                    var ID = 1;
                    // One past the maximum stored ID: IDs 1, 2, 3 give 4. If the maximum exists
                    // but is null throughout, .Value throws and the create returns false.
                    if (List != null && List.Count > 0) { ID = List.Max(x => x.ID).Value + 1; }

                    TIS03Header tISHeader = new TIS03Header()
                    {
                        ID = ID,
                        UserName = Req.UserName,
                        Email = Req.Email,
                        ConfidenceId = Req.ConfidenceId,
                        ImportanceId = Req.ImportanceId,
                        Source = Req.Source,
                        TISDescription = Req.TISDescription,
                        Notes = Req.Notes,
                        TLPId = Req.TLPId,
                    };

                    // Inserted into "TIS03Json", the same name the TIS03 getters and writers use.
                    var res = await Service.JsonFunction.InsertCustomTableExt<TIS03Header>("TIS03Json", tISHeader);

                    ts.Complete();
                    return res;

                }
                catch (Exception EX)
                {
                    // The scope was not completed, so disposal rolls it back; the caller sees
                    // false.
                    return false;
                }
            }
        }

        /// <summary>
        /// Replaces the TIS03 record with ID Req.ID, copying the same fields that CreateTIS03 sets.
        /// </summary>
        public async Task<bool> UpdateTIS03(UpdateTIS03Req Req)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            {
                try
                {
                    // Captures Req, so the ID is read from the request at evaluation time.
                    System.Linq.Expressions.Expression<Func<TIS03Header, bool>> expression = x => x.ID == Req.ID;

                    // No merge with the stored record takes place; the request's values are the
                    // whole replacement.
                    TIS03Header tISHeader = new TIS03Header()
                    {
                        ID = Req.ID,
                        UserName = Req.UserName,
                        Email = Req.Email,
                        ConfidenceId = Req.ConfidenceId,
                        ImportanceId = Req.ImportanceId,
                        Source = Req.Source,
                        TISDescription = Req.TISDescription,
                        Notes = Req.Notes,
                        TLPId = Req.TLPId,
                    };

                    // The result of UpdateCustomTable is passed through as the method's result.
                    var res = await Service.JsonFunction.UpdateCustomTable<TIS03Header>("TIS03Json", expression, tISHeader);
                    ts.Complete();
                    return res;
                }
                catch (Exception EX)
                {
                    // Exceptions are converted to false and the scope rolls back.
                    return false;
                }
            }
        }

        /// <summary>
        /// Removes TIS03 records by ID and returns RemoveCustomTable's result.
        /// </summary>
        public async Task<bool> DeleteTIS03(int ID)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            {
                try
                {
                    // A stored record with a null ID can never be removed through this predicate.
                    System.Linq.Expressions.Expression<Func<TIS03Header, bool>> expression = x => x.ID == ID;

                    var res = await Service.JsonFunction.RemoveCustomTable<TIS03Header>("TIS03Json", expression);

                    ts.Complete();
                    return res;
                }
                catch (Exception EX)
                {
                    // A thrown error and a failed removal look the same to the caller.
                    return false;
                }
            }
        }

        /// <summary>
        /// Lists TIS04 records in ID order.
        /// </summary>
        public async Task<IEnumerable<TIS04Header>> GetTIS04()
        {
            var List = await Service.JsonFunction.GetCustomTableExt<TIS04Header>("TIS04Json");
            return List.OrderBy(x => x.ID);
        }

        /// <summary>
        /// Returns the first TIS04 record with the given ID, or null when none exists.
        /// </summary>
        public async Task<TIS04Header> GetTIS04(int ID)
        {
            var List = await Service.JsonFunction.GetCustomTableExt<TIS04Header>("TIS04Json");
            return List.FirstOrDefault(x => x.ID == ID);
        }

        /// <summary>
        /// Creates a TIS04 record that carries only the derived ID and TIPFeedBack.
        /// </summary>
        public async Task<bool> CreateTIS04(CreateTIS04Req Req)
        {
            // The lock spans the read, the ID computation and the insert, so a concurrent create
            // that also takes the lock cannot derive the same ID.
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            using (await Service.JsonFunction.LockTables())
            {
                try
                {
                    var List = await Service.JsonFunction.GetCustomTableExt<TIS04Header>("TIS04Json");
                    var ID = 1;
                    // For a table whose highest ID is 10, the new record gets 11.
                    if (List != null && List.Count > 0) { ID = List.Max(x => x.ID).Value + 1; }

                    // Only two fields are set. Any other property of TIS04Header keeps its default
                    // value.
                    TIS04Header tISHeader = new TIS04Header()
                    {
                        ID = ID,
                        TIPFeedBack = Req.TIPFeedBack,
                    };

                    // The insert's return value becomes the method's result unchanged.
                    var res = await Service.JsonFunction.InsertCustomTableExt<TIS04Header>("TIS04Json", tISHeader);

                    ts.Complete();
                    return res;

                }
                catch (Exception EX)
                {
                    // Returns false after any exception in the try; the uncompleted scope rolls
                    // back on disposal.
                    return false;
                }
            }
        }

        /// <summary>
        /// Overwrites the TIS04 record with ID Req.ID with a header holding only the ID and
        /// TIPFeedBack.
        /// </summary>
        public async Task<bool> UpdateTIS04(UpdateTIS04Req Req)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            {
                try
                {
                    // Matches on Req.ID. The replacement keeps that same ID, so the record's key
                    // does not change.
                    System.Linq.Expressions.Expression<Func<TIS04Header, bool>> expression = x => x.ID == Req.ID;
                    // TIPFeedBack is taken as sent. An empty value in the request replaces the
                    // stored one as far as UpdateCustomTable writes it.
                    TIS04Header tISHeader = new TIS04Header()
                    {
                        ID = Req.ID,
                        TIPFeedBack = Req.TIPFeedBack,
                    };

                    // The update's result is returned; Complete on the next line runs whenever
                    // this call did not throw.
                    var res = await Service.JsonFunction.UpdateCustomTable<TIS04Header>("TIS04Json", expression, tISHeader);
                    ts.Complete();
                    return res;
                }
                catch (Exception EX)
                {
                    // The exception is not passed on; only false comes back.
                    return false;
                }
            }
        }

        /// <summary>
        /// Deletes TIS04 records whose ID equals the argument.
        /// </summary>
        public async Task<bool> DeleteTIS04(int ID)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            {
                try
                {
                    // The lifted comparison never matches a null stored ID.
                    System.Linq.Expressions.Expression<Func<TIS04Header, bool>> expression = x => x.ID == ID;

                    var res = await Service.JsonFunction.RemoveCustomTable<TIS04Header>("TIS04Json", expression);

                    ts.Complete();
                    return res;
                }
                catch (Exception EX)
                {
                    // Failure of any kind returns false.
                    return false;
                }
            }
        }

        /// <summary>
        /// Lists TIS05 records by ascending ID, with null IDs first.
        /// </summary>
        public async Task<IEnumerable<TIS05Header>> GetTIS05()
        {
            var List = await Service.JsonFunction.GetCustomTableExt<TIS05Header>("TIS05Json");
            return List.OrderBy(x => x.ID);
        }

        /// <summary>
        /// Returns the first TIS05 record whose ID matches, or null.
        /// </summary>
        public async Task<TIS05Header> GetTIS05(int ID)
        {
            var List = await Service.JsonFunction.GetCustomTableExt<TIS05Header>("TIS05Json");
            return List.FirstOrDefault(x => x.ID == ID);
        }

        /// <summary>
        /// Creates a TIS05 record. Besides the shared confidence, importance, notes and TLP fields,
        /// it copies ThreatIntelligence, FeedBack, SLA and AssignedEntitesId.
        /// </summary>
        public async Task<bool> CreateTIS05(CreateTIS05Req Req)
        {
            // The lock is released before the scope is disposed, because using statements dispose
            // in reverse order.
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            using (await Service.JsonFunction.LockTables())
            {
                try
                {
                    var List = await Service.JsonFunction.GetCustomTableExt<TIS05Header>("TIS05Json");
                    var ID = 1;
                    // IDs 2, 9 and 4 give 10, since only the maximum counts, not the number of
                    // records.
                    if (List != null && List.Count > 0) { ID = List.Max(x => x.ID).Value + 1; }

                    // No Email or Source is copied for this record kind; the header is filled from
                    // exactly the request fields listed.
                    TIS05Header tISHeader = new TIS05Header()
                    {
                        ID = ID,
                        UserName = Req.UserName,
                        ConfidenceId = Req.ConfidenceId,
                        ImportanceId = Req.ImportanceId,
                        ThreatIntelligence = Req.ThreatIntelligence,
                        FeedBack = Req.FeedBack,
                        SLA = Req.SLA,
                        Notes = Req.Notes,
                        TLPId = Req.TLPId,
                        AssignedEntitesId = Req.AssignedEntitesId,
                    };

                    // Whatever InsertCustomTableExt returns is what the caller gets.
                    var res = await Service.JsonFunction.InsertCustomTableExt<TIS05Header>("TIS05Json", tISHeader);

                    ts.Complete();
                    return res;

                }
                catch (Exception EX)
                {
                    // A thrown exception ends here as false, with the scope left uncompleted.
                    return false;
                }
            }
        }

        /// <summary>
        /// Replaces the TIS05 record with ID Req.ID, using the nine request fields that CreateTIS05
        /// copies.
        /// </summary>
        public async Task<bool> UpdateTIS05(UpdateTIS05Req Req)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            {
                try
                {
                    // The predicate captures Req, so Req.ID is read from it when the predicate
                    // runs.
                    System.Linq.Expressions.Expression<Func<TIS05Header, bool>> expression = x => x.ID == Req.ID;
                    // Every field takes the request's value directly. Stored values are not
                    // consulted.
                    TIS05Header tISHeader = new TIS05Header()
                    {
                        ID = Req.ID,
                        UserName = Req.UserName,
                        ConfidenceId = Req.ConfidenceId,
                        ImportanceId = Req.ImportanceId,
                        ThreatIntelligence = Req.ThreatIntelligence,
                        FeedBack = Req.FeedBack,
                        SLA = Req.SLA,
                        Notes = Req.Notes,
                        TLPId = Req.TLPId,
                        AssignedEntitesId = Req.AssignedEntitesId,
                    };

                    // Returned unchanged; the scope commits once this call returns without
                    // throwing.
                    var res = await Service.JsonFunction.UpdateCustomTable<TIS05Header>("TIS05Json", expression, tISHeader);
                    ts.Complete();
                    return res;
                }
                catch (Exception EX)
                {
                    // Errors come back only as false.
                    return false;
                }
            }
        }

        /// <summary>
        /// Deletes TIS05 records by ID and returns RemoveCustomTable's result.
        /// </summary>
        public async Task<bool> DeleteTIS05(int ID)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            {
                try
                {
                    // A stored record with a null ID is never selected.
                    System.Linq.Expressions.Expression<Func<TIS05Header, bool>> expression = x => x.ID == ID;

                    var res = await Service.JsonFunction.RemoveCustomTable<TIS05Header>("TIS05Json", expression);

                    ts.Complete();
                    return res;
                }
                catch (Exception EX)
                {
                    // The exception is dropped and false returned; the scope rolls back.
                    return false;
                }
            }
        }

        /// <summary>
        /// Lists TIS06 records in ID order.
        /// </summary>
        public async Task<IEnumerable<TIS06Header>> GetTIS06()
        {
            var List = await Service.JsonFunction.GetCustomTableExt<TIS06Header>("TIS06Json");
            return List.OrderBy(x => x.ID);
        }

        /// <summary>
        /// Returns the first TIS06 record with a matching ID, or null when there is none.
        /// </summary>
        public async Task<TIS06Header> GetTIS06(int ID)
        {
            var List = await Service.JsonFunction.GetCustomTableExt<TIS06Header>("TIS06Json");
            return List.FirstOrDefault(x => x.ID == ID);
        }

        /// <summary>
        /// Creates a TIS06 record. It carries identity fields (UserID, UserName, EntityName,
        /// Email), plus IncedentDetected, Details, Notes and TLPId.
        /// </summary>
        public async Task<bool> CreateTIS06(CreateTIS06Req Req)
        {
            // The lock is held across the read, the ID derivation and the insert, and released
            // before the scope is disposed.
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            using (await Service.JsonFunction.LockTables())
            {
                try
                {
                    var List = await Service.JsonFunction.GetCustomTableExt<TIS06Header>("TIS06Json");
                    var ID = 1;
                    // An empty table gives 1; a table whose largest ID is 41 gives 42.
                    if (List != null && List.Count > 0) { ID = List.Max(x => x.ID).Value + 1; }

                    // The derived ID and eight request fields make up the new header.
                    TIS06Header tISHeader = new TIS06Header()
                    {
                        ID = ID,
                        UserID = Req.UserID,
                        UserName = Req.UserName,
                        EntityName = Req.EntityName,
                        Email = Req.Email,
                        IncedentDetected = Req.IncedentDetected,
                        Details = Req.Details,
                        Notes = Req.Notes,
                        TLPId = Req.TLPId,

                    };

                    // The insert's result is the method's result.
                    var res = await Service.JsonFunction.InsertCustomTableExt<TIS06Header>("TIS06Json", tISHeader);

                    ts.Complete();
                    return res;

                }
                catch (Exception EX)
                {
                    // Returns false after any exception; the scope was not completed, so it rolls
                    // back.
                    return false;
                }
            }
        }

        /// <summary>
        /// Replaces the TIS06 record with ID Req.ID, using the same fields that create copies.
        /// </summary>
        public async Task<bool> UpdateTIS06(UpdateTIS06Req Req)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            {
                try
                {
                    // The closure reads Req.ID when the predicate is evaluated.
                    System.Linq.Expressions.Expression<Func<TIS06Header, bool>> expression = x => x.ID == Req.ID;

                    // A full replacement built from the request, with no values carried over from
                    // the stored record.
                    TIS06Header tISHeader = new TIS06Header()
                    {
                        ID = Req.ID,
                        UserID = Req.UserID,
                        UserName = Req.UserName,
                        EntityName = Req.EntityName,
                        Email = Req.Email,
                        IncedentDetected = Req.IncedentDetected,
                        Details = Req.Details,
                        Notes = Req.Notes,
                        TLPId = Req.TLPId,
                    };

                    // Returned as is; Complete runs next unless this call threw.
                    var res = await Service.JsonFunction.UpdateCustomTable<TIS06Header>("TIS06Json", expression, tISHeader);
                    ts.Complete();
                    return res;
                }
                catch (Exception EX)
                {
                    // Exceptions become false.
                    return false;
                }
            }
        }

        /// <summary>
        /// Deletes TIS06 records matching the ID.
        /// </summary>
        public async Task<bool> DeleteTIS06(int ID)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            {
                try
                {
                    // A lifted comparison, so null stored IDs never match.
                    System.Linq.Expressions.Expression<Func<TIS06Header, bool>> expression = x => x.ID == ID;

                    var res = await Service.JsonFunction.RemoveCustomTable<TIS06Header>("TIS06Json", expression);
                    ts.Complete();
                    return res;
                }
                catch (Exception EX)
                {
                    // A failed removal and a thrown one both return false.
                    return false;
                }
            }
        }

        /// <summary>
        /// Lists TIS07 records by ascending ID.
        /// </summary>
        public async Task<IEnumerable<TIS07Header>> GetTIS07()
        {
            var List = await Service.JsonFunction.GetCustomTableExt<TIS07Header>("TIS07Json");
            return List.OrderBy(x => x.ID);
        }

        /// <summary>
        /// Returns the first TIS07 record with the given ID, or null.
        /// </summary>
        public async Task<TIS07Header> GetTIS07(int ID)
        {
            var List = await Service.JsonFunction.GetCustomTableExt<TIS07Header>("TIS07Json");
            return List.FirstOrDefault(x => x.ID == ID);
        }

        /// <summary>
        /// Creates a TIS07 record holding UserName, Email, RequestMoreInformation, SLA and TLPId
        /// alongside the derived ID.
        /// </summary>
        public async Task<bool> CreateTIS07(CreateTIS07Req Req)
        {
            // Uses the same scope-then-lock pair as the other creates; the lock is released first
            // on exit.
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            using (await Service.JsonFunction.LockTables())
            {
                try
                {
                    var List = await Service.JsonFunction.GetCustomTableExt<TIS07Header>("TIS07Json");
                    var ID = 1;
                    // Stored IDs 1 and 3 give 4, leaving 2 unused.
                    if (List != null && List.Count > 0) { ID = List.Max(x => x.ID).Value + 1; }

                    // Only the listed request fields are copied; the ID comes from the computation
                    // above.
                    TIS07Header tISHeader = new TIS07Header()
                    {
                        ID = ID,
                        UserName = Req.UserName,
                        Email = Req.Email,
                        RequestMoreInformation = Req.RequestMoreInformation,
                        SLA = Req.SLA,
                        TLPId = Req.TLPId,
                    };

                    // The insert's own result is what the caller receives.
                    var res = await Service.JsonFunction.InsertCustomTableExt<TIS07Header>("TIS07Json", tISHeader);

                    ts.Complete();
                    return res;

                }
                catch (Exception EX)
                {
                    // After any exception, false is returned and the scope rolls back.
                    return false;
                }
            }
        }

        /// <summary>
        /// Replaces the TIS07 record with ID Req.ID, using the five fields that create copies.
        /// </summary>
        public async Task<bool> UpdateTIS07(UpdateTIS07Req Req)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            {
                try
                {
                    // Captures Req and compares the stored ID against Req.ID when the predicate is
                    // evaluated.
                    System.Linq.Expressions.Expression<Func<TIS07Header, bool>> expression = x => x.ID == Req.ID;

                    // Each field is copied directly from the request, with no merge.
                    TIS07Header tISHeader = new TIS07Header()
                    {
                        ID = Req.ID,
                        UserName = Req.UserName,
                        Email = Req.Email,
                        RequestMoreInformation = Req.RequestMoreInformation,
                        SLA = Req.SLA,
                        TLPId = Req.TLPId,
                    };

                    // Passed straight back to the caller.
                    var res = await Service.JsonFunction.UpdateCustomTable<TIS07Header>("TIS07Json", expression, tISHeader);
                    ts.Complete();
                    return res;
                }
                catch (Exception EX)
                {
                    // Exceptions come back as false.
                    return false;
                }
            }
        }

        /// <summary>
        /// Deletes TIS07 records by ID.
        /// </summary>
        public async Task<bool> DeleteTIS07(int ID)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            {
                try
                {
                    // A null stored ID never matches this predicate.
                    System.Linq.Expressions.Expression<Func<TIS07Header, bool>> expression = x => x.ID == ID;

                    var res = await Service.JsonFunction.RemoveCustomTable<TIS07Header>("TIS07Json", expression);
                    ts.Complete();
                    return res;
                }
                catch (Exception EX)
                {
                    // The caller sees false on any exception.
                    return false;
                }
            }
        }

        /// <summary>
        /// Lists TIS08 records in ID order.
        /// </summary>
        public async Task<IEnumerable<TIS08Header>> GetTIS08()
        {
            var List = await Service.JsonFunction.GetCustomTableExt<TIS08Header>("TIS08Json");
            return List.OrderBy(x => x.ID);
        }

        /// <summary>
        /// Returns the first TIS08 record with a matching ID, or null.
        /// </summary>
        public async Task<TIS08Header> GetTIS08(int ID)
        {
            var List = await Service.JsonFunction.GetCustomTableExt<TIS08Header>("TIS08Json");
            return List.FirstOrDefault(x => x.ID == ID);
        }

        /// <summary>
        /// Creates a TIS08 record of identity fields plus Response.
        /// </summary>
        public async Task<bool> CreateTIS08(CreateTIS08Req Req)
        {
            // The lock covers the read and the insert so the derived ID is not taken by another
            // locked create in between.
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            using (await Service.JsonFunction.LockTables())
            {
                try
                {
                    var List = await Service.JsonFunction.GetCustomTableExt<TIS08Header>("TIS08Json");
                    var ID = 1;
                    // A table whose highest ID is 1 gives 2.
                    if (List != null && List.Count > 0) { ID = List.Max(x => x.ID).Value + 1; }

                    // Five request fields and the derived ID are copied into the new header.
                    TIS08Header tISHeader = new TIS08Header()
                    {
                        ID = ID,
                        UserID = Req.UserID,
                        UserName = Req.UserName,
                        EntityName = Req.EntityName,
                        Email = Req.Email,
                        Response = Req.Response,
                    };

                    // The method returns the insert's result.
                    var res = await Service.JsonFunction.InsertCustomTableExt<TIS08Header>("TIS08Json", tISHeader);

                    ts.Complete();
                    return res;

                }
                catch (Exception EX)
                {
                    // False after any exception, and the uncompleted scope rolls back.
                    return false;
                }
            }
        }

        /// <summary>
        /// Replaces the TIS08 record with ID Req.ID, using the same fields that create copies.
        /// </summary>
        public async Task<bool> UpdateTIS08(UpdateTIS08Req Req)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            {
                try
                {
                    // Matches on Req.ID, which is also the replacement's ID, so the record's key
                    // stays unchanged.
                    System.Linq.Expressions.Expression<Func<TIS08Header, bool>> expression = x => x.ID == Req.ID;
                    // Built solely from the request's values.
                    TIS08Header tISHeader = new TIS08Header()
                    {
                        ID = Req.ID,
                        UserID = Req.UserID,
                        UserName = Req.UserName,
                        EntityName = Req.EntityName,
                        Email = Req.Email,
                        Response = Req.Response,
                    };

                    // The update's result is returned unchanged.
                    var res = await Service.JsonFunction.UpdateCustomTable<TIS08Header>("TIS08Json", expression, tISHeader);
                    ts.Complete();
                    return res;
                }
                catch (Exception EX)
                {
                    // Exceptions are reported only as false.
                    return false;
                }
            }
        }

        /// <summary>
        /// Deletes TIS08 records by ID.
        /// </summary>
        public async Task<bool> DeleteTIS08(int ID)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            {
                try
                {
                    // Null stored IDs are never matched.
                    System.Linq.Expressions.Expression<Func<TIS08Header, bool>> expression = x => x.ID == ID;

                    var res = await Service.JsonFunction.RemoveCustomTable<TIS08Header>("TIS08Json", expression);

                    ts.Complete();
                    return res;
                }
                catch (Exception EX)
                {
                    // Returns false on any exception.
                    return false;
                }
            }
        }

        /// <summary>
        /// Lists TIS09 records by ascending ID.
        /// </summary>
        public async Task<IEnumerable<TIS09Header>> GetTIS09()
        {
            var List = await Service.JsonFunction.GetCustomTableExt<TIS09Header>("TIS09Json");
            return List.OrderBy(x => x.ID);
        }

        /// <summary>
        /// Returns the first TIS09 record with the ID, or null.
        /// </summary>
        public async Task<TIS09Header> GetTIS09(int ID)
        {
            var List = await Service.JsonFunction.GetCustomTableExt<TIS09Header>("TIS09Json");
            return List.FirstOrDefault(x => x.ID == ID);
        }

        /// <summary>
        /// Creates a TIS09 record with only UserName and Response besides the derived ID.
        /// </summary>
        public async Task<bool> CreateTIS09(CreateTIS09Req Req)
        {
            // The lock is taken after the scope and released before it is disposed.
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            using (await Service.JsonFunction.LockTables())
            {
                try
                {
                    var List = await Service.JsonFunction.GetCustomTableExt<TIS09Header>("TIS09Json");
                    var ID = 1;
                    // Three records with IDs 5, 6, 7 give 8.
                    if (List != null && List.Count > 0) { ID = List.Max(x => x.ID).Value + 1; }

                    // Only two request fields are copied. Other properties of TIS09Header stay at
                    // their defaults.
                    TIS09Header tISHeader = new TIS09Header()
                    {
                        ID = ID,
                        UserName = Req.UserName,
                        Response = Req.Response,

                    };

                    // The insert's return value is handed to the caller unchanged.
                    var res = await Service.JsonFunction.InsertCustomTableExt<TIS09Header>("TIS09Json", tISHeader);

                    ts.Complete();
                    return res;

                }
                catch (Exception EX)
                {
                    // False after any exception; the scope rolls back.
                    return false;
                }
            }
        }

        /// <summary>
        /// Replaces the TIS09 record with ID Req.ID, using UserName and Response.
        /// </summary>
        public async Task<bool> UpdateTIS09(UpdateTIS09Req Req)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            {
                try
                {
                    // Req.ID is read through the captured request when the predicate is evaluated.
                    System.Linq.Expressions.Expression<Func<TIS09Header, bool>> expression = x => x.ID == Req.ID;

                    // The two fields take the request's values as sent.
                    TIS09Header tISHeader = new TIS09Header()
                    {
                        ID = Req.ID,
                        UserName = Req.UserName,
                        Response = Req.Response,
                    };

                    // UpdateCustomTable's result is returned; Complete follows unless this call
                    // threw.
                    var res = await Service.JsonFunction.UpdateCustomTable<TIS09Header>("TIS09Json", expression, tISHeader);
                    ts.Complete();
                    return res;
                }
                catch (Exception EX)
                {
                    // Exceptions become false.
                    return false;
                }
            }
        }

        /// <summary>
        /// Deletes TIS09 records by ID.
        /// </summary>
        public async Task<bool> DeleteTIS09(int ID)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            {
                try
                {
                    // Records with a null ID never match.
                    System.Linq.Expressions.Expression<Func<TIS09Header, bool>> expression = x => x.ID == ID;

                    var res = await Service.JsonFunction.RemoveCustomTable<TIS09Header>("TIS09Json", expression);

                    ts.Complete();
                    return res;
                }
                catch (Exception EX)
                {
                    // Returns false on any exception.
                    return false;
                }
            }
        }

        /// <summary>
        /// Lists TIS10 records in ID order, with nulls first.
        /// </summary>
        public async Task<IEnumerable<TIS10Header>> GetTIS10()
        {
            var List = await Service.JsonFunction.GetCustomTableExt<TIS10Header>("TIS10Json");
            return List.OrderBy(x => x.ID);
        }

        /// <summary>
        /// Returns the first TIS10 record with a matching ID, or null.
        /// </summary>
        public async Task<TIS10Header> GetTIS10(int ID)
        {
            var List = await Service.JsonFunction.GetCustomTableExt<TIS10Header>("TIS10Json");
            return List.FirstOrDefault(x => x.ID == ID);
        }

        /// <summary>
        /// Creates a TIS10 record. Unlike most kinds, it copies no user or contact fields; it takes
        /// eight assessment fields from the request, from RelevantToSector to FYINedded.
        /// </summary>
        public async Task<bool> CreateTIS10(CreateTIS10Req Req)
        {
            // The lock spans the read, the ID derivation and the insert, and is released before
            // the scope's disposal.
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            using (await Service.JsonFunction.LockTables())
            {
                try
                {
                    var List = await Service.JsonFunction.GetCustomTableExt<TIS10Header>("TIS10Json");
                    var ID = 1;
                    // A table holding IDs up to 100 gives 101; an empty table gives 1.
                    if (List != null && List.Count > 0) { ID = List.Max(x => x.ID).Value + 1; }

                    // Eight request fields plus the derived ID form the new header.
                    TIS10Header tISHeader = new TIS10Header()
                    {
                        ID = ID,
                        RelevantToSector = Req.RelevantToSector,
                        ThreatClassificationId = Req.ThreatClassificationId,
                        VulnerabilityIdentified = Req.VulnerabilityIdentified,
                        AnalystNote = Req.AnalystNote,
                        TeamLeaderNote = Req.TeamLeaderNote,
                        ClosureReasonId = Req.ClosureReasonId,
                        ClosingNote = Req.ClosingNote,
                        FYINedded = Req.FYINedded,
                    };

                    // The insert's result is the method's result.
                    var res = await Service.JsonFunction.InsertCustomTableExt<TIS10Header>("TIS10Json", tISHeader);

                    ts.Complete();
                    return res;

                }
                catch (Exception EX)
                {
                    // Returns false after any exception, with the scope uncompleted and rolled
                    // back.
                    return false;
                }
            }
        }

        /// <summary>
        /// Replaces the TIS10 record with ID Req.ID, using the eight fields that create copies.
        /// </summary>
        public async Task<bool> UpdateTIS10(UpdateTIS10Req Req)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            {
                try
                {
                    // The captured request's ID is compared against each stored ID.
                    System.Linq.Expressions.Expression<Func<TIS10Header, bool>> expression = x => x.ID == Req.ID;
                    // A full replacement taken from the request; stored values are not read.
                    TIS10Header tISHeader = new TIS10Header()
                    {
                        ID = Req.ID,
                        RelevantToSector = Req.RelevantToSector,
                        ThreatClassificationId = Req.ThreatClassificationId,
                        VulnerabilityIdentified = Req.VulnerabilityIdentified,
                        AnalystNote = Req.AnalystNote,
                        TeamLeaderNote = Req.TeamLeaderNote,
                        ClosureReasonId = Req.ClosureReasonId,
                        ClosingNote = Req.ClosingNote,
                        FYINedded = Req.FYINedded,
                    };

                    // Returned unchanged; the scope commits only if this call did not throw.
                    var res = await Service.JsonFunction.UpdateCustomTable<TIS10Header>("TIS10Json", expression, tISHeader);
                    ts.Complete();
                    return res;
                }
                catch (Exception EX)
                {
                    // Exceptions come back as false.
                    return false;
                }
            }
        }

        /// <summary>
        /// Deletes TIS10 records by ID.
        /// </summary>
        public async Task<bool> DeleteTIS10(int ID)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            {
                try
                {
                    // A null stored ID never equals the argument.
                    System.Linq.Expressions.Expression<Func<TIS10Header, bool>> expression = x => x.ID == ID;

                    var res = await Service.JsonFunction.RemoveCustomTable<TIS10Header>("TIS10Json", expression);

                    ts.Complete();
                    return res;
                }
                catch (Exception EX)
                {
                    // Any exception ends as false, and the uncompleted scope rolls back on
                    // disposal.
                    return false;
                }
            }
        }
    }
}
