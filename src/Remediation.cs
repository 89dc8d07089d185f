/*
 * Pairs remediation text with a link and a help string; all three are required, so object
 * initializers must set each.
 */
using System.Text.Json.Serialization;

namespace Ensure
{
    public class Remediation
    {
        [JsonPropertyName("text")]
        public required string Text { get; set; }

        [JsonPropertyName("link")]
        public required string Link { get; set; }

        [JsonPropertyName("help")]
        public required string Help { get; set; }
    }
}
