/*
 * Builds and exposes the file descriptor for the AbilityIdentifier enum. The static constructor
 * decodes embedded bytes once, with no dependency descriptors. AbilityReflection reads this
 * descriptor as one of its dependencies, so this holder is initialised first.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace CynoNix.Spelldust.V1 {

  /// <summary>Holder for reflection information generated from CynoNix/Spelldust/v1/AbilityIdentifier.proto</summary>
  public static class AbilityIdentifierReflection {
    #region Descriptor
    /// <summary>File descriptor for CynoNix/Spelldust/v1/AbilityIdentifier.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Set before first use, because any access to this static member triggers the static
      // constructor.
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    static AbilityIdentifierReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Ci5HcmFuZFBpa2UvU3BlbGxkdXN0L3YxL0FiaWxpdHlJZGVudGlmaWVyLnBy",
            "b3RvEhZHcmFuZFBpa2UuU3BlbGxkdXN0LnYxKvQBChFBYmlsaXR5SWRlbnRp",
            "ZmllchISCg5JbnZhbGlkQWJpbGl0eRAAEg8KC01lbGVlQXR0YWNrEAESFAoQ",
            "UHJvamVjdGlsZUF0dGFjaxACEhIKDkhlYWxQcm9qZWN0aWxlEAMSCwoHR2Vu",
            "ZXJpYxAEEggKBEZpcmUQBRIKCgZGcmVlemUQBhILCgdFeHBsb2RlEAcSCQoF",
            "VGF1bnQQCBILCgdTdGVhbHRoEAkSCQoFQm9vc3QQChIPCgtCb25lcGlja2lu",
            "ZxALEhEKDURpc3BlbEFiaWxpdHkQDBIICgRNb3ZlEA0SDwoLRW5oYW5jZW1l",
            "bnQQDkIuWixuYWthbWEvcGx1Z2lucy9wcm90b3MvR3JhbmRQaWtlL1NwZWxs",
            "ZHVzdC92MWIGcHJvdG8z"));
      // The empty dependency array and the single enum type with no message types are matched by
      // position against what the embedded bytes declare.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::CynoNix.Spelldust.V1.AbilityIdentifier), }, null));
    }
    #endregion

  }
}

#endregion Designer generated code
