/*
 * Lists the RPC kinds exchanged during a session, from init, ready and ping through session,
 * player and match events. Each is a protobuf enum value carried by its integer number.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace CynoNix.Spelldust.V1.Rpc {

  #region Enums
  public enum RpcType {
    /// <summary>
    /// Zero is the proto3 default, so a message with no type set decodes as invalid.
    /// </summary>
    [pbr::OriginalName("InvalidRpcType")] InvalidRpcType = 0,
    [pbr::OriginalName("InitRpcType")] InitRpcType = 1,
    [pbr::OriginalName("ReadyRpcType")] ReadyRpcType = 2,
    [pbr::OriginalName("PingRpcType")] PingRpcType = 3,
    [pbr::OriginalName("StartSessionRpcType")] StartSessionRpcType = 4,
    [pbr::OriginalName("MatchDataRpcType")] MatchDataRpcType = 5,
    [pbr::OriginalName("EndSessionRpcType")] EndSessionRpcType = 6,
    [pbr::OriginalName("PlayerJoinedRpcType")] PlayerJoinedRpcType = 7,
    [pbr::OriginalName("PlayerLeftRpcType")] PlayerLeftRpcType = 8,
    [pbr::OriginalName("CustomRpcRpcType")] CustomRpcRpcType = 9,
    /// <summary>
    /// Ten is the highest number in use, so a new kind takes eleven.
    /// </summary>
    [pbr::OriginalName("StartMatchRpcType")] StartMatchRpcType = 10,
  }

  #endregion

}

#endregion Designer generated code
