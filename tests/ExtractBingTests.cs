/*
 * Checks what ExtractBing logs for a sample page and for small generated pages. Page builds one
 * response div with two message chunks, and State builds the data-state JSON they carry. Written
 * keeps only the "ChatGPT wrote" lines of the captured output.
 */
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
        // The sample page yields exactly one written answer, not only within the first six lines.
        Assert.Single(lines, x => x.StartsWith("ChatGPT wrote"));
    }

    [Fact]
    public void RulesForWhatIsWritten()
    {
        // Only the text after "2000 tokens" is written, with its leading space kept. Without that
        // phrase nothing is written, and neither is it when the chunk text equals the current
        // text.
        Assert.Equal(new[] { "ChatGPT wrote:  or less" }, Written(Page("x", "Give more details in 2000 tokens or less")));
        Assert.Empty(Written(Page("x", "Give more details")));
        Assert.Empty(Written(Page("Same text", "Same text")));
        // A data-state without the expected fields ends in InvalidOperationException.
        Assert.Throws<InvalidOperationException>(() => new PleaseW().ExtractBing("<div class='chatgpt-responses' data-state='{}'></div>"));
    }

    [Fact]
    public void EachResponseUsesItsOwnChunkAndCodeBlock()
    {
        // Two response divs give two lines in page order. A code block inside the written chunk is
        // cut out, and the code in the first chunk does not change it.
        Assert.Equal(new[] { "ChatGPT wrote: A", "ChatGPT wrote: B" }, Written(Page("x", "A") + Page("x", "B")));
        Assert.Equal(new[] { "ChatGPT wrote: B" }, Written(Page("x", "B<b>" + Code + "</b>", "Hi" + Code)));
    }

    /// <summary>
    /// A code block carries its own data-state, like the chunks.
    /// </summary>
    private static readonly string Code = "<code class='chatgpt-responses--code-block' " + State("x") + ">for</code>";

    private static string[] Written(string payload)
    {
        return Output.Capture(() => new PleaseW().ExtractBing(payload)).Where(x => x.StartsWith("ChatGPT wrote")).ToArray();
    }

    private static string State(string current)
    {
        // Single quotes around the attribute let the JSON inside use double quotes. The previous
        // text is always "q".
        return "data-state='{\"type\":\"textComplete\",\"message\":{\"previous\":{\"text\":\"q\"},\"current\":{\"text\":\"" + current + "\"}}}'";
    }

    private static string Page(string current, string prose, string first = "Hi")
    {
        string state = State(current);
        // The div and both chunks share one state. The second chunk holds the prose that the tests
        // expect to be written.
        return "<div class='chatgpt-responses' " + state + "><p class='chatgpt-responses--message-chunk' " + state + ">" + first + "</p>"
            + "<p class='chatgpt-responses--message-chunk' " + state + ">" + prose + "</p></div>";
    }
}
