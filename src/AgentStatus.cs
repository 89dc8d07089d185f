/*
 * Carries one temporary_id string; required makes object initializers set it.
 */
using System.Text.Json.Serialization;

namespace Ensure
{
    public class AgentStatus
    {
        [JsonPropertyName("temporary_id")]
        public required string TemporaryId { get; set; }
    }
}
