using System.Collections.Generic;

public class Address
{
    public List<string> OriginalLines;

    /// <summary>
    /// Fills the address lines into the listing's format, e.g. "{0}, {1}". The format is an object
    /// because the caller passes a dynamic JSON value; its string value is used.
    /// </summary>
    public string Format(object format)
    {
        return string.Format(format.ToString(), this.OriginalLines.ToArray());
    }
}
