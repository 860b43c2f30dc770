/*
 * Tests the network endpoints against the game server program, which is started in this process on
 * two free loopback ports, one for TCP and one for secure WebSocket. Tests of the byte stream
 * itself use plain TcpListener sockets as the server, so the exact bytes sent are under control.
 * Every endpoint shares one dispatcher, and its queued callbacks run only when Until, Frame or
 * Pump runs it. Each endpoint the tests connect is recorded, so Dispose can switch off
 * reconnection and disconnect it. The match tests drive a Startup program against a second client
 * endpoint, stepping engine frames either with time or without it.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using CynoNix.Spelldust.V1.Game;
using CynoNix.Spelldust.V1.Interface;
using CynoNix.Spelldust.V1.Rpc;
using Google.Protobuf;
using Spelldust;
using Spelldust.Configuration;
using Spelldust.Game.Network;
using Spelldust.Interfaces;
using Spelldust.Utils;
using UnityEngine;
using Xunit;
using V1 = CynoNix.Spelldust.V1;

[Collection("Match")]
public class NetworkTests : IDisposable
{
    // The stand-in for the game's server, in this process on free loopback ports.
    static readonly int TcpPort = FreePort(), WssPort = FreePort();
    /// <summary>
    /// The static constructor starts both listeners once for every test in the class.
    /// </summary>
    static NetworkTests()
    {
        GameServer.Program.ListenTcp(TcpPort);
        GameServer.Program.ListenWss(WssPort);
    }

    readonly Dispatcher dispatcher = new Dispatcher();
    readonly List<Endpoint> endpoints = new List<Endpoint>();

    static int FreePort()
    {
        // Binding port 0 lets the OS choose a free port, which is read and then released.
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        int port = ((IPEndPoint)listener.LocalEndpoint).Port;
        listener.Stop();
        return port;
    }

    /// <summary>Runs step (by default the dispatcher) until done, for at most five seconds.</summary>
    void Until(Func<bool> done, Action step = null)
    {
        var clock = Stopwatch.StartNew();
        while (!done())
        {
            // A test fails after five seconds. Each round runs the step, then sleeps 5 ms so the
            // socket threads can make progress.
            Assert.True(clock.ElapsedMilliseconds < 5000, "timed out");
            (step ?? dispatcher.Run)();
            Thread.Sleep(5);
        }
    }

    T Connect<T>(T endpoint, int port) where T : Endpoint
    {
        endpoint.Dispatcher = dispatcher;
        // The endpoint is recorded before connecting, so Dispose still disconnects it if the wait
        // times out.
        endpoints.Add(endpoint);
        endpoint.Connect("127.0.0.1", port);
        Until(() => endpoint.Connected);
        return endpoint;
    }

    Endpoint Client(bool webSocket) => webSocket ? Connect(new WebSocketEndpoint(), WssPort) : Connect(new TCPEndpoint(), TcpPort);

    public void Dispose()
    {
        foreach (var endpoint in endpoints)
        {
            // Reconnection is switched off first, so the disconnect does not start a new attempt.
            endpoint.ShouldReconnect = false;
            endpoint.Disconnect();
        }
    }

    void Frame()
    {
        // Advances the match by one frame of time, then runs the queued callbacks.
        Host.Step(TimeManager.TargetFrameTime);
        dispatcher.Run();
    }

    /// <summary>An engine frame that takes no time: the dispatchers run, the match does not step.</summary>
    void Pump()
    {
        Host.Step(0);
        dispatcher.Run();
    }

    static ByteString Bytes(Guid guid) => ByteString.CopyFrom(guid.ToByteArray());

    /// <summary>
    /// The start of a program that plays the first summoner of the shipped match through the
    /// stand-in; the other client is the other program, whose Ready starts the match.
    /// </summary>
    Startup Online(Endpoint other, bool webSocket)
    {
        bool answered = false;
        // A ping round trip confirms the other client is connected before the program starts.
        other.Send(new PingRequest(), response => answered = true);
        Until(() => answered);
        int ready = 0, started = 0;
        other.OnReadyMessage += message => ready++;
        other.OnStartMatchMessage += message => started++;
        // With a fresh engine, the Startup component picks up Server, Port and WebSocket on its
        // first frame and connects.
        Host.Reset();
        var start = new GameObject("Start").AddComponent<Startup>();
        start.Server = "127.0.0.1";
        start.Port = webSocket ? WssPort : TcpPort;
        start.WebSocket = webSocket;
        Frame();
        // The program's endpoint is recorded too, so Dispose stops its reconnects.
        endpoints.Add(start.Connection.Endpoint);
        // The other client sees the program's Ready, but the match still waits for the other
        // side's Ready.
        Until(() => ready == 1, Pump);
        Assert.False(start.Match.IsMatchStarted);
        // Sending Ready starts the program's match, and the other client receives exactly one
        // StartMatch.
        other.Send(new ReadyMessage());
        Until(() => start.Match.IsMatchStarted && started == 1, Pump);
        return start;
    }

    [Theory]
    [InlineData(false)]
    [InlineData(true)]
    public void MatchDataGoesBetweenTheLocalSummonerAndTheOtherProgram(bool webSocket)
    {
        var other = Client(webSocket);
        var sent = new List<MatchData>();
        other.OnMatchDataMessage += message => sent.Add(message.MatchData);
        var start = Online(other, webSocket);
        var local = start.Connection.Local;
        var remote = start.Match.AllUnits.Values.OfType<Spelldust.Game.Summoner>().Single(s => s != local);
        // Only the local summoner carries the bot Opponent component.
        Assert.NotNull(local.gameObject.GetComponent<Spelldust.Bot.Opponent>());
        Assert.Null(remote.gameObject.GetComponent<Spelldust.Bot.Opponent>());

        // A cast and a click of the local summoner go out, the cast for its spawn frame with the
        // guids it spawns (before the bot's first cast, three seconds of frames in: waits for the
        // network take no frames).
        var minion = local.Deck.Hand.First(c => c.GetConfig().Type == V1.CardType.MinionCardType);
        start.Match.Spawn(local, minion, local.transform.position);
        // Pump steps no match frames, so the cast goes out with no frames passing.
        Until(() => sent.Any(d => d.Card != null), Pump);
        var cast = sent.First(d => d.Card != null);
        Assert.Equal(local.Guid, new Guid(cast.Summoner.ToByteArray()));
        Assert.Equal(minion.Identifier, cast.Card.Cast.Identifier);
        // Frames are stepped up to the cast's spawn frame, where the unit joins under the first
        // guid sent.
        Until(() => TimeManager.CurrentFrameNumber >= cast.Framenumber, Frame);
        var spawned = start.Match.FindUnit(new Guid(cast.Card.Cast.Guid[0].ToByteArray()));
        Assert.Same(local, spawned.MySummoner);
        start.Match.Click(spawned);
        Until(() => sent.Any(d => d.CommandCase == MatchData.CommandOneofCase.ClickGuid), Pump);
        Assert.Equal(spawned.Guid, new Guid(sent.Single(d => d.CommandCase == MatchData.CommandOneofCase.ClickGuid).ClickGuid.ToByteArray()));

        var guid = Guid.NewGuid();
        var card = new V1.Card { Identifier = V1.CardIdentifier.Ogre, Level = 1, Guid = { Bytes(guid) } };
        // This is a cast by the remote summoner 40 frames ahead, at x = 5, under a guid chosen
        // here.
        other.Send(new MatchDataMessage { MatchData = new MatchData
        {
            Summoner = Bytes(remote.Guid),
            Framenumber = TimeManager.CurrentFrameNumber + 40,
            Card = new CynoNix.Spelldust.V1.Game.Card { Cast = card, Position = new CynoNix.V1.Vector3 { X = 5 } }
        } });
        Until(() => start.Match.FindUnit(guid) != null, Frame);
        Assert.Same(remote, start.Match.FindUnit(guid).MySummoner);

        // An End message naming the remote summoner ends the program's match with it as the
        // winner.
        other.Send(new MatchDataMessage { MatchData = new MatchData { Summoner = Bytes(remote.Guid), End = new End { Winner = Bytes(remote.Guid) } } });
        Until(() => start.IsOver, Pump);
        Assert.Same(remote, start.Match.Winner);
    }

    [Fact]
    public void ASyncFromTheServerCorrectsAUnitsProperty()
    {
        var other = Client(false);
        var start = Online(other, false);
        var local = start.Connection.Local;
        var logs = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid() + "/");
        // The sync logs go to a fresh temporary directory, which is deleted at the end.
        start.Match.SyncDebugLogger = new SyncDebugLogger { LogfilePath = logs };
        var missing = Guid.NewGuid();
        // The configuration is cloned, so raising LineOfSight by 7 leaves the factory's shared
        // configuration as it was.
        var config = Spelldust.Configuration.Factory.GetSummonerConfig().Clone();
        var sight = config.Properties.First(p => p.Identifier == V1.PropertyIdentifier.LineOfSight);
        sight.Levels[0].Number += 7;
        // One sync entry targets the local summoner; the other targets a guid that no unit has.
        other.Send(new MatchDataMessage { MatchData = new MatchData { Sync = new Sync { Units =
        {
            new Sync.Types.Unit { Guid = Bytes(local.Guid), SummonerConfiguration = config },
            new Sync.Types.Unit { Guid = Bytes(missing) }
        } } } });
        Until(() => local.FindProperty(V1.PropertyIdentifier.LineOfSight).CurrentNumber == sight.Levels[0].Number, Pump);
        start.Match.SyncDebugLogger.CloseFiles();
        // The unknown guid shows up as addmissing in the general log.
        Assert.Contains("addmissing[" + missing + "]", System.IO.File.ReadAllText(logs + "general.txt"));
        System.IO.Directory.Delete(logs, true);
    }

    [Fact]
    public void AHandAndANewCardFromTheServerSetTheSummonersHand()
    {
        var other = Client(false);
        var start = Online(other, false);
        var remote = start.Match.AllUnits.Values.OfType<Spelldust.Game.Summoner>().Single(s => s != start.Connection.Local);
        // The hand is sent reversed so a change of order is visible. drawn is the first deck card
        // not in the hand.
        var hand = remote.Deck.Hand.AsEnumerable().Reverse().ToList();
        var drawn = remote.Deck.SpellDeck.Cards.Except(hand).First();
        other.Send(new MatchDataMessage { MatchData = new MatchData { Summoner = Bytes(remote.Guid), InitialHand = new InitialHand { Cards = { hand } } } });
        // The new card replaces the card at index 1, as mirrored in the expected list.
        other.Send(new MatchDataMessage { MatchData = new MatchData { Summoner = Bytes(remote.Guid), NewCard = new DrawNewCard { OldCard = hand[1], NewCard = drawn } } });
        hand[1] = drawn;
        Until(() => remote.Deck.Hand.SequenceEqual(hand), Pump);
    }

    /// <summary>
    /// Builds a wire frame: the body length as a 4-byte uint in machine byte order, then the
    /// RpcMessage bytes.
    /// </summary>
    static byte[] Frame(long frameNumber)
    {
        var body = new RpcMessage
        {
            MessageType = RpcMessageType.MessageRpcMessageType,
            Type = (uint)RpcType.MatchDataRpcType,
            Payload = new MatchDataMessage { MatchData = new MatchData { Framenumber = frameNumber } }.ToByteString()
        }.ToByteArray();
        return BitConverter.GetBytes((uint)body.Length).Concat(body).ToArray();
    }

    [Theory]
    [InlineData(false)]
    [InlineData(true)]
    public void EachRequestGetsItsOwnResponseThroughTheCollation(bool webSocket)
    {
        var client = Client(webSocket);
        var answered = new List<string>();
        // Two requests of the same type and a ping are in flight at once, and each callback gets
        // its own response, in send order.
        client.Send(new StartSessionRequest { Id = ByteString.CopyFromUtf8("first") }, response => answered.Add(response.Id.ToStringUtf8()));
        client.Send(new StartSessionRequest { Id = ByteString.CopyFromUtf8("second") }, response => answered.Add(response.Id.ToStringUtf8()));
        client.Send(new PingRequest(), response => answered.Add("ping"));
        Until(() => answered.Count == 3);
        Assert.Equal(new[] { "first", "second", "ping" }, answered);
    }

    [Fact]
    public void TcpFramesAreCutFromTheStreamWhateverTheReads()
    {
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        var client = Connect(new TCPEndpoint { ShouldReconnect = false }, ((IPEndPoint)listener.LocalEndpoint).Port);
        var server = listener.AcceptSocket();
        var frames = new List<long>();
        string dropped = null;
        client.OnMatchDataMessage += message => frames.Add(message.MatchData.Framenumber);
        client.OnDisconnected += (ep, reason) => dropped = reason;

        var split = Frame(1);
        // Frame 1 arrives in two pieces 50 ms apart: first the 4-byte length plus 2 body bytes,
        // then the rest.
        server.Send(split, 0, 6, SocketFlags.None);
        Thread.Sleep(50);
        server.Send(split, 6, split.Length - 6, SocketFlags.None);
        Until(() => frames.Count == 1);
        // Two frames in a single send are still cut apart.
        server.Send(Frame(2).Concat(Frame(3)).ToArray());
        Until(() => frames.Count == 3);
        Assert.Equal(new long[] { 1, 2, 3 }, frames);

        // A length that the 32 KB buffer can never hold drops the connection.
        server.Send(BitConverter.GetBytes(40000u).Concat(new byte[8]).ToArray());
        Until(() => dropped != null);
        Assert.Contains("exceeds buffer size", dropped);
        server.Close();
        listener.Stop();
    }

    [Theory]
    [InlineData(false)]
    [InlineData(true)]
    public void ADroppedTcpConnectionReconnects(bool frameThatDoesNotParse)
    {
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        int connects = 0;
        var client = new TCPEndpoint();
        // connects counts every OnConnected, so a value of 2 means the first connect plus the
        // reconnect after the drop.
        client.OnConnected += ep => Interlocked.Increment(ref connects);
        Connect(client, ((IPEndPoint)listener.LocalEndpoint).Port);
        var server = listener.AcceptSocket();
        // A frame whose body is no RpcMessage drops the connection as a close from the server does.
        if (frameThatDoesNotParse)
            server.Send(BitConverter.GetBytes(1u).Concat(new byte[] { 0xFF }).ToArray());
        else
            server.Close();

        Until(() => connects == 2 && client.Connected);
        server.Close();
        // Reconnection is switched off, then the reconnected socket waiting in the listener's
        // queue is accepted and closed.
        client.ShouldReconnect = false;
        listener.AcceptSocket().Close();
        listener.Stop();
    }

    [Fact]
    public void ATcpConnectGivenUpAtItsTimeoutLeavesOnlyTheNextAttempt()
    {
        // A server whose queue is full: a connect to it waits until the endpoint's timer gives it up.
        var listener = new TcpListener(IPAddress.Loopback, 0);
        // A backlog of 0 plus one queued client fills the queue, so the endpoint's connect cannot
        // complete.
        listener.Start(0);
        int port = ((IPEndPoint)listener.LocalEndpoint).Port;
        var queued = new TcpClient("127.0.0.1", port);
        string dropped = null;
        var client = new TCPEndpoint { Dispatcher = dispatcher, ShouldReconnect = false };
        endpoints.Add(client);
        client.OnDisconnected += (ep, reason) => dropped = reason;
        // The connect timeout is 100 ms.
        client.Connect("127.0.0.1", port, 100);
        // After 500 ms no disconnect has been reported and the endpoint is still connecting.
        Thread.Sleep(500);
        Assert.Null(dropped);
        Assert.True(client.Connecting);
        queued.Close();
        listener.Stop();
    }

    [Fact]
    public void AWebSocketEndpointTriesAgainAtItsTimeoutUntilTheServerIsUp()
    {
        int port = FreePort();
        var client = new WebSocketEndpoint { Dispatcher = dispatcher };
        endpoints.Add(client);
        // Nothing listens on the port when the connect starts. The endpoint retries every 100 ms
        // until the listener started afterwards answers.
        client.Connect("127.0.0.1", port, 100);
        GameServer.Program.ListenWss(port);
        Until(() => client.Connected);
    }
}
