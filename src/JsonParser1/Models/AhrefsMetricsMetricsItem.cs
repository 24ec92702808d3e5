/*
 * Holds the text variant of a metrics object. Json.NET binds each string property to the JSON key
 * in its JsonProperty attribute, and ToString lists the values one per line. It is reached through
 * the "metrics" key of AhrefsMetricsTopItem, whose ToString forwards here. It covers 17 keys: the
 * same as AhrefsMetricsExtendedMetricsItem minus refdomains, refclass_c, refips and
 * linked_root_domains. Because the properties are strings, an absent key leaves null rather than
 * 0, which keeps a missing value distinguishable from a zero.
 */
using System;

namespace JsonParser1.Models
{
    #region


    using Newtonsoft.Json;

    #endregion

    /// <summary>
    ///     返回的中间类型
    /// </summary>
    public class AhrefsMetricsMetricsItem
    {
        /// <summary>
        /// One string field per JSON key, each read and written only through its matching property.
        /// All start as null.
        /// </summary>
        private string _ahrefsMetricsAlternate;

        private string _ahrefsMetricsBackLinks;

        private string _ahrefsMetricsCanonical;

        private string _ahrefsMetricsDoFollow;

        private string _ahrefsMetricsEdu;

        private string _ahrefsMetricsGov;

        private string _ahrefsMetricsHtmlPages;

        private string _ahrefsMetricsImage;

        private string _ahrefsMetricsLinksExternal;

        private string _ahrefsMetricsLinksInternal;

        private string _ahrefsMetricsNoFollow;

        private string _ahrefsMetricsPages;

        private string _ahrefsMetricsRedirect;

        private string _ahrefsMetricsRefPages;

        private string _ahrefsMetricsRss;

        private string _ahrefsMetricsText;

        private string _ahrefsMetricsValidPages;

        /// <summary>
        /// Values are kept as text; nothing in this class parses or checks them as numbers.
        /// </summary>
        [JsonProperty("backlinks")]
        public string AhrefsMetricsBackLinks
        {
            get => this._ahrefsMetricsBackLinks;
            set => this._ahrefsMetricsBackLinks = value;
        }

        [JsonProperty("refpages")]
        public string AhrefsMetricsRefPages
        {
            get => this._ahrefsMetricsRefPages;
            set => this._ahrefsMetricsRefPages = value;
        }

        [JsonProperty("pages")]
        public string AhrefsMetricsPages
        {
            get => this._ahrefsMetricsPages;
            set => this._ahrefsMetricsPages = value;
        }

        /// <summary>
        /// text is declared before valid_pages, and ToString keeps that order here, whereas the
        /// integer variant swaps the two.
        /// </summary>
        [JsonProperty("text")]
        public string AhrefsMetricsText
        {
            get => this._ahrefsMetricsText;
            set => this._ahrefsMetricsText = value;
        }

        [JsonProperty("valid_pages")]
        public string AhrefsMetricsValidPages
        {
            get => this._ahrefsMetricsValidPages;
            set => this._ahrefsMetricsValidPages = value;
        }

        [JsonProperty("image")]
        public string AhrefsMetricsImage
        {
            get => this._ahrefsMetricsImage;
            set => this._ahrefsMetricsImage = value;
        }

        [JsonProperty("nofollow")]
        public string AhrefsMetricsNoFollow
        {
            get => this._ahrefsMetricsNoFollow;
            set => this._ahrefsMetricsNoFollow = value;
        }

        [JsonProperty("dofollow")]
        public string AhrefsMetricsDoFollow
        {
            get => this._ahrefsMetricsDoFollow;
            set => this._ahrefsMetricsDoFollow = value;
        }

        [JsonProperty("redirect")]
        public string AhrefsMetricsRedirect
        {
            get => this._ahrefsMetricsRedirect;
            set => this._ahrefsMetricsRedirect = value;
        }

        [JsonProperty("canonical")]
        public string AhrefsMetricsCanonical
        {
            get => this._ahrefsMetricsCanonical;
            set => this._ahrefsMetricsCanonical = value;
        }

        [JsonProperty("gov")]
        public string AhrefsMetricsGov
        {
            get => this._ahrefsMetricsGov;
            set => this._ahrefsMetricsGov = value;
        }

        [JsonProperty("edu")]
        public string AhrefsMetricsEdu
        {
            get => this._ahrefsMetricsEdu;
            set => this._ahrefsMetricsEdu = value;
        }

        [JsonProperty("rss")]
        public string AhrefsMetricsRss
        {
            get => this._ahrefsMetricsRss;
            set => this._ahrefsMetricsRss = value;
        }

        /// <summary>
        /// alternate sits after rss both here and in ToString, while the integer variant emits it
        /// between canonical and gov.
        /// </summary>
        [JsonProperty("alternate")]
        public string AhrefsMetricsAlternate
        {
            get => this._ahrefsMetricsAlternate;
            set => this._ahrefsMetricsAlternate = value;
        }

        [JsonProperty("html_pages")]
        public string AhrefsMetricsHtmlPages
        {
            get => this._ahrefsMetricsHtmlPages;
            set => this._ahrefsMetricsHtmlPages = value;
        }

        [JsonProperty("links_internal")]
        public string AhrefsMetricsLinksInternal
        {
            get => this._ahrefsMetricsLinksInternal;
            set => this._ahrefsMetricsLinksInternal = value;
        }

        [JsonProperty("links_external")]
        public string AhrefsMetricsLinksExternal
        {
            get => this._ahrefsMetricsLinksExternal;
            set => this._ahrefsMetricsLinksExternal = value;
        }

        public override string ToString()
        {
            // Joins 17 entries with Environment.NewLine and no trailing newline. string.Join
            // renders a null entry as an empty string, so a missing key yields a blank line
            // instead of shifting later values up. For example, JSON with only backlinks set to
            // "5" gives "5" followed by 16 empty lines.
            return string.Join(
                Environment.NewLine,
                this.AhrefsMetricsBackLinks,
                this.AhrefsMetricsRefPages,
                this.AhrefsMetricsPages,
                this.AhrefsMetricsText,
                this.AhrefsMetricsValidPages,
                this.AhrefsMetricsImage,
                this.AhrefsMetricsNoFollow,
                this.AhrefsMetricsDoFollow,
                this.AhrefsMetricsRedirect,
                this.AhrefsMetricsCanonical,
                this.AhrefsMetricsGov,
                this.AhrefsMetricsEdu,
                this.AhrefsMetricsRss,
                this.AhrefsMetricsAlternate,
                this.AhrefsMetricsHtmlPages,
                this.AhrefsMetricsLinksInternal,
                this.AhrefsMetricsLinksExternal);
        }
    }
}
