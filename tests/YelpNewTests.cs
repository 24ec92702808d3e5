/*
 * Checks YelpNew, which reads the file YELP_DATA_PATH from the working directory and logs one line
 * per shown listing.
 */
using System.IO;
using Xunit;

public class YelpNewTests
{
    [Fact]
    public void ShowsTheListingsThatAreNotSponsoredAndResolve()
    {
        // The copy overwrites the file, so an earlier test that wrote bad JSON does not matter.
        File.Copy("samples/YELP_DATA_PATH", "YELP_DATA_PATH", true);

        // Sponsored listings and those that don't resolve are left out. The second line shows that
        // a listing's own format can order the address parts differently.
        Assert.Equal(
            new[]
            {
                "Luigi's Pizza | 1 Main St, Springfield | 555-0101 | Pizza, Italian | 128 | 4.5",
                "Elm Street Cafe | Shelbyville: 22 Elm Rd | 555-0103 | Coffee | 42 | 4",
            },
            Output.Capture(() => new PleaseW().YelpNew()));
    }

    [Fact]
    public void AMissingFileThrowsAndAFileThatIsNotJsonLogsTheError()
    {
        // File.Delete does nothing when the file is absent, so this step never throws.
        File.Delete("YELP_DATA_PATH");
        Assert.Throws<FileNotFoundException>(() => new PleaseW().YelpNew());

        File.WriteAllText("YELP_DATA_PATH", "not json");
        // Bad JSON is caught and logged, so the first captured line begins with the exception's
        // type name.
        Assert.StartsWith("Newtonsoft.Json.JsonReaderException", Output.Capture(() => new PleaseW().YelpNew())[0]);
    }
}
