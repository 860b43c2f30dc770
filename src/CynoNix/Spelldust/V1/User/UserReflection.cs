#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace CynoNix.Spelldust.V1.User {

  #region Messages
  /// <summary>
  /// Holder for reflection information generated from CynoNix/Spelldust/v1/User/User.proto
  /// </summary>
  public static class UserReflection {

    #region Descriptor
    /// <summary>File descriptor for CynoNix/Spelldust/v1/User/User.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Reading this property triggers the static constructor first, so callers see a built
      // descriptor. If construction threw, every access instead raises
      // TypeInitializationException.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned only in the static constructor and never changed afterwards, so all users share one
    /// descriptor instance.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The runtime runs this constructor exactly once, and other threads block until it finishes.
    /// Reading each dependency's Descriptor below may run that class's own static constructor
    /// first, so dependencies are built before this file.
    /// </summary>
    static UserReflection() {
      // The chunks are concatenated back into one Base64 string before decoding. If any chunk is
      // altered, decoding can throw FormatException, or the later descriptor build can fail.
      // Either way the type fails to initialize.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CiZHcmFuZFBpa2UvU3BlbGxkdXN0L3YxL1VzZXIvVXNlci5wcm90bxIbR3Jh",
            "bmRQaWtlLlNwZWxsZHVzdC52MS5Vc2VyGiJHcmFuZFBpa2UvU3BlbGxkdXN0",
            "L3YxL0VudW1zLnByb3RvGiVHcmFuZFBpa2UvU3BlbGxkdXN0L3YxL1N1bW1v",
            "bmVyLnByb3RvGidHcmFuZFBpa2UvU3BlbGxkdXN0L3YxL1VzZXIvVGFza3Mu",
            "cHJvdG8aLEdyYW5kUGlrZS9TcGVsbGR1c3QvdjEvVXNlci9TdGF0aXN0aWNz",
            "LnByb3RvGixHcmFuZFBpa2UvU3BlbGxkdXN0L3YxL0FsY2hlbXkvQWxjaGVt",
            "eS5wcm90byKBCwoEVXNlchILCgN1aWQYBiABKAkSQgoLaW5mb3JtYXRpb24Y",
            "ASABKAsyLS5HcmFuZFBpa2UuU3BlbGxkdXN0LnYxLlVzZXIuVXNlci5JbmZv",
            "cm1hdGlvbhI0CglzdW1tb25lcnMYAiABKAsyIS5HcmFuZFBpa2UuU3BlbGxk",
            "dXN0LnYxLlN1bW1vbmVycxI+CglvbGRXYWxsZXQYAyABKAsyKy5HcmFuZFBp",
            "a2UuU3BlbGxkdXN0LnYxLlVzZXIuVXNlci5PbGRXYWxsZXQSOAoGd2FsbGV0",
            "GAogASgLMiguR3JhbmRQaWtlLlNwZWxsZHVzdC52MS5Vc2VyLlVzZXIuV2Fs",
            "bGV0El0KFm9sZENvbnN1bWVkUGVyU3VtbW9uZXIYBSADKAsyPS5HcmFuZFBp",
            "a2UuU3BlbGxkdXN0LnYxLlVzZXIuVXNlci5PbGRDb25zdW1lZFBlclN1bW1v",
            "bmVyRW50cnkSVwoTY29uc3VtZWRQZXJTdW1tb25lchgLIAMoCzI6LkdyYW5k",
            "UGlrZS5TcGVsbGR1c3QudjEuVXNlci5Vc2VyLkNvbnN1bWVkUGVyU3VtbW9u",
            "ZXJFbnRyeRI2CgVzdGF0cxgHIAEoCzInLkdyYW5kUGlrZS5TcGVsbGR1c3Qu",
            "djEuVXNlci5TdGF0aXN0aWNzEjsKB3JlY2lwZXMYCSABKAsyKi5HcmFuZFBp",
            "a2UuU3BlbGxkdXN0LnYxLkFsY2hlbXkuQWxsUmVjaXBlcxIUCgxhbGxvd2Vk",
            "VGFza3MYDSABKA0SNgoLYWN0aXZlVGFza3MYDiADKAsyIS5HcmFuZFBpa2Uu",
            "U3BlbGxkdXN0LnYxLlVzZXIuVGFzaxI4Cg1maW5pc2hlZFRhc2tzGA8gAygL",
            "MiEuR3JhbmRQaWtlLlNwZWxsZHVzdC52MS5Vc2VyLlRhc2sSEgoKc29mdGxh",
            "dW5jaBhiIAEoDRIPCgd2ZXJzaW9uGGMgASgNGp8BCgtJbmZvcm1hdGlvbhIM",
            "CgRuYW1lGAEgASgJEhMKC2NvdW50cnlDb2RlGAIgASgJEhEKCWRldmVsb3Bl",
            "chgDIAEoCBIPCgd2ZXJzaW9uGAQgASgJEjYKCHBsYXRmb3JtGAUgASgOMiQu",
            "R3JhbmRQaWtlLlNwZWxsZHVzdC52MS5QbGF0Zm9ybUVudW0SEQoJcHVzaFRv",
            "a2VuGAYgASgJGp0BCglPbGRXYWxsZXQSDAoEZ29sZBgBIAEoDRIRCglzcGVs",
            "bGR1c3QYAiABKA0SDwoHY3J5c3RhbBgDIAEoDRITCgtza2lsbHBvaW50cxgE",
            "IAEoDRIVCg1zaGl2YXJhUG9pbnRzGAUgASgNEhkKEXN0cmFuZ2V3b29kUG9p",
            "bnRzGAYgASgNEhcKD3JoaW1mcm9zdFBvaW50cxgHIAEoDRqJAQoGV2FsbGV0",
            "EkwKCmN1cnJlbmNpZXMYASADKAsyOC5HcmFuZFBpa2UuU3BlbGxkdXN0LnYx",
            "LlVzZXIuVXNlci5XYWxsZXQuQ3VycmVuY2llc0VudHJ5GjEKD0N1cnJlbmNp",
            "ZXNFbnRyeRILCgNrZXkYASABKA0SDQoFdmFsdWUYAiABKA06AjgBGmoKG09s",
            "ZENvbnN1bWVkUGVyU3VtbW9uZXJFbnRyeRILCgNrZXkYASABKAkSOgoFdmFs",
            "dWUYAiABKAsyKy5HcmFuZFBpa2UuU3BlbGxkdXN0LnYxLlVzZXIuVXNlci5P",
            "bGRXYWxsZXQ6AjgBGmQKGENvbnN1bWVkUGVyU3VtbW9uZXJFbnRyeRILCgNr",
            "ZXkYASABKAkSNwoFdmFsdWUYAiABKAsyKC5HcmFuZFBpa2UuU3BlbGxkdXN0",
            "LnYxLlVzZXIuVXNlci5XYWxsZXQ6AjgBIpABCgdNZXNzYWdlEgoKAmlkGAEg",
            "ASgJEg0KBXRpdGxlGAIgASgJEg8KB2NvbnRlbnQYAyABKAkSEAoIZGF0ZXRp",
            "bWUYBCABKAMSDwoHZXhwaXJlcxgFIAEoAxI2CghzZXZlcml0eRgGIAEoDjIk",
            "LkdyYW5kUGlrZS5TcGVsbGR1c3QudjEuU2V2ZXJpdHlFbnVtInsKDURpcmVj",
            "dE1lc3NhZ2USDAoEZnJvbRgBIAEoCRIKCgJ0bxgCIAEoCRIPCgdjb250ZW50",
            "GAMgASgJEhAKCGRhdGV0aW1lGAQgASgDEg8KB2V4cGlyZXMYBSABKAMSDAoE",
            "Z3VpZBgGIAEoCRIOCgZpc1JlYWQYByABKAgiVgoJQ2hhbGxlbmdlEgwKBGZy",
            "b20YASABKAkSCgoCdG8YAiABKAkSEAoIZGF0ZXRpbWUYAyABKAMSDwoHZXhw",
            "aXJlcxgEIAEoAxIMCgRndWlkGAUgASgJIikKEEhhbmRzaGFrZVJlcXVlc3QS",
            "FQoNY2xpZW50VmVyc2lvbhgBIAEoDSL/AQoRSGFuZHNoYWtlUmVzcG9uc2US",
            "FgoOYmFja2VuZFZlcnNpb24YASABKA0STgoIc2V0dGluZ3MYAiADKAsyPC5H",
            "cmFuZFBpa2UuU3BlbGxkdXN0LnYxLlVzZXIuSGFuZHNoYWtlUmVzcG9uc2Uu",
            "U2V0dGluZ3NFbnRyeRI2CghtZXNzYWdlcxgDIAMoCzIkLkdyYW5kUGlrZS5T",
            "cGVsbGR1c3QudjEuVXNlci5NZXNzYWdlEhkKEWJhY2tlbmRDb25maWdIYXNo",
            "GAQgASgJGi8KDVNldHRpbmdzRW50cnkSCwoDa2V5GAEgASgJEg0KBXZhbHVl",
            "GAIgASgJOgI4AUIzWjFuYWthbWEvcGx1Z2lucy9wcm90b3MvR3JhbmRQaWtl",
            "L1NwZWxsZHVzdC92MS9Vc2VyYgZwcm90bzM="));
      // The dependency array must match the imports recorded inside the serialized bytes, or
      // building the descriptor fails. The type-info tree follows the declaration order of
      // messages, and each name array follows field order. For example, the User entry maps its 14
      // fields from Uid to Version onto the properties listed. Its five nested entries are
      // Information, OldWallet, Wallet and then two nulls. The nulls, like the single null under
      // Wallet and under HandshakeResponse, stand for nested descriptors with no generated class,
      // as protobuf map-entry types are handled.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::CynoNix.Spelldust.V1.EnumsReflection.Descriptor, global::CynoNix.Spelldust.V1.SummonerReflection.Descriptor, global::CynoNix.Spelldust.V1.User.TasksReflection.Descriptor, global::CynoNix.Spelldust.V1.User.StatisticsReflection.Descriptor, global::CynoNix.Spelldust.V1.Alchemy.AlchemyReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::CynoNix.Spelldust.V1.User.User), global::CynoNix.Spelldust.V1.User.User.Parser, new[]{ "Uid", "Information", "Summoners", "OldWallet", "Wallet", "OldConsumedPerSummoner", "ConsumedPerSummoner", "Stats", "Recipes", "AllowedTasks", "ActiveTasks", "FinishedTasks", "Softlaunch", "Version" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::CynoNix.Spelldust.V1.User.User.Types.Information), global::CynoNix.Spelldust.V1.User.User.Types.Information.Parser, new[]{ "Name", "CountryCode", "Developer", "Version", "Platform", "PushToken" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::CynoNix.Spelldust.V1.User.User.Types.OldWallet), global::CynoNix.Spelldust.V1.User.User.Types.OldWallet.Parser, new[]{ "Gold", "Spelldust", "Crystal", "Skillpoints", "ShivaraPoints", "StrangewoodPoints", "RhimfrostPoints" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::CynoNix.Spelldust.V1.User.User.Types.Wallet), global::CynoNix.Spelldust.V1.User.User.Types.Wallet.Parser, new[]{ "Currencies" }, null, null, new pbr::GeneratedClrTypeInfo[] { null, }),
            null, null,
          }),
          new pbr::GeneratedClrTypeInfo(typeof(global::CynoNix.Spelldust.V1.User.Message), global::CynoNix.Spelldust.V1.User.Message.Parser, new[]{ "Id", "Title", "Content", "Datetime", "Expires", "Severity" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::CynoNix.Spelldust.V1.User.DirectMessage), global::CynoNix.Spelldust.V1.User.DirectMessage.Parser, new[]{ "From", "To", "Content", "Datetime", "Expires", "Guid", "IsRead" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::CynoNix.Spelldust.V1.User.Challenge), global::CynoNix.Spelldust.V1.User.Challenge.Parser, new[]{ "From", "To", "Datetime", "Expires", "Guid" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::CynoNix.Spelldust.V1.User.HandshakeRequest), global::CynoNix.Spelldust.V1.User.HandshakeRequest.Parser, new[]{ "ClientVersion" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::CynoNix.Spelldust.V1.User.HandshakeResponse), global::CynoNix.Spelldust.V1.User.HandshakeResponse.Parser, new[]{ "BackendVersion", "Settings", "Messages", "BackendConfigHash" }, null, null, new pbr::GeneratedClrTypeInfo[] { null, })
        }));
    }
    #endregion
  }
  #endregion

}

#endregion Designer generated code
