/*
 * Builds the protobuf file descriptor for the item schema and exposes it through Descriptor. The
 * schema has three enum types (ItemType, ItemIdentifier, ItemUpgradeIdentifier) and two message
 * types (Item and ItemProperty). The static constructor decodes the embedded schema, links it to
 * the Properties and Common descriptors it imports, and binds each CLR type with its parser and
 * property names. That binding lets generic reflection read and write fields and parse these
 * messages. Reading the dependency descriptors here forces their own static constructors to finish
 * before this one completes.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace CynoNix.Spelldust.V1 {

  /// <summary>Holder for reflection information generated from CynoNix/Spelldust/v1/Items.proto</summary>
  public static class ItemsReflection {

    #region Descriptor
    /// <summary>File descriptor for CynoNix/Spelldust/v1/Items.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // The first read runs the static constructor, which in turn builds the Properties and Common
      // descriptors if nothing has touched them yet. Later reads return the cached instance.
      get { return descriptor; }
    }
    /// <summary>
    /// Only the static constructor assigns this field, and nothing reassigns it afterwards. A
    /// failure during construction leaves the class unusable, with a TypeInitializationException on
    /// every later access.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once, before the first static member access. The dependency descriptors must already
    /// exist when FromGeneratedCode links this file, and evaluating their Descriptor properties in
    /// the argument list guarantees that.
    /// </summary>
    static ItemsReflection() {
      // The joined literal pieces decode to a serialized FileDescriptorProto for the item schema,
      // including its import list, its enum values and the field layout of both messages. The
      // imports recorded here must stay in step with the dependency array below. Hand edits risk a
      // FormatException from bad base64 or a parse error from malformed bytes, and either one
      // fails type initialization.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CiJHcmFuZFBpa2UvU3BlbGxkdXN0L3YxL0l0ZW1zLnByb3RvEhZHcmFuZFBp",
            "a2UuU3BlbGxkdXN0LnYxGidHcmFuZFBpa2UvU3BlbGxkdXN0L3YxL1Byb3Bl",
            "cnRpZXMucHJvdG8aGUdyYW5kUGlrZS92MS9Db21tb24ucHJvdG8ipAEKBEl0",
            "ZW0SOgoKaWRlbnRpZmllchgBIAEoDjImLkdyYW5kUGlrZS5TcGVsbGR1c3Qu",
            "djEuSXRlbUlkZW50aWZpZXISDQoFbGV2ZWwYAiABKAUSDgoGdXNlZEF0GAMg",
            "ASgDEg0KBWNvdW50GAQgASgNEiEKBHRpbnQYBSABKAsyEy5HcmFuZFBpa2Uu",
            "djEuQ29sb3ISDwoHdGV4dHVyZRgGIAEoDSLsAQoMSXRlbVByb3BlcnR5EjIK",
            "BHR5cGUYASABKA4yJC5HcmFuZFBpa2UuU3BlbGxkdXN0LnYxLlByb3BlcnR5",
            "VHlwZRIvCgV2YWx1ZRgCIAEoCzIgLkdyYW5kUGlrZS5TcGVsbGR1c3QudjEu",
            "UHJvcGVydHkSNAoJbWFnbml0dWRlGAMgASgOMiEuR3JhbmRQaWtlLlNwZWxs",
            "ZHVzdC52MS5NYWduaXR1ZGUSDwoHdGFyZ2V0cxgEIAEoDRIwCgdhZmZlY3Rz",
            "GAUgAygLMh8uR3JhbmRQaWtlLlNwZWxsZHVzdC52MS5BZmZlY3RzKp0DCghJ",
            "dGVtVHlwZRITCg9JbnZhbGlkSXRlbVR5cGUQABIRCg1TdGFmZkl0ZW1UeXBl",
            "EAESEAoMUm9iZUl0ZW1UeXBlEAISDwoLSGF0SXRlbVR5cGUQAxISCg5Qb3Rp",
            "b25JdGVtVHlwZRAEEhEKDUJlYXJkSXRlbVR5cGUQBRIVChFNb3VzdGFjaGVJ",
            "dGVtVHlwZRAGEg8KC1BldEl0ZW1UeXBlEAcSEQoNU3BlbGxJdGVtVHlwZRAI",
            "EhAKDEJhbmdJdGVtVHlwZRAJEhAKDEhhaXJJdGVtVHlwZRAKEhMKD0V5ZWJy",
            "b3dJdGVtVHlwZRALEhYKEkluZ3JlZGllbnRJdGVtVHlwZRAMEhIKDlJlY2lw",
            "ZUl0ZW1UeXBlEA0SFQoRSGFpckNvbG9ySXRlbVR5cGUQDhIVChFTa2luQ29s",
            "b3JJdGVtVHlwZRAPEhAKDEV5ZXNJdGVtVHlwZRAQEhUKEUhlYWRIYW5kc0l0",
            "ZW1UeXBlEBESFQoRRXllbGFzaGVzSXRlbVR5cGUQEhIRCgtBbnlJdGVtVHlw",
            "ZRD//wMqmx0KDkl0ZW1JZGVudGlmaWVyEg8KC0ludmFsaWRJdGVtEAASDgoK",
            "U21hbGxDaGVzdBABEg8KC01lZGl1bUNoZXN0EAISDgoKTGFyZ2VDaGVzdBAD",
            "Eg4KCkRhaWx5Q2hlc3QQBxIUChBEYWlseUxlYWRlcmJvYXJkEAgSDQoJU3Bl",
            "bGxkdXN0EAQSCAoER29sZBAFEg8KC1NraWxsUG9pbnRzEAYSCwoHU3VscGh1",
            "chAJEgsKB0ltcFNwaXQQChIQCgxCYXNpbGlza0V5ZXMQCxIQCgxEZXZpbHNU",
            "b25ndWUQDBIMCghMYXZhUnVieRANEg8KC0RyYWdvbkRyb29sEA4SDAoIR25v",
            "bWVDYXAQDxIPCgtSb2NrQ3J5c3RhbBAQEg0KCVRyb2xsVG9lcxAREg4KClZp",
            "cmdpblNub3cQEhIOCgpHaWFudHNTbm90EBMSDQoJV29sZkJsb29kEBQSDAoI",
            "U3Rvcm1IYXQQFRIMCghGcm9nTGVncxAWEg8KC1NwaWRlckp1aWNlEBcSDQoJ",
            "RWxkZXJCYXJrEBgSDgoKR3JlZW5BbWJlchAZEg4KCkZhaXJ5VGVhcnMQGhIO",
            "CglCYXNlU3RhZmYQ+wESDQoIQmFzZVJvYmUQ/AESDAoHQmFzZUhhdBD9ARIZ",
            "ChRNYXRjaEVuZFdpbm5lclJld2FyZBD+ARIYChNNYXRjaEVuZExvc2VyUmV3",
            "YXJkEP8BEhQKD1JoaW1mcm9zdFN0YWZmMRCAAhIUCg9SaGltZnJvc3RTdGFm",
            "ZjIQgQISFAoPUmhpbWZyb3N0U3RhZmYzEIICEhMKDlJoaW1mcm9zdFJvYmUx",
            "EIMCEhMKDlJoaW1mcm9zdFJvYmUyEIQCEhMKDlJoaW1mcm9zdFJvYmUzEIUC",
            "EhIKDVJoaW1mcm9zdEhhdDEQhgISEgoNUmhpbWZyb3N0SGF0MhCHAhISCg1S",
            "aGltZnJvc3RIYXQzEIgCEhIKDVJoaW1mcm9zdEhhdDQQiQISEgoNUmhpbWZy",
            "b3N0SGF0NRCKAhISCg1SaGltZnJvc3RIYXQ2EIsCEhIKDVJoaW1mcm9zdEhh",
            "dDcQjAISEgoNUmhpbWZyb3N0SGF0OBCNAhISCg1SaGltZnJvc3RIYXQ5EI4C",
            "EhYKEVN0cmFuZ2V3b29kU3RhZmYxEIAEEhYKEVN0cmFuZ2V3b29kU3RhZmYy",
            "EIEEEhYKEVN0cmFuZ2V3b29kU3RhZmYzEIIEEhUKEFN0cmFuZ2V3b29kUm9i",
            "ZTEQgwQSFQoQU3RyYW5nZXdvb2RSb2JlMhCEBBIVChBTdHJhbmdld29vZFJv",
            "YmUzEIUEEhQKD1N0cmFuZ2V3b29kSGF0MRCGBBIUCg9TdHJhbmdld29vZEhh",
            "dDIQhwQSFAoPU3RyYW5nZXdvb2RIYXQzEIgEEhQKD1N0cmFuZ2V3b29kSGF0",
            "NBCJBBIUCg9TdHJhbmdld29vZEhhdDUQigQSFAoPU3RyYW5nZXdvb2RIYXQ2",
            "EIsEEhQKD1N0cmFuZ2V3b29kSGF0NxCMBBIUCg9TdHJhbmdld29vZEhhdDgQ",
            "jQQSFAoPU3RyYW5nZXdvb2RIYXQ5EI4EEhIKDVNoaXZhcmFTdGFmZjEQgAYS",
            "EgoNU2hpdmFyYVN0YWZmMhCBBhISCg1TaGl2YXJhU3RhZmYzEIIGEhEKDFNo",
            "aXZhcmFSb2JlMRCDBhIRCgxTaGl2YXJhUm9iZTIQhAYSEQoMU2hpdmFyYVJv",
            "YmUzEIUGEhAKC1NoaXZhcmFIYXQxEIYGEhAKC1NoaXZhcmFIYXQyEIcGEhAK",
            "C1NoaXZhcmFIYXQzEIgGEhAKC1NoaXZhcmFIYXQ0EIkGEhAKC1NoaXZhcmFI",
            "YXQ1EIoGEhAKC1NoaXZhcmFIYXQ2EIsGEhAKC1NoaXZhcmFIYXQ3EIwGEhAK",
            "C1NoaXZhcmFIYXQ4EI0GEhAKC1NoaXZhcmFIYXQ5EI4GEgkKBFBldDEQgAgS",
            "CQoEUGV0MhCBCBIJCgRQZXQzEIIIEgkKBFBldDQQgwgSCQoEUGV0NRCECBIJ",
            "CgRQZXQ2EIUIEhMKDlNoaXZhcmFQb3Rpb24xEIAKEhMKDlNoaXZhcmFQb3Rp",
            "b24yEIEKEhMKDlNoaXZhcmFQb3Rpb24zEIIKEhcKElN0cmFuZ2V3b29kUG90",
            "aW9uMRCDChIXChJTdHJhbmdld29vZFBvdGlvbjIQhAoSFwoSU3RyYW5nZXdv",
            "b2RQb3Rpb24zEIUKEhUKEFJoaW1mcm9zdFBvdGlvbjEQhgoSFQoQUmhpbWZy",
            "b3N0UG90aW9uMhCHChIVChBSaGltZnJvc3RQb3Rpb24zEIgKEgwKB0JlYXJk",
            "MDAQgAwSDAoHQmVhcmQwMRCBDBIMCgdCZWFyZDAyEIIMEgwKB0JlYXJkMDMQ",
            "gwwSDAoHQmVhcmQwNBCEDBIMCgdCZWFyZDA1EIUMEgwKB0JlYXJkMDYQhgwS",
            "EAoLTW91c3RhY2hlMDAQgA4SEAoLTW91c3RhY2hlMDEQgQ4SEAoLTW91c3Rh",
            "Y2hlMDIQgg4SEAoLTW91c3RhY2hlMDMQgw4SEAoLTW91c3RhY2hlMDQQhA4S",
            "EAoLTW91c3RhY2hlMDUQhQ4SCwoGQmFuZzAwEIAQEgsKBkJhbmcwMRCBEBIL",
            "CgZCYW5nMDIQghASCwoGQmFuZzAzEIMQEg8KCkV5ZWJyb3dzMDAQgBISDwoK",
            "RXllYnJvd3MwMRCBEhILCgZIYWlyMDAQgBQSCwoGSGFpcjAxEIEUEgsKBkhh",
            "aXIwMhCCFBILCgZIYWlyMDMQgxQSEQoMSGFpckNvbG9yMDAxEIAgEhEKDEhh",
            "aXJDb2xvcjAwMhCBIBIRCgxIYWlyQ29sb3IwMDMQgiASEQoMSGFpckNvbG9y",
            "MDA0EIMgEhEKDEhhaXJDb2xvcjAwNRCEIBIRCgxIYWlyQ29sb3IwMDYQhSAS",
            "EQoMSGFpckNvbG9yMDA3EIYgEhEKDEhhaXJDb2xvcjAwOBCHIBIRCgxTa2lu",
            "Q29sb3IwMDEQgCISEQoMU2tpbkNvbG9yMDAyEIEiEhEKDFNraW5Db2xvcjAw",
            "MxCCIhIRCgxTa2luQ29sb3IwMDQQgyISDQoIQmVhcmQwMDEQgCQSDQoIQmVh",
            "cmQwMDIQgSQSDQoIQmVhcmQwMDMQgiQSDQoIQmVhcmQwMDQQgyQSEAoLUm9i",
            "ZTAwMXYwMDEQgCYSEAoLUm9iZTAwMXYwMDIQgSYSEAoLUm9iZTAwMXYwMDMQ",
            "giYSEAoLUm9iZTAwMXYwMDQQgyYSEAoLUm9iZTAwMXYwMDUQhCYSEAoLUm9i",
            "ZTAwMXYwMDYQhSYSEAoLUm9iZTAwMXYwMDcQhiYSEAoLUm9iZTAwMXYwMDgQ",
            "hyYSEAoLUm9iZTAwMnYwMDEQgCgSEAoLUm9iZTAwMnYwMDIQgSgSEAoLUm9i",
            "ZTAwMnYwMDMQgigSEAoLUm9iZTAwMnYwMDQQgygSEAoLUm9iZTAwMnYwMDUQ",
            "hCgSEAoLUm9iZTAwMnYwMDYQhSgSEAoLUm9iZTAwMnYwMDcQhigSEAoLUm9i",
            "ZTAwMnYwMDgQhygSEAoLUm9iZTAwM3YwMDEQgCoSEAoLUm9iZTAwM3YwMDIQ",
            "gSoSEAoLUm9iZTAwM3YwMDMQgioSEAoLUm9iZTAwM3YwMDQQgyoSEAoLUm9i",
            "ZTAwM3YwMDUQhCoSEAoLUm9iZTAwM3YwMDYQhSoSEAoLUm9iZTAwM3YwMDcQ",
            "hioSEAoLUm9iZTAwM3YwMDgQhyoSEAoLRXllYnJvd3MwMDEQgCwSEAoLRXll",
            "YnJvd3MwMDIQgSwSEAoLRXllYnJvd3MwMDMQgiwSEAoLRXllYnJvd3MwMDQQ",
            "gywSEAoLRXllczAwMXYwMDEQgC4SEAoLRXllczAwMXYwMDIQgS4SEAoLRXll",
            "czAwMXYwMDMQgi4SDQoISGFpck0wMDEQgDASDQoISGFpckYwMDEQgDESDQoI",
            "SGFpckYwMDIQgTESDwoKSGF0MDAxdjAwMRCAMhIPCgpIYXQwMDF2MDAyEIEy",
            "Eg8KCkhhdDAwMXYwMDMQgjISDwoKSGF0MDAxdjAwNBCDMhIPCgpIYXQwMDF2",
            "MDA1EIQyEg8KCkhhdDAwMXYwMDYQhTISDwoKSGF0MDAxdjAwNxCGMhIPCgpI",
            "YXQwMDF2MDA4EIcyEhEKDEhlYWRIYW5kczAwMRCANBIRCgxNb3VzdGFjaGUw",
            "MDEQgDYSEQoMTW91c3RhY2hlMDAyEIE2EhEKDE1vdXN0YWNoZTAwMxCCNhIR",
            "CgxTdGFmZjAwMXYwMDEQgDgSEQoMU3RhZmYwMDF2MDAyEIE4EhEKDFN0YWZm",
            "MDAxdjAwMxCCOBIRCgxTdGFmZjAwMXYwMDQQgzgSEQoMRXllbGFzaGVzMDAx",
            "EIA6EhUKD0ZpcmVmbGFzaFJlY2lwZRC6hD0SFQoPRGV2aWxQYWNrUmVjaXBl",
            "ELuEPRIWChBTdG9uZVRyb2xsUmVjaXBlELyEPRIWChBGcm9zdGJsYXN0UmVj",
            "aXBlEL2EPRIXChFTYXR5ckhlYWxlclJlY2lwZRC+hD0SEAoKR3Jvd1JlY2lw",
            "ZRC/hD0SFAoOT3V0YnVyc3RSZWNpcGUQwIQ9EhIKDFRhcmdldFJlY2lwZRDB",
            "hD0SFQoPRmlyZXB1a2VyUmVjaXBlEMKEPRIYChJFeHBsb3NpdmVFeWVSZWNp",
            "cGUQw4Q9EhEKC0RlbW9uUmVjaXBlEMSEPRISCgxHbm9tZXNSZWNpcGUQxYQ9",
            "EhcKEVdpbnRlcnN0b3JtUmVjaXBlEMaEPRIWChBFYXJ0aHNoYWtlUmVjaXBl",
            "EMeEPRIRCgtHb2xlbVJlY2lwZRDIhD0SEQoLR2lhbnRSZWNpcGUQyYQ9EhAK",
            "CkhlYWxSZWNpcGUQyoQ9EhQKDkNvbmVsaW5nUmVjaXBlEMuEPRIQCgpSb290",
            "UmVjaXBlEMyEPRIVCg9CYXJrVHJvbGxSZWNpcGUQzYQ9EhYKEFRpbWJlckh1",
            "bGtSZWNpcGUQzoQ9Ki8KFUl0ZW1VcGdyYWRlSWRlbnRpZmllchIWChJJbnZh",
            "bGlkSXRlbVVwZ3JhZGUQAEIuWixuYWthbWEvcGx1Z2lucy9wcm90b3MvR3Jh",
            "bmRQaWtlL1NwZWxsZHVzdC92MWIGcHJvdG8z"));
      // The dependency array is checked against the schema's imports by count and by name in
      // order, and a mismatch throws a DescriptorValidationException. Enum types pair with
      // top-level enums by position. Each message entry gives its CLR type, its static Parser for
      // reflective parsing, and CLR property names in field-declaration order: six for Item, five
      // for ItemProperty. For example, Item's first field is reached through Identifier and its
      // sixth through Texture. Adding a field means adding its name at the matching position. The
      // three nulls mean no oneofs, nested enums or nested messages.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::CynoNix.Spelldust.V1.PropertiesReflection.Descriptor, global::CynoNix.V1.CommonReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::CynoNix.Spelldust.V1.ItemType), typeof(global::CynoNix.Spelldust.V1.ItemIdentifier), typeof(global::CynoNix.Spelldust.V1.ItemUpgradeIdentifier), }, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::CynoNix.Spelldust.V1.Item), global::CynoNix.Spelldust.V1.Item.Parser, new[]{ "Identifier", "Level", "UsedAt", "Count", "Tint", "Texture" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::CynoNix.Spelldust.V1.ItemProperty), global::CynoNix.Spelldust.V1.ItemProperty.Parser, new[]{ "Type", "Value", "Magnitude", "Targets", "Affects" }, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
