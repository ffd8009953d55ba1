/*
 * Sends each form family's forms through Forms.RoundTrip on a new service, which empties the table
 * folder, creates two records, lists them, reads one back, updates it and deletes the other,
 * finding each method by a name built from the form name. Extra names after the form are members
 * that RoundTrip leaves out of its comparison. Two rules get tests of their own: a mobile number
 * with a leading zero survives in AS01 and Scan01, and each RV form writes a table file of its
 * own.
 */
using Newtonsoft.Json;
using Quamenia.BusinessEntites;
using Quamenia.Services;

namespace Backend.Tests;

public class FamilyTests
{
    [Theory]
    [InlineData("FCR01"), InlineData("SendingCorrectiveActions"), InlineData("FCR02"), InlineData("FCR03")]
    public Task FCR_forms(string form) => Forms.RoundTrip(new FCRService(), form);

    [Theory]
    [InlineData("FYA_EXT01"), InlineData("FYA_EXT02"), InlineData("FYA_EXT03"), InlineData("FYA_EXT04"), InlineData("FYA_EXT05")]
    public Task FYA_EXT_forms(string form) => Forms.RoundTrip(new FYA_EXTService(), form);

    [Theory]
    [InlineData("FYA_INT01"), InlineData("FYA_INT02"), InlineData("FYA_INT03"), InlineData("FYA_INT04")]
    public Task FYA_INT_forms(string form) => Forms.RoundTrip(new FYA_INTService(), form);

    [Theory]
    [InlineData("FYI_EXT01"), InlineData("FYI_EXT02")]
    public Task FYI_EXT_forms(string form) => Forms.RoundTrip(new FYI_EXTService(), form);

    [Theory]
    [InlineData("FYI_INT01"), InlineData("FYI_INT02")]
    public Task FYI_INT_forms(string form) => Forms.RoundTrip(new FYI_INTService(), form);

    /// <summary>
    /// The last form is spelled Is05, so the service's methods must carry that exact spelling,
    /// since RoundTrip looks them up by name.
    /// </summary>
    [Theory]
    [InlineData("IS01"), InlineData("IS02"), InlineData("IS03"), InlineData("IS04"), InlineData("Is05")]
    public Task IS_forms(string form) => Forms.RoundTrip(new ISService(), form);

    [Theory]
    [InlineData("RFI_INT01"), InlineData("RFI_INT02"), InlineData("RFI_INT03"), InlineData("RFI_INT04"), InlineData("RFI_INT05")]
    public Task RFI_INT_forms(string form) => Forms.RoundTrip(new RFI_INTService(), form);

    [Theory]
    [InlineData("SM01"), InlineData("SM02")]
    public Task SM_forms(string form) => Forms.RoundTrip(new SMService(), form);

    [Theory]
    [InlineData("Scan01"), InlineData("Scan02"), InlineData("Scan03")]
    public Task Scan_forms(string form) => Forms.RoundTrip(new ScanService(), form);

    [Fact]
    public async Task Mobile_numbers_are_kept_as_the_caller_wrote_them()
    {
        Settings.FreshTables();
        const string sent = """{"MobileNumber":"0501234567"}""";
        // The request is read from JSON text so the number arrives as a caller would send it, as a
        // string with its leading zero.
        Assert.True(await new ASService().CreateAS01(JsonConvert.DeserializeObject<CreateAS01Req>(sent)));
        Assert.True(await new ScanService().CreateScan01(JsonConvert.DeserializeObject<CreateScan01Req>(sent)));
        // Id 1 in both forms because FreshTables just emptied the folder and each form keeps its
        // own table.
        Assert.Equal("0501234567", (await new ASService().GetAS01(1)).MobileNumber);
        Assert.Equal("0501234567", (await new ScanService().GetScan01(1)).MobileNumber);
    }

    [Theory]
    [InlineData("SideBarMenu"), InlineData("SideBarItems")]
    public Task SideBar_menus_and_items(string form) => Forms.RoundTrip(new SideBarMenuService(), form, "SidebarmenuName", "SidebaritemsName");

    [Theory]
    [InlineData("TH01"), InlineData("TH02"), InlineData("TH03"), InlineData("TH04"), InlineData("TH05"), InlineData("TH06")]
    public Task TH_forms(string form) => Forms.RoundTrip(new THService(), form, "ThreatentifiedName");

    [Theory]
    [InlineData("TIS01"), InlineData("TIS02"), InlineData("TIS03"), InlineData("TIS04"), InlineData("TIS05"),
     InlineData("TIS06"), InlineData("TIS07"), InlineData("TIS08"), InlineData("TIS09"), InlineData("TIS10")]
    public Task TIS_forms(string form) => Forms.RoundTrip(new TISService(), form, "YesnoanswerName");

    [Theory]
    [InlineData("MNTR01"), InlineData("MNTR02"), InlineData("MNTR03")]
    public Task MNTR_forms(string form) => Forms.RoundTrip(new MNTRService(), form);

    [Theory]
    [InlineData("RFI_EXT01"), InlineData("RFI_EXT02"), InlineData("RFI_EXT03"), InlineData("RFI_EXT04"), InlineData("RFI_EXT05")]
    public Task RFI_EXT_forms(string form) => Forms.RoundTrip(new RFI_EXTService(), form);

    [Theory]
    [InlineData("VA01"), InlineData("VA02"), InlineData("VA03")]
    public Task VA_forms(string form) => Forms.RoundTrip(new VAService(), form);

    [Theory]
    [InlineData("RV01"), InlineData("RV02"), InlineData("RV03"), InlineData("RV04")]
    public async Task RV_forms_land_in_their_own_tables(string form)
    {
        await Forms.RoundTrip(new RVService(), form);
        // RoundTrip emptied the folder first, so afterwards the Json folder must hold only this
        // form's file, for example RV02Json.txt for RV02.
        Assert.Equal(new[] { form + "Json.txt" }, Directory.GetFiles(Path.Combine(Settings.Folder, "Json")).Select(Path.GetFileName));
    }
}
