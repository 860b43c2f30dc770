/*
 * Keeps a secure WebSocket link to the match server and carries RPC messages framed by a four-byte
 * length prefix. Connect runs one attempt at a time, guarded by the Connecting flag and a one-shot
 * timer; whichever of the timer or the open event claims the timer first decides the attempt. On
 * timeout, the timer drives Reconnect with growing timeouts. Once the socket opens, Init wires
 * ReceiveCallback, which reassembles frames in the inherited buffer and hands each message to
 * DispatchMessage, while SendPayload writes the same framing outward.
 */
using System;
using System.Linq;
using System.Net.Sockets;
using System.Timers;
using UnityEngine;
using WebSocketSharp;
using static CynoNix.Spelldust.V1.Interface.RpcMessage;

namespace Spelldust.Game.Network
{
    public class WebSocketEndpoint : Endpoint
    {
        private WebSocket client;
        private System.Timers.Timer connectionTimer;

        public override bool Connected
        {
            get
            {
                return client?.IsAlive ?? false;
            }
        }

        /// <summary>
        /// Grows the timeout by the ramp entry for this attempt and reuses the last entry once
        /// attempts run past the list. For example, starting from 1000 with entries 500 and 2000,
        /// retries use 1500, 3500 and then 5500.
        /// </summary>
        protected override bool Reconnect()
        {
            startTimeout += connectionAttempt >= RampDelay.Count ? RampDelay.Last() : RampDelay[(int)connectionAttempt];
            connectionAttempt++;
            return Connect(Host, Port, startTimeout);
        }

        /// <summary>
        /// Returns false only when an attempt is already under way. Otherwise it returns true even
        /// if creating the socket threw, since the outcome arrives later through OnConnected or
        /// OnDisconnected.
        /// </summary>
        public override bool Connect(string host, int port, uint timeout = 1000)
        {
            // Guards against overlapping attempts; cleared by OnOpen, OnError, a thrown exception
            // or the connection timer.
            if (Connecting == true)
            {
                Serilog.Log.Information("Skipping Connect since we're already connecting");
                return false;
            }

            client?.Close();

            Serilog.Log.Information("Trying to connect to " + host + ":" + port);
            Connecting = true;
            Host = host;
            Port = port;

            try
            {
                // This local shadows the field, which changes only when Init runs on open; until
                // then, Connected, Disconnect and SendPayload keep seeing the earlier socket.
                WebSocket client = new WebSocket("wss://" + host + ":" + port);
                // The package's default asks for TLS 1.0, which finds no ciphers here; None lets the system choose.
                client.SslConfiguration.EnabledSslProtocols = System.Security.Authentication.SslProtocols.None;

                connectionTimer?.Dispose();
                var timer = connectionTimer = new System.Timers.Timer(timeout);
                connectionTimer.AutoReset = false;
                // As in TCPEndpoint: if the socket has not opened by the timeout, its connection is
                // closed and the next attempt starts from the timer thread (the package reports a
                // failed connect only through OnClose). The timer and OnOpen act only while the
                // attempt is still this timer's; an open that comes too late is closed.
                connectionTimer.Elapsed += (sender, args) =>
                {
                    // CompareExchange clears the field only while it still holds this timer, so
                    // exactly one of the timer and OnOpen wins the attempt.
                    if (System.Threading.Interlocked.CompareExchange(ref connectionTimer, null, timer) == timer && Connecting && !Connected)
                    {
                        Connecting = false;
                        client.TcpClient?.Close();
                        Reconnect();
                    }
                };
                connectionTimer.Start();

                client.OnOpen += (sender, args) =>
                {
                    if (System.Threading.Interlocked.CompareExchange(ref connectionTimer, null, timer) != timer)
                    {
                        client.Close();
                        return;
                    }
                    Serilog.Log.Information("Successfully connected to MatchServer");
                    Connecting = false;
                    connectionAttempt = 0;
                    startTimeout = 1000;
                    Init(client);

                    OnConnected?.Invoke(this);
                };

                // Clearing Connecting here also stops the pending timer from retrying, so an error
                // ends the attempt without a reconnect.
                client.OnError += (sender, args) =>
                {
                    Connecting = false;
                    OnDisconnected?.Invoke(this, args.Message);
                    client.Close();
                };

                client.Connect();
            }
            catch (Exception e)
            {
                Serilog.Log.Information("Failed to connect to MatchServer: " + e.ToString());
                Connecting = false;
                OnDisconnected?.Invoke(this, e.ToString());
            }

            return true;
        }

        /// <summary>
        /// Returns false only when no socket has ever opened; any exception from Close is
        /// discarded.
        /// </summary>
        public override bool Disconnect()
        {
            if (client == null)
                return false;

            try
            {
                client.Close();
            }
            catch (Exception)
            {
            }

            return true;
        }

