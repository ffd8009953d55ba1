/*
 * Provides create, read, update and delete operations for five record tables, INT01 to INT05, each
 * stored through JsonFunction under its own table name and keyed by an integer ID. Reads load the
 * whole table and then sort or search it in memory. Creates open a transaction scope, take the
 * shared table lock, set the new ID to one past the current maximum and insert the record. Updates
 * and deletes match a record by ID through an expression and run inside a transaction scope
 * without the lock. Write methods turn any exception into a false result, while read methods let
 * exceptions reach the caller.
 */
using Quamenia.BusinessEntites;
using Quamenia.Service;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Transactions;

namespace Quamenia.Services
{
    /// <summary>
    /// The class holds no fields, so every call reads the stored table again rather than a copy
    /// kept in this class.
    /// </summary>
    public class RFI_INTService : IRFI_INTService
    {
        /// <summary>
        /// Returns the whole INT01 table sorted by ascending ID. Exceptions from loading the table
        /// are not caught here and reach the caller.
        /// </summary>
        public async Task<IEnumerable<RFI_INT01Header>> GetRFI_INT01()
        {
            return (await JsonFunction.GetCustomTableExt<RFI_INT01Header>("RFI_INT01Json")).OrderBy(x => x.ID);
        }

        /// <summary>
        /// Loads the whole table and returns the first record whose ID matches. It returns null
        /// when none does, for example ID 7 against stored IDs 1, 2 and 5.
        /// </summary>
        public async Task<RFI_INT01Header> GetRFI_INT01(int ID)
        {
            return (await JsonFunction.GetCustomTableExt<RFI_INT01Header>("RFI_INT01Json")).FirstOrDefault(x => x.ID == ID);
        }

        /// <summary>
        /// Returns true only when the insert reports success. Any exception, including the
        /// NullReferenceException a null Req raises when its fields are read, becomes false.
        /// </summary>
        public async Task<bool> CreateRFI_INT01(CreateRFI_INT01Req Req)
        {
            // Async flow is enabled so the ambient transaction follows the awaits below; without
            // it, disposing the scope after an await resumed on another thread would throw. The
            // lock is taken after the scope opens and, because nested using blocks dispose in
            // reverse order, it is released before the scope ends.
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            using (await JsonFunction.LockTables())
            {
                try
                {
                    // Reading the table, choosing the ID and inserting all happen while the lock
                    // is held. This stops another caller that takes the same lock from reading the
                    // same maximum and inserting a duplicate ID.
                    var lstItem = await JsonFunction.GetCustomTableExt<RFI_INT01Header>("RFI_INT01Json");
                    // The next ID is one past the current maximum, so stored IDs 1, 2 and 5 give
                    // 6, and a null or empty table gives 1. Deleting the top record frees its ID:
                    // with IDs 1 to 3 and record 3 deleted, the next create gets 3 again.
                    int newID = 1;
                    if (lstItem != null && lstItem.Count > 0)
                        newID = lstItem.Max(x => x.ID) + 1;
                    // Each request field is copied one to one. The ID always comes from the
                    // computed value and never from the request.
                    RFI_INT01Header item = new RFI_INT01Header
                    {
                        ID = newID,
                        RequesterName = Req.RequesterName,
                        AssignedTeamId = Req.AssignedTeamId,
                        AssignedTeamLeaderId = Req.AssignedTeamLeaderId,
                        Summary = Req.Summary,
                        CreatedDate = Req.CreatedDate,
                        Description = Req.Description,
                        DueDate = Req.DueDate,
                        ReferenceTicket = Req.ReferenceTicket,
                        ImportanceId = Req.ImportanceId
                    };
                    // Complete is reached only after the insert returns without throwing. A thrown
                    // exception skips it, and the scope ends without committing anything enlisted
                    // in it. A false result from the insert still completes the scope.
                    var result = await JsonFunction.InsertCustomTableExt<RFI_INT01Header>("RFI_INT01Json", item);
                    ts.Complete();
                    return result;
                }
                catch (Exception)
                {
                    // Because the exception is swallowed, callers only see false. They cannot tell
                    // a failed insert from a bad request.
                    return false;
                }
            }
        }

