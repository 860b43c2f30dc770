/*
 * Builds the reflection descriptor for a schema that declares a single enum, Identifiers, and
 * nothing else. The static constructor decodes the embedded base64 descriptor, builds it with no
 * dependencies and binds the enum type to it, after which Descriptor returns the cached instance.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace CynoNix.Spelldust.V1 {

  /// <summary>Holder for reflection information generated from CynoNix/Spelldust/v1/Identifiers.proto</summary>
  public static class IdentifiersReflection {

    #region Descriptor
    /// <summary>File descriptor for CynoNix/Spelldust/v1/Identifiers.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    static IdentifiersReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CihHcmFuZFBpa2UvU3BlbGxkdXN0L3YxL0lkZW50aWZpZXJzLnByb3RvEhZH",
            "cmFuZFBpa2UuU3BlbGxkdXN0LnYxKhcKC0lkZW50aWZpZXJzEggKBE5vbmUQ",
            "AEIuWixuYWthbWEvcGx1Z2lucy9wcm90b3MvR3JhbmRQaWtlL1NwZWxsZHVz",
            "dC92MWIGcHJvdG8z"));
      // One enum type is bound, by position, to the schema's single enum, and the null says no
      // message types exist.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::CynoNix.Spelldust.V1.Identifiers), }, null));
    }
    #endregion

  }
}

#endregion Designer generated code
