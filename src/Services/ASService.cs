/*
 * Provides create, read, update and delete operations for three record kinds, AS01Header,
 * AS02Header and AS03Header, each kept in its own named JSON table (AS01Json, AS02Json, AS03Json)
 * through the static JsonFunction helpers. Reads load the whole table, then sort it by ID or pick
 * one ID in memory. Writes run inside an ambient TransactionScope whose flow across awaits is
 * enabled. Creates also hold the object returned by JsonFunction.LockTables while they compute the
 * next ID and insert. Every write catches any exception and reports it as false instead of
 * throwing.
 */
using Quamenia.BusinessEntites;
using Quamenia.Service;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Quamenia.Services
{
    /// <summary>
    /// AS Service CRUD
    /// </summary>
    public class ASService : IASService
    {
        /// <summary>
        /// Loads the whole AS01 table and returns it sorted ascending by ID. OrderBy is deferred,
        /// so the sort runs when the caller enumerates the result. A null table makes the OrderBy
        /// call throw ArgumentNullException.
        /// </summary>
        public async Task<IEnumerable<AS01Header>> GetAS01()
        {
            var datalist = (await (JsonFunction.GetCustomTableExt<AS01Header>("AS01Json")))
                            .OrderBy(x => x.ID);
            return datalist;
        }
        /// <summary>
        /// Scans the whole AS01 table for the first record whose ID matches. It returns null when
        /// none does, for example for an ID that was never assigned or was deleted.
        /// </summary>
        public async Task<AS01Header> GetAS01(int ID)
        {
            var data = (await (JsonFunction.GetCustomTableExt<AS01Header>("AS01Json")))
                            .FirstOrDefault(x => x.ID == ID);
            return data;
        }

        /// <summary>
        /// Assigns a new ID and inserts one AS01 record built from the request. The result is the
        /// insert's own flag, or false if any step threw.
        /// </summary>
        public async Task<bool> CreateAS01(CreateAS01Req Req)
        {
            // The scope joins or starts an ambient transaction, and async flow keeps it across the
            // awaits below. The second using keeps the awaited LockTables result alive until the
            // block exits, so it covers both the read of the current maximum and the insert.
            using (var ts = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required, System.Transactions.TransactionScopeAsyncFlowOption.Enabled))
            using (await JsonFunction.LockTables())
            {
                try
                {
                    var data = await JsonFunction.GetCustomTableExt<AS01Header>("AS01Json");
                    // The new ID is one more than the current maximum. With IDs 1, 2 and 5 stored,
                    // the new record gets 6, and a null or empty table gives 1. Deleting the
                    // highest record lets its ID be handed out again.
                    int ID = 1;
                    if (data != null && data.Count > 0)
                    {
                        ID = data.Max(x => x.ID) + 1;
                    }
                    var item = new AS01Header
                    {
                        ID = ID,
                        UserID = Req.UserID,
                        UserName = Req.UserName,
                        EntityName = Req.EntityName,
                        MobileNumber = Req.MobileNumber,
                        Email = Req.Email,
                        SupportInformation = Req.SupportInformation,
                        ASDescriptionId = Req.ASDescriptionId,
                        Notes = Req.Notes
                    };
                    bool bresult = await JsonFunction.InsertCustomTableExt<AS01Header>("AS01Json", item);
                    // Complete is reached only after the insert returns. If the read or the insert
                    // throws, the scope is disposed uncompleted, and that aborts the ambient
                    // transaction.
                    ts.Complete();
                    return bresult;
                }
                catch (Exception ex)
                {
                    // The exception is swallowed, so callers see only false and cannot tell a
                    // thrown error from an insert that itself reported false.
                    return false;
                }
            }
        }

        /// <summary>
        /// The replacement object is built from the request alone, and nothing is read from the
        /// stored record first. It is applied to records whose ID equals Req.ID.
        /// </summary>
        public async Task<bool> UpdateAS01(UpdateAS01Req Req)
        {
            using (var ts = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required, System.Transactions.TransactionScopeAsyncFlowOption.Enabled))
            {
                try
                {
                    // The predicate is an expression tree that captures Req, so each stored
                    // record's ID is compared with Req.ID whenever UpdateCustomTable evaluates it.
                    System.Linq.Expressions.Expression<Func<AS01Header, bool>> uExp = (x) => x.ID == Req.ID;
                    var item = new AS01Header
                    {
                        ID = Req.ID,
                        UserID = Req.UserID,
                        UserName = Req.UserName,
                        EntityName = Req.EntityName,
                        MobileNumber = Req.MobileNumber,
                        Email = Req.Email,
                        SupportInformation = Req.SupportInformation,
                        ASDescriptionId = Req.ASDescriptionId,
                        Notes = Req.Notes
                    };
                    // The returned flag is UpdateCustomTable's own result, for example when no
                    // record matches. The catch below turns any exception into false as well.
                    bool bresult = await JsonFunction.UpdateCustomTable("AS01Json", uExp, item);
                    ts.Complete();
                    return bresult;
                }
                catch (Exception ex)
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Removes AS01 records whose ID equals the argument. The returned flag comes from
        /// RemoveCustomTable, and false also covers any exception.
        /// </summary>
        public async Task<bool> DeleteAS01(int ID)
        {
            using (var ts = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required, System.Transactions.TransactionScopeAsyncFlowOption.Enabled))
            {
                try
                {
                    System.Linq.Expressions.Expression<Func<AS01Header, bool>> uExp = (x) => x.ID == ID;

                    bool bresult = await JsonFunction.RemoveCustomTable("AS01Json", uExp);
                    ts.Complete();
                    return bresult;
                }
                catch (Exception ex)
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Uses the same whole-table read and deferred sort by ID as GetAS01, applied to the
        /// AS02Json table.
        /// </summary>
        public async Task<IEnumerable<AS02Header>> GetAS02()
        {
            var datalist = (await (JsonFunction.GetCustomTableExt<AS02Header>("AS02Json")))
                            .OrderBy(x => x.ID);
            return datalist;
        }
        public async Task<AS02Header> GetAS02(int ID)
        {
            var data = (await (JsonFunction.GetCustomTableExt<AS02Header>("AS02Json")))
                            .FirstOrDefault(x => x.ID == ID);
            return data;
        }

        /// <summary>
        /// Uses the same ID rule as CreateAS01 over AS02Json: the maximum plus one, or 1 for an
        /// empty table. Only UserName, SupportTypeId and Summary are taken from the request.
        /// </summary>
        public async Task<bool> CreateAS02(CreateAS02Req Req)
        {
            using (var ts = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required, System.Transactions.TransactionScopeAsyncFlowOption.Enabled))
            using (await JsonFunction.LockTables())
            {
                try
                {
                    var data = await JsonFunction.GetCustomTableExt<AS02Header>("AS02Json");
                    int ID = 1;
                    if (data != null && data.Count > 0)
                    {
                        ID = data.Max(x => x.ID) + 1;
                    }
                    var item = new AS02Header
                    {
                        ID = ID,
                        UserName = Req.UserName,
                        SupportTypeId = Req.SupportTypeId,
                        Summary = Req.Summary,
                    };
                    bool bresult = await JsonFunction.InsertCustomTableExt<AS02Header>("AS02Json", item);
                    ts.Complete();
                    return bresult;
                }
                catch (Exception ex)
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Rebuilds the AS02 record from UserName, SupportTypeId and Summary alone and applies it
        /// to records whose ID equals Req.ID.
        /// </summary>
        public async Task<bool> UpdateAS02(UpdateAS02Req Req)
        {
            using (var ts = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required, System.Transactions.TransactionScopeAsyncFlowOption.Enabled))
            {
                try
                {
                    System.Linq.Expressions.Expression<Func<AS02Header, bool>> uExp = (x) => x.ID == Req.ID;
                    var item = new AS02Header
                    {
                        ID = Req.ID,
                        UserName = Req.UserName,
                        SupportTypeId = Req.SupportTypeId,
                        Summary = Req.Summary
                    };
                    bool bresult = await JsonFunction.UpdateCustomTable("AS02Json", uExp, item);
                    ts.Complete();
                    return bresult;
                }
                catch (Exception ex)
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Removes AS02 records matching the ID, inside a transaction scope, and returns false on
        /// any exception.
        /// </summary>
        public async Task<bool> DeleteAS02(int ID)
        {
            using (var ts = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required, System.Transactions.TransactionScopeAsyncFlowOption.Enabled))
            {
                try
                {
                    System.Linq.Expressions.Expression<Func<AS02Header, bool>> uExp = (x) => x.ID == ID;

                    bool bresult = await JsonFunction.RemoveCustomTable("AS02Json", uExp);
                    ts.Complete();
                    return bresult;
                }
                catch (Exception ex)
                {
                    return false;
                }
            }
        }
        /// <summary>
        /// Uses the same whole-table read and sort by ID, here over AS03Json.
        /// </summary>
        public async Task<IEnumerable<AS03Header>> GetAS03()
        {
            var datalist = (await (JsonFunction.GetCustomTableExt<AS03Header>("AS03Json")))
                            .OrderBy(x => x.ID);
            return datalist;
        }
        public async Task<AS03Header> GetAS03(int ID)
        {
            var data = (await (JsonFunction.GetCustomTableExt<AS03Header>("AS03Json")))
                            .FirstOrDefault(x => x.ID == ID);
            return data;
        }

        /// <summary>
        /// Creates an AS03 record with the next ID. It stores the support type, analyst, team
        /// leader and closing notes and the closure reason id from the request.
        /// </summary>
        public async Task<bool> CreateAS03(CreateAS03Req Req)
        {
            using (var ts = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required, System.Transactions.TransactionScopeAsyncFlowOption.Enabled))
            using (await JsonFunction.LockTables())
            {
                try
                {
                    var data = await JsonFunction.GetCustomTableExt<AS03Header>("AS03Json");
                    int ID = 1;
                    if (data != null && data.Count > 0)
                    {
                        ID = data.Max(x => x.ID) + 1;
                    }
                    var item = new AS03Header
                    {
                        ID = ID,
                        SupportTypeId = Req.SupportTypeId,
                        AnalystNote = Req.AnalystNote,
                        TeamLeaderNote = Req.TeamLeaderNote,
                        ClosureReasonId = Req.ClosureReasonId,
                        ClosingNote = Req.ClosingNote,

                    };
                    bool bresult = await JsonFunction.InsertCustomTableExt<AS03Header>("AS03Json", item);
                    ts.Complete();
                    return bresult;
                }
                catch (Exception ex)
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Rebuilds the whole AS03 record from the request's five data fields and applies it to
        /// records whose ID equals Req.ID.
        /// </summary>
        public async Task<bool> UpdateAS03(UpdateAS03Req Req)
        {
            using (var ts = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required, System.Transactions.TransactionScopeAsyncFlowOption.Enabled))
            {
                try
                {
                    System.Linq.Expressions.Expression<Func<AS03Header, bool>> uExp = (x) => x.ID == Req.ID;
                    var item = new AS03Header
                    {
                        ID = Req.ID,
                        SupportTypeId = Req.SupportTypeId,
                        AnalystNote = Req.AnalystNote,
                        TeamLeaderNote = Req.TeamLeaderNote,
                        ClosureReasonId = Req.ClosureReasonId,
                        ClosingNote = Req.ClosingNote,
                    };
                    bool bresult = await JsonFunction.UpdateCustomTable("AS03Json", uExp, item);
                    ts.Complete();
                    return bresult;
                }
                catch (Exception ex)
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Removes AS03 records matching the ID. It returns false on any exception, like the other
        /// deletes.
        /// </summary>
        public async Task<bool> DeleteAS03(int ID)
        {
            using (var ts = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required, System.Transactions.TransactionScopeAsyncFlowOption.Enabled))
            {
                try
                {
                    System.Linq.Expressions.Expression<Func<AS03Header, bool>> uExp = (x) => x.ID == ID;

                    bool bresult = await JsonFunction.RemoveCustomTable("AS03Json", uExp);
                    ts.Complete();
                    return bresult;
                }
                catch (Exception ex)
                {
                    return false;
                }
            }
        }
    }
}
