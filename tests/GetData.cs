/*
 * Runs GetData once on a two-pixel window and exits with 0 only if exactly the first row of each
 * bucket comes back.
 */
#:project ../src
using OpenSEE.Controller;

OpenSEEController c = new OpenSEEController();
c.Request = new HttpRequestMessage(HttpMethod.Get, "http://x/?eventId=7744462&startDate=2022-08-20T16:32:21.21&endDate=2022-08-20T16:32:21.34&pixels=2&type=Voltage&dataType=Time");
string got = string.Join(";", c.GetData().Select(row => string.Join(",", row)));
// Whole-number doubles print without decimals, so the timestamps match this text.
bool passed = got == "1661013141220,2;1661013141300,4";
Console.WriteLine(passed ? "1 passed, 0 failed" : $"0 passed, 1 failed: {got}");
return passed ? 0 : 1;
