/*
 * Holds the integer variant of a metrics object. Json.NET fills each int property from the JSON
 * key named in its JsonProperty attribute, and ToString writes the values back out one per line.
 * An AhrefsMetricsExtendedTopItem carries an instance under its "metrics" key, so deserializing
 * that wrapper fills this class, and the wrapper's ToString delegates here. Each property except
 * alternate reads and writes its own private backing field; alternate is an auto-property. A key
 * absent from the JSON leaves its property at 0, so a zero in the output cannot be told apart from
 * a missing value.
 */
using System;

namespace JsonParser1.Models
{
    #region


    using Newtonsoft.Json;

    #endregion

    /// <summary>
    ///     转换用的中间类型
    /// </summary>
    public class AhrefsMetricsExtendedMetricsItem
    {
        /// <summary>
        /// Backing fields, one per JSON key except alternate. Each is touched only by its own
        /// property's accessors, so a change to one field stays local to that property.
        /// </summary>
        private int _ahrefsMetricsExtendedBackLinks;

        private int _ahrefsMetricsExtendedCanonical;

        private int _ahrefsMetricsExtendedDoFollow;

        private int _ahrefsMetricsExtendedEdu;

        private int _ahrefsMetricsExtendedGov;

        private int _ahrefsMetricsExtendedHtmlPages;

        private int _ahrefsMetricsExtendedImage;

        private int _ahrefsMetricsExtendedLinkedRootDomains;

        private int _ahrefsMetricsExtendedLinksExternal;

        private int _ahrefsMetricsExtendedLinksInternal;

        private int _ahrefsMetricsExtendedNoFollow;

        private int _ahrefsMetricsExtendedPages;

        private int _ahrefsMetricsExtendedRedirect;

        private int _ahrefsMetricsExtendedRefClassC;

        private int _ahrefsMetricsExtendedRefDomains;

        private int _ahrefsMetricsExtendedRefIps;

        private int _ahrefsMetricsExtendedRefPages;

        private int _ahrefsMetricsExtendedRss;

        private int _ahrefsMetricsExtendedText;

        private int _ahrefsMetricsExtendedValidPages;

        /// <summary>
        /// The attribute string, not the C# property name, decides which JSON key binds here.
        /// Editing it changes which input key fills the value, while the C# name plays no part in
        /// matching.
        /// </summary>
        [JsonProperty("backlinks")]
        public int AhrefsMetricsExtendedBackLinks
        {
            get => this._ahrefsMetricsExtendedBackLinks;
            set => this._ahrefsMetricsExtendedBackLinks = value;
        }

        [JsonProperty("refpages")]
        public int AhrefsMetricsExtendedRefPages
        {
            get => this._ahrefsMetricsExtendedRefPages;
            set => this._ahrefsMetricsExtendedRefPages = value;
        }

        [JsonProperty("pages")]
        public int AhrefsMetricsExtendedPages
        {
            get => this._ahrefsMetricsExtendedPages;
            set => this._ahrefsMetricsExtendedPages = value;
        }

        [JsonProperty("text")]
        public int AhrefsMetricsExtendedText
        {
            get => this._ahrefsMetricsExtendedText;
            set => this._ahrefsMetricsExtendedText = value;
        }

        /// <summary>
        /// valid_pages is declared after text, but ToString emits it before text. Output line order
        /// follows the Join call, not this declaration order.
        /// </summary>
        [JsonProperty("valid_pages")]
        public int AhrefsMetricsExtendedValidPages
        {
            get => this._ahrefsMetricsExtendedValidPages;
            set => this._ahrefsMetricsExtendedValidPages = value;
        }

        [JsonProperty("image")]
        public int AhrefsMetricsExtendedImage
        {
            get => this._ahrefsMetricsExtendedImage;
            set => this._ahrefsMetricsExtendedImage = value;
        }

        [JsonProperty("nofollow")]
        public int AhrefsMetricsExtendedNoFollow
        {
            get => this._ahrefsMetricsExtendedNoFollow;
            set => this._ahrefsMetricsExtendedNoFollow = value;
        }

        [JsonProperty("dofollow")]
        public int AhrefsMetricsExtendedDoFollow
        {
            get => this._ahrefsMetricsExtendedDoFollow;
            set => this._ahrefsMetricsExtendedDoFollow = value;
        }

        [JsonProperty("redirect")]
        public int AhrefsMetricsExtendedRedirect
        {
            get => this._ahrefsMetricsExtendedRedirect;
            set => this._ahrefsMetricsExtendedRedirect = value;
        }

        [JsonProperty("canonical")]
        public int AhrefsMetricsExtendedCanonical
        {
            get => this._ahrefsMetricsExtendedCanonical;
            set => this._ahrefsMetricsExtendedCanonical = value;
        }

