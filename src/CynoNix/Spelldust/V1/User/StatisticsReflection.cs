/*
 * Builds the protobuf file descriptor for the user statistics schema once, in the static
 * constructor, and exposes it through the read-only Descriptor property. The serialized descriptor
 * is embedded as base64 text. It is decoded to bytes and parsed with no imported descriptors. The
 * parse binds the StatisticsEnum enum and the Statistics message, including its parser and
 * property names, to the descriptor.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace CynoNix.Spelldust.V1.User {
  /// <summary>Holder for reflection information generated from CynoNix/Spelldust/v1/User/Statistics.proto</summary>
  public static class StatisticsReflection {

    #region Descriptor
    /// <summary>File descriptor for CynoNix/Spelldust/v1/User/Statistics.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // The runtime runs the static constructor before this first access, so callers get the built
      // descriptor rather than null.
      get { return descriptor; }
    }
    /// <summary>
    /// Written only by the static constructor.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once before the class is first used; if decoding or parsing throws, the error surfaces
    /// as a TypeInitializationException and later accesses fail too.
    /// </summary>
    static StatisticsReflection() {
      // The chunks are joined with string.Concat and then decoded from base64 into the raw
      // descriptor bytes.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CixHcmFuZFBpa2UvU3BlbGxkdXN0L3YxL1VzZXIvU3RhdGlzdGljcy5wcm90",
            "bxIbR3JhbmRQaWtlLlNwZWxsZHVzdC52MS5Vc2VyIoACCgpTdGF0aXN0aWNz",
            "EkcKCHN1bW1vbmVkGAEgAygLMjUuR3JhbmRQaWtlLlNwZWxsZHVzdC52MS5V",
            "c2VyLlN0YXRpc3RpY3MuU3VtbW9uZWRFbnRyeRJHCghjb3VudGVycxgCIAMo",
            "CzI1LkdyYW5kUGlrZS5TcGVsbGR1c3QudjEuVXNlci5TdGF0aXN0aWNzLkNv",
            "dW50ZXJzRW50cnkaLwoNU3VtbW9uZWRFbnRyeRILCgNrZXkYASABKA0SDQoF",
            "dmFsdWUYAiABKA06AjgBGi8KDUNvdW50ZXJzRW50cnkSCwoDa2V5GAEgASgN",
            "Eg0KBXZhbHVlGAIgASgCOgI4ASqpBQoOU3RhdGlzdGljc0VudW0SFQoRSW52",
            "YWxpZFN0YXRpc3RpY3MQABIiCh5Ub3RhbE51bWJlck9mTWF0Y2hlc1N0YXRp",
            "c3RpY3MQFhIYChRXb25NYXRjaGVzU3RhdGlzdGljcxABEhkKFUxvc3RNYXRj",
            "aGVzU3RhdGlzdGljcxACEiAKHE51bWJlck9mQ2hhbGxlbmdlc1N0YXRpc3Rp",
            "Y3MQAxIbChdXb25DaGFsbGVuZ2VzU3RhdGlzdGljcxAEEhwKGExvc3RDaGFs",
            "bGVuZ2VzU3RhdGlzdGljcxAFEh4KGlRvdGFsVGltZUluTWF0Y2hTdGF0aXN0",
            "aWNzEAYSGQoVQm91Z2h0SXRlbXNTdGF0aXN0aWNzEAcSGAoURm91bmRJdGVt",
            "c1N0YXRpc3RpY3MQCBIaChZCb3VnaHRTcGVsbHNTdGF0aXN0aWNzEAkSGQoV",
            "Rm91bmRTcGVsbHNTdGF0aXN0aWNzEAoSGwoXSXRlbXNFcXVpcHBlZFN0YXRp",
            "c3RpY3MQCxIbChdJdGVtc0NvbnN1bWVkU3RhdGlzdGljcxAMEhwKGFNwZWxs",
            "c1VwZ3JhZGVkU3RhdGlzdGljcxANEhwKGFN0dWRpZXNTdGFydGVkU3RhdGlz",
            "dGljcxAOEhoKFlJvYmVFcXVpcHBlZFN0YXRpc3RpY3MQDxIbChdTdGFmZkVx",
            "dWlwcGVkU3RhdGlzdGljcxAQEhkKFUhhdEVxdWlwcGVkU3RhdGlzdGljcxAR",
            "Eh8KG01vdXN0YWNoZUVxdWlwcGVkU3RhdGlzdGljcxASEhsKF0JlYXJkRXF1",
            "aXBwZWRTdGF0aXN0aWNzEBMSGgoWSGFpckVxdWlwcGVkU3RhdGlzdGljcxAU",
            "EhoKFkJhbmdFcXVpcHBlZFN0YXRpc3RpY3MQFUIzWjFuYWthbWEvcGx1Z2lu",
            "cy9wcm90b3MvR3JhbmRQaWtlL1NwZWxsZHVzdC92MS9Vc2VyYgZwcm90bzM="));
      // The empty array means no dependency descriptors. Statistics maps to properties Summoned
      // and Counters, with no oneofs or nested enums. Its two nested message types get null
      // because they have no CLR class.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::CynoNix.Spelldust.V1.User.StatisticsEnum), }, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::CynoNix.Spelldust.V1.User.Statistics), global::CynoNix.Spelldust.V1.User.Statistics.Parser, new[]{ "Summoned", "Counters" }, null, null, new pbr::GeneratedClrTypeInfo[] { null, null, })
          }));
    }
    #endregion
  }
}

#endregion Designer generated code