        /// <summary>
        /// Must run on the opened socket before any message can arrive, because it subscribes
        /// ReceiveCallback.
        /// </summary>
        public void Init(WebSocket webSocket)
        {
            client = webSocket;

            // Leaving it at the default of Nodelay false meant that messages were getting buffered before
            // and not sent real time.
            webSocket.TcpClient.Client.SetSocketOption(SocketOptionLevel.Tcp, SocketOptionName.NoDelay, true);

            client.OnMessage += ReceiveCallback;
        }

        /// <summary>
        /// Appends each chunk to the shared buffer at bufferOffset, then takes every complete frame
        /// off the front and leaves a partial frame for the next chunk.
        /// </summary>
        void ReceiveCallback(object sender, MessageEventArgs e)
        {
            int amountReceived = e.RawData.Length;
            // A zero-length payload goes to the else branch and is treated as the peer resetting
            // the connection.
            if (amountReceived > 0)
            {
                // A chunk that would overrun the buffer drops everything buffered and ends the
                // connection.
                if (amountReceived > buffer.Length - bufferOffset)
                {
                    Serilog.Log.Warning("Received payload of {@Received} bytes does not fit into buffer: {@InBuffer} of {@Capacity}", amountReceived, bufferOffset, buffer.Length);
                    bufferOffset = 0;
                    OnDisconnected?.Invoke(this, "Received payload exceeds buffer capacity");
                    client.Close();
                    return;
                }

                Array.Copy(e.RawData, 0, buffer, bufferOffset, amountReceived);
                bufferOffset += amountReceived;
                Serilog.Log.Verbose("Did receive payload: " + amountReceived + " in buffer: " + bufferOffset);

                // Needs the 4 header bytes before reading a length; a frame with an empty body is
                // those bytes alone.
                while (bufferOffset >= 4)
                {
                    // The length is read in the platform's byte order, matching what SendPayload
                    // writes.
                    uint pLength = BitConverter.ToUInt32(buffer, 0);
                    // A frame larger than an empty buffer could hold can never complete, so the
                    // connection is dropped.
                    if (pLength > buffer.Length - 4)
                    {
                        Serilog.Log.Warning("Announced message length {@Length} exceeds buffer capacity {@Capacity}", pLength, buffer.Length);
                        bufferOffset = 0;
                        OnDisconnected?.Invoke(this, "Announced message length exceeds buffer capacity");
                        client.Close();
                        return;
                    }

                    // Example: with 12 bytes buffered and a length of 6, the frame spans bytes 0
                    // to 9. The 2 trailing bytes move to the front, bufferOffset becomes 2, and
                    // the loop checks them for another header.
                    if (pLength + 4 <= bufferOffset)
                    {
                        var msg = Parser.ParseFrom(buffer, 4, (int)pLength);
                        if (msg != null)
                        {
                            Array.Copy(buffer, 4 + pLength, buffer, 0, bufferOffset - 4 - pLength);
                            bufferOffset -= 4 + (int)pLength;
                            DispatchMessage(msg);
                        }
                    }
                    else
                    {
                        Serilog.Log.Verbose("We don't have enough bytes in the buffer: {@InBuffer} vs {@Needed}", bufferOffset, pLength + 4);
                        break;
                    }
                }
            }
            else
            {
                OnDisconnected?.Invoke(this, "Connection reset by peer");
                client.Close();
            }
        }

        /// <summary>
        /// Virtual, so a subclass can change how parsed messages are delivered; by default
        /// HandleRPC runs through Dispatcher rather than directly inside the receive callback.
        /// </summary>
        protected internal virtual void DispatchMessage(CynoNix.Spelldust.V1.Interface.RpcMessage msg)
        {
            Dispatcher.Dispatch(() =>
            {
                HandleRPC(msg);
            });
        }

        /// <summary>
        /// Returns false when no socket has opened yet.
        /// </summary>
        protected internal override bool SendPayload(byte[] payload)
        {
            if (client != null)
            {
                // A 10-byte payload becomes a 14-byte frame: the 4-byte length comes first,
                // followed by the body.
                var frame = new byte[payload.Length + 4];
                Array.Copy(BitConverter.GetBytes((uint)payload.Length), frame, 4);
                Array.Copy(payload, 0, frame, 4, payload.Length);
                Serilog.Log.Information("Trying to send " + frame.Length + " bytes");
                // The package's SendAsync is not supported on this platform; a failed Send is
                // reported through OnError as a disconnect.
                client.Send(frame);
                return true;
            }

            return false;
        }
    }
}
