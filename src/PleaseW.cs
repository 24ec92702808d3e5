/*
 * Pulls chat replies out of an HTML page and writes them to the Unity log. ExtractBing parses the
 * page, reads each response element's JSON attribute, and logs its message fields. It then
 * compares that JSON text with the visible text of the element's second message chunk.
 */
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.Networking;
using System.Net.Http;
using UnityEngine.UI;
using AngleSharp.Html.Parser;
using AngleSharp.XPath;
using AngleSharp.Dom;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Serialization;
using System.Collections.Concurrent;
using CsvHelper;
using Fastenshtein;
using NUglify.JavaScript.Syntax;

public partial class PleaseW : MonoBehaviour
{

    /// <summary>
    /// Each element whose class contains "chatgpt-responses" is handled on its own, and nothing is
    /// returned.
    /// </summary>
    public void ExtractBing(string payload)
    {
        
        var doc = new HtmlParser().ParseDocument(payload);
        
        dynamic obj = null;
        foreach (IElement mainEl in doc.Body.SelectNodes("//*[contains(@class,'chatgpt-responses')]"))
        { 
            Debug.Log("Element found");
            // First throws if no attribute value contains "textComplete". The parsed JSON is then
            // read dynamically, so missing fields surface only at runtime.
            obj = JObject.Parse(mainEl.Attributes.First(x=>x.Value.Contains("textComplete")).Value);
            Debug.Log("Previous: " + obj.message.previous.text);
            Debug.Log("Current: " + obj.message.current.text);

            if (obj.message.disclaimer != null)
                Debug.Log("Disclaimer: " + obj.message.disclaimer.text);

            if (obj.message.codeBlock != null)
                Debug.Log("Code: " + obj.message.codeBlock.text);

            // [1] is mainEl's second message chunk; an element with fewer than two is skipped.
            var messageChunk = mainEl.SelectNodes(".//*[contains(@class,'chatgpt-responses--message-chunk') ]").ElementAtOrDefault(1);
            if (messageChunk == null)
                continue;
            var childCodeBlock = messageChunk.SelectSingleNode(".//*[contains(@class,'chatgpt-responses--code-block')]"); 

            if (childCodeBlock != null)
            {
                // Detaching the first code block keeps its code out of Text() below. This also
                // changes the parsed document.
                childCodeBlock.Parent.RemoveChild(childCodeBlock);
            }

            
            string response = messageChunk.Text();
            // The text is logged only when it differs from the JSON's current text.
            if (response != (string)obj.message.current.text)
            {

                if (response.Contains("more details") || response.Contains("more informations"))
                {

                    if (response.IndexOf("2000 tokens") != -1)
                    {
                        // "2000 tokens" is 11 characters long, so "...2000 tokens Hi" becomes "
                        // Hi".
                        response = response.Substring(response.IndexOf("2000 tokens") + 11);
                    }
                    else
                    {
                        // Without the marker the whole reply is dropped and nothing is logged.
                        response = string.Empty;
                    }
                }
                if (response != string.Empty)
                    Debug.Log("ChatGPT wrote: " + response);
            }
        }
            
    }
}
