using System;
using System.IO;
using Xunit;

// The tests capture standard output, which Debug.Log writes to, so none runs beside another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

internal static class Output
{
    public static string[] Capture(Action action)
    {
        TextWriter original = Console.Out;
        StringWriter writer = new StringWriter();
        Console.SetOut(writer);
        try
        {
            action();
        }
        finally
        {
            Console.SetOut(original);
        }

        return writer.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
    }
}
