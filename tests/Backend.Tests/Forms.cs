using System.Reflection;

namespace Backend.Tests;

/// <summary>
/// Runs one form through its service as a caller would: create two, list, get, update, delete.
/// </summary>
static class Forms
{
    static readonly Type[] Plain = { typeof(string), typeof(int), typeof(int?), typeof(long), typeof(long?), typeof(bool), typeof(bool?),
        typeof(DateTime), typeof(DateTime?), typeof(decimal), typeof(decimal?), typeof(double), typeof(double?) };

    static bool IsId(PropertyInfo p) => string.Equals(p.Name, "ID", StringComparison.OrdinalIgnoreCase);

    static IEnumerable<PropertyInfo> Members(Type t) =>
        t.GetProperties().Where(p => p.CanWrite && p.CanRead && Plain.Contains(p.PropertyType));

    /// <summary>A request whose every plain member holds a value made from seed and the member's name.</summary>
    public static T Filled<T>(int seed, int id = 0) where T : new()
    {
        var req = new T();
        foreach (var (p, index) in Members(typeof(T)).Select((p, index) => (p, index)))
        {
            var n = seed * 100 + index;
            object v = IsId(p) ? id : Type.GetTypeCode(Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType) switch
            {
                TypeCode.String => $"{p.Name} {seed}",
                TypeCode.Int32 => n,
                TypeCode.Int64 => (long)n,
                TypeCode.Boolean => seed % 2 == 1,
                TypeCode.DateTime => new DateTime(2026, 1, 1).AddDays(n),
                TypeCode.Decimal => (decimal)n,
                _ => (double)n,
            };
            p.SetValue(req, v);
        }
        return req;
    }

    public static int IdOf(object record) => Convert.ToInt32(record.GetType().GetProperties().First(IsId).GetValue(record));

    /// <summary>Every plain member that the request and the record share, and that the record does not hold as the request gave it.</summary>
    static List<string> Differences(object req, object record, params string[] skipped)
    {
        var found = new List<string>();
        var members = Members(req.GetType()).ToList();
        // A name beside the id it names (ASDescriptionName beside ASDescriptionId, TlpName beside TLPId)
        // is display data that the store does not keep.
        foreach (var p in members.Where(p => !IsId(p) && !skipped.Contains(p.Name) && !(p.Name.EndsWith("Name")
            && members.Any(q => q.Name.Equals(p.Name[..^4], StringComparison.OrdinalIgnoreCase)
                || q.Name.Equals(p.Name[..^4] + "Id", StringComparison.OrdinalIgnoreCase)))))
        {
            var q = record.GetType().GetProperty(p.Name);
            if (q == null || !Plain.Contains(q.PropertyType)) continue;
            if (!Equals(p.GetValue(req), q.GetValue(record))) found.Add($"{p.Name}: {p.GetValue(req)} != {q.GetValue(record)}");
        }
        return found;
    }

    static async Task<object> Call(object service, string name, object arg = null)
    {
        var method = service.GetType().GetMethods().Single(m => m.Name == name && m.GetParameters().Length == (arg == null ? 0 : 1)
            && (arg == null || m.GetParameters()[0].ParameterType.IsInstanceOfType(arg)));
        var task = (Task)method.Invoke(service, arg == null ? null : new[] { arg });
        await task;
        return task.GetType().GetProperty("Result").GetValue(task);
    }

    static Type RequestOf(object service, string name) =>
        service.GetType().GetMethods().Single(m => m.Name == name).GetParameters()[0].ParameterType;

    static object Filled(Type t, int seed, int id = 0) =>
        typeof(Forms).GetMethod(nameof(Filled), 1, new[] { typeof(int), typeof(int) }).MakeGenericMethod(t).Invoke(null, new object[] { seed, id });

    static async Task<int[]> Ids(object service, string form) =>
        ((System.Collections.IEnumerable)await Call(service, "Get" + form)).Cast<object>().Select(IdOf).ToArray();

    /// <summary>
    /// Creates two records of the form on a fresh table folder, lists them, reads the first back,
    /// updates it and reads the change back, then deletes the second.
    /// </summary>
    public static async Task RoundTrip(object service, string form, params string[] skipped)
    {
        Settings.FreshTables();
        var first = Filled(RequestOf(service, "Create" + form), 1);
        Assert.True((bool)await Call(service, "Create" + form, first));
        Assert.True((bool)await Call(service, "Create" + form, Filled(RequestOf(service, "Create" + form), 2)));
        Assert.Equal(new[] { 1, 2 }, await Ids(service, form));
        var created = await Call(service, "Get" + form, 1);
        Assert.Empty(Differences(first, created, [.. skipped, "Active"]));
        // A form that carries Active starts active, whatever the request says.
        if (created.GetType().GetProperty("Active") is { } active) Assert.Equal(1, active.GetValue(created));

        var change = Filled(RequestOf(service, "Update" + form), 3, id: 1);
        Assert.True((bool)await Call(service, "Update" + form, change));
        Assert.Empty(Differences(change, await Call(service, "Get" + form, 1), skipped));
        Assert.Equal(new[] { 1, 2 }, await Ids(service, form));

        Assert.True((bool)await Call(service, "Delete" + form, 2));
        Assert.Equal(new[] { 1 }, await Ids(service, form));
        Assert.Null(await Call(service, "Get" + form, 2));
    }
}
