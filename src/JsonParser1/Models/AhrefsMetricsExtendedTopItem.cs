/*
 * Wraps a JSON object whose "metrics" key Json.NET deserializes into
 * AhrefsMetricsExtendedMetricsItem. ToString forwards to that item and throws
 * NullReferenceException when the key was missing or null.
 */
namespace JsonParser1.Models
{
    #region


    using Newtonsoft.Json;

    #endregion

    public class AhrefsMetricsExtendedTopItem
    {
        private AhrefsMetricsExtendedMetricsItem _ahrefsMetricsMetrics;

        [JsonProperty("metrics")]
        public AhrefsMetricsExtendedMetricsItem AhrefsMetricsMetrics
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
