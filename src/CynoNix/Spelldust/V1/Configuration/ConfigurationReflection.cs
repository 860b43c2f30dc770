#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace CynoNix.Spelldust.V1.Configuration {

  /// <summary>Holder for reflection information generated from CynoNix/Spelldust/v1/Configuration/Configuration.proto</summary>
  public static partial class ConfigurationReflection {

    #region Descriptor
    /// <summary>
    /// Callers get message, field, map and oneof metadata for every type registered below from this
    /// object. Reading it runs the static constructor first, so the first caller pays for the
    /// base64 decode and descriptor linking. Any exception thrown there surfaces as a
    /// TypeInitializationException, on that access and on every later one, because the runtime does
    /// not retry a failed type initializer.
    /// </summary>
    public static pbr::FileDescriptor Descriptor {
      // Returns the cached field without any locking of its own. The runtime finishes the static
      // constructor before this getter can run, so outside code never sees the field before it is
      // assigned. If the constructor failed, this call throws instead of returning null.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned exactly once, as the last step of the static constructor, and never reassigned
    /// anywhere in this class. It is the single shared instance that every reader of Descriptor
    /// receives.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The runtime runs a static constructor at most once per application domain and holds its
    /// type-initialization lock while it runs. Concurrent first readers of Descriptor therefore
    /// wait for this body and then all see the same result. The steps must stay in this order: the
    /// bytes are decoded first and then handed to FromGeneratedCode. The imported descriptors in
    /// that call are read through their own Descriptor properties, so their type initializers run
    /// before this file's descriptor is linked.
    /// </summary>
    static ConfigurationReflection() {
      // The concatenated fragments form a single base64 text, and FromBase64String decodes only
      // the joined whole. One fragment therefore cannot be changed on its own without breaking the
      // characters and padding around it. The resulting byte array is a serialized
      // FileDescriptorProto. A malformed character or wrong padding throws FormatException inside
      // the type initializer, which leaves the whole class unusable.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CjhHcmFuZFBpa2UvU3BlbGxkdXN0L3YxL0NvbmZpZ3VyYXRpb24vQ29uZmln",
            "dXJhdGlvbi5wcm90bxIkR3JhbmRQaWtlLlNwZWxsZHVzdC52MS5Db25maWd1",
            "cmF0aW9uGhlHcmFuZFBpa2UvdjEvQ29tbW9uLnByb3RvGiVHcmFuZFBpa2Uv",
            "U3BlbGxkdXN0L3YxL1VwZ3JhZGVzLnByb3RvGidHcmFuZFBpa2UvU3BlbGxk",
            "dXN0L3YxL1Byb3BlcnRpZXMucHJvdG8aJEdyYW5kUGlrZS9TcGVsbGR1c3Qv",
            "djEvQWJpbGl0eS5wcm90bxoiR3JhbmRQaWtlL1NwZWxsZHVzdC92MS9DYXJk",
            "cy5wcm90bxoiR3JhbmRQaWtlL1NwZWxsZHVzdC92MS9JdGVtcy5wcm90bxoi",
            "R3JhbmRQaWtlL1NwZWxsZHVzdC92MS9FbnVtcy5wcm90bxouR3JhbmRQaWtl",
            "L1NwZWxsZHVzdC92MS9TdG9yZS9JbkdhbWVTdG9yZS5wcm90bxomR3JhbmRQ",
            "aWtlL1NwZWxsZHVzdC92MS9Vc2VyL1VzZXIucHJvdG8aJ0dyYW5kUGlrZS9T",
            "cGVsbGR1c3QvdjEvVXNlci9UYXNrcy5wcm90bxolR3JhbmRQaWtlL1NwZWxs",
            "ZHVzdC92MS9TdW1tb25lci5wcm90byKfBQoVU3VtbW9uZXJDb25maWd1cmF0",
            "aW9uEjQKCnByb3BlcnRpZXMYASADKAsyIC5HcmFuZFBpa2UuU3BlbGxkdXN0",
            "LnYxLlByb3BlcnR5EjIKCWFiaWxpdGllcxgCIAMoCzIfLkdyYW5kUGlrZS5T",
            "cGVsbGR1c3QudjEuQWJpbGl0eRJRCgZsZXZlbHMYAyADKAsyQS5HcmFuZFBp",
            "a2UuU3BlbGxkdXN0LnYxLkNvbmZpZ3VyYXRpb24uU3VtbW9uZXJDb25maWd1",
            "cmF0aW9uLkxldmVsEmcKDnZhbGlkSXRlbVR5cGVzGAQgAygLMk8uR3JhbmRQ",
            "aWtlLlNwZWxsZHVzdC52MS5Db25maWd1cmF0aW9uLlN1bW1vbmVyQ29uZmln",
            "dXJhdGlvbi5WYWxpZEl0ZW1UeXBlc0VudHJ5GoYCCgVMZXZlbBI+CgxyZXF1",
            "aXJlbWVudHMYASABKAsyKC5HcmFuZFBpa2UuU3BlbGxkdXN0LnYxLlVzZXIu",
            "VXNlci5XYWxsZXQSDQoFdGl0bGUYAiABKAkSNAoKcHJvcGVydGllcxgDIAMo",
            "CzIgLkdyYW5kUGlrZS5TcGVsbGR1c3QudjEuUHJvcGVydHkSMgoJYWJpbGl0",
            "aWVzGAQgAygLMh8uR3JhbmRQaWtlLlNwZWxsZHVzdC52MS5BYmlsaXR5EkQK",
            "EGFkZGl0aW9uYWxTYWxhcnkYBSADKAsyKi5HcmFuZFBpa2UuU3BlbGxkdXN0",
            "LnYxLlN0b3JlLlNwZWNpZmljSXRlbRpXChNWYWxpZEl0ZW1UeXBlc0VudHJ5",
            "EgsKA2tleRgBIAEoDRIvCgV2YWx1ZRgCIAEoDjIgLkdyYW5kUGlrZS5TcGVs",
            "bGR1c3QudjEuSXRlbVR5cGU6AjgBIs4EChFDYXJkQ29uZmlndXJhdGlvbhI6",
            "CgppZGVudGlmaWVyGAEgASgOMiYuR3JhbmRQaWtlLlNwZWxsZHVzdC52MS5D",
            "YXJkSWRlbnRpZmllchIuCgR0eXBlGAIgASgOMiAuR3JhbmRQaWtlLlNwZWxs",
            "ZHVzdC52MS5DYXJkVHlwZRIyCgZyYXJpdHkYAyABKA4yIi5HcmFuZFBpa2Uu",
            "U3BlbGxkdXN0LnYxLlJhcml0eUVudW0SDAoEY29zdBgEIAEoBRISCgpjYXN0",
            "VGFyZ2V0GAUgASgNEikKCmNhc3RWZWN0b3IYBiABKAsyFS5HcmFuZFBpa2Uu",
            "djEuVmVjdG9yMxI0Cgpwcm9wZXJ0aWVzGAcgAygLMiAuR3JhbmRQaWtlLlNw",
            "ZWxsZHVzdC52MS5Qcm9wZXJ0eRIyCglhYmlsaXRpZXMYCCADKAsyHy5HcmFu",
            "ZFBpa2UuU3BlbGxkdXN0LnYxLkFiaWxpdHkSNwoLdXBncmFkZUNvc3QYCSAD",
            "KAsyIi5HcmFuZFBpa2UuU3BlbGxkdXN0LnYxLlN0b3JlLkNvc3QSVwoIdXBn",
            "cmFkZXMYCiADKAsyRS5HcmFuZFBpa2UuU3BlbGxkdXN0LnYxLkNvbmZpZ3Vy",
            "YXRpb24uQ2FyZENvbmZpZ3VyYXRpb24uVXBncmFkZXNFbnRyeRpQCg1VcGdy",
            "YWRlc0VudHJ5EgsKA2tleRgBIAEoDRIuCgV2YWx1ZRgCIAEoCzIfLkdyYW5k",
            "UGlrZS5TcGVsbGR1c3QudjEuVXBncmFkZToCOAEimAgKEUdhbWVDb25maWd1",
            "cmF0aW9uEk8KBHNpemUYASADKAsyQS5HcmFuZFBpa2UuU3BlbGxkdXN0LnYx",
            "LkNvbmZpZ3VyYXRpb24uR2FtZUNvbmZpZ3VyYXRpb24uU2l6ZUVudHJ5ElEK",
            "BXNwZWVkGAIgAygLMkIuR3JhbmRQaWtlLlNwZWxsZHVzdC52MS5Db25maWd1",
            "cmF0aW9uLkdhbWVDb25maWd1cmF0aW9uLlNwZWVkRW50cnkSXQoLYXR0YWNr",
            "U3BlZWQYAyADKAsySC5HcmFuZFBpa2UuU3BlbGxkdXN0LnYxLkNvbmZpZ3Vy",
            "YXRpb24uR2FtZUNvbmZpZ3VyYXRpb24uQXR0YWNrU3BlZWRFbnRyeRJRCgVy",
            "YW5nZRgEIAMoCzJCLkdyYW5kUGlrZS5TcGVsbGR1c3QudjEuQ29uZmlndXJh",
            "dGlvbi5HYW1lQ29uZmlndXJhdGlvbi5SYW5nZUVudHJ5EhIKCnNwZWVkU2Nh",
            "bGUYBSABKAISEQoJc2l6ZVNjYWxlGAYgASgCEicKCmFyZW5hU2hhcGUYByAB",
            "KAsyEy5HcmFuZFBpa2UudjEuU2hhcGUSKwoOYXJlbmFPYnN0YWNsZXMYCCAD",
            "KAsyEy5HcmFuZFBpa2UudjEuU2hhcGUSZwoQbG9jYWxTcGF3blBvaW50cxgJ",
            "IAMoCzJNLkdyYW5kUGlrZS5TcGVsbGR1c3QudjEuQ29uZmlndXJhdGlvbi5H",
            "YW1lQ29uZmlndXJhdGlvbi5Mb2NhbFNwYXduUG9pbnRzRW50cnkSaQoRcmVt",
            "b3RlU3Bhd25Qb2ludHMYCiADKAsyTi5HcmFuZFBpa2UuU3BlbGxkdXN0LnYx",
            "LkNvbmZpZ3VyYXRpb24uR2FtZUNvbmZpZ3VyYXRpb24uUmVtb3RlU3Bhd25Q",
            "b2ludHNFbnRyeRorCglTaXplRW50cnkSCwoDa2V5GAEgASgNEg0KBXZhbHVl",
            "GAIgASgCOgI4ARosCgpTcGVlZEVudHJ5EgsKA2tleRgBIAEoDRINCgV2YWx1",
            "ZRgCIAEoAjoCOAEaMgoQQXR0YWNrU3BlZWRFbnRyeRILCgNrZXkYASABKA0S",
            "DQoFdmFsdWUYAiABKAI6AjgBGiwKClJhbmdlRW50cnkSCwoDa2V5GAEgASgN",
            "Eg0KBXZhbHVlGAIgASgCOgI4ARpOChVMb2NhbFNwYXduUG9pbnRzRW50cnkS",
            "CwoDa2V5GAEgASgJEiQKBXZhbHVlGAIgASgLMhUuR3JhbmRQaWtlLnYxLlZl",
            "Y3RvcjM6AjgBGk8KFlJlbW90ZVNwYXduUG9pbnRzRW50cnkSCwoDa2V5GAEg",
            "ASgJEiQKBXZhbHVlGAIgASgLMhUuR3JhbmRQaWtlLnYxLlZlY3RvcjM6AjgB",
            "IskDChFJdGVtQ29uZmlndXJhdGlvbhI6CgppZGVudGlmaWVyGAEgASgOMiYu",
            "R3JhbmRQaWtlLlNwZWxsZHVzdC52MS5JdGVtSWRlbnRpZmllchIuCgR0eXBl",
            "GAIgASgOMiAuR3JhbmRQaWtlLlNwZWxsZHVzdC52MS5JdGVtVHlwZRIyCgZy",
            "YXJpdHkYAyABKA4yIi5HcmFuZFBpa2UuU3BlbGxkdXN0LnYxLlJhcml0eUVu",
            "dW0SOAoKcHJvcGVydGllcxgEIAMoCzIkLkdyYW5kUGlrZS5TcGVsbGR1c3Qu",
            "djEuSXRlbVByb3BlcnR5EjIKCWFiaWxpdGllcxgFIAMoCzIfLkdyYW5kUGlr",
            "ZS5TcGVsbGR1c3QudjEuQWJpbGl0eRISCgpjb25zdW1hYmxlGAYgASgIEhEK",
            "CXNwYXduYWJsZRgHIAEoCBINCgVsZXZlbBgIIAEoDRI+Cgx2YWxpZEF2YXRh",
            "cnMYCSADKA4yKC5HcmFuZFBpa2UuU3BlbGxkdXN0LnYxLldpemFyZEF2YXRh",
            "ckVudW0SMAoHYWZmZWN0cxgKIAEoCzIfLkdyYW5kUGlrZS5TcGVsbGR1c3Qu",
            "djEuQWZmZWN0cyKrCQoWRWNvbm9taWNzQ29uZmlndXJhdGlvbhJaCgd3ZWln",
            "aHRzGAEgAygLMkkuR3JhbmRQaWtlLlNwZWxsZHVzdC52MS5Db25maWd1cmF0",
            "aW9uLkVjb25vbWljc0NvbmZpZ3VyYXRpb24uV2VpZ2h0c0VudHJ5EmoKD3dl",
            "aWdodHNNb2RpZmllchgCIAMoCzJRLkdyYW5kUGlrZS5TcGVsbGR1c3QudjEu",
            "Q29uZmlndXJhdGlvbi5FY29ub21pY3NDb25maWd1cmF0aW9uLldlaWdodHNN",
            "b2RpZmllckVudHJ5ElYKBXRpbWVyGAMgAygLMkcuR3JhbmRQaWtlLlNwZWxs",
            "ZHVzdC52MS5Db25maWd1cmF0aW9uLkVjb25vbWljc0NvbmZpZ3VyYXRpb24u",
            "VGltZXJFbnRyeRJeCgliYXNlQ29zdHMYBCADKAsySy5HcmFuZFBpa2UuU3Bl",
            "bGxkdXN0LnYxLkNvbmZpZ3VyYXRpb24uRWNvbm9taWNzQ29uZmlndXJhdGlv",
            "bi5CYXNlQ29zdHNFbnRyeRJqCg9jb3N0UHJvZ3Jlc3Npb24YBSADKAsyUS5H",
            "cmFuZFBpa2UuU3BlbGxkdXN0LnYxLkNvbmZpZ3VyYXRpb24uRWNvbm9taWNz",
            "Q29uZmlndXJhdGlvbi5Db3N0UHJvZ3Jlc3Npb25FbnRyeRIbChNzdG9yZUNv",
            "c3RNdWx0aXBsaWVyGAYgASgCEhoKEnNwZWxsZHVzdFBlck1pbnV0ZRgHIAEo",
            "AhqfAQoFTGV2ZWwSZAoJcGVyUmFyaXR5GAEgAygLMlEuR3JhbmRQaWtlLlNw",
            "ZWxsZHVzdC52MS5Db25maWd1cmF0aW9uLkVjb25vbWljc0NvbmZpZ3VyYXRp",
            "b24uTGV2ZWwuUGVyUmFyaXR5RW50cnkaMAoOUGVyUmFyaXR5RW50cnkSCwoD",
            "a2V5GAEgASgNEg0KBXZhbHVlGAIgASgCOgI4ARpyCgxXZWlnaHRzRW50cnkS",
            "CwoDa2V5GAEgASgNElEKBXZhbHVlGAIgASgLMkIuR3JhbmRQaWtlLlNwZWxs",
            "ZHVzdC52MS5Db25maWd1cmF0aW9uLkVjb25vbWljc0NvbmZpZ3VyYXRpb24u",
            "TGV2ZWw6AjgBGjYKFFdlaWdodHNNb2RpZmllckVudHJ5EgsKA2tleRgBIAEo",
            "DRINCgV2YWx1ZRgCIAEoAjoCOAEacAoKVGltZXJFbnRyeRILCgNrZXkYASAB",
            "KA0SUQoFdmFsdWUYAiABKAsyQi5HcmFuZFBpa2UuU3BlbGxkdXN0LnYxLkNv",
            "bmZpZ3VyYXRpb24uRWNvbm9taWNzQ29uZmlndXJhdGlvbi5MZXZlbDoCOAEa",
            "MAoOQmFzZUNvc3RzRW50cnkSCwoDa2V5GAEgASgNEg0KBXZhbHVlGAIgASgN",
            "OgI4ARp6ChRDb3N0UHJvZ3Jlc3Npb25FbnRyeRILCgNrZXkYASABKA0SUQoF",
            "dmFsdWUYAiABKAsyQi5HcmFuZFBpa2UuU3BlbGxkdXN0LnYxLkNvbmZpZ3Vy",
            "YXRpb24uRWNvbm9taWNzQ29uZmlndXJhdGlvbi5MZXZlbDoCOAEi7AIKE0xl",
            "YWd1ZUNvbmZpZ3VyYXRpb24STwoGbGV2ZWxzGAEgAygLMj8uR3JhbmRQaWtl",
            "LlNwZWxsZHVzdC52MS5Db25maWd1cmF0aW9uLkxlYWd1ZUNvbmZpZ3VyYXRp",
            "b24uTGV2ZWwagwIKBUxldmVsEhEKCXByb21vdGlvbhgBIAEoDRIQCghkZW1v",
            "dGlvbhgCIAEoDRIsCgVhcmVuYRgDIAEoCzIdLkdyYW5kUGlrZS5TcGVsbGR1",
            "c3QudjEuQXJlbmESFAoMZGl2aXNpb25OYW1lGAQgASgJEhEKCWFyZW5hTmFt",
            "ZRgFIAEoCRJACg5wcm9tb3Rpb25Cb251cxgGIAEoCzIoLkdyYW5kUGlrZS5T",
            "cGVsbGR1c3QudjEuU3RvcmUuSXRlbUJ1bmRsZRI8Cgpwcml6ZU1vbmV5GAcg",
            "ASgLMiguR3JhbmRQaWtlLlNwZWxsZHVzdC52MS5TdG9yZS5JdGVtQnVuZGxl",
            "Is4CChVDdXJyZW5jeUNvbmZpZ3VyYXRpb24SVwoGcmFyaXR5GAEgAygLMkcu",
            "R3JhbmRQaWtlLlNwZWxsZHVzdC52MS5Db25maWd1cmF0aW9uLkN1cnJlbmN5",
            "Q29uZmlndXJhdGlvbi5SYXJpdHlFbnRyeRJZCgdjaGFuY2VzGAIgAygLMkgu",
            "R3JhbmRQaWtlLlNwZWxsZHVzdC52MS5Db25maWd1cmF0aW9uLkN1cnJlbmN5",
            "Q29uZmlndXJhdGlvbi5DaGFuY2VzRW50cnkaUQoLUmFyaXR5RW50cnkSCwoD",
            "a2V5GAEgASgNEjEKBXZhbHVlGAIgASgOMiIuR3JhbmRQaWtlLlNwZWxsZHVz",
            "dC52MS5SYXJpdHlFbnVtOgI4ARouCgxDaGFuY2VzRW50cnkSCwoDa2V5GAEg",
            "ASgNEg0KBXZhbHVlGAIgASgCOgI4ASK1AwoNQ29uZmlndXJhdGlvbhJPCghz",
            "dW1tb25lchgBIAEoCzI7LkdyYW5kUGlrZS5TcGVsbGR1c3QudjEuQ29uZmln",
            "dXJhdGlvbi5TdW1tb25lckNvbmZpZ3VyYXRpb25IABJHCgRjYXJkGAIgASgL",
            "MjcuR3JhbmRQaWtlLlNwZWxsZHVzdC52MS5Db25maWd1cmF0aW9uLkNhcmRD",
            "b25maWd1cmF0aW9uSAASRwoEaXRlbRgDIAEoCzI3LkdyYW5kUGlrZS5TcGVs",
            "bGR1c3QudjEuQ29uZmlndXJhdGlvbi5JdGVtQ29uZmlndXJhdGlvbkgAEkgK",
            "BXN0YXRlGAQgASgLMjkuR3JhbmRQaWtlLlNwZWxsZHVzdC52MS5Db25maWd1",
            "cmF0aW9uLkNvbmZpZ3VyYXRpb24uU3RhdGUaZgoFU3RhdGUSEQoJc3RhcnRE",
            "YXRlGAEgASgDEhAKCHN0b3BEYXRlGAIgASgDEjgKB2N1cnJlbnQYAyABKA4y",
            "Jy5HcmFuZFBpa2UuU3BlbGxkdXN0LnYxLkNvbmZpZ1N0YXRlRW51bUIPCg1j",
            "b25maWd1cmF0aW9uIuwDCg5Db25maWd1cmF0aW9ucxJFCgRnYW1lGAEgASgL",
            "MjcuR3JhbmRQaWtlLlNwZWxsZHVzdC52MS5Db25maWd1cmF0aW9uLkdhbWVD",
            "b25maWd1cmF0aW9uEk0KCGN1cnJlbmN5GAQgASgLMjsuR3JhbmRQaWtlLlNw",
            "ZWxsZHVzdC52MS5Db25maWd1cmF0aW9uLkN1cnJlbmN5Q29uZmlndXJhdGlv",
            "bhJPCgllY29ub21pY3MYBSABKAsyPC5HcmFuZFBpa2UuU3BlbGxkdXN0LnYx",
            "LkNvbmZpZ3VyYXRpb24uRWNvbm9taWNzQ29uZmlndXJhdGlvbhJKCgdsZWFn",
            "dWVzGAYgASgLMjkuR3JhbmRQaWtlLlNwZWxsZHVzdC52MS5Db25maWd1cmF0",
            "aW9uLkxlYWd1ZUNvbmZpZ3VyYXRpb24SSgoRdGFza0NvbmZpZ3VyYXRpb24Y",
            "ByABKAsyLy5HcmFuZFBpa2UuU3BlbGxkdXN0LnYxLlVzZXIuVGFza0NvbmZp",
            "Z3VyYXRpb25zEkoKDWNvbmZpZ3VyYXRpb24YAiADKAsyMy5HcmFuZFBpa2Uu",
            "U3BlbGxkdXN0LnYxLkNvbmZpZ3VyYXRpb24uQ29uZmlndXJhdGlvbhIPCgd2",
            "ZXJzaW9uGAMgASgNIr0CChRCYWNrZW5kQ29uZmlndXJhdGlvbhJMCg5jb25m",
            "aWd1cmF0aW9ucxgBIAEoCzI0LkdyYW5kUGlrZS5TcGVsbGR1c3QudjEuQ29u",
            "ZmlndXJhdGlvbi5Db25maWd1cmF0aW9ucxI7CgVpdGVtcxgCIAEoCzIsLkdy",
            "YW5kUGlrZS5TcGVsbGR1c3QudjEuU3RvcmUuSXRlbXNDb250YWluZXISQAoL",
            "Y29tcHJlc3Npb24YAyABKA4yKy5HcmFuZFBpa2UuU3BlbGxkdXN0LnYxLkNv",
            "bXByZXNzaW9uVHlwZUVudW0SSgoNZHluYW1pY0Fzc2V0cxgEIAEoCzIzLkdy",
            "YW5kUGlrZS5TcGVsbGR1c3QudjEuQ29uZmlndXJhdGlvbi5EeW5hbWljQXNz",
            "ZXRzEgwKBGhhc2gYBSABKAkiKwoLV2l6YXJkTmFtZXMSDAoEbWFsZRgBIAMo",
            "CRIOCgZmZW1hbGUYAiADKAkikAEKE1NlcnZlckNvbmZpZ3VyYXRpb24SGAoQ",
            "bWF0Y2htYWtpbmdEZWxheRgBIAEoDRIdChVtYXRjaG1ha2luZ0RlbGF5U3Rl",
            "cHMYAiABKA0SQAoLY29tcHJlc3Npb24YAyABKA4yKy5HcmFuZFBpa2UuU3Bl",
            "bGxkdXN0LnYxLkNvbXByZXNzaW9uVHlwZUVudW0ixgIKDUR5bmFtaWNBc3Nl",
            "dHMSEwoLZG93bmxvYWRVcmwYASABKAkSYgoSZHluYW1pY0Fzc2V0Q29uZmln",
            "GAIgAygLMkYuR3JhbmRQaWtlLlNwZWxsZHVzdC52MS5Db25maWd1cmF0aW9u",
            "LkR5bmFtaWNBc3NldHMuRHluYW1pY0Fzc2V0Q29uZmlnGrsBChJEeW5hbWlj",
            "QXNzZXRDb25maWcSEgoKYnVuZGxlTmFtZRgBIAEoCRISCgpidW5kbGVIYXNo",
            "GAIgASgJEhYKDnRhcmdldFBsYXRmb3JtGAMgASgJEhQKDGRvd25sb2FkU2l6",
            "ZRgEIAEoBBIWCg5hbHdheXNEb3dubG9hZBgFIAEoCBISCgptYW5hZGF0b3J5",
            "GAYgASgIEhEKCXN0YXJ0RGF0ZRgHIAEoAxIQCghzdG9wRGF0ZRgIIAEoA0I8",
            "WjpuYWthbWEvcGx1Z2lucy9wcm90b3MvR3JhbmRQaWtlL1NwZWxsZHVzdC92",
            "MS9Db25maWd1cmF0aW9uYgZwcm90bzM="));
      // FromGeneratedCode parses the bytes, resolves this file's imports against the array of
      // eleven descriptors and binds each message to the CLR type and parser given. The imported
      // descriptors are listed in the same order as the schema's imports. The outer info passes
      // null for file-level enums, and its thirteen message entries follow the schema's message
      // order. Property-name arrays list fields in declaration order and are matched to properties
      // by name. Null slots in the nested arrays stand for map entry types, which have no class of
      // their own; GameConfiguration has six of them. Configuration also declares one oneof, named
      // Configuration.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::CynoNix.V1.CommonReflection.Descriptor, global::CynoNix.Spelldust.V1.UpgradesReflection.Descriptor, global::CynoNix.Spelldust.V1.PropertiesReflection.Descriptor, global::CynoNix.Spelldust.V1.AbilityReflection.Descriptor, global::CynoNix.Spelldust.V1.CardsReflection.Descriptor, global::CynoNix.Spelldust.V1.ItemsReflection.Descriptor, global::CynoNix.Spelldust.V1.EnumsReflection.Descriptor, global::CynoNix.Spelldust.V1.Store.InGameStoreReflection.Descriptor, global::CynoNix.Spelldust.V1.User.UserReflection.Descriptor, global::CynoNix.Spelldust.V1.User.TasksReflection.Descriptor, global::CynoNix.Spelldust.V1.SummonerReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::CynoNix.Spelldust.V1.Configuration.SummonerConfiguration), global::CynoNix.Spelldust.V1.Configuration.SummonerConfiguration.Parser, new[]{ "Properties", "Abilities", "Levels", "ValidItemTypes" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::CynoNix.Spelldust.V1.Configuration.SummonerConfiguration.Types.Level), global::CynoNix.Spelldust.V1.Configuration.SummonerConfiguration.Types.Level.Parser, new[]{ "Requirements", "Title", "Properties", "Abilities", "AdditionalSalary" }, null, null, null), null, }),
            new pbr::GeneratedClrTypeInfo(typeof(global::CynoNix.Spelldust.V1.Configuration.CardConfiguration), global::CynoNix.Spelldust.V1.Configuration.CardConfiguration.Parser, new[]{ "Identifier", "Type", "Rarity", "Cost", "CastTarget", "CastVector", "Properties", "Abilities", "UpgradeCost", "Upgrades" }, null, null, new pbr::GeneratedClrTypeInfo[] { null, }),
            new pbr::GeneratedClrTypeInfo(typeof(global::CynoNix.Spelldust.V1.Configuration.GameConfiguration), global::CynoNix.Spelldust.V1.Configuration.GameConfiguration.Parser, new[]{ "Size", "Speed", "AttackSpeed", "Range", "SpeedScale", "SizeScale", "ArenaShape", "ArenaObstacles", "LocalSpawnPoints", "RemoteSpawnPoints" }, null, null, new pbr::GeneratedClrTypeInfo[] { null, null, null, null, null, null, }),
            new pbr::GeneratedClrTypeInfo(typeof(global::CynoNix.Spelldust.V1.Configuration.ItemConfiguration), global::CynoNix.Spelldust.V1.Configuration.ItemConfiguration.Parser, new[]{ "Identifier", "Type", "Rarity", "Properties", "Abilities", "Consumable", "Spawnable", "Level", "ValidAvatars", "Affects" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::CynoNix.Spelldust.V1.Configuration.EconomicsConfiguration), global::CynoNix.Spelldust.V1.Configuration.EconomicsConfiguration.Parser, new[]{ "Weights", "WeightsModifier", "Timer", "BaseCosts", "CostProgression", "StoreCostMultiplier", "SpelldustPerMinute" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::CynoNix.Spelldust.V1.Configuration.EconomicsConfiguration.Types.Level), global::CynoNix.Spelldust.V1.Configuration.EconomicsConfiguration.Types.Level.Parser, new[]{ "PerRarity" }, null, null, new pbr::GeneratedClrTypeInfo[] { null, }), null, null, null, null, null, }),
            new pbr::GeneratedClrTypeInfo(typeof(global::CynoNix.Spelldust.V1.Configuration.LeagueConfiguration), global::CynoNix.Spelldust.V1.Configuration.LeagueConfiguration.Parser, new[]{ "Levels" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::CynoNix.Spelldust.V1.Configuration.LeagueConfiguration.Types.Level), global::CynoNix.Spelldust.V1.Configuration.LeagueConfiguration.Types.Level.Parser, new[]{ "Promotion", "Demotion", "Arena", "DivisionName", "ArenaName", "PromotionBonus", "PrizeMoney" }, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::CynoNix.Spelldust.V1.Configuration.CurrencyConfiguration), global::CynoNix.Spelldust.V1.Configuration.CurrencyConfiguration.Parser, new[]{ "Rarity", "Chances" }, null, null, new pbr::GeneratedClrTypeInfo[] { null, null, }),
            new pbr::GeneratedClrTypeInfo(typeof(global::CynoNix.Spelldust.V1.Configuration.Configuration), global::CynoNix.Spelldust.V1.Configuration.Configuration.Parser, new[]{ "Summoner", "Card", "Item", "State" }, new[]{ "Configuration" }, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::CynoNix.Spelldust.V1.Configuration.Configuration.Types.State), global::CynoNix.Spelldust.V1.Configuration.Configuration.Types.State.Parser, new[]{ "StartDate", "StopDate", "Current" }, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::CynoNix.Spelldust.V1.Configuration.Configurations), global::CynoNix.Spelldust.V1.Configuration.Configurations.Parser, new[]{ "Game", "Currency", "Economics", "Leagues", "TaskConfiguration", "Configuration", "Version" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::CynoNix.Spelldust.V1.Configuration.BackendConfiguration), global::CynoNix.Spelldust.V1.Configuration.BackendConfiguration.Parser, new[]{ "Configurations", "Items", "Compression", "DynamicAssets", "Hash" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::CynoNix.Spelldust.V1.Configuration.WizardNames), global::CynoNix.Spelldust.V1.Configuration.WizardNames.Parser, new[]{ "Male", "Female" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::CynoNix.Spelldust.V1.Configuration.ServerConfiguration), global::CynoNix.Spelldust.V1.Configuration.ServerConfiguration.Parser, new[]{ "MatchmakingDelay", "MatchmakingDelaySteps", "Compression" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::CynoNix.Spelldust.V1.Configuration.DynamicAssets), global::CynoNix.Spelldust.V1.Configuration.DynamicAssets.Parser, new[]{ "DownloadUrl", "DynamicAssetConfig" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::CynoNix.Spelldust.V1.Configuration.DynamicAssets.Types.DynamicAssetConfig), global::CynoNix.Spelldust.V1.Configuration.DynamicAssets.Types.DynamicAssetConfig.Parser, new[]{ "BundleName", "BundleHash", "TargetPlatform", "DownloadSize", "AlwaysDownload", "Manadatory", "StartDate", "StopDate" }, null, null, null)})
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
