/*
 * Builds the protobuf file descriptor for the session messages once, from an embedded serialized
 * form: the start and end session requests and responses and the start-match message. The
 * descriptors of the Enums, Summoner and Gameplay files are passed as dependencies so their types
 * resolve. Each session message class is bound to its parser and its property names for
 * reflection.
 */
#pragma warning disable 414, 1591
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
using CynoNix.Spelldust.V1.Game;

namespace CynoNix.Spelldust.V1.Rpc {

  /// <summary>Holder for reflection information generated from CynoNix/Spelldust/v1/Rpc/Session.proto</summary>
  public static partial class SessionReflection {

    #region Descriptor
    /// <summary>File descriptor for CynoNix/Spelldust/v1/Rpc/Session.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Always returns the instance built by the static constructor.
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The runtime runs this constructor once, before first use of the class, and touching the
    /// dependency descriptors below also builds those descriptors first.
    /// </summary>
    static SessionReflection() {
      // Base64 of the serialized descriptor; it must stay exactly as written, since any change
      // alters or breaks what FromGeneratedCode builds.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CihHcmFuZFBpa2UvU3BlbGxkdXN0L3YxL1JwYy9TZXNzaW9uLnByb3RvEhpH",
            "cmFuZFBpa2UuU3BlbGxkdXN0LnYxLlJwYxoiR3JhbmRQaWtlL1NwZWxsZHVz",
            "dC92MS9FbnVtcy5wcm90bxolR3JhbmRQaWtlL1NwZWxsZHVzdC92MS9TdW1t",
            "b25lci5wcm90bxoqR3JhbmRQaWtlL1NwZWxsZHVzdC92MS9HYW1lL0dhbWVw",
            "bGF5LnByb3RvIvIBChNTdGFydFNlc3Npb25SZXF1ZXN0EgoKAmlkGAEgASgM",
            "EhAKCHN0YXJ0c0F0GAIgASgDEjEKB3BsYXllcnMYAyADKAsyIC5HcmFuZFBp",
            "a2UuU3BlbGxkdXN0LnYxLlN1bW1vbmVyEkMKD2Nvbm5lY3Rpb25UeXBlcxgG",
            "IAMoDjIqLkdyYW5kUGlrZS5TcGVsbGR1c3QudjEuQ29ubmVjdGlvblR5cGVF",
            "bnVtEiwKBWFyZW5hGAQgASgLMh0uR3JhbmRQaWtlLlNwZWxsZHVzdC52MS5B",
            "cmVuYRIXCg9zZXJ2ZXJUaW1lc3RhbXAYBSABKAMilgMKFFN0YXJ0U2Vzc2lv",
            "blJlc3BvbnNlEgoKAmlkGAEgASgMEhAKCGRpZFN0YXJ0GAIgASgIEhgKEHJ1",
            "bnRpbWVUaW1lc3RhbXAYAyABKAMSFAoMbWF0Y2hBZGRyZXNzGAQgASgJEhEK",
            "CW1hdGNoUG9ydBgFIAEoDRI7Cgtpbml0aWFsRGF0YRgGIAMoCzImLkdyYW5k",
            "UGlrZS5TcGVsbGR1c3QudjEuR2FtZS5NYXRjaERhdGESTgoHc2VydmVycxgH",
            "IAMoCzI9LkdyYW5kUGlrZS5TcGVsbGR1c3QudjEuUnBjLlN0YXJ0U2Vzc2lv",
            "blJlc3BvbnNlLlNlcnZlcnNFbnRyeRonCgZTZXJ2ZXISDwoHYWRkcmVzcxgB",
            "IAEoCRIMCgRwb3J0GAIgASgNGmcKDFNlcnZlcnNFbnRyeRILCgNrZXkYASAB",
            "KA0SRgoFdmFsdWUYAiABKAsyNy5HcmFuZFBpa2UuU3BlbGxkdXN0LnYxLlJw",
            "Yy5TdGFydFNlc3Npb25SZXNwb25zZS5TZXJ2ZXI6AjgBIkYKEVN0YXJ0TWF0",
            "Y2hNZXNzYWdlEjEKBW1hdGNoGAEgASgLMiIuR3JhbmRQaWtlLlNwZWxsZHVz",
            "dC52MS5HYW1lLk1hdGNoIs4BChFFbmRTZXNzaW9uUmVxdWVzdBIKCgJpZBgB",
            "IAEoDBIOCgZ3aW5uZXIYAiABKAwSTgoLd2lubmVyU3RhdHMYAyABKAsyOS5H",
            "cmFuZFBpa2UuU3BlbGxkdXN0LnYxLkdhbWUuRW5kR2FtZVN0YXRpc3RpY3Mu",
            "U3RhdGlzdGljcxJNCgpsb3NlclN0YXRzGAQgASgLMjkuR3JhbmRQaWtlLlNw",
            "ZWxsZHVzdC52MS5HYW1lLkVuZEdhbWVTdGF0aXN0aWNzLlN0YXRpc3RpY3Mi",
            "MAoSRW5kU2Vzc2lvblJlc3BvbnNlEgoKAmlkGAEgASgMEg4KBmRpZEVuZBgC",
            "IAEoCEIyWjBuYWthbWEvcGx1Z2lucy9wcm90b3MvR3JhbmRQaWtlL1NwZWxs",
            "ZHVzdC92MS9ScGNiBnByb3RvMw=="));
      // The dependency array must hold the descriptors of the files this one imports. Enum info is
      // null because no enums are declared here. The five message entries must follow the order of
      // the messages in the descriptor, and each name array follows field declaration order.
      // StartSessionResponse lists a nested Server type and a null slot; the null stands for a
      // nested type that has no class of its own, such as the entry type behind the Servers map.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::CynoNix.Spelldust.V1.EnumsReflection.Descriptor, global::CynoNix.Spelldust.V1.SummonerReflection.Descriptor, global::CynoNix.Spelldust.V1.Game.GameplayReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::CynoNix.Spelldust.V1.Rpc.StartSessionRequest), global::CynoNix.Spelldust.V1.Rpc.StartSessionRequest.Parser, new[]{ "Id", "StartsAt", "Players", "ConnectionTypes", "Arena", "ServerTimestamp" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::CynoNix.Spelldust.V1.Rpc.StartSessionResponse), global::CynoNix.Spelldust.V1.Rpc.StartSessionResponse.Parser, new[]{ "Id", "DidStart", "RuntimeTimestamp", "MatchAddress", "MatchPort", "InitialData", "Servers" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::CynoNix.Spelldust.V1.Rpc.StartSessionResponse.Types.Server), global::CynoNix.Spelldust.V1.Rpc.StartSessionResponse.Types.Server.Parser, new[]{ "Address", "Port" }, null, null, null), null, }),
            new pbr::GeneratedClrTypeInfo(typeof(global::CynoNix.Spelldust.V1.Rpc.StartMatchMessage), global::CynoNix.Spelldust.V1.Rpc.StartMatchMessage.Parser, new[]{ "Match" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::CynoNix.Spelldust.V1.Rpc.EndSessionRequest), global::CynoNix.Spelldust.V1.Rpc.EndSessionRequest.Parser, new[]{ "Id", "Winner", "WinnerStats", "LoserStats" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::CynoNix.Spelldust.V1.Rpc.EndSessionResponse), global::CynoNix.Spelldust.V1.Rpc.EndSessionResponse.Parser, new[]{ "Id", "DidEnd" }, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