        /// <summary>
        /// Replaces the record whose ID equals Req.ID with one built entirely from the request.
        /// Every stored field, CreatedDate included, takes the request's value, so a caller that
        /// wants to keep a field must send its current value.
        /// </summary>
        public async Task<bool> UpdateRFI_INT01(UpdateRFI_INT01Req Req)
        {
            // Update takes no table lock; the transaction scope alone wraps the write.
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            {
                try
                {
                    // The predicate is handed to the storage call rather than evaluated here. It
                    // captures Req and reads Req.ID when it is applied.
                    System.Linq.Expressions.Expression<Func<RFI_INT01Header, bool>> expression = x => x.ID == Req.ID;
                    RFI_INT01Header item = new RFI_INT01Header
                    {
                        ID = Req.ID,
                        RequesterName = Req.RequesterName,
                        AssignedTeamId = Req.AssignedTeamId,
                        AssignedTeamLeaderId = Req.AssignedTeamLeaderId,
                        Summary = Req.Summary,
                        CreatedDate = Req.CreatedDate,
                        Description = Req.Description,
                        DueDate = Req.DueDate,
                        ReferenceTicket = Req.ReferenceTicket,
                        ImportanceId = Req.ImportanceId
                    };
                    // The storage call's flag is passed through unchanged. Only an exception turns
                    // the result into false here.
                    var result = await JsonFunction.UpdateCustomTable<RFI_INT01Header>("RFI_INT01Json", expression, item);
                    ts.Complete();
                    return result;
                }
                catch (Exception)
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Removes by the predicate "ID equals the argument", using the same scope and catch
        /// pattern as update. No table lock is taken.
        /// </summary>
        public async Task<bool> DeleteRFI_INT01(int ID)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            {
                try
                {
                    System.Linq.Expressions.Expression<Func<RFI_INT01Header, bool>> expression = x => x.ID == ID;
                    var result = await JsonFunction.RemoveCustomTable<RFI_INT01Header>("RFI_INT01Json", expression);
                    // The scope is completed only when the remove returns without throwing.
                    ts.Complete();
                    return result;
                }
                catch (Exception)
                {
                    // Like the other writes, a failure is reported only as false, with no detail.
                    return false;
                }
            }
        }

        /// <summary>
        /// The INT02 methods repeat the INT01 pattern against the RFI_INT02Json table. Only the
        /// copied fields differ.
        /// </summary>
        public async Task<IEnumerable<RFI_INT02Header>> GetRFI_INT02()
        {
            return (await JsonFunction.GetCustomTableExt<RFI_INT02Header>("RFI_INT02Json")).OrderBy(x => x.ID);
        }

        public async Task<RFI_INT02Header> GetRFI_INT02(int ID)
        {
            // Returns null when no INT02 record has the given ID.
            return (await JsonFunction.GetCustomTableExt<RFI_INT02Header>("RFI_INT02Json")).FirstOrDefault(x => x.ID == ID);
        }

        /// <summary>
        /// Creates an INT02 record using the same locked, max-plus-one ID scheme as INT01.
        /// </summary>
        public async Task<bool> CreateRFI_INT02(CreateRFI_INT02Req Req)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            using (await JsonFunction.LockTables())
            {
                try
                {
                    var lstItem = await JsonFunction.GetCustomTableExt<RFI_INT02Header>("RFI_INT02Json");
                    int newID = 1;
                    if (lstItem != null && lstItem.Count > 0)
                        newID = lstItem.Max(x => x.ID) + 1;
                    // Only UserName, Email, RequestMoreInformation and Feedback are copied from
                    // the request. Any other property of the header keeps its default value.
                    RFI_INT02Header item = new RFI_INT02Header
                    {
                        ID = newID,
                        UserName = Req.UserName,
                        Email = Req.Email,
                        RequestMoreInformation = Req.RequestMoreInformation,
                        Feedback = Req.Feedback
                    };
                    var result = await JsonFunction.InsertCustomTableExt<RFI_INT02Header>("RFI_INT02Json", item);
                    ts.Complete();
                    return result;
                }
                catch (Exception)
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Overwrites the INT02 record matching Req.ID with the four request fields. Every copied
        /// field is replaced, whether or not the request changed it.
        /// </summary>
        public async Task<bool> UpdateRFI_INT02(UpdateRFI_INT02Req Req)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            {
                try
                {
                    System.Linq.Expressions.Expression<Func<RFI_INT02Header, bool>> expression = x => x.ID == Req.ID;
                    RFI_INT02Header item = new RFI_INT02Header
                    {
                        ID = Req.ID,
                        UserName = Req.UserName,
                        Email = Req.Email,
                        RequestMoreInformation = Req.RequestMoreInformation,
                        Feedback = Req.Feedback
                    };
                    var result = await JsonFunction.UpdateCustomTable<RFI_INT02Header>("RFI_INT02Json", expression, item);
                    ts.Complete();
                    return result;
                }
                catch (Exception)
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Deletes from the INT02 table by ID. Any exception becomes false.
        /// </summary>
        public async Task<bool> DeleteRFI_INT02(int ID)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            {
                try
                {
                    System.Linq.Expressions.Expression<Func<RFI_INT02Header, bool>> expression = x => x.ID == ID;
                    var result = await JsonFunction.RemoveCustomTable<RFI_INT02Header>("RFI_INT02Json", expression);
                    ts.Complete();
                    return result;
                }
                catch (Exception)
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Returns the INT03 table sorted by ascending ID. A load failure propagates to the caller.
        /// </summary>
        public async Task<IEnumerable<RFI_INT03Header>> GetRFI_INT03()
        {
            return (await JsonFunction.GetCustomTableExt<RFI_INT03Header>("RFI_INT03Json")).OrderBy(x => x.ID);
        }

        /// <summary>
        /// Returns null when no INT03 record has the given ID.
        /// </summary>
        public async Task<RFI_INT03Header> GetRFI_INT03(int ID)
        {
            return (await JsonFunction.GetCustomTableExt<RFI_INT03Header>("RFI_INT03Json")).FirstOrDefault(x => x.ID == ID);
        }

        /// <summary>
        /// Creates an INT03 record while holding the shared lock. Its ID is one past the highest
        /// stored ID, or 1 for an empty table.
        /// </summary>
        public async Task<bool> CreateRFI_INT03(CreateRFI_INT03Req Req)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            using (await JsonFunction.LockTables())
            {
                try
                {
                    var lstItem = await JsonFunction.GetCustomTableExt<RFI_INT03Header>("RFI_INT03Json");
                    int newID = 1;
                    if (lstItem != null && lstItem.Count > 0)
                        newID = lstItem.Max(x => x.ID) + 1;
                    // Copies the analyst note, closure reason ID and closing note. The closure
                    // reason ID is stored as given and not checked against any list here.
                    RFI_INT03Header item = new RFI_INT03Header
                    {
                        ID = newID,
                        AnalystNote = Req.AnalystNote,
                        ClosureReasonId = Req.ClosureReasonId,
                        ClosingNote = Req.ClosingNote
                    };
                    var result = await JsonFunction.InsertCustomTableExt<RFI_INT03Header>("RFI_INT03Json", item);
                    ts.Complete();
                    return result;
                }
                catch (Exception)
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Replaces the INT03 record matching Req.ID with the three request fields.
        /// </summary>
        public async Task<bool> UpdateRFI_INT03(UpdateRFI_INT03Req Req)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            {
                try
                {
                    System.Linq.Expressions.Expression<Func<RFI_INT03Header, bool>> expression = x => x.ID == Req.ID;
                    RFI_INT03Header item = new RFI_INT03Header
                    {
                        ID = Req.ID,
                        AnalystNote = Req.AnalystNote,
                        ClosureReasonId = Req.ClosureReasonId,
                        ClosingNote = Req.ClosingNote
                    };
                    var result = await JsonFunction.UpdateCustomTable<RFI_INT03Header>("RFI_INT03Json", expression, item);
                    ts.Complete();
                    return result;
                }
                catch (Exception)
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Deletes INT03 records by ID inside a transaction scope. The scope is not completed if
        /// the remove throws.
        /// </summary>
        public async Task<bool> DeleteRFI_INT03(int ID)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            {
                try
                {
                    System.Linq.Expressions.Expression<Func<RFI_INT03Header, bool>> expression = x => x.ID == ID;
                    var result = await JsonFunction.RemoveCustomTable<RFI_INT03Header>("RFI_INT03Json", expression);
                    ts.Complete();
                    return result;
                }
                catch (Exception)
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Returns every INT04 record ordered by ID.
        /// </summary>
        public async Task<IEnumerable<RFI_INT04Header>> GetRFI_INT04()
        {
            return (await JsonFunction.GetCustomTableExt<RFI_INT04Header>("RFI_INT04Json")).OrderBy(x => x.ID);
        }

        /// <summary>
        /// Returns null when no INT04 record has the given ID.
        /// </summary>
        public async Task<RFI_INT04Header> GetRFI_INT04(int ID)
        {
            return (await JsonFunction.GetCustomTableExt<RFI_INT04Header>("RFI_INT04Json")).FirstOrDefault(x => x.ID == ID);
        }

        /// <summary>
        /// Creates an INT04 record. The lock covers the whole read-compute-insert sequence so
        /// concurrent locked creates get distinct IDs.
        /// </summary>
        public async Task<bool> CreateRFI_INT04(CreateRFI_INT04Req Req)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            using (await JsonFunction.LockTables())
            {
                try
                {
                    var lstItem = await JsonFunction.GetCustomTableExt<RFI_INT04Header>("RFI_INT04Json");
                    int newID = 1;
                    if (lstItem != null && lstItem.Count > 0)
                        newID = lstItem.Max(x => x.ID) + 1;
                    // The record carries only the new ID and MoreInformationResponse.
                    RFI_INT04Header item = new RFI_INT04Header
                    {
                        ID = newID,
                        MoreInformationResponse = Req.MoreInformationResponse
                    };
                    var result = await JsonFunction.InsertCustomTableExt<RFI_INT04Header>("RFI_INT04Json", item);
                    ts.Complete();
                    return result;
                }
                catch (Exception)
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Overwrites MoreInformationResponse on the INT04 record matching Req.ID. ID is set from
        /// the request so the replacement keeps the same key.
        /// </summary>
        public async Task<bool> UpdateRFI_INT04(UpdateRFI_INT04Req Req)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            {
                try
                {
                    System.Linq.Expressions.Expression<Func<RFI_INT04Header, bool>> expression = x => x.ID == Req.ID;
                    RFI_INT04Header item = new RFI_INT04Header
                    {
                        ID = Req.ID,
                        MoreInformationResponse = Req.MoreInformationResponse
                    };
                    var result = await JsonFunction.UpdateCustomTable<RFI_INT04Header>("RFI_INT04Json", expression, item);
                    ts.Complete();
                    return result;
                }
                catch (Exception)
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Deletes INT04 records by ID and returns the storage call's flag, or false on an
        /// exception.
        /// </summary>
        public async Task<bool> DeleteRFI_INT04(int ID)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            {
                try
                {
                    System.Linq.Expressions.Expression<Func<RFI_INT04Header, bool>> expression = x => x.ID == ID;
                    var result = await JsonFunction.RemoveCustomTable<RFI_INT04Header>("RFI_INT04Json", expression);
                    ts.Complete();
                    return result;
                }
                catch (Exception)
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Returns every INT05 record ordered by ID.
        /// </summary>
        public async Task<IEnumerable<RFI_INT05Header>> GetRFI_INT05()
        {
            return (await JsonFunction.GetCustomTableExt<RFI_INT05Header>("RFI_INT05Json")).OrderBy(x => x.ID);
        }

        /// <summary>
        /// Returns null when no INT05 record has the given ID.
        /// </summary>
        public async Task<RFI_INT05Header> GetRFI_INT05(int ID)
        {
            return (await JsonFunction.GetCustomTableExt<RFI_INT05Header>("RFI_INT05Json")).FirstOrDefault(x => x.ID == ID);
        }

        /// <summary>
        /// Creates an INT05 record using the same locked ID scheme. With stored IDs 4 and 9, the
        /// new record gets 10.
        /// </summary>
        public async Task<bool> CreateRFI_INT05(CreateRFI_INT05Req Req)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            using (await JsonFunction.LockTables())
            {
                try
                {
                    var lstItem = await JsonFunction.GetCustomTableExt<RFI_INT05Header>("RFI_INT05Json");
                    int newID = 1;
                    if (lstItem != null && lstItem.Count > 0)
                        newID = lstItem.Max(x => x.ID) + 1;
                    // Copies DueDate and Description from the request. No check relates DueDate to
                    // any other date here.
                    RFI_INT05Header item = new RFI_INT05Header
                    {
                        ID = newID,
                        DueDate = Req.DueDate,
                        Description = Req.Description
                    };
                    var result = await JsonFunction.InsertCustomTableExt<RFI_INT05Header>("RFI_INT05Json", item);
                    ts.Complete();
                    return result;
                }
                catch (Exception)
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Replaces the INT05 record matching Req.ID with the request's DueDate and Description.
        /// </summary>
        public async Task<bool> UpdateRFI_INT05(UpdateRFI_INT05Req Req)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            {
                try
                {
                    System.Linq.Expressions.Expression<Func<RFI_INT05Header, bool>> expression = x => x.ID == Req.ID;
                    RFI_INT05Header item = new RFI_INT05Header
                    {
                        ID = Req.ID,
                        DueDate = Req.DueDate,
                        Description = Req.Description
                    };
                    var result = await JsonFunction.UpdateCustomTable<RFI_INT05Header>("RFI_INT05Json", expression, item);
                    ts.Complete();
                    return result;
                }
                catch (Exception)
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Deletes INT05 records by ID within a transaction scope and returns false if anything
        /// throws.
        /// </summary>
        public async Task<bool> DeleteRFI_INT05(int ID)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            {
                try
                {
                    System.Linq.Expressions.Expression<Func<RFI_INT05Header, bool>> expression = x => x.ID == ID;
                    var result = await JsonFunction.RemoveCustomTable<RFI_INT05Header>("RFI_INT05Json", expression);
                    ts.Complete();
                    return result;
                }
                catch (Exception)
                {
                    // As in every write method, the catch makes a failure indistinguishable from a
                    // storage call that returned false.
                    return false;
                }
            }
        }

    }
}
