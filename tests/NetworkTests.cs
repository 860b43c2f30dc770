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
using Spelldust.Game.Network;
using Spelldust.Utils;
using Xunit;

[Collection("Match")]
public class NetworkTests : IDisposable
{
    // The stand-in for the game's server, in this process on free loopback ports.
    static readonly int TcpPort = FreePort(), WssPort = FreePort();
    static NetworkTests()
    {
        GameServer.Program.ListenTcp(TcpPort);
        GameServer.Program.ListenWss(WssPort);
    }

    readonly Dispatcher dispatcher = new Dispatcher();
    readonly List<Endpoint> endpoints = new List<Endpoint>();

    static int FreePort()
    {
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
            Assert.True(clock.ElapsedMilliseconds < 5000, "timed out");
            (step ?? dispatcher.Run)();
            Thread.Sleep(5);
        }
    }

    T Connect<T>(T endpoint, int port) where T : Endpoint
    {
        endpoint.Dispatcher = dispatcher;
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
            endpoint.ShouldReconnect = false;
            endpoint.Disconnect();
        }
    }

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
        server.Send(split, 0, 6, SocketFlags.None);
        Thread.Sleep(50);
        server.Send(split, 6, split.Length - 6, SocketFlags.None);
        Until(() => frames.Count == 1);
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

    [Fact]
    public void ADroppedTcpConnectionReconnects()
    {
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        int connects = 0;
        var client = new TCPEndpoint();
        client.OnConnected += ep => Interlocked.Increment(ref connects);
        Connect(client, ((IPEndPoint)listener.LocalEndpoint).Port);
        listener.AcceptSocket().Close();

        Until(() => connects == 2 && client.Connected);
        client.ShouldReconnect = false;
        listener.AcceptSocket().Close();
        listener.Stop();
    }
}