        [JsonProperty("gov")]
        public int AhrefsMetricsExtendedGov
        {
            get => this._ahrefsMetricsExtendedGov;
            set => this._ahrefsMetricsExtendedGov = value;
        }

        [JsonProperty("edu")]
        public int AhrefsMetricsExtendedEdu
        {
            get => this._ahrefsMetricsExtendedEdu;
            set => this._ahrefsMetricsExtendedEdu = value;
        }

        [JsonProperty("rss")]
        public int AhrefsMetricsExtendedRss
        {
            get => this._ahrefsMetricsExtendedRss;
            set => this._ahrefsMetricsExtendedRss = value;
        }

        /// <summary>
        /// Unlike its neighbours this has no explicit backing field, but it still defaults to 0 and
        /// deserializes the same way.
        /// </summary>
        [JsonProperty("alternate")]
        public int AhrefsMetricsExtendedAlternate { get; set; }

        [JsonProperty("html_pages")]
        public int AhrefsMetricsExtendedHtmlPages
        {
            get => this._ahrefsMetricsExtendedHtmlPages;
            set => this._ahrefsMetricsExtendedHtmlPages = value;
        }

        [JsonProperty("links_internal")]
        public int AhrefsMetricsExtendedLinksInternal
        {
            get => this._ahrefsMetricsExtendedLinksInternal;
            set => this._ahrefsMetricsExtendedLinksInternal = value;
        }

        [JsonProperty("links_external")]
        public int AhrefsMetricsExtendedLinksExternal
        {
            get => this._ahrefsMetricsExtendedLinksExternal;
            set => this._ahrefsMetricsExtendedLinksExternal = value;
        }

        /// <summary>
        /// refdomains, refclass_c, refips and linked_root_domains exist only in this class.
        /// AhrefsMetricsMetricsItem has no matching properties, so under Json.NET's default
        /// settings those keys are ignored when the same JSON is read into that type.
        /// </summary>
        [JsonProperty("refdomains")]
        public int AhrefsMetricsExtendedRefDomains
        {
            get => this._ahrefsMetricsExtendedRefDomains;
            set => this._ahrefsMetricsExtendedRefDomains = value;
        }

        [JsonProperty("refclass_c")]
        public int AhrefsMetricsExtendedRefClassC
        {
            get => this._ahrefsMetricsExtendedRefClassC;
            set => this._ahrefsMetricsExtendedRefClassC = value;
        }

        [JsonProperty("refips")]
        public int AhrefsMetricsExtendedRefIps
        {
            get => this._ahrefsMetricsExtendedRefIps;
            set => this._ahrefsMetricsExtendedRefIps = value;
        }

        [JsonProperty("linked_root_domains")]
        public int AhrefsMetricsExtendedLinkedRootDomains
        {
            get => this._ahrefsMetricsExtendedLinkedRootDomains;
            set => this._ahrefsMetricsExtendedLinkedRootDomains = value;
        }

        public override string ToString()
        {
            // Produces exactly 21 lines joined by Environment.NewLine with no trailing newline,
            // each int rendered through its ToString, so an object with nothing set gives 21 lines
            // of 0. This order places valid_pages before text and alternate between canonical and
            // gov, unlike AhrefsMetricsMetricsItem.ToString. Any consumer that reads the lines by
            // position depends on this exact sequence.
            return string.Join(
                Environment.NewLine,
                this.AhrefsMetricsExtendedBackLinks,
                this.AhrefsMetricsExtendedRefPages,
                this.AhrefsMetricsExtendedPages,
                this.AhrefsMetricsExtendedValidPages,
                this.AhrefsMetricsExtendedText,
                this.AhrefsMetricsExtendedImage,
                this.AhrefsMetricsExtendedNoFollow,
                this.AhrefsMetricsExtendedDoFollow,
                this.AhrefsMetricsExtendedRedirect,
                this.AhrefsMetricsExtendedCanonical,
                this.AhrefsMetricsExtendedAlternate,
                this.AhrefsMetricsExtendedGov,
                this.AhrefsMetricsExtendedEdu,
                this.AhrefsMetricsExtendedRss,
                this.AhrefsMetricsExtendedHtmlPages,
                this.AhrefsMetricsExtendedLinksInternal,
                this.AhrefsMetricsExtendedLinksExternal,
                this.AhrefsMetricsExtendedRefDomains,
                this.AhrefsMetricsExtendedRefClassC,
                this.AhrefsMetricsExtendedRefIps,
                this.AhrefsMetricsExtendedLinkedRootDomains);
        }
    }
}
