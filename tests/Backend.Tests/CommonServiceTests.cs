/*
 * Exercises CommonService against a ServiceManagementServer that the StandIn fixture starts on
 * Settings.Port, the loopback port that the app settings written by Settings also name as
 * QuameniaUrl. xUnit builds one StandIn for the whole class, so requests, attachments, employees
 * and incidents pile up on one server across the tests. Each test therefore uses its own subjects
 * and filters. Only the service headers go to the table folder, which that test empties first.
 */
using Microsoft.AspNetCore.Builder;
using Newtonsoft.Json.Linq;
using Quamenia.Service.BusinessEntites;
using Quamenia.Services;
using ServiceManagementStub;

namespace Backend.Tests;

/// <summary>The stand-in for the service-management server, on the port the settings name.</summary>
public sealed class StandIn : IAsyncLifetime
{
    /// <summary>
    /// Built when xUnit makes the fixture but listening only after InitializeAsync; the port was
    /// already chosen by Settings, whose module initializer runs before any test code.
    /// </summary>
    public readonly WebApplication Server = ServiceManagementServer.Create(new[] { $"--Port={Settings.Port}" });
    public Task InitializeAsync() => Server.StartAsync();
    public Task DisposeAsync() => Server.DisposeAsync().AsTask();
}

public class CommonServiceTests : IClassFixture<StandIn>
{
    /// <summary>
    /// xUnit makes a new class instance for each test, so each test gets its own CommonService
    /// while all of them share the one server.
    /// </summary>
    readonly CommonService service = new();

    /// <summary>
    /// Only subject and profile vary between requests, with profile P1 by default; the category,
    /// template and subscription links are fixed.
    /// </summary>
    Task<ServiceResponse> Request(string subject, string profile = "P1") => service.Servicereqs(new ServiceRequestHeader
    {
        Subject = subject, ProfileLink_RecID = profile, ProfileLink_Category = "Employee", SvcReqTmplLink = "T1", SvcReqSubscLink = "S1",
    });

    [Fact]
    public async Task Service_headers_are_kept_in_their_table()
    {
        // Emptying the table folder is what makes the two headers get ids 1 and 2.
        Settings.FreshTables();
        var parameters = new List<ServiceParameterHeader> { new() { ModelParameter = "Priority", QuameniaParameter = "Urgency" } };
        Assert.True(await service.CreateServiceHeaders(new ServiceHeader { ServiceName = "Laptop", SvcReqTmplLink = "T1", ServiceParameters = parameters }));
        Assert.True(await service.CreateServiceHeaders(new ServiceHeader { ServiceName = "Printer", SvcReqSubscLink = "S2" }));
        var headers = (await service.GetServiceHeaders()).ToList();
        Assert.Equal(new[] { 1, 2 }, headers.Select(h => h.Id));
        Assert.Equal(("Laptop", "T1", "Urgency"), (headers[0].ServiceName, headers[0].SvcReqTmplLink, headers[0].ServiceParameters.Single().QuameniaParameter));

        Assert.True(await service.DeleteServiceHeader(1));
        Assert.Equal(new[] { "Printer" }, (await service.GetServiceHeaders()).Select(h => h.ServiceName));
    }

    [Fact]
    public async Task Service_requests_are_created_and_found_by_name_filter_link_and_RecId()
    {
        var laptop = await Request("New laptop", "P1");
        var printer = await Request("New printer", "P2");
        // Holds because tests run one at a time, so no other request reaches the server between
        // these two.
        Assert.Equal(laptop.ServiceReqNumber + 1, printer.ServiceReqNumber);
        Assert.NotEqual(laptop.RecId, printer.RecId);

        var byName = await service.GetServicereqs("New laptop");
        // The name filter must not also pick up New printer, and no other test in the class
        // creates either subject, so the count is exactly 1.
        Assert.Equal(1, byName.odatacount);
        Assert.Equal(laptop.RecId, byName.value.Single().RecId);
        Assert.Equal("New printer", (await service.GetServicereqsByRecId(printer.RecId)).value.Single().Subject);
        // The second argument is joined onto the subject filter, which is why it starts with and;
        // with P1 in place of P2 nothing matches.
        Assert.Equal(printer.RecId, (await service.GetServicereqs("New printer", "and ProfileLink_RecID eq 'P2'")).value.Single().RecId);
        Assert.Empty((await service.GetServicereqs("New printer", "and ProfileLink_RecID eq 'P1'")).value);
        // GetServicereqsLink takes the query text itself, $filter included, rather than a subject.
        Assert.Equal(laptop.RecId, (await service.GetServicereqsLink("$filter=ProfileLink_RecID eq 'P1' and Subject eq 'New laptop'")).value.Single().RecId);
    }

