/*
 * Sends forms AS01, AS02 and AS03 each through Forms.RoundTrip on a new ASService.
 */
using Quamenia.Services;

namespace Backend.Tests;

public class ASServiceTests
{
    [Theory]
    [InlineData("AS01"), InlineData("AS02"), InlineData("AS03")]
    public Task AS_forms_are_kept_through_the_service(string form) => Forms.RoundTrip(new ASService(), form);
}
