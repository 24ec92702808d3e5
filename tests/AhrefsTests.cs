/*
 * Checks the text that the two Ahrefs reply models print. Each test deserializes a sample or
 * inline JSON and compares ToString, split on newlines, with one expected value per line in the
 * model's own order.
 */
using System;
using System.IO;
using JsonParser1.Models;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xunit;

public class AhrefsTests
{
    [Fact]
    public void BasicReplyPrintsSeventeenLinesWithAnEmptyOneForAMissingKey()
    {
        JObject reply = JObject.Parse(File.ReadAllText("samples/ahrefs.json"));
        ((JObject)reply["metrics"]).Remove("refpages");

        Assert.Equal(
            new[] { "1500", "", "320", "1400", "310", "60", "200", "1300", "12", "8", "2", "5", "3", "4", "300", "5200", "900" },
            JsonConvert.DeserializeObject<AhrefsMetricsTopItem>(reply.ToString()).ToString().Split(Environment.NewLine));
    }

    [Fact]
    public void ExtendedReplyPrintsTwentyOneLinesInItsOwnOrder()
    {
        // This model prints four more lines than the basic one and places some shared values
        // differently, for example "45" second and "4" eleventh.
        Assert.Equal(
            new[] { "1500", "45", "320", "310", "1400", "60", "200", "1300", "12", "8", "4", "2", "5", "3", "300", "5200", "900", "40", "35", "38", "70" },
            JsonConvert.DeserializeObject<AhrefsMetricsExtendedTopItem>(File.ReadAllText("samples/ahrefs-extended.json")).ToString().Split(Environment.NewLine));
    }

    [Fact]
    public void NoMetricsObjectOrANullCountThrows()
    {
        // With no metrics object, deserializing and printing inside this lambda ends in
        // NullReferenceException.
        Assert.Throws<NullReferenceException>(() => JsonConvert.DeserializeObject<AhrefsMetricsTopItem>("{}").ToString());
        // A null count fails while deserializing, so ToString is never reached.
        Assert.Throws<JsonSerializationException>(() => JsonConvert.DeserializeObject<AhrefsMetricsExtendedTopItem>("{\"metrics\":{\"backlinks\":null}}"));
    }
}