    [Fact]
    public async Task A_subject_holding_a_quote_is_found()
    {
        // A single quote would end a string literal in an OData filter; this checks that a lookup
        // by such a subject still finds the one request.
        var request = await Request("Sam's monitor");
        Assert.Equal(request.RecId, (await service.GetServicereqs("Sam's monitor")).value.Single().RecId);
    }

    [Fact]
    public async Task Parameters_lead_back_to_their_request()
    {
        var request = await Request("VPN access");
        var parameter = await service.ServiceReqsParams(new ServiceRequesParamstHeader
        {
            ParentLink_RecID = request.RecId, ParentLink_Category = "ServiceReq", ParameterName = "Network", ParameterValue = "Branch 7",
        });
        Assert.Equal("Branch 7", parameter.ParameterValue);
        var parents = await service.GetServicereqsParams("ParameterName eq 'Network' and ParameterValue eq 'Branch 7'");
        Assert.Equal(request.RecId, parents.value.Single().ParentLink_RecID);
    }

    [Fact]
    public async Task Attachments_are_uploaded_listed_and_downloaded()
    {
        var request = await Request("Scanner");
        // The first file holds a zero byte and a 255 byte, which would not survive if the content
        // were treated as text.
        byte[] first = [1, 2, 3, 0, 255], second = "second file"u8.ToArray();
        // Both files share the part name file, beside a ParentLink_RecID field that ties them to
        // the request.
        var form = new MultipartFormDataContent
        {
            { new StringContent(request.RecId), "ParentLink_RecID" },
            { new ByteArrayContent(first), "file", "first.bin" },
            { new ByteArrayContent(second), "file", "second.txt" },
        };
        var uploaded = await service.ServiceReqsParamsAttach(form);
        Assert.Equal(new[] { "first.bin", "second.txt" }, uploaded.Select(a => a.FileName));
        Assert.All(uploaded, a => Assert.True(a.IsUploaded));

        var listed = await service.GetServicereqsAttachByRecId(request.RecId);
        Assert.Equal(2, listed.odatacount);
        var stored = listed.value.Single(a => a.ATTACHNAME == "first.bin");
        // The stored size is the byte count, 5 for the first file, and the download must give back
        // those exact bytes.
        Assert.Equal(first.Length, stored.AttachmentSize);
        Assert.Equal(first, await service.GetAttachById(stored.RecId));
    }

    [Fact]
    public async Task A_call_the_server_refuses_throws()
    {
        // With no attachment of that id the server refuses the call, and the service lets
        // HttpRequestException out rather than returning an empty result.
        await Assert.ThrowsAsync<HttpRequestException>(() => service.GetAttachById("no-such-file"));
    }

    [Fact]
    public async Task Employees_are_created_and_found()
    {
        await service.CreateEmployee(new EmployeeRequest { LoginID = "rkhan", DisplayName = "R. Khan", PrimaryEmail = "rkhan@example.com", Team = "Ops" });
        var found = await service.GetEmployee("$filter=LoginID eq 'rkhan'");
        Assert.Equal(("R. Khan", "Ops"), (found.value.Single().DisplayName, found.value.Single().Team));
    }

    [Fact]
    public async Task Incidents_posted_to_the_server_are_listed()
    {
        // Incidents are posted straight to the server over HTTP, not through CommonService;
        // IncidentNumber is the subject's length, 12 and 9.
        using var client = new HttpClient { BaseAddress = new Uri($"http://127.0.0.1:{Settings.Port}/") };
        foreach (var subject in new[] { "Mail is down", "Disk full" })
            (await client.PostAsync("odata/businessobject/incidents", new StringContent(new JObject { ["Subject"] = subject, ["IncidentNumber"] = subject.Length }.ToString()))).EnsureSuccessStatusCode();
        var incidents = await service.Getbusinessobject();
        // Two only because no other test in the class posts incidents to the shared server; they
        // list in the order they were posted.
        Assert.Equal(2, incidents.odatacount);
        Assert.Equal(new[] { "Mail is down", "Disk full" }, incidents.value.Select(i => i.Subject));
    }

    [Fact]
    public async Task PostMan_reads_back_what_the_server_holds()
    {
        var request = await Request("Headset");
        // The reply is the server's raw JSON text, so the subject is read from the first entry of
        // its value array.
        var reply = await service.PostMan(new PostManParamHeader { Link = $"odata/businessobject/servicereqs?$filter=RecId eq '{request.RecId}'", ActionId = 1 });
        Assert.Equal("Headset", (string)JObject.Parse(reply)["value"][0]["Subject"]);
    }
}
