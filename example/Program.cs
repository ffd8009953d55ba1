// A short example of the library: a form and a lookup table kept in the JSON table folder, then a
// service request made and found again on the service-management server (the README's stand-in).
using Quamenia.BusinessEntites;
using Quamenia.Service.BusinessEntites;
using Quamenia.Services;

var forms = new ASService();
await forms.CreateAS01(new CreateAS01Req { UserName = "Sara", EntityName = "Finance", Email = "sara@example.com", Notes = "Needs VPN" });
await forms.CreateAS01(new CreateAS01Req { UserName = "Omar", EntityName = "Legal", Email = "omar@example.com", Notes = "New laptop" });
var records = (await forms.GetAS01()).ToList();
foreach (var r in records) Console.WriteLine($"AS01 {r.ID}: {r.UserName} ({r.EntityName}) {r.Notes}");
// Picks the second-to-last and last records of the listing as the one to keep and the one to
// delete; with fewer than two records the from-end index throws.
var (kept, dropped) = (records[^2], records[^1]);
// Every member but Notes is copied from kept, so the request differs from the stored record only
// in Notes.
await forms.UpdateAS01(new UpdateAS01Req { ID = kept.ID, UserName = kept.UserName, EntityName = kept.EntityName, Email = kept.Email, Notes = "VPN granted" });
await forms.DeleteAS01(dropped.ID);
var updated = await forms.GetAS01(kept.ID);
Console.WriteLine($"AS01 {updated.ID} now reads: {updated.Notes}; AS01 {dropped.ID} deleted, {(await forms.GetAS01()).Count()} left");

var lookups = new MasterTableService();
await lookups.CreateConfidence(new CreateConfidenceReq { EnglishName = "High", ArabicName = "عالية" });
// Last() takes the final row of the listing as the one just created, and throws if the listing is
// empty.
var confidence = (await lookups.GetConfidence()).Last();
// This one update both renames the row and sets Active to 0; ArabicName is copied so it stays as
// it was.
await lookups.UpdateConfidence(new UpdateConfidenceReq { Id = confidence.Id, EnglishName = "Very high", ArabicName = confidence.ArabicName, Active = 0 });
confidence = await lookups.GetConfidence(confidence.Id);
Console.WriteLine($"Confidence {confidence.Id}: {confidence.EnglishName}, Active = {confidence.Active}");
await lookups.DeleteConfidence(confidence.Id);

var common = new CommonService();
// The time in the subject, to the second, keeps it distinct between runs, so the search below
// finds this run's request unless two runs fall in the same second.
var subject = $"Example request {DateTime.Now:HH:mm:ss}";
var created = await common.Servicereqs(new ServiceRequestHeader { Subject = subject, CreatedBy = "example" });
Console.WriteLine($"Service request {created.ServiceReqNumber} created: {created.RecId}");
foreach (var found in (await common.GetServicereqs(subject)).value)
    Console.WriteLine($"Found by subject: {found.ServiceReqNumber} {found.RecId} \"{found.Subject}\"");
