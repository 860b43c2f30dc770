/*
 * Builds the protobuf schema descriptor that links the RpcMessageType enum and the RpcMessage
 * type, with its parser and five field properties, to Google.Protobuf reflection. The static
 * constructor decodes the embedded descriptor bytes and registers them once, before Descriptor is
 * first read.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace CynoNix.Spelldust.V1.Interface {

  /// <summary>Holder for reflection information generated from CynoNix/Spelldust/V1/Interface/BackendInterface.proto</summary>
  public static class BackendInterfaceReflection {
    #region Descriptor
    /// <summary>
    /// The runtime runs the static constructor before this getter's first use, so it never returns
    /// an unset descriptor.
    /// </summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    static BackendInterfaceReflection() {
      // A malformed base64 string throws here, which surfaces as a TypeInitializationException and
      // leaves the whole class unusable.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CjdHcmFuZFBpa2UvU3BlbGxkdXN0L3YxL0ludGVyZmFjZS9CYWNrZW5kSW50",
            "ZXJmYWNlLnByb3RvEiBHcmFuZFBpa2UuU3BlbGxkdXN0LnYxLkludGVyZmFj",
            "ZSKYAQoKUnBjTWVzc2FnZRJFCgttZXNzYWdlVHlwZRgBIAEoDjIwLkdyYW5k",
            "UGlrZS5TcGVsbGR1c3QudjEuSW50ZXJmYWNlLlJwY01lc3NhZ2VUeXBlEhEK",
            "CWNvbGxhdGlvbhgCIAEoDBIRCgl0aW1lc3RhbXAYAyABKAMSDAoEdHlwZRgE",
            "IAEoDRIPCgdwYXlsb2FkGAUgASgMKn0KDlJwY01lc3NhZ2VUeXBlEhkKFUlu",
            "dmFsaWRScGNNZXNzYWdlVHlwZRAAEhkKFVJlcXVlc3RScGNNZXNzYWdlVHlw",
            "ZRABEhoKFlJlc3BvbnNlUnBjTWVzc2FnZVR5cGUQAhIZChVNZXNzYWdlUnBj",
            "TWVzc2FnZVR5cGUQA0I4WjZuYWthbWEvcGx1Z2lucy9wcm90b3MvR3JhbmRQ",
            "aWtlL1NwZWxsZHVzdC92MS9JbnRlcmZhY2ViBnByb3RvMw=="));
      // The empty array means the schema depends on no other files; the three nulls mean
      // RpcMessage has no oneofs, nested enums or nested messages.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::CynoNix.Spelldust.V1.Interface.RpcMessageType), }, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::CynoNix.Spelldust.V1.Interface.RpcMessage), global::CynoNix.Spelldust.V1.Interface.RpcMessage.Parser, new[]{ "MessageType", "Collation", "Timestamp", "Type", "Payload" }, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
