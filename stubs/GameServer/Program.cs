// Stand-in for the game's server: a plain one, not a rebuild of it. It listens on this machine over
// TCP and over secure WebSocket (with a self-signed certificate made at start), reads the frames
// that the game's endpoints send (a 4-byte length in the machine's byte order, then a serialized
// RpcMessage), answers each request with its response under the request's collation, and relays
// each one-way message to the other connected clients.
// Start: dotnet run --project stubs/GameServer -- --tcp 7350 --wss 7351
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.IO;
using System.Net.Security;
using System.Net.WebSockets;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using CynoNix.Spelldust.V1.Interface;
using CynoNix.Spelldust.V1.Rpc;
using Google.Protobuf;

namespace GameServer
{
    /// <summary>
    /// One connected client, over either transport: gathers the bytes it sends into frames, handles
    /// each frame, and writes frames back to it.
    /// </summary>
    public class Peer
    {
        private static readonly List<Peer> peers = new List<Peer>();
        private static readonly RpcType[] oneWay =
        {
            RpcType.ReadyRpcType, RpcType.MatchDataRpcType, RpcType.PlayerJoinedRpcType,
            RpcType.PlayerLeftRpcType, RpcType.StartMatchRpcType
        };

        private readonly string name;
        private readonly Action<byte[]> write;
        private byte[] buffer = new byte[1024];
        private int buffered;

        public Peer(string name, Action<byte[]> write)
        {
            this.name = name;
            this.write = write;
            lock (peers) peers.Add(this);
            Console.WriteLine(name + " connected");
        }

        public void Leave()
        {
            lock (peers) peers.Remove(this);
            Console.WriteLine(name + " disconnected");
        }

        /// <summary>
        /// Appends what was read and handles every whole frame in it; a partial frame waits for
        /// the next read.
        /// </summary>
        public void Receive(byte[] data, int count)
        {
            if (buffered + count > buffer.Length)
                Array.Resize(ref buffer, Math.Max(buffer.Length * 2, buffered + count));
            Buffer.BlockCopy(data, 0, buffer, buffered, count);
            buffered += count;

            int start = 0;
            while (buffered - start >= 4)
            {
                uint length = BitConverter.ToUInt32(buffer, start);
                if (buffered - start - 4 < length)
                    break;
                Handle(RpcMessage.Parser.ParseFrom(buffer, start + 4, (int)length));
                start += 4 + (int)length;
            }
            Buffer.BlockCopy(buffer, start, buffer, 0, buffered - start);
            buffered -= start;
        }

        private void Handle(RpcMessage message)
        {
            var type = (RpcType)message.Type;
            if (oneWay.Contains(type))
            {
                Peer[] others;
                lock (peers) others = peers.Where(peer => peer != this).ToArray();
                Console.WriteLine(name + ": " + type + " relayed to " + others.Length + " other client(s)");
                foreach (var other in others)
                    other.Write(message);
            }
            else if (message.MessageType == RpcMessageType.RequestRpcMessageType)
            {
                var response = Answer(type, message.Payload);
                Console.WriteLine(name + ": " + type + " request " + (response == null ? "not known" : "answered"));
                if (response != null)
                    Write(new RpcMessage
                    {
                        MessageType = RpcMessageType.ResponseRpcMessageType,
                        Collation = message.Collation,
                        Timestamp = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds(),
                        Type = message.Type,
                        Payload = response.ToByteString()
                    });
            }
        }

        /// <summary>
        /// The response to each request type, from what the request carries. Init, Ping and
        /// CustomRpc payloads have no fields, so their responses are empty.
        /// </summary>
        private static IMessage Answer(RpcType type, ByteString payload)
        {
            switch (type)
            {
                case RpcType.InitRpcType:
                    InitRequest.Parser.ParseFrom(payload);
                    return new InitResponse();
                case RpcType.PingRpcType:
                    PingRequest.Parser.ParseFrom(payload);
                    return new PingResponse();
                case RpcType.CustomRpcRpcType:
                    CustomRpcRequest.Parser.ParseFrom(payload);
                    return new CustomRpcResponse();
                case RpcType.StartSessionRpcType:
                    var start = StartSessionRequest.Parser.ParseFrom(payload);
                    return new StartSessionResponse
                    {
                        Id = start.Id,
                        DidStart = true,
                        RuntimeTimestamp = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds()
                    };
                case RpcType.EndSessionRpcType:
                    return new EndSessionResponse { Id = EndSessionRequest.Parser.ParseFrom(payload).Id, DidEnd = true };
                default:
                    return null;
            }
        }

