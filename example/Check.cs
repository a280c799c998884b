/*
 * Prints each command-line URL followed by "phishing" or "safe", as judged by a fresh
 * PhishChecker.
 */
#:project ../src/PhishtankAPI.csproj
using PhishtankAPI;

foreach (var url in args)
    Console.WriteLine($"{url}: {(new PhishChecker().CheckUrl(url) ? "phishing" : "safe")}");
