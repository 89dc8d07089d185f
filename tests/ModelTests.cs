/*
 * Unit tests deserialize sample snake_case JSON into the model types and require System.Text.Json
 * to re-serialize it character for character. A Newtonsoft check and a missing-field case cover
 * another serializer and incomplete input.
 */
using System;
using Newtonsoft.Json;
using Xunit;
using JsonSerializer = System.Text.Json.JsonSerializer;

namespace Ensure
{
    public class ModelTests
    {
        [Fact]
        public void AgentInfoIsReadAndWritten()
        {
            var json = "{\"has_sent\":true,\"last_sent\":\"2026-12-11T10:30:00Z\",\"version\":\"1.2\",\"ingress_url\":\"https://in\",\"has_update\":true,\"latest_version\":null}";
            var info = JsonSerializer.Deserialize<AgentInfo>(json)!;
            // String equality means the output must keep this key order and also write the null
            // latest_version.
            Assert.Equal(json, JsonSerializer.Serialize(info));
            var settings = new JsonSerializerSettings { DateFormatHandling = DateFormatHandling.MicrosoftDateFormat };
            // Newtonsoft is expected to use the C# name LastSent and keep the timestamp text
            // unchanged despite the Microsoft date setting.
            Assert.Contains("\"LastSent\":\"2026-12-11T10:30:00Z\"", JsonConvert.SerializeObject(info, settings));
        }

        [Theory]
        [InlineData(typeof(AgentStatus), "{\"temporary_id\":\"t1\"}")]
        [InlineData(typeof(EntraCheck), "{\"code\":3}")]
        [InlineData(typeof(Remediation), "{\"text\":\"a\",\"link\":\"b\",\"help\":\"c\"}")]
        [InlineData(typeof(UpdateCheck), "{\"url\":\"u\",\"version\":\"2\"}")]
        public void ReplyIsRead(Type type, string json)
        {
            var reply = JsonSerializer.Deserialize(json, type);
            Assert.Equal(json, JsonSerializer.Serialize(reply, type));
        }

        [Fact]
        public void MissingRequiredFieldIsRefused()
        {
            // Omitting version must throw, so UpdateCheck treats it as required.
            Assert.Throws<System.Text.Json.JsonException>(() => JsonSerializer.Deserialize<UpdateCheck>("{\"url\":\"u\"}"));
        }
    }
}
