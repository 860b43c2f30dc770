using System.Net.Sockets;
using System.Reflection;
using WebSocketSharp;

namespace Spelldust.Game.Network
{
    public static class WebSocketExtension
    {
        private static readonly FieldInfo tcpClientField = typeof(WebSocket).GetField("_tcpClient", BindingFlags.Instance | BindingFlags.NonPublic);

        extension(WebSocket webSocket)
        {
            /// <summary>
            /// The connection the package's WebSocket keeps in a private field.
            /// </summary>
            public TcpClient TcpClient => (TcpClient)tcpClientField.GetValue(webSocket);
        }
    }
}
