/*
 * Holds a single integer code, which is zero unless set.
 */
using System.Text.Json.Serialization;

namespace Ensure
{
    public class EntraCheck
    {
        [JsonPropertyName("code")]
        public int Code { get; set; }
    }
}
