/*
 * Carries protobuf RPC messages over a framed TCP connection with automatic reconnect. Endpoint
 * wraps each outgoing payload in an RpcMessage; a request gets a GUID collation whose callback is
 * stored until HandleResponse receives the matching reply. TCPEndpoint connects asynchronously
 * under a one-shot timer, reassembles length-prefixed frames in ReceiveCallback and hands each
 * parsed message to Dispatcher, which runs HandleRPC. Connect, receive and send errors raise
 * OnDisconnected, whose handler from the constructor schedules Reconnect, while a connect timeout
 * calls Reconnect directly; each reconnect lengthens the connect timeout and a successful connect
 * resets it.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using Google.Protobuf;
using CynoNix.Spelldust.V1;
using CynoNix.Spelldust.V1.Interface;
using CynoNix.Spelldust.V1.Rpc;
using Serilog;
using Spelldust.Utils;
using Debug = UnityEngine.Debug;

namespace Spelldust.Game.Network
{
    public abstract class Endpoint : Interface
    {
        public delegate void OnConnectedDelegate(Endpoint ep);
        public OnConnectedDelegate OnConnected;
        public delegate void OnDisconnectedDelegate(Endpoint ep, string reason);
        public OnDisconnectedDelegate OnDisconnected;

        public bool ShouldReconnect { get; set; } = true;
        public bool FirstConnect { get; protected set; } = true;
        public abstract bool Connected { get; }

        protected abstract bool Reconnect();
        
        public static DateTime Epoch = new DateTime(1970,1,1, 0, 0, 0, DateTimeKind.Utc);
        /// <summary>
        /// Milliseconds since the Unix epoch in UTC, stamped on every outgoing RpcMessage.
        /// </summary>
        public long LocalTimeInMilliseconds => 
            (long)(DateTime.UtcNow - Epoch).TotalMilliseconds;

        /// <summary>
        /// A fresh 16-byte GUID per request, so replies can be matched back to it.
        /// </summary>
        public static ByteString NewCollation()
        {
            return ByteString.CopyFrom(Guid.NewGuid().ToByteArray());
        }

        public string Id { get; set; }
        public string Host { get; protected set; }
        public int Port { get; protected set; }

        public bool Connecting { get; protected set; }
        public IDispatcher Dispatcher { get; set; }
        /// <summary>
        /// receiveBuffer takes each socket read of up to 1 KB; buffer accumulates reads until whole
        /// frames are present, so one frame body can be at most 32 KB minus the 4-byte header.
        /// </summary>
        protected byte[] receiveBuffer = new byte[1024];
        protected byte[] buffer = new byte[1024 * 32];
        protected int bufferOffset;
        protected byte[] sendBuffer = new byte[1024 * 32];

        protected uint connectionAttempt;
        /// <summary>
        /// Timeout in milliseconds for the next reconnect attempt; Reconnect grows it before each
        /// try.
        /// </summary>
        protected uint startTimeout = 500;
        /// <summary>
        /// Added to startTimeout per attempt, with the last entry reused beyond the list: starting
        /// from 500, the first reconnect uses 1000 ms, then 1500, 2000 and so on without limit.
        /// </summary>
        protected static List<uint> RampDelay = new List<uint>()
        {
            500,
            500,
            500,
            500,
            500
        };

        public Endpoint()
        {
            // Every disconnect schedules a reconnect after 200 ms on the dispatcher, unless a
            // connection exists by then. The receive buffer is reset so partial frames from the
            // old socket are dropped.
            OnDisconnected += (ep, reason) =>
            {
                Log.Information("Endpoint disconnected. ShouldReconnect="+ShouldReconnect+". Reason: " + reason);
                if (ShouldReconnect)
                {
                    Dispatcher.Dispatch(() =>
                    {
                        if (!Connected)
                        {
                            bufferOffset = 0;
                            Log.Information("Reconnecting endpoint");
                            try
                            {
                                if (!Reconnect())
                                {
                                    Log.Information("Failed to reconnect");
                                }
                            }
                            catch(Exception e)
                            {
                                Log.Information("Exception during reconnect: " + e.ToString());
                            }
                        }
                    }, 200);
                }
            };
        }

        private abstract class ResponseCallback
        {
            public abstract void Invoke(IMessage response);
        }

        /// <summary>
        /// Casts the response to T before calling back; a reply of another message type throws
        /// InvalidCastException.
        /// </summary>
        private class GenericResponseCallback<T> : ResponseCallback where T : IMessage
        {
            private Action<T> callback;

            public GenericResponseCallback(Action<T> callback)
            {
                this.callback = callback;
            }

            public override void Invoke(IMessage response)
            {
                callback?.Invoke((T)response);
            }
        }


        /// <summary>
        /// Pending request callbacks keyed by collation bytes; ByteString compares by content, so a
        /// collation that comes back matches its stored key.
        /// </summary>
        private Dictionary<ByteString, ResponseCallback> callbacks = new Dictionary<ByteString, ResponseCallback>();

        /// <summary>
        /// One-way message with no collation; returns SendPayload's result, which is false when no
        /// socket exists.
        /// </summary>
        public override bool Send(IMessage message, uint type)
        {
            var msg = new RpcMessage
            {
                MessageType = RpcMessageType.MessageRpcMessageType,
                Timestamp = LocalTimeInMilliseconds,
                Type = type,
                Payload = message.ToByteString()
            };

            return SendPayload(msg.ToByteArray());
        }

        public override bool Send<U>(IMessage request, Action<U> response, uint type)
        {
            var msg = new RpcMessage
            {
                MessageType = RpcMessageType.RequestRpcMessageType,
                Collation = NewCollation(),
                Timestamp = LocalTimeInMilliseconds,
                Type = type,
                Payload = request.ToByteString()
            };

            // Callbacks are keyed by collation; HandleResponse removes each when its response comes.
            callbacks[msg.Collation] = new GenericResponseCallback<U>(response);

            return SendPayload(msg.ToByteArray());
        }

        /// <summary>
        /// Each callback runs at most once, since it is removed before it is invoked; an unknown or
        /// already answered collation returns false.
        /// </summary>
        public override bool HandleResponse<U>(ByteString collation, U response)
        {
            if (callbacks.Remove(collation, out var callback))
            {
                callback.Invoke(response);
                return true;
            }

            return false;
        }

        /// <summary>
        /// Echoes the caller's collation so the peer's HandleResponse can find its callback.
        /// </summary>
        public override bool SubmitResponse<U>(ByteString collation, U response, uint type)
        {
            var msg = new RpcMessage
            {
                MessageType = RpcMessageType.ResponseRpcMessageType,
                Collation = collation,
                Timestamp = LocalTimeInMilliseconds,
                Type = type,
                Payload = response.ToByteString()
            };

            return SendPayload(msg.ToByteArray());
        }

        public abstract bool Connect(string host, int port, uint timeout = 1000);
        public abstract bool Disconnect();
        protected internal abstract bool SendPayload(byte[] payload);
    }

    // N.B. System.Net.Socket can throw exceptions for a number of reasons basically all of which we can treat
    //      the same: disconnection events and close(or shutdown+close) the underlying socket
    public class TCPEndpoint : Endpoint
    {
        private Socket client;

        public override bool Connected => client?.Connected ?? false;

        /// <summary>
        /// Example after a successful connect (startTimeout 1000, attempt 0): the next reconnect
        /// allows 1500 ms, the one after 2000 ms.
        /// </summary>
        protected override bool Reconnect()
        {
            startTimeout += connectionAttempt >= RampDelay.Count ? RampDelay.Last() : RampDelay[(int)connectionAttempt];
            connectionAttempt++;
            return Connect(Host, Port, startTimeout);
        }

        private System.Timers.Timer connectionTimer;

        /// <summary>
        /// Returns false only when an attempt is already running; otherwise it returns true even if
        /// resolution or connecting fails, since those failures are reported through
        /// OnDisconnected.
        /// </summary>
        public override bool Connect(string host, int port, uint timeout = 1000)
        {
            if (Connecting)
            {
                Log.Information("Skipping Connect since we're already connecting");
                return false;
            }

            // The previous socket is disposed before each attempt.
            client?.Dispose();
            Log.Information("Trying to connect to " + host + ":" + port);
            Connecting = true;
            Host = host;
            Port = port;

            try
            {
                // Only the first resolved address is tried.
                IPAddress ipAddress = Dns.GetHostEntry(host).AddressList[0];
                IPEndPoint remoteEP = new IPEndPoint(ipAddress, port);

                var newSocket = new Socket(ipAddress.AddressFamily,
                    SocketType.Stream, ProtocolType.Tcp);

                connectionTimer?.Dispose();
                var timer = connectionTimer = new System.Timers.Timer(timeout);
                connectionTimer.AutoReset = false;
                // If the timeout fires before the connect completes, the socket is closed and the
                // next attempt starts directly from the timer thread. The timer and the connect
                // callback act only while the attempt is still this timer's: whichever comes
                // second, or belongs to an attempt since replaced, does nothing.
                connectionTimer.Elapsed += (object sender, System.Timers.ElapsedEventArgs args) =>
                {
                    if (System.Threading.Interlocked.CompareExchange(ref connectionTimer, null, timer) != timer)
                        return;

                    Log.Information("Connection timer fired. Connecting=" + Connecting + " Connected=" + Connected);
                    if (Connecting && !Connected)
                    {                        
                        Connecting = false;
                        newSocket.Close();
                        Reconnect();
                    }
                };
                connectionTimer.Start();

                newSocket.BeginConnect(remoteEP, ar =>
                {
                    if (System.Threading.Interlocked.CompareExchange(ref connectionTimer, null, timer) != timer)
                        return;
                    try
                    {
                        newSocket.EndConnect(ar);
                        Log.Information("Successfully connected to MatchServer");
                        Connecting = false;
                        // A successful connect resets the ramp to attempt 0 and a 1000 ms base.
                        connectionAttempt = 0;
                        startTimeout = 1000;
                        Init(newSocket);

                        OnConnected?.Invoke(this);
                    }
                    catch (Exception e)
                    {
                        Connecting = false;
                        newSocket.Close();
                        // A refused or failed connect goes through OnDisconnected, so the
                        // constructor's handler schedules the next attempt when ShouldReconnect is
                        // set.
                        OnDisconnected?.Invoke(this, e.ToString());
                    }
                }, client);
            }
            catch (Exception e)
            {
                Connecting = false;
                OnDisconnected?.Invoke(this, e.ToString());
            }

            return true;
        }

        /// <summary>
        /// Returns false when no socket was ever set; ShouldReconnect is left unchanged.
        /// </summary>
        public override bool Disconnect()
        {
            if (client == null)
            {
                return false;
            }

            try
            {
                client.Shutdown(SocketShutdown.Both);
                client.Close();
            }
            catch (Exception e)
            {
                client.Close();
            }

            return true;
        }

        public void Init(Socket socket)
        {
            client = socket;
            // NoDelay turns off Nagle batching so small RPC frames go out at once; BeginReceive
            // starts the receive loop that ReceiveCallback continues.
            client.NoDelay = true;
            client.BeginReceive(receiveBuffer, 0, receiveBuffer.Length, 0, ReceiveCallback, null);
        }

        protected void ReceiveCallback(IAsyncResult result)
        {
            try
            {
                int bytesRead = client.EndReceive(result);
                if (bytesRead > 0)
                {
                    Array.Copy(receiveBuffer, 0, buffer, bufferOffset, bytesRead);
                    bufferOffset += bytesRead;
                    Log.Verbose("Did receive payload: " + bytesRead + " in buffer: " + bufferOffset);
                    // Each frame is a 4-byte length in machine byte order followed by that many
                    // protobuf bytes; an empty body is a frame of the 4 header bytes alone.
                    while (bufferOffset >= 4)
                    {
                        var expectedLength = BitConverter.ToUInt32(this.buffer, 0);
                        // A frame larger than buffer can hold could never complete, so it ends the
                        // connection; the limit is 32764 body bytes.
                        if (expectedLength > buffer.Length - 4)
                        {
                            OnDisconnected?.Invoke(this, "Message length " + expectedLength + " exceeds buffer size " + buffer.Length);
                            client.Close();
                            return;
                        }
                        // Example: with 10 bytes buffered and a header of 6, 6 + 4 ≤ 10, so the
                        // frame parses and nothing remains; a header of 20 needs 24 bytes, so the
                        // loop waits for more reads.
                        if (expectedLength + 4 <= bufferOffset)
                        {
                            var msg = RpcMessage.Parser.ParseFrom(this.buffer, 4, (int)expectedLength);
                            if (msg != null)
                            {
                                // Unread bytes after the frame move to the start of buffer so the
                                // next header sits at offset 0.
                                Array.Copy(buffer, 4 + expectedLength,
                                    buffer, 0, bufferOffset - 4 - expectedLength);
                                bufferOffset -= 4 + (int)expectedLength;
                                DispatchMessage(msg);
                            }
                        }
                        else
                        {
                            Log.Verbose("We don't have enough bytes in the buffer: {@InBuffer} vs {@Needed}", bufferOffset, (expectedLength + 4));
                            break;
                        }
                    }

                    // Reads no more than the free space left in buffer, so the copy above never
                    // overruns it.
                    client.BeginReceive(receiveBuffer, 0, Math.Min(receiveBuffer.Length, buffer.Length - bufferOffset), 0, ReceiveCallback, null);
                }
                else
                {
                    // A zero-byte read means the peer closed the connection.
                    OnDisconnected?.Invoke(this, "Connection reset by peer");
                    client.Close();
                }
            }
            catch (Exception e)
            {
                // Any exception, including a parse failure on a malformed frame, is treated as a
                // disconnect.
                OnDisconnected?.Invoke(this, e.ToString());
                client.Close();
            }
        }

        /// <summary>
        /// Moves handling off the socket callback thread onto Dispatcher, where HandleRPC runs.
        /// </summary>
        protected internal virtual void DispatchMessage(RpcMessage msg)
        {
            Dispatcher.Dispatch(() =>
            {
                HandleRPC(msg);
            });
        }

        /// <summary>
        /// Builds a new frame per send with the same 4-byte length header that ReceiveCallback
        /// expects; returns true once the send is queued, and send errors are reported later
        /// through OnDisconnected.
        /// </summary>
        protected internal override bool SendPayload(byte[] payload) {
            if (client != null)
            {
                var buffer = new byte[payload.Length + 4];
                Array.Copy(BitConverter.GetBytes((uint)payload.Length), buffer, 4);
                Array.Copy(payload, 0, buffer, 4, payload.Length);
                Log.Information("[TCP] Trying to send " + buffer.Length + " bytes");
                client.BeginSend(buffer, 0, buffer.Length, SocketFlags.None, (IAsyncResult ar) =>
                {
                    try
                    {
                        var sent = client.EndSend(ar);
                        Log.Verbose("Successfully sent " + sent + " bytes");
                    }
                    catch (Exception e)
                    {
                        OnDisconnected?.Invoke(this, e.ToString());
                    }
                }, null);
                return true;
            }

            return false;
        }
    }

}
