using System;
using System.IO;
using System.Linq;
using Xunit;

public class ExtractBingTests
{
    [Fact]
    public void LogsTheAnswerAndTheSecondChunkWithoutItsCode()
    {
        string[] lines = Output.Capture(() => new PleaseW().ExtractBing(File.ReadAllText("samples/bing.html")));

        Assert.Equal(
            new[]
            {
                "Element found",
                "Previous: How do I loop forever in C#?",
                "Current: Use an empty for statement. for (;;) { }",
                "Disclaimer: Answers may be wrong.",
                "Code: for (;;) { }",
                "ChatGPT wrote: Use an empty for statement.",
            },
            lines.Take(6));
        Assert.Equal(2, lines.Count(x => x == "ChatGPT wrote: Use an empty for statement."));
    }

    [Fact]
    public void RulesForWhatIsWritten()
    {
        Assert.Contains("ChatGPT wrote: 0 tokens or less", Output.Capture(() => new PleaseW().ExtractBing(Page("x", "Give more details in 2000 tokens or less"))));
        Assert.DoesNotContain(Output.Capture(() => new PleaseW().ExtractBing(Page("x", "Give more details"))), x => x.StartsWith("ChatGPT wrote"));
        Assert.DoesNotContain(Output.Capture(() => new PleaseW().ExtractBing(Page("Same text", "Same text"))), x => x.StartsWith("ChatGPT wrote"));
        Assert.Throws<InvalidOperationException>(() => new PleaseW().ExtractBing("<div class='chatgpt-responses' data-state='{}'></div>"));
    }

    private static string Page(string current, string prose)
    {
        string state = "data-state='{\"type\":\"textComplete\",\"message\":{\"previous\":{\"text\":\"q\"},\"current\":{\"text\":\"" + current + "\"}}}'";
        return "<div class='chatgpt-responses' " + state + "><p class='chatgpt-responses--message-chunk' " + state + ">Hi</p>"
            + "<p class='chatgpt-responses--message-chunk' " + state + ">" + prose + "</p></div>";
    }
}
