/*
 * Holds one listing and logs it as a single line: fields joined by " | ", categories by ", ".
 */
using System.Collections.Generic;
using UnityEngine;

public class Result
{
    public string name;
    public Address address;
    public string phone;
    public List<string> categories;
    public long num_reviews;
    public double reviews_score;
    public string outAddress;

    public void Show()
    {
        // The address object is not printed; outAddress is. A null categories list makes the inner
        // string.Join throw ArgumentNullException.
        Debug.Log(string.Join(" | ", this.name, this.outAddress, this.phone, string.Join(", ", this.categories), this.num_reviews, this.reviews_score));
    }
}
