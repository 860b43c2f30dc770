/*
 * Builds and exposes the protobuf file descriptor that describes the property schema types in this
 * namespace. The static constructor decodes an embedded serialized descriptor, links it to the
 * descriptors of the files it imports, and binds each of its enums and messages to a CLR type and
 * parser. The Descriptor property hands out that single shared instance, which the runtime builds
 * once before first use. Message classes and reflection-based tools such as JSON formatting can
 * then look up fields, oneofs and enum values without parsing anything again.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace CynoNix.Spelldust.V1 {
  /// <summary>Holder for reflection information generated from CynoNix/Spelldust/v1/Properties.proto</summary>
  public static class PropertiesReflection {
    #region Descriptor
    /// <summary>File descriptor for CynoNix/Spelldust/v1/Properties.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // The C# runtime runs the static constructor before this getter first executes, so callers
      // see the finished descriptor. If that constructor threw, every access fails with a
      // TypeInitializationException instead of returning null.
      get { return descriptor; }
    }
    /// <summary>
    /// Written only by the static constructor and treated as read-only afterwards, so all readers
    /// share one descriptor object.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs at most once per application domain, and the runtime makes concurrent first accesses
    /// wait for it. Any exception here leaves the whole class unusable for the rest of the process.
    /// </summary>
    static PropertiesReflection() {
      // The fragments are joined into one Base64 text and decoded into the serialized descriptor
      // bytes. Convert.FromBase64String throws a FormatException if the joined text is not valid
      // Base64, so the fragments must be kept exactly as they are and in this order.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CidHcmFuZFBpa2UvU3BlbGxkdXN0L3YxL1Byb3BlcnRpZXMucHJvdG8SFkdy",
            "YW5kUGlrZS5TcGVsbGR1c3QudjEaGWdvb2dsZS9wcm90b2J1Zi9hbnkucHJv",
            "dG8aIkdyYW5kUGlrZS9TcGVsbGR1c3QvdjEvRW51bXMucHJvdG8aLkdyYW5k",
            "UGlrZS9TcGVsbGR1c3QvdjEvQWJpbGl0eUlkZW50aWZpZXIucHJvdG8aGUdy",
            "YW5kUGlrZS92MS9Db21tb24ucHJvdG8isQIKBVZhbHVlEg8KBWJvb2xfGAEg",
            "ASgISAASEQoHc3RyaW5nXxgCIAEoCUgAEhEKB251bWJlcl8YAyABKAJIABIP",
            "CgVlbnVtXxgEIAEoDUgAEikKCHZlY3RvcjJfGAYgASgLMhUuR3JhbmRQaWtl",
            "LnYxLlZlY3RvcjJIABIpCgh2ZWN0b3IzXxgHIAEoCzIVLkdyYW5kUGlrZS52",
            "MS5WZWN0b3IzSAASJQoGc2hhcGVfGAggASgLMhMuR3JhbmRQaWtlLnYxLlNo",
            "YXBlSAASNwoKdmFsaWRSYW5nZRgFIAEoCzIjLkdyYW5kUGlrZS5TcGVsbGR1",
            "c3QudjEuVmFsdWUuUmFuZ2UaIQoFUmFuZ2USCwoDbWluGAEgASgCEgsKA21h",
            "eBgCIAEoAkIHCgV2YWx1ZSJ8CgxCYXNlUHJvcGVydHkSPgoKaWRlbnRpZmll",
            "chgBIAEoDjIqLkdyYW5kUGlrZS5TcGVsbGR1c3QudjEuUHJvcGVydHlJZGVu",
            "dGlmaWVyEiwKBXZhbHVlGAIgASgLMh0uR3JhbmRQaWtlLlNwZWxsZHVzdC52",
            "MS5WYWx1ZSL+AQoHQWZmZWN0cxJCCg50YXJnZXRQcm9wZXJ0eRgBIAEoDjIq",
            "LkdyYW5kUGlrZS5TcGVsbGR1c3QudjEuUHJvcGVydHlJZGVudGlmaWVyEiwK",
            "BXZhbHVlGAIgASgLMh0uR3JhbmRQaWtlLlNwZWxsZHVzdC52MS5WYWx1ZRI/",
            "CglvcGVyYXRpb24YAyABKA4yLC5HcmFuZFBpa2UuU3BlbGxkdXN0LnYxLkJp",
            "dHdpc2VPcGVyYXRpb25FbnVtEkAKDXRhcmdldEFiaWxpdHkYBCABKA4yKS5H",
            "cmFuZFBpa2UuU3BlbGxkdXN0LnYxLkFiaWxpdHlJZGVudGlmaWVyIqoBCghQ",
            "cm9wZXJ0eRI+CgppZGVudGlmaWVyGAEgASgOMiouR3JhbmRQaWtlLlNwZWxs",
            "ZHVzdC52MS5Qcm9wZXJ0eUlkZW50aWZpZXISLQoGbGV2ZWxzGAIgAygLMh0u",
            "R3JhbmRQaWtlLlNwZWxsZHVzdC52MS5WYWx1ZRIvCghtZXRhZGF0YRgDIAEo",
            "CzIdLkdyYW5kUGlrZS5TcGVsbGR1c3QudjEuVmFsdWUqtQQKElByb3BlcnR5",
            "SWRlbnRpZmllchIVChFJbnZhbGlkSWRlbnRpZmllchAAEgoKBkhlYWx0aBAB",
            "Eg8KC0dyb3VuZFNwZWVkEAISDAoIQWlyU3BlZWQQAxIPCgtHcm91bmRSYW5n",
            "ZRAEEgwKCEFpclJhbmdlEAUSEAoMR3JvdW5kRGFtYWdlEAYSDQoJQWlyRGFt",
            "YWdlEAcSFQoRR3JvdW5kQXR0YWNrU3BlZWQQCBISCg5BaXJBdHRhY2tTcGVl",
            "ZBAJEg4KCkdyb3VwQ291bnQQChINCglNYW5hQm9vc3QQCxIICgRNYW5hEAwS",
            "CQoFQXJtb3IQDRIPCgtMaW5lT2ZTaWdodBAOEhAKDEFkZFVuaXRTdGF0ZRAP",
            "EgwKCFVuaXRTaXplEBASCgoGQW1vdW50EBESDAoIQ3VycmVuY3kQEhIMCghJ",
            "bnRlcnZhbBATEg4KCkF0dGFja1R5cGUQFBIOCgpTY2hvb2xUeXBlEBUSDAoI",
            "VW5pdFR5cGUQFhIOCgpUaW1lVG9MaXZlEBcSCQoFRGVsYXkQGBIKCgZUYXJn",
            "ZXQQGRIRCg1DdXJyZW50SGVhbHRoEBoSGQoVQXR0YWNrQW5pbWF0aW9uTGVu",
            "Z3RoEBsSEAoMQXJlYU9mRWZmZWN0EBwSFAoQQXJjaGVkVHJhamVjdG9yeRAd",
            "EhUKEUNyaXRpY2FsSGl0Q2hhbmNlEB4SEwoPUnVuSW5CYWNrZ3JvdW5kEB8S",
            "DgoKSXNGcmllbmRseRAgKs4CCgdUYXJnZXRzEhEKDUludmFsaWRUYXJnZXQQ",
            "ABISCg5TdW1tb25lclRhcmdldBABEhAKDE1pbmlvblRhcmdldBACEhIKDkZy",
            "aWVuZGx5VGFyZ2V0EAQSGQoVRnJpZW5kbHlEYW1hZ2VkVGFyZ2V0EAgSEQoN",
            "SG9zdGlsZVRhcmdldBAQEhgKFEhvc3RpbGVEYW1hZ2VkVGFyZ2V0ECASDgoK",
            "U2VsZlRhcmdldBBAEg8KCkNhc3RUYXJnZXQQgAESEQoMR3JvdW5kVGFyZ2V0",
            "EIACEhUKEFN0YXRpb25hcnlUYXJnZXQQgAQSDgoJSGl0VGFyZ2V0EIAIEhEK",
            "DEZyaWVuZGx5SGFsZhCAIBIQCgtIb3N0aWxlSGFsZhCAQBINCgdNaWRIYWxm",
            "EICAARINCgdBbnlIYWxmEICAAhIQCgpBbGxUYXJnZXRzEP//AypWCgxQcm9w",
            "ZXJ0eVR5cGUSFgoSU3RhbmRhbG9uZVByb3BlcnR5EAASEQoNQXBwbHlQcm9w",
            "ZXJ0eRABEhsKF0FwcGx5UGVyc2lzdGVudFByb3BlcnR5EAIqTQoJTWFnbml0",
            "dWRlEhQKEEludmFsaWRNYWduaXR1ZGUQABIMCghBZGRpdGl2ZRABEgwKCEFi",
            "c29sdXRlEAISDgoKUGVyY2VudGFnZRADQi5aLG5ha2FtYS9wbHVnaW5zL3By",
            "b3Rvcy9HcmFuZFBpa2UvU3BlbGxkdXN0L3YxYgZwcm90bzM="));
      // FromGeneratedCode parses the bytes and resolves imported types against the listed
      // dependency descriptors. Reading each dependency's Descriptor property first forces that
      // class's own static initialization. The CLR types are matched to the file's declarations by
      // position: four enums, then four messages, with Range nested under Value. Each message's
      // property-name array is matched to its fields in declaration order, so reordering any list
      // would pair the wrong types or fields. Value also declares one oneof, named "Value", which
      // gives the message its case property.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.AnyReflection.Descriptor, global::CynoNix.Spelldust.V1.EnumsReflection.Descriptor, global::CynoNix.Spelldust.V1.AbilityIdentifierReflection.Descriptor, global::CynoNix.V1.CommonReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::CynoNix.Spelldust.V1.PropertyIdentifier), typeof(global::CynoNix.Spelldust.V1.Targets), typeof(global::CynoNix.Spelldust.V1.PropertyType), typeof(global::CynoNix.Spelldust.V1.Magnitude), }, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::CynoNix.Spelldust.V1.Value), global::CynoNix.Spelldust.V1.Value.Parser, new[]{ "Bool", "String", "Number", "Enum", "Vector2", "Vector3", "Shape", "ValidRange" }, new[]{ "Value" }, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::CynoNix.Spelldust.V1.Value.Types.Range), global::CynoNix.Spelldust.V1.Value.Types.Range.Parser, new[]{ "Min", "Max" }, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::CynoNix.Spelldust.V1.BaseProperty), global::CynoNix.Spelldust.V1.BaseProperty.Parser, new[]{ "Identifier", "Value" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::CynoNix.Spelldust.V1.Affects), global::CynoNix.Spelldust.V1.Affects.Parser, new[]{ "TargetProperty", "Value", "Operation", "TargetAbility" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::CynoNix.Spelldust.V1.Property), global::CynoNix.Spelldust.V1.Property.Parser, new[]{ "Identifier", "Levels", "Metadata" }, null, null, null)
          }));
    }
    #endregion
  }
}

#endregion Designer generated code
