/*
 * Declares the descriptor for the RpcType enum, a factory class with a creator for each message
 * and a set of name constants, and an abstract Interface that pairs each message type with an
 * RpcType code. Outgoing messages go through typed Send overloads that attach the code and forward
 * to abstract Send methods. Incoming RpcMessage envelopes enter HandleRPC, which switches on Type,
 * parses Payload into the matching message and raises the matching event. An incoming request is
 * answered through SubmitResponse under its own Collation, and an incoming response goes to
 * HandleResponse with its Collation. The events fire only when a subclass feeds received envelopes
 * to HandleRPC.
 */
#pragma warning disable 414, 1591
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
using CynoNix.Spelldust.V1;
using RpcMessage = global::CynoNix.Spelldust.V1.Interface.RpcMessage;
using RpcMessageType = global::CynoNix.Spelldust.V1.Interface.RpcMessageType;

namespace CynoNix.Spelldust.V1.Rpc {

  /// <summary>Holder for reflection information generated from CynoNix/Spelldust/v1/Rpc/RPCs.proto</summary>
  public static partial class RPCsReflection {

    #region Descriptor
    /// <summary>File descriptor for CynoNix/Spelldust/v1/Rpc/RPCs.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Assigned by the static constructor, which the runtime runs before this getter first
      // returns.
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    static RPCsReflection() {
      // Base64 of the serialized file descriptor; the text must stay exactly as is, since any
      // change alters or breaks the parsed descriptor.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CiVHcmFuZFBpa2UvU3BlbGxkdXN0L3YxL1JwYy9SUENzLnByb3RvEhpHcmFu",
            "ZFBpa2UuU3BlbGxkdXN0LnYxLlJwYyr0AQoHUnBjVHlwZRISCg5JbnZhbGlk",
            "UnBjVHlwZRAAEg8KC0luaXRScGNUeXBlEAESEAoMUmVhZHlScGNUeXBlEAIS",
            "DwoLUGluZ1JwY1R5cGUQAxIXChNTdGFydFNlc3Npb25ScGNUeXBlEAQSFAoQ",
            "TWF0Y2hEYXRhUnBjVHlwZRAFEhUKEUVuZFNlc3Npb25ScGNUeXBlEAYSFwoT",
            "UGxheWVySm9pbmVkUnBjVHlwZRAHEhUKEVBsYXllckxlZnRScGNUeXBlEAgS",
            "FAoQQ3VzdG9tUnBjUnBjVHlwZRAJEhUKEVN0YXJ0TWF0Y2hScGNUeXBlEApC",
            "MlowbmFrYW1hL3BsdWdpbnMvcHJvdG9zL0dyYW5kUGlrZS9TcGVsbGR1c3Qv",
            "djEvUnBjYgZwcm90bzM="));
      // No dependencies are passed and the type info lists only the RpcType enum with no message
      // types, so this descriptor serves just the enum whose values become the Type codes below.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::CynoNix.Spelldust.V1.Rpc.RpcType), }, null));
    }
    #endregion

  }
  #region Messages
  /// <summary>
  /// Each factory method returns a new empty message; the string constants name the same RPC kinds
  /// as RpcType but nothing in Interface reads them.
  /// </summary>
  public class Messages {
    public static InitRequest NewInitRequest() { return new InitRequest(); }
    public static InitResponse NewInitResponse() { return new InitResponse(); }
    public static ReadyMessage NewReadyMessage() { return new ReadyMessage(); }
    public static PingRequest NewPingRequest() { return new PingRequest(); }
    public static PingResponse NewPingResponse() { return new PingResponse(); }
    public static StartSessionRequest NewStartSessionRequest() { return new StartSessionRequest(); }
    public static StartSessionResponse NewStartSessionResponse() { return new StartSessionResponse(); }
    public static MatchDataMessage NewMatchDataMessage() { return new MatchDataMessage(); }
    public static EndSessionRequest NewEndSessionRequest() { return new EndSessionRequest(); }
    public static EndSessionResponse NewEndSessionResponse() { return new EndSessionResponse(); }
    public static PlayerJoinedMessage NewPlayerJoinedMessage() { return new PlayerJoinedMessage(); }
    public static PlayerLeftMessage NewPlayerLeftMessage() { return new PlayerLeftMessage(); }
    public static CustomRpcRequest NewCustomRpcRequest() { return new CustomRpcRequest(); }
    public static CustomRpcResponse NewCustomRpcResponse() { return new CustomRpcResponse(); }
    public static StartMatchMessage NewStartMatchMessage() { return new StartMatchMessage(); }

    /// <summary>
    /// Each constant is an RpcType member name without its "RpcType" suffix, e.g. InitRpcType gives
    /// "Init".
    /// </summary>
    public const string Invalid = "Invalid";
    public const string Init = "Init";
    public const string Ready = "Ready";
    public const string Ping = "Ping";
    public const string StartSession = "StartSession";
    public const string MatchData = "MatchData";
    public const string EndSession = "EndSession";
    public const string PlayerJoined = "PlayerJoined";
    public const string PlayerLeft = "PlayerLeft";
    public const string CustomRpc = "CustomRpc";
    public const string StartMatch = "StartMatch";
  }