        private void Write(RpcMessage message)
        {
            var body = message.ToByteArray();
            var frame = new byte[body.Length + 4];
            Array.Copy(BitConverter.GetBytes((uint)body.Length), frame, 4);
            Array.Copy(body, 0, frame, 4, body.Length);
            try
            {
                write(frame);
            }
            catch (Exception e)
            {
                Console.WriteLine(name + ": send failed: " + e.Message);
            }
        }
    }

    public static class Program
    {
        public static void Main(string[] args)
        {
            bool listening = false;
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                int port = int.Parse(args[i + 1]);
                if (args[i] == "--tcp")
                    ListenTcp(port);
                else if (args[i] == "--wss")
                    ListenWss(port);
                else
                    continue;
                listening = true;
            }
            if (!listening)
            {
                Console.WriteLine("usage: GameServer [--tcp PORT] [--wss PORT]");
                return;
            }
            Thread.Sleep(Timeout.Infinite);
        }

        public static void ListenTcp(int port)
        {
            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("TCP on 127.0.0.1:" + port);
            int count = 0;
            new Thread(() =>
            {
                while (true)
                {
                    var socket = listener.AcceptSocket();
                    var name = "tcp#" + ++count;
                    new Thread(() => Serve(socket, name)) { IsBackground = true }.Start();
                }
            }) { IsBackground = true }.Start();
        }

        private static void Serve(Socket socket, string name)
        {
            socket.NoDelay = true;
            var peer = new Peer(name, frame => { lock (socket) socket.Send(frame); });
            var data = new byte[4096];
            try
            {
                int read;
                while ((read = socket.Receive(data)) > 0)
                    peer.Receive(data, read);
            }
            catch (Exception e)
            {
                Console.WriteLine(name + ": " + e.Message);
            }
            peer.Leave();
            socket.Close();
        }

        public static void ListenWss(int port)
        {
            var request = new CertificateRequest("CN=localhost", RSA.Create(2048), HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
            var certificate = request.CreateSelfSigned(DateTimeOffset.UtcNow.AddDays(-1), DateTimeOffset.UtcNow.AddYears(1));
            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("WebSocket on wss://127.0.0.1:" + port);
            int count = 0;
            new Thread(() =>
            {
                while (true)
                {
                    var client = listener.AcceptTcpClient();
                    var name = "wss#" + ++count;
                    new Thread(() => ServeWss(client, certificate, name)) { IsBackground = true }.Start();
                }
            }) { IsBackground = true }.Start();
        }

        /// <summary>
        /// A secure WebSocket client, served with the platform's TLS and WebSocket: the upgrade
        /// request's key is answered as the WebSocket protocol says, then each binary message it
        /// sends holds frames, and each frame written to it goes out as one binary message, as the
        /// game's WebSocket endpoint sends them.
        /// </summary>
        private static void ServeWss(TcpClient client, X509Certificate2 certificate, string name)
        {
            client.NoDelay = true;
            var tls = new SslStream(client.GetStream());
            Peer peer = null;
            try
            {
                tls.AuthenticateAsServer(certificate);
                var upgrade = new StringBuilder();
                while (!upgrade.ToString().EndsWith("\r\n\r\n"))
                {
                    int next = tls.ReadByte();
                    if (next < 0)
                        throw new EndOfStreamException("closed during the upgrade");
                    upgrade.Append((char)next);
                }
                var key = Regex.Match(upgrade.ToString(), @"Sec-WebSocket-Key:\s*(\S+)", RegexOptions.IgnoreCase).Groups[1].Value;
                var accept = Convert.ToBase64String(SHA1.HashData(Encoding.ASCII.GetBytes(key + "258EAFA5-E914-47DA-95CA-C5AB0DC85B11")));
                tls.Write(Encoding.ASCII.GetBytes("HTTP/1.1 101 Switching Protocols\r\nUpgrade: websocket\r\nConnection: Upgrade\r\nSec-WebSocket-Accept: " + accept + "\r\n\r\n"));

                var socket = WebSocket.CreateFromStream(tls, true, null, Timeout.InfiniteTimeSpan);
                peer = new Peer(name, frame => { lock (socket) socket.SendAsync(frame, WebSocketMessageType.Binary, true, CancellationToken.None).Wait(); });
                var data = new byte[4096];
                WebSocketReceiveResult read;
                while ((read = socket.ReceiveAsync(data, CancellationToken.None).Result).MessageType != WebSocketMessageType.Close)
                    peer.Receive(data, read.Count);
                socket.CloseOutputAsync(WebSocketCloseStatus.NormalClosure, null, CancellationToken.None).Wait();
            }
            catch (Exception e)
            {
                Console.WriteLine(name + ": " + e.Message);
            }
            peer?.Leave();
            client.Close();
        }
    }
}
