/*
 * Parses standard input JSON as AgentInfo and prints each public property's name and value.
 */
#:project src
#:property PublishAot=false
using System.Text.Json;
using Ensure;

var info = JsonSerializer.Deserialize<AgentInfo>(Console.In.ReadToEnd())!;
foreach (var property in typeof(AgentInfo).GetProperties())
{
    Console.WriteLine($"{property.Name}: {property.GetValue(info)}");
}