#pragma warning restore 414, 1591
#endregion

  #region Interface
  /// <summary>
  /// Each message kind has a Send overload that fixes its RpcType code, plus an event raised by
  /// HandleRPC. Request kinds take a reply callback and have handlers with an out response, while
  /// one-way kinds have neither.
  /// </summary>
  public abstract class Interface {
    #region Send

    #region InitRequest<=>InitResponse
    /// <summary>
    /// Handlers get the parsed request and the numeric RpcType code from the envelope, and the
    /// value they assign to response is what HandleRPC sends back.
    /// </summary>
    public delegate void OnInitRequestDelegate(InitRequest request, uint type, out InitResponse response);

    /// <summary>
    /// Returns whatever the abstract Send&lt;U&gt; returns; the callback's type argument fixes the
    /// reply type that the implementation hands to it.
    /// </summary>
    public bool Send(InitRequest request, System.Action<InitResponse> response) {
      return Send<InitResponse>(request, response, (uint)RpcType.InitRpcType);
    }
    /// <summary>
    /// With several subscribers, every handler runs in turn and the out value from the last one is
    /// the response that is submitted.
    /// </summary>
    public event OnInitRequestDelegate OnInitRequest;
    #endregion

    #region ReadyMessage
    /// <summary>
    /// One-way send with no callback: only the message and its code go to the abstract Send.
    /// </summary>
    public bool Send(ReadyMessage msg) {
      return Send(msg, (uint)RpcType.ReadyRpcType);
    }

    /// <summary>
    /// Raised from HandleRPC with the parsed payload; no reply is sent back.
    /// </summary>
    public delegate void OnReadyMessageDelegate(ReadyMessage message);
    public event OnReadyMessageDelegate OnReadyMessage;
    #endregion

    #region PingRequest<=>PingResponse
    public delegate void OnPingRequestDelegate(PingRequest request, uint type, out PingResponse response);

    /// <summary>
    /// The code passed here decides which HandleRPC case the receiving side takes, so it must match
    /// the case that parses PingRequest.
    /// </summary>
    public bool Send(PingRequest request, System.Action<PingResponse> response) {
      return Send<PingResponse>(request, response, (uint)RpcType.PingRpcType);
    }

    public event OnPingRequestDelegate OnPingRequest;
    #endregion

    #region StartSessionRequest<=>StartSessionResponse
    public delegate void OnStartSessionRequestDelegate(StartSessionRequest request, uint type, out StartSessionResponse response);

    public bool Send(StartSessionRequest request, System.Action<StartSessionResponse> response) {
      return Send<StartSessionResponse>(request, response, (uint)RpcType.StartSessionRpcType);
    }

    public event OnStartSessionRequestDelegate OnStartSessionRequest;
    #endregion

    #region MatchDataMessage
    /// <summary>
    /// Like ReadyMessage, sent one way with its own code and no reply.
    /// </summary>
    public bool Send(MatchDataMessage msg) {
      return Send(msg, (uint)RpcType.MatchDataRpcType);
    }

    public delegate void OnMatchDataMessageDelegate(MatchDataMessage message);
    public event OnMatchDataMessageDelegate OnMatchDataMessage;
    #endregion

    #region EndSessionRequest<=>EndSessionResponse
    public delegate void OnEndSessionRequestDelegate(EndSessionRequest request, uint type, out EndSessionResponse response);

    /// <summary>
    /// Same shape as the Init send: the reply arrives as an EndSessionResponse through the
    /// callback.
    /// </summary>
    public bool Send(EndSessionRequest request, System.Action<EndSessionResponse> response) {
      return Send<EndSessionResponse>(request, response, (uint)RpcType.EndSessionRpcType);
    }

    public event OnEndSessionRequestDelegate OnEndSessionRequest;
    #endregion

    #region PlayerJoinedMessage
    /// <summary>
    /// Presence messages from Presence.cs travel one way under the PlayerJoined code.
    /// </summary>
    public bool Send(PlayerJoinedMessage msg) {
      return Send(msg, (uint)RpcType.PlayerJoinedRpcType);
    }

    public delegate void OnPlayerJoinedMessageDelegate(PlayerJoinedMessage message);
    public event OnPlayerJoinedMessageDelegate OnPlayerJoinedMessage;
    #endregion

    #region PlayerLeftMessage
    /// <summary>
    /// The leave message travels one way under the PlayerLeft code and has no reply.
    /// </summary>
    public bool Send(PlayerLeftMessage msg) {
      return Send(msg, (uint)RpcType.PlayerLeftRpcType);
    }

    public delegate void OnPlayerLeftMessageDelegate(PlayerLeftMessage message);
    public event OnPlayerLeftMessageDelegate OnPlayerLeftMessage;
    #endregion

    #region CustomRpcRequest<=>CustomRpcResponse
    public delegate void OnCustomRpcRequestDelegate(CustomRpcRequest request, uint type, out CustomRpcResponse response);

    /// <summary>
    /// Custom calls reuse the request/response path; the payload and reply types here are fixed to
    /// CustomRpcRequest and CustomRpcResponse.
    /// </summary>
    public bool Send(CustomRpcRequest request, System.Action<CustomRpcResponse> response) {
      return Send<CustomRpcResponse>(request, response, (uint)RpcType.CustomRpcRpcType);
    }

    public event OnCustomRpcRequestDelegate OnCustomRpcRequest;
    #endregion

    #region StartMatchMessage
    /// <summary>
    /// One-way send under the StartMatch code.
    /// </summary>
    public bool Send(StartMatchMessage msg) {
      return Send(msg, (uint)RpcType.StartMatchRpcType);
    }

    public delegate void OnStartMatchMessageDelegate(StartMatchMessage message);
    public event OnStartMatchMessageDelegate OnStartMatchMessage;
    #endregion

    #endregion

    #region Handle
    /// <summary>
    /// Type codes that match no case are ignored. Parsing throws InvalidProtocolBufferException on
    /// a malformed payload, and that exception propagates out of this method, as do exceptions from
    /// event handlers.
    /// </summary>
    protected virtual void HandleRPC(RpcMessage rpcMessage) {
      switch (rpcMessage.Type) {
        case (uint)RpcType.InitRpcType: {
          // Only the Request and Response kinds are handled; any other MessageType arriving with a
          // request/response code matches neither branch and is dropped.
          if (rpcMessage.MessageType == RpcMessageType.RequestRpcMessageType) {
            // Pre-filled with an empty response: when no handler is subscribed, the ?. skips the
            // call, response keeps this value, and an empty InitResponse is still submitted.
            InitResponse response = new InitResponse();
            OnInitRequest?.Invoke(InitRequest.Parser.ParseFrom(rpcMessage.Payload), rpcMessage.Type, out response);
            // Echoes the incoming Collation and Type so the sending side can pair this reply with
            // its pending request.
            SubmitResponse(rpcMessage.Collation, response, rpcMessage.Type);
          } else if (rpcMessage.MessageType == RpcMessageType.ResponseRpcMessageType) {
            // Hands the decoded reply and its Collation to the subclass, so it can be matched to
            // the request sent under that Collation.
            HandleResponse(rpcMessage.Collation, InitResponse.Parser.ParseFrom(rpcMessage.Payload));
          }
          break;
        }
        // One-way kinds do not check MessageType; any envelope with this code raises the event.
        case (uint)RpcType.ReadyRpcType: {
          OnReadyMessage?.Invoke(ReadyMessage.Parser.ParseFrom(rpcMessage.Payload));
          break;
        }
        // Follows the same request/response pattern as Init, with the PingRequest and PingResponse
        // types.
        case (uint)RpcType.PingRpcType: {
          if (rpcMessage.MessageType == RpcMessageType.RequestRpcMessageType) {
            PingResponse response = new PingResponse();
            OnPingRequest?.Invoke(PingRequest.Parser.ParseFrom(rpcMessage.Payload), rpcMessage.Type, out response);
            SubmitResponse(rpcMessage.Collation, response, rpcMessage.Type);
          } else if (rpcMessage.MessageType == RpcMessageType.ResponseRpcMessageType) {
            HandleResponse(rpcMessage.Collation, PingResponse.Parser.ParseFrom(rpcMessage.Payload));
          }
          break;
        }
        // Same request/response pattern as Init, with the StartSession types.
        case (uint)RpcType.StartSessionRpcType: {
          if (rpcMessage.MessageType == RpcMessageType.RequestRpcMessageType) {
            StartSessionResponse response = new StartSessionResponse();
            OnStartSessionRequest?.Invoke(StartSessionRequest.Parser.ParseFrom(rpcMessage.Payload), rpcMessage.Type, out response);
            SubmitResponse(rpcMessage.Collation, response, rpcMessage.Type);
          } else if (rpcMessage.MessageType == RpcMessageType.ResponseRpcMessageType) {
            HandleResponse(rpcMessage.Collation, StartSessionResponse.Parser.ParseFrom(rpcMessage.Payload));
          }
          break;
        }
        case (uint)RpcType.MatchDataRpcType: {
          OnMatchDataMessage?.Invoke(MatchDataMessage.Parser.ParseFrom(rpcMessage.Payload));
          break;
        }
        // Same request/response pattern as Init, with the EndSession types.
        case (uint)RpcType.EndSessionRpcType: {
          if (rpcMessage.MessageType == RpcMessageType.RequestRpcMessageType) {
            EndSessionResponse response = new EndSessionResponse();
            OnEndSessionRequest?.Invoke(EndSessionRequest.Parser.ParseFrom(rpcMessage.Payload), rpcMessage.Type, out response);
            SubmitResponse(rpcMessage.Collation, response, rpcMessage.Type);
          } else if (rpcMessage.MessageType == RpcMessageType.ResponseRpcMessageType) {
            HandleResponse(rpcMessage.Collation, EndSessionResponse.Parser.ParseFrom(rpcMessage.Payload));
          }
          break;
        }
        // Decodes the payload as a PlayerJoinedMessage from Presence.cs and raises the event.
        case (uint)RpcType.PlayerJoinedRpcType: {
          OnPlayerJoinedMessage?.Invoke(PlayerJoinedMessage.Parser.ParseFrom(rpcMessage.Payload));
          break;
        }
        case (uint)RpcType.PlayerLeftRpcType: {
          OnPlayerLeftMessage?.Invoke(PlayerLeftMessage.Parser.ParseFrom(rpcMessage.Payload));
          break;
        }
        // Same request/response pattern as Init, with the CustomRpc types.
        case (uint)RpcType.CustomRpcRpcType: {
          if (rpcMessage.MessageType == RpcMessageType.RequestRpcMessageType) {
            CustomRpcResponse response = new CustomRpcResponse();
            OnCustomRpcRequest?.Invoke(CustomRpcRequest.Parser.ParseFrom(rpcMessage.Payload), rpcMessage.Type, out response);
            SubmitResponse(rpcMessage.Collation, response, rpcMessage.Type);
          } else if (rpcMessage.MessageType == RpcMessageType.ResponseRpcMessageType) {
            HandleResponse(rpcMessage.Collation, CustomRpcResponse.Parser.ParseFrom(rpcMessage.Payload));
          }
          break;
        }
        // Last known code; any higher value matches no case.
        case (uint)RpcType.StartMatchRpcType: {
          OnStartMatchMessage?.Invoke(StartMatchMessage.Parser.ParseFrom(rpcMessage.Payload));
          break;
        }
      }
    }
    #endregion

    /// <summary>
    /// One-way transport hook; its bool result is returned unchanged by every one-way Send
    /// overload.
    /// </summary>
    public abstract bool Send(pb::IMessage message, uint type);
    /// <summary>
    /// Request transport hook; U is the reply type, so the implementation can give the callback a
    /// typed reply.
    /// </summary>
    public abstract bool Send<U>(pb::IMessage request, System.Action<U> response, uint type) where U: pb::IMessage;
    /// <summary>
    /// Called only from HandleRPC, for envelopes marked as responses.
    /// </summary>
    public abstract bool HandleResponse<U>(pb::ByteString collation, U response) where U: pb::IMessage;
    /// <summary>
    /// Called from HandleRPC after the request handlers run, with the incoming request's collation
    /// and type code.
    /// </summary>
    public abstract bool SubmitResponse<U>(pb::ByteString collation, U response, uint type) where U: pb::IMessage;
  }
  #endregion
}

#endregion Designer generated code
