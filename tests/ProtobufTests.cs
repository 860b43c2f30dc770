/*
 * Checks the generated protobuf types: a backend configuration survives binary and JSON round
 * trips, every file descriptor found by reflection loads, the default instance of each message
 * reports its own descriptor, and an RPC envelope carries its type, collation and payload bytes
 * intact. These tests share no static game state, so they carry no collection attribute.
 */
using System;
using System.Linq;
using CynoNix.Spelldust.V1;
using CynoNix.Spelldust.V1.Configuration;
using CynoNix.Spelldust.V1.Interface;
using Google.Protobuf;
using Google.Protobuf.Reflection;
using Xunit;

public class ProtobufTests
{
    [Fact]
    public void BackendConfigurationSurvivesBytesAndJson()
    {
        var level = new Value { Number = 2.5f };
        var summoner = new SummonerConfiguration { Properties = { new Property { Identifier = PropertyIdentifier.Health, Levels = { level } } } };
        summoner.Levels.Add(new SummonerConfiguration.Types.Level { Title = "Novice" });
        var card = new CardConfiguration { Identifier = CardIdentifier.Ogre, Type = CardType.MinionCardType };
        // A map entry with an empty message, so the round trips also cover map fields.
        card.Upgrades.Add(1, new Upgrade());
        var config = new BackendConfiguration { Configurations = new Configurations(), Hash = "h" };
        config.Configurations.Configuration.Add(new Configuration { Card = card });
        config.Configurations.Configuration.Add(new Configuration { Item = new ItemConfiguration { Identifier = ItemIdentifier.SmallChest } });
        config.Configurations.Configuration.Add(new Configuration { Summoner = summoner });

        // Assert.Equal relies on the generated value equality, so every field and repeated entry
        // must match.
        Assert.Equal(config, BackendConfiguration.Parser.ParseFrom(config.ToByteArray()));
        Assert.Equal(config, JsonParser.Default.Parse<BackendConfiguration>(JsonFormatter.Default.Format(config)));
    }

    [Fact]
    public void EveryFileDescriptorLoadsAndEachMessagePointsAtItsDescriptor()
    {
        // Each generated file has a static class ending in Reflection whose static Descriptor
        // property holds its FileDescriptor.
        var files = typeof(RpcMessage).Assembly.GetTypes()
            .Where(t => t.Name.EndsWith("Reflection") && t.GetProperty("Descriptor") != null)
            .Select(t => (FileDescriptor)t.GetProperty("Descriptor").GetValue(null)).ToList();
        // Counting distinct names guards against the same file being found through two classes.
        Assert.Equal(26, files.Select(f => f.Name).Distinct().Count());
        // Nested flattens each message with all its nested types; descriptors without a generated
        // class are skipped, since there is nothing to instantiate.
        foreach (var message in files.SelectMany(f => f.MessageTypes).SelectMany(Nested).Where(m => m.ClrType != null))
        {
            var instance = (IMessage)Activator.CreateInstance(message.ClrType);
            Assert.Same(message, instance.Descriptor);
            // A message with every field at its default formats as empty JSON.
            Assert.Equal("{ }", instance.ToString());
        }
    }

    /// <summary>
    /// Recursive and depth first: a message comes before its nested types.
    /// </summary>
    static System.Collections.Generic.IEnumerable<MessageDescriptor> Nested(MessageDescriptor m) =>
        new[] { m }.Concat(m.NestedTypes.SelectMany(Nested));

    [Fact]
    public void RpcMessageCarriesTypeCollationAndPayloadThroughBytes()
    {
        var message = new RpcMessage
        {
            MessageType = RpcMessageType.RequestRpcMessageType,
            Type = (uint)CynoNix.Spelldust.V1.Rpc.RpcType.PingRpcType,
            Collation = ByteString.CopyFrom(1, 2, 3),
            Payload = new CynoNix.Spelldust.V1.Rpc.PlayerLeftMessage { DidExit = true }.ToByteString(),
        };
        var parsed = RpcMessage.Parser.ParseFrom(message.ToByteArray());
        Assert.Equal(message, parsed);
        Assert.True(CynoNix.Spelldust.V1.Rpc.PlayerLeftMessage.Parser.ParseFrom(parsed.Payload).DidExit);
    }
}
