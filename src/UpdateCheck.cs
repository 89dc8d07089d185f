/*
 * Holds an update's URL and version string, both required in object initializers.
 */
using System.Text.Json.Serialization;

namespace Ensure
{
    public class UpdateCheck
    {
        [JsonPropertyName("url")]
        public required string URL { get; set; }

        [JsonPropertyName("version")]
        public required string Version { get; set; }
    }
}
