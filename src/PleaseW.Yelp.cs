/*
 * Reads a JSON file and shows one Result per business listing in it. YelpNew first indexes every
 * address entry by its id, then builds a second table that maps reference keys to those ids, and
 * only then walks the businesses, so each listing's address is resolved through both tables in
 * turn. A failure in one listing drops only that listing, while a failure in the shared structure
 * stops the whole run and is only logged.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using UnityEngine;
using Debug = UnityEngine.Debug;
using Random = System.Random;


public partial class PleaseW:MonoBehaviour
{
    /// <summary>
    /// These strings are used directly as the file path and as the JSON property names; the path is
    /// resolved relative to the process's current directory.
    /// </summary>
    private const string YelpDataPath = "YELP_DATA_PATH";
    private const string YelpKeyRoot = "YELP_KEY_ROOT";
    private const string YelpKeySection = "YELP_KEY_SECTION";
    private const string YelpKeyGroup = "YELP_KEY_GROUP";
    private const string YelpKeyAddressList = "YELP_KEY_ADDRESS_LIST";
    private const string YelpKeyValue = "YELP_KEY_VALUE";
    private const string YelpKeyLines = "YELP_KEY_LINES";
    private const string YelpKeyId = "YELP_KEY_ID";
    private const string YelpKeyMapping = "YELP_KEY_MAPPING";
    private const string YelpKeyMappingList = "YELP_KEY_MAPPING_LIST";
    private const string YelpKeyTarget = "YELP_KEY_TARGET";
    private const string YelpKeyType = "YELP_KEY_TYPE";
    private const string YelpTypeMatch = "YELP_TYPE_MATCH";
    private const string YelpKeyAlternate = "YELP_KEY_ALTERNATE";
    private const string YelpKeyMain = "YELP_KEY_MAIN";
    private const string YelpKeyBusinesses = "YELP_KEY_BUSINESSES";
    private const string YelpKeyKind = "YELP_KEY_KIND";
    private const string YelpKindMatch = "YELP_KIND_MATCH";
    private const string YelpKeyFlag = "YELP_KEY_FLAG";
    private const string YelpFlagMatch = "YELP_FLAG_MATCH";
    private const string YelpKeyCount = "YELP_KEY_COUNT";
    private const string YelpKeyCountValue = "YELP_KEY_COUNT_VALUE";
    private const string YelpKeyInfo = "YELP_KEY_INFO";
    private const string YelpKeyName = "YELP_KEY_NAME";
    private const string YelpKeyAddressRef = "YELP_KEY_ADDRESS_REF";
    private const string YelpKeyPhone = "YELP_KEY_PHONE";
    private const string YelpKeyReviewCount = "YELP_KEY_REVIEW_COUNT";
    private const string YelpKeyRating = "YELP_KEY_RATING";
    private const string YelpKeyAddressFormat = "YELP_KEY_ADDRESS_FORMAT";
    private const string YelpKeyCategories = "YELP_KEY_CATEGORIES";
    private const string YelpKeyCategoryName = "YELP_KEY_CATEGORY_NAME";

    /// <summary>
    /// Builds the address tables first, then one Result per listing not filtered out, then shows
    /// them all; only the error is logged if parsing fails first.
    /// </summary>
    public void YelpNew()
    {
        dynamic data;
        Dictionary<string, Address> addresses;
        Dictionary<string, string> addressKeys;
        List<Result> results = new List<Result>();
        // The read sits outside the try, so a missing or unreadable file throws to the caller
        // instead of being logged.
        string json = File.ReadAllText(YelpDataPath);
        try
        {
            results.Clear();
            addresses = new Dictionary<string, Address>();
            addressKeys = new Dictionary<string, string>();
            // Because data is dynamic, a missing property along any of the chains below yields
            // null, and indexing that null throws into the outer catch.
            data = JObject.Parse(json);

            foreach (var entry in data[YelpKeyRoot][YelpKeySection][YelpKeyGroup][YelpKeyAddressList])
            {
                Address address = new Address { OriginalLines = new List<string>() };
                foreach (var line in entry[YelpKeyValue][YelpKeyLines])
                {
                    address.OriginalLines.Add((string)line[YelpKeyValue]);
                }
                // If two entries share an id, the later entry replaces the earlier one.
                addresses[(string)entry[YelpKeyId]] = address;
            }

            foreach (var mapping in data[YelpKeyRoot][YelpKeySection][YelpKeyGroup][YelpKeyMapping][YelpKeyMappingList])
            {
                // Mappings without a target add no key, so any business that refers to one fails
                // its lookup below and is dropped.
                if (mapping[YelpKeyTarget] != null)
                {
                    // The type decides which value becomes the key: alternate when it equals
                    // YelpTypeMatch, otherwise main; both lead to the same target id.
                    addressKeys[(string)(mapping[YelpKeyType][YelpKeyValue] == YelpTypeMatch
                        ? mapping[YelpKeyAlternate][YelpKeyValue]
                        : mapping[YelpKeyMain][YelpKeyValue])] = mapping[YelpKeyTarget][YelpKeyValue];
                }
            }

            foreach (var business in data[YelpKeyRoot][YelpKeyBusinesses])
            {
                // A listing with this kind and flag never becomes a Result; it has to match both
                // values to be skipped.
                if (business[YelpKeyKind][YelpKeyValue] == YelpKindMatch && business[YelpKeyFlag][YelpKeyValue] == YelpFlagMatch)
                {
                    int count = (int)business[YelpKeyCount][YelpKeyCountValue];
                }
                else
                {
                    // Any missing field, failed cast or failed lookup for this one listing is
                    // swallowed, so it is silently left out.
                    try
                    {
                        // The address is resolved in two steps: reference to id through
                        // addressKeys, then id to Address; either step throws if its key is
                        // absent. Listings that resolve to the same id share one Address instance.
                        Result result = new Result
                        {
                            name = (string)business[YelpKeyInfo][YelpKeyName][YelpKeyValue],
                            address = addresses[addressKeys[(string)business[YelpKeyAddressRef][YelpKeyValue]]],
                            phone = (string)business[YelpKeyInfo][YelpKeyPhone][YelpKeyValue],
                            categories = new List<string>(),
                            num_reviews = (long)business[YelpKeyInfo][YelpKeyReviewCount][YelpKeyValue],
                            reviews_score = (double)business[YelpKeyInfo][YelpKeyRating][YelpKeyValue]
                        };
                        result.outAddress = result.address.Format(business[YelpKeyInfo][YelpKeyAddressFormat][YelpKeyValue]);
                        // All category names are collected in the order the JSON lists them.
                        foreach (var category in business[YelpKeyInfo][YelpKeyCategories])
                        {
                            result.categories.Add((string)category[YelpKeyCategoryName][YelpKeyValue]);
                        }
                        // Only fully built results are added, so a listing that fails partway
                        // never appears half-filled.
                        results.Add(result);
                    }
                    catch (Exception)
                    {
                    }
                }
            }

            // An exception from Show is caught and logged by the outer catch, so the remaining
            // results are not shown.
            foreach (Result result in results)
            {
                result.Show();
            }
        }
        catch (Exception e)
        {
            // Nothing is shown when parsing fails before the display loop.
            Debug.Log(e);
        }
    }
}
