using System;
using System.IO;
using JsonParser1.Models;
using Newtonsoft.Json;

/// <summary>
/// Does the host's part: in Unity the engine creates the PleaseW component and calls its methods.
/// </summary>
public static class Program
{
    public static void Main(string[] args)
    {
        switch (args[0])
        {
            case "bing":
                new PleaseW().ExtractBing(File.ReadAllText(args[1]));
                break;
            case "yelp":
                new PleaseW().YelpNew();
                break;
            case "ahrefs":
                Console.WriteLine(JsonConvert.DeserializeObject<AhrefsMetricsTopItem>(File.ReadAllText(args[1])));
                break;
            case "ahrefs-extended":
                Console.WriteLine(JsonConvert.DeserializeObject<AhrefsMetricsExtendedTopItem>(File.ReadAllText(args[1])));
                break;
        }
    }
}
