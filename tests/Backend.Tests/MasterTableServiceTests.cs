/*
 * Sends each of thirty lookup tables through Forms.RoundTrip on a new MasterTableService, so each
 * name must match Create, Get, Update and Delete methods on that service. Every plain member,
 * Score or Code among them, must read back as sent. RoundTrip empties the table folder before each
 * table, so the ids start at 1 every time.
 */
using Quamenia.Services;

namespace Backend.Tests;

public class MasterTableServiceTests
{
    /// <summary>Each lookup table, its extra members (Score, LowScore, HighScore, Code) read back too.</summary>
    [Theory]
    [InlineData("Confidence"), InlineData("Importance"), InlineData("TLP"), InlineData("YesNoAnswer"), InlineData("ThreatClassification")]
    [InlineData("ClosureReason"), InlineData("IoCsType"), InlineData("VulnerabilityList"), InlineData("Severity"), InlineData("VulnerabilityType")]
    [InlineData("IncidentType"), InlineData("ServiceProviderClassification"), InlineData("ImpactedService"), InlineData("SophisticationAttack"), InlineData("ImpactTypeSeverity")]
    [InlineData("ImpactAsset"), InlineData("PublishedExternally"), InlineData("RootCause"), InlineData("AttackStatus"), InlineData("ImpactIncident")]
    [InlineData("ImpactType"), InlineData("IRType"), InlineData("SeverityLevel"), InlineData("ASDescription"), InlineData("SupportType")]
    [InlineData("AssignedTeam"), InlineData("ImpactLevel"), InlineData("Collection"), InlineData("Category"), InlineData("QuameniaMessages")]
    public Task Lookup_tables_are_kept_through_the_service(string table) => Forms.RoundTrip(new MasterTableService(), table);
}
