// Stand-in for the service-management server that CommonService calls; it is not that server.
// It keeps records in memory and serves only the calls that CommonService makes:
//   GET  odata/businessobject/<object>?$filter=&$orderby=&$select=   the matching records, counted
//   POST odata/businessobject/<object>                              stores the record and answers it
//   POST rest/Attachment                                            stores each file of the form
//   GET  rest/Attachment?ID=<RecId>                                 answers a stored file's bytes
// $filter takes terms "Field eq 'value'" (a quote in the value doubled) joined by "and". It does
// not check sign-in.
using System.Text.RegularExpressions;
using Newtonsoft.Json.Linq;

namespace ServiceManagementStub;

public static class ServiceManagementServer
{
    const StringComparison NoCase = StringComparison.OrdinalIgnoreCase;
    /// <summary>
    /// Only eq terms joined by and are read here, and anything else is answered as a bad request;
    /// an OData service also takes other operators such as ne, gt, or and not.
    /// </summary>
    static readonly Regex Term = new(@"\G\s*(\w+)\s+eq\s+'((?:[^']|'')*)'\s*");
    static readonly Regex And = new(@"\Gand\s+", RegexOptions.IgnoreCase);

    public static WebApplication Create(string[] args)
    {
        var builder = WebApplication.CreateSlimBuilder(args);
        builder.WebHost.UseUrls($"http://127.0.0.1:{builder.Configuration["Port"]}");
        var app = builder.Build();
        var tables = new Dictionary<string, List<JObject>>(StringComparer.OrdinalIgnoreCase);
        var files = new Dictionary<string, byte[]>();
        List<JObject> Table(string name) => tables.TryGetValue(name, out var t) ? t : tables[name] = new();

        app.MapGet("odata/businessobject/{name}", (string name, HttpRequest request) =>
        {
            var query = Query(request.QueryString.Value);
            lock (tables)
            {
                IEnumerable<JObject> rows = Table(name);
                if (query.TryGetValue("$filter", out var filter))
                {
                    var terms = Terms(filter);
                    if (terms == null) return Results.BadRequest($"Cannot read the filter: {filter}");
                    rows = rows.Where(r => terms.All(t => (string)r.GetValue(t.Field, NoCase) == t.Value));
                }
                if (query.TryGetValue("$orderby", out var order) && order.Length > 0)
                {
                    // A comma-separated list of fields, which OData allows in $orderby, is taken
                    // here as one field name.
                    var by = order.Split(' ', StringSplitOptions.RemoveEmptyEntries);
                    Func<JObject, JValue> key = r => r.GetValue(by[0], NoCase) as JValue;
                    rows = by.Length > 1 && by[1].Equals("desc", NoCase) ? rows.OrderByDescending(key) : rows.OrderBy(key);
                }
                if (query.TryGetValue("$select", out var select))
                {
                    var fields = select.Split(',', StringSplitOptions.TrimEntries);
                    rows = rows.Select(r => new JObject(r.Properties().Where(p => fields.Contains(p.Name, StringComparer.OrdinalIgnoreCase))));
                }
                var found = rows.Select(r => (JObject)r.DeepClone()).ToList();
                // @odata.count is always sent here, while an OData v4 service sends it only when
                // the query asks for $count=true.
                return Json(new JObject { ["@odata.context"] = "$metadata#" + name, ["@odata.count"] = found.Count, ["value"] = new JArray(found) });
            }
        });

        app.MapPost("odata/businessobject/{name}", async (string name, HttpRequest request) =>
        {
            var record = JObject.Parse(await new StreamReader(request.Body).ReadToEndAsync());
            lock (tables)
            {
                var table = Table(name);
                if (name.Equals("servicereqs", NoCase))
                    record["ServiceReqNumber"] = (table.Max(r => (int?)r["ServiceReqNumber"]) ?? 0) + 1;
                Stamp(record);
                table.Add(record);
                return Json(record);
            }
        });

        // The form's ParentLink_RecID and ParentLink_Category fields name the record that the files belong to.
        app.MapPost("rest/Attachment", async (HttpRequest request) =>
        {
            var form = await request.ReadFormAsync();
            var answers = new JArray();
            foreach (var file in form.Files)
            {
                using var bytes = new MemoryStream();
                await file.CopyToAsync(bytes);
                var record = new JObject
                {
                    ["ATTACHNAME"] = file.FileName,
                    ["AttachmentSize"] = bytes.Length,
                    ["ParentLink_RecID"] = form["ParentLink_RecID"].ToString(),
                    ["ParentLink_Category"] = form["ParentLink_Category"].ToString(),
                    ["Uploaded"] = true,
                };
                lock (tables)
                {
                    Stamp(record);
                    Table("Attachments").Add(record);
                    files[(string)record["RecId"]] = bytes.ToArray();
                }
                answers.Add(new JObject { ["FileName"] = file.FileName, ["IsUploaded"] = true, ["Message"] = record["RecId"] });
            }
            return Json(answers);
        });

        app.MapGet("rest/Attachment", (string ID) =>
        {
            lock (tables)
                return files.TryGetValue(ID, out var bytes) ? Results.Bytes(bytes, "application/octet-stream") : Results.NotFound();
        });
        return app;
    }

    static IResult Json(JToken body) => Results.Text(body.ToString(), "application/json");

    static void Stamp(JObject record)
    {
        record["RecId"] = Guid.NewGuid().ToString("N").ToUpperInvariant();
        record["CreatedDateTime"] = record["LastModDateTime"] = DateTime.UtcNow;
    }

    /// <summary>The query's parameters, read as written: a '+' stays a '+'.</summary>
    static Dictionary<string, string> Query(string raw)
    {
        var query = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        foreach (var pair in (raw ?? "").TrimStart('?').Split('&', StringSplitOptions.RemoveEmptyEntries))
        {
            var parts = pair.Split('=', 2);
            query[Uri.UnescapeDataString(parts[0]).Trim()] = parts.Length > 1 ? Uri.UnescapeDataString(parts[1]).Trim() : "";
        }
        return query;
    }

    /// <summary>The filter's terms, or null where it is not "Field eq 'value'" terms joined by "and".</summary>
    static List<(string Field, string Value)> Terms(string filter)
    {
        var terms = new List<(string Field, string Value)>();
        for (var at = 0; ;)
        {
            var term = Term.Match(filter, at);
            if (!term.Success) return null;
            terms.Add((term.Groups[1].Value, term.Groups[2].Value.Replace("''", "'")));
            at = term.Index + term.Length;
            if (at == filter.Length) return terms;
            var and = And.Match(filter, at);
            if (!and.Success) return null;
            at += and.Length;
        }
    }
}
