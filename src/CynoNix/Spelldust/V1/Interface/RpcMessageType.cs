/*
 * Labels an RPC envelope as a request, a response or a standalone message. Each protobuf enum
 * value is sent as its number, and its OriginalName attribute keeps the schema spelling used for
 * JSON text.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace CynoNix.Spelldust.V1.Interface {

  #region Enums
  public enum RpcMessageType {
    /// <summary>
    /// Zero is the proto3 default, so an envelope whose type was never set reads back as invalid.
    /// </summary>
    [pbr::OriginalName("InvalidRpcMessageType")] InvalidRpcMessageType = 0,
    [pbr::OriginalName("RequestRpcMessageType")] RequestRpcMessageType = 1,
    [pbr::OriginalName("ResponseRpcMessageType")] ResponseRpcMessageType = 2,
    [pbr::OriginalName("MessageRpcMessageType")] MessageRpcMessageType = 3,
  }

  #endregion

}

#endregion Designer generated code
