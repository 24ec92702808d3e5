/*
 * Wraps a JSON object whose "metrics" key Json.NET deserializes into the string-valued
 * AhrefsMetricsMetricsItem. ToString forwards to it and throws NullReferenceException if that key
 * was absent or null.
 */
namespace JsonParser1.Models
{
    #region


    using Newtonsoft.Json;

    #endregion

    /// <summary>
    ///     返回的类型
    /// </summary>
    public class AhrefsMetricsTopItem
    {
        private AhrefsMetricsMetricsItem _ahrefsMetricsMetrics;

        [JsonProperty("metrics")]
        public AhrefsMetricsMetricsItem AhrefsMetricsMetrics
        {
            get => this._ahrefsMetricsMetrics;
            set => this._ahrefsMetricsMetrics = value;
        }

        public override string ToString()
        {
            return this.AhrefsMetricsMetrics.ToString();
        }
    }
}
