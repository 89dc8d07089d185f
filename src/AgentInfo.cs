/*
 * Holds an agent's send state, version, ingress URL and update availability as JSON with
 * snake_case names; LastSent's date format comes from a Newtonsoft converter.
 */
using System;
using System.Text.Json.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Ensure
{
    public class AgentInfo
    {
        [JsonPropertyName("has_sent")]
        public bool HasSent { get; set; }

        /// <summary>
        /// The converter only acts under Newtonsoft.Json, which ignores JsonPropertyName, so that
        /// serializer uses the C# property names instead.
        /// </summary>
        [Newtonsoft.Json.JsonConverter(typeof(IsoDateTimeConverter))]
        [JsonPropertyName("last_sent")]
        public DateTime LastSent { get; set; }

        [JsonPropertyName("version")]
        public required string Version { get; set; }

        [JsonPropertyName("ingress_url")]
        public required string IngressURL { get; set; }

        [JsonPropertyName("has_update")]
        public bool HasUpdate { get; set; }

        [JsonPropertyName("latest_version")]
        public string? LatestVersion { get; set; }
    }
}
