#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;

namespace CynoNix.Spelldust.V1.Configuration {

  /// <summary>Holder for reflection information generated from CynoNix/Spelldust/v1/Configuration/Onboarding.proto</summary>
  public static partial class OnboardingReflection {

    #region Descriptor
    /// <summary>File descriptor for CynoNix/Spelldust/v1/Configuration/Onboarding.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // The getter only reads the field and does no lazy work of its own. Every access first
      // triggers the static constructor, which the runtime runs once per application domain,
      // blocking other threads until it finishes. A caller therefore never sees a half-built
      // descriptor. If the constructor throws, for example on corrupt descriptor bytes or a
      // failing dependency, each later access to this class throws TypeInitializationException
      // instead of returning null.
      get { return descriptor; }
    }
    /// <summary>
    /// Holds the single descriptor instance shared by every caller of Descriptor. In this code it
    /// is assigned only once, at the end of the static constructor, and never replaced afterwards.
    /// Any code that needs reflection data for these messages should go through Descriptor, so that
    /// the static constructor is guaranteed to have run first.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs in two ordered steps: it decodes the embedded bytes, then passes them to
    /// FromGeneratedCode together with the dependency descriptors and the type map. Reading each
    /// dependency's Descriptor property triggers that class's own static constructor. Those
    /// dependencies are therefore fully built before this descriptor is linked against them, and
    /// this file's schema can refer to types they define.
    /// </summary>
    static OnboardingReflection() {
      // The string.Concat pieces join into one base64 string, so the line breaks between the
      // pieces carry no meaning. Convert.FromBase64String throws FormatException if any character
      // is altered or the total length stops being valid base64. A change that still decodes can
      // fail later, when the bytes are parsed into a descriptor. The message and field layout in
      // these bytes must match, in order, the CLR types and property names passed to
      // FromGeneratedCode below. Both parts therefore have to change together.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CjVHcmFuZFBpa2UvU3BlbGxkdXN0L3YxL0NvbmZpZ3VyYXRpb24vT25ib2Fy",
            "ZGluZy5wcm90bxIkR3JhbmRQaWtlLlNwZWxsZHVzdC52MS5Db25maWd1cmF0",
            "aW9uGhlHcmFuZFBpa2UvdjEvQ29tbW9uLnByb3RvGiJHcmFuZFBpa2UvU3Bl",
            "bGxkdXN0L3YxL0VudW1zLnByb3RvGiJHcmFuZFBpa2UvU3BlbGxkdXN0L3Yx",
            "L0l0ZW1zLnByb3RvGiJHcmFuZFBpa2UvU3BlbGxkdXN0L3YxL0NhcmRzLnBy",
            "b3RvGiVHcmFuZFBpa2UvU3BlbGxkdXN0L3YxL1N1bW1vbmVyLnByb3RvGi5H",
            "cmFuZFBpa2UvU3BlbGxkdXN0L3YxL1N0b3JlL0luR2FtZVN0b3JlLnByb3Rv",
            "IrIJChBSZWdpc3RyYXRpb25TdGVwEl8KDGNob29zZUF2YXRhchgBIAEoCzJH",
            "LkdyYW5kUGlrZS5TcGVsbGR1c3QudjEuQ29uZmlndXJhdGlvbi5SZWdpc3Ry",
            "YXRpb25TdGVwLkNob29zZUF2YXRhclN0ZXBIABJVCgpjaG9vc2VSb2JlGAIg",
            "ASgLMj8uR3JhbmRQaWtlLlNwZWxsZHVzdC52MS5Db25maWd1cmF0aW9uLlJl",
            "Z2lzdHJhdGlvblN0ZXAuSXRlbVN0ZXBIABJZCg5jaG9vc2VTa2luVG9uZRgD",
            "IAEoCzI/LkdyYW5kUGlrZS5TcGVsbGR1c3QudjEuQ29uZmlndXJhdGlvbi5S",
            "ZWdpc3RyYXRpb25TdGVwLkl0ZW1TdGVwSAASVQoKY2hvb3NlSGFpchgEIAEo",
            "CzI/LkdyYW5kUGlrZS5TcGVsbGR1c3QudjEuQ29uZmlndXJhdGlvbi5SZWdp",
            "c3RyYXRpb25TdGVwLkl0ZW1TdGVwSAASVQoKY2hvb3NlTmFtZRgFIAEoCzI/",
            "LkdyYW5kUGlrZS5TcGVsbGR1c3QudjEuQ29uZmlndXJhdGlvbi5SZWdpc3Ry",
            "YXRpb25TdGVwLk5hbWVTdGVwSAAaPgoHRGV0YWlscxINCgV0aXRsZRgBIAEo",
            "CRITCgtkZXNjcmlwdGlvbhgCIAEoCRIPCgdmb2N1c09uGAMgASgJGqMBChBD",
            "aG9vc2VBdmF0YXJTdGVwEk8KB2RldGFpbHMYASABKAsyPi5HcmFuZFBpa2Uu",
            "U3BlbGxkdXN0LnYxLkNvbmZpZ3VyYXRpb24uUmVnaXN0cmF0aW9uU3RlcC5E",
            "ZXRhaWxzEj4KDHZhbGlkQXZhdGFycxgCIAMoDjIoLkdyYW5kUGlrZS5TcGVs",
            "bGR1c3QudjEuV2l6YXJkQXZhdGFyRW51bRr6AgoISXRlbVN0ZXASTwoHZGV0",
            "YWlscxgBIAEoCzI+LkdyYW5kUGlrZS5TcGVsbGR1c3QudjEuQ29uZmlndXJh",
            "dGlvbi5SZWdpc3RyYXRpb25TdGVwLkRldGFpbHMSYwoKdmFsaWRJdGVtcxgC",
            "IAMoCzJPLkdyYW5kUGlrZS5TcGVsbGR1c3QudjEuQ29uZmlndXJhdGlvbi5S",
            "ZWdpc3RyYXRpb25TdGVwLkl0ZW1TdGVwLlZhbGlkSXRlbXNFbnRyeRo+CgVW",
            "YWxpZBI1CgVpdGVtcxgBIAMoDjImLkdyYW5kUGlrZS5TcGVsbGR1c3QudjEu",
            "SXRlbUlkZW50aWZpZXIaeAoPVmFsaWRJdGVtc0VudHJ5EgsKA2tleRgBIAEo",
            "DRJUCgV2YWx1ZRgCIAEoCzJFLkdyYW5kUGlrZS5TcGVsbGR1c3QudjEuQ29u",
            "ZmlndXJhdGlvbi5SZWdpc3RyYXRpb25TdGVwLkl0ZW1TdGVwLlZhbGlkOgI4",
            "ARpyCghOYW1lU3RlcBJPCgdkZXRhaWxzGAEgASgLMj4uR3JhbmRQaWtlLlNw",
            "ZWxsZHVzdC52MS5Db25maWd1cmF0aW9uLlJlZ2lzdHJhdGlvblN0ZXAuRGV0",
            "YWlscxIVCg1tYXhDaGFyYWN0ZXJzGAIgASgNQgYKBHN0ZXAiWgoRUmVnaXN0",
            "cmF0aW9uU3RlcHMSRQoFc3RlcHMYASADKAsyNi5HcmFuZFBpa2UuU3BlbGxk",
            "dXN0LnYxLkNvbmZpZ3VyYXRpb24uUmVnaXN0cmF0aW9uU3RlcCLLHAoOT25i",
            "b2FyZGluZ1N0ZXASTQoHdGVhY2hlchgBIAMoCzI8LkdyYW5kUGlrZS5TcGVs",
            "bGR1c3QudjEuQ29uZmlndXJhdGlvbi5PbmJvYXJkaW5nU3RlcC5UZWFjaGVy",
            "El8KD3JlY2VpdmVDdXJyZW5jeRgCIAEoCzJELkdyYW5kUGlrZS5TcGVsbGR1",
            "c3QudjEuQ29uZmlndXJhdGlvbi5PbmJvYXJkaW5nU3RlcC5SZWNlaXZlQ3Vy",
            "cmVuY3lIABJbCg1yZWNlaXZlUmVjaXBlGAMgASgLMkIuR3JhbmRQaWtlLlNw",
            "ZWxsZHVzdC52MS5Db25maWd1cmF0aW9uLk9uYm9hcmRpbmdTdGVwLlJlY2Vp",
            "dmVSZWNpcGVIABJXCgtyZWNlaXZlQ2FyZBgEIAEoCzJALkdyYW5kUGlrZS5T",
            "cGVsbGR1c3QudjEuQ29uZmlndXJhdGlvbi5PbmJvYXJkaW5nU3RlcC5SZWNl",
            "aXZlQ2FyZEgAElcKC3JlY2VpdmVJdGVtGAUgASgLMkAuR3JhbmRQaWtlLlNw",
            "ZWxsZHVzdC52MS5Db25maWd1cmF0aW9uLk9uYm9hcmRpbmdTdGVwLlJlY2Vp",
            "dmVJdGVtSAASUwoJcGxheU1hdGNoGAYgASgLMj4uR3JhbmRQaWtlLlNwZWxs",
            "ZHVzdC52MS5Db25maWd1cmF0aW9uLk9uYm9hcmRpbmdTdGVwLlBsYXlNYXRj",
            "aEgAEkUKAnVpGAcgASgLMjcuR3JhbmRQaWtlLlNwZWxsZHVzdC52MS5Db25m",
            "aWd1cmF0aW9uLk9uYm9hcmRpbmdTdGVwLlVJSAASSwoFc2NlbmUYCCABKAsy",
            "Oi5HcmFuZFBpa2UuU3BlbGxkdXN0LnYxLkNvbmZpZ3VyYXRpb24uT25ib2Fy",
            "ZGluZ1N0ZXAuU2NlbmVIABJLCgVjaGVzdBgJIAEoCzI6LkdyYW5kUGlrZS5T",
            "cGVsbGR1c3QudjEuQ29uZmlndXJhdGlvbi5PbmJvYXJkaW5nU3RlcC5DaGVz",
            "dEgAElEKCHNldHRpbmdzGAogASgLMj0uR3JhbmRQaWtlLlNwZWxsZHVzdC52",
            "MS5Db25maWd1cmF0aW9uLk9uYm9hcmRpbmdTdGVwLlNldHRpbmdzSAASSQoE",
            "dGFzaxgLIAEoCzI5LkdyYW5kUGlrZS5TcGVsbGR1c3QudjEuQ29uZmlndXJh",
            "dGlvbi5PbmJvYXJkaW5nU3RlcC5UYXNrSAAaPgoHRGV0YWlscxINCgV0aXRs",
            "ZRgBIAEoCRITCgtkZXNjcmlwdGlvbhgCIAEoCRIPCgdmb2N1c09uGAMgASgJ",
            "GqgBCg9SZWNlaXZlQ3VycmVuY3kSTQoHZGV0YWlscxgBIAEoCzI8LkdyYW5k",
            "UGlrZS5TcGVsbGR1c3QudjEuQ29uZmlndXJhdGlvbi5PbmJvYXJkaW5nU3Rl",
            "cC5EZXRhaWxzEjYKCGN1cnJlbmN5GAIgASgOMiQuR3JhbmRQaWtlLlNwZWxs",
            "ZHVzdC52MS5DdXJyZW5jeUVudW0SDgoGYW1vdW50GAMgASgNGr8ECg1SZWNl",
            "aXZlUmVjaXBlEk0KB2RldGFpbHMYASABKAsyPC5HcmFuZFBpa2UuU3BlbGxk",
            "dXN0LnYxLkNvbmZpZ3VyYXRpb24uT25ib2FyZGluZ1N0ZXAuRGV0YWlscxJg",
            "CghzcGVjaWZpYxgCIAEoCzJMLkdyYW5kUGlrZS5TcGVsbGR1c3QudjEuQ29u",
            "ZmlndXJhdGlvbi5PbmJvYXJkaW5nU3RlcC5SZWNlaXZlUmVjaXBlLkNhbmRp",
            "ZGF0ZUgAEmEKBnJhbmRvbRgDIAEoCzJPLkdyYW5kUGlrZS5TcGVsbGR1c3Qu",
            "djEuQ29uZmlndXJhdGlvbi5PbmJvYXJkaW5nU3RlcC5SZWNlaXZlUmVjaXBl",
            "LlJhbmRvbVJlY2lwZUgAGp0BCglDYW5kaWRhdGUSNgoGcmVjaXBlGAEgASgO",
            "MiYuR3JhbmRQaWtlLlNwZWxsZHVzdC52MS5JdGVtSWRlbnRpZmllchJYCgpj",
            "dXJyZW5jaWVzGAIgAygLMkQuR3JhbmRQaWtlLlNwZWxsZHVzdC52MS5Db25m",
            "aWd1cmF0aW9uLk9uYm9hcmRpbmdTdGVwLlJlY2VpdmVDdXJyZW5jeRpwCgxS",
            "YW5kb21SZWNpcGUSYAoKY2FuZGlkYXRlcxgBIAMoCzJMLkdyYW5kUGlrZS5T",
            "cGVsbGR1c3QudjEuQ29uZmlndXJhdGlvbi5PbmJvYXJkaW5nU3RlcC5SZWNl",
            "aXZlUmVjaXBlLkNhbmRpZGF0ZUIICgZyZWNpcGUakgEKC1JlY2VpdmVDYXJk",
            "Ek0KB2RldGFpbHMYASABKAsyPC5HcmFuZFBpa2UuU3BlbGxkdXN0LnYxLkNv",
            "bmZpZ3VyYXRpb24uT25ib2FyZGluZ1N0ZXAuRGV0YWlscxI0CgRjYXJkGAIg",
            "ASgOMiYuR3JhbmRQaWtlLlNwZWxsZHVzdC52MS5DYXJkSWRlbnRpZmllchr+",
            "BAoLUmVjZWl2ZUl0ZW0STQoHZGV0YWlscxgBIAEoCzI8LkdyYW5kUGlrZS5T",
            "cGVsbGR1c3QudjEuQ29uZmlndXJhdGlvbi5PbmJvYXJkaW5nU3RlcC5EZXRh",
            "aWxzEl0KCHNwZWNpZmljGAIgASgLMkkuR3JhbmRQaWtlLlNwZWxsZHVzdC52",
            "MS5Db25maWd1cmF0aW9uLk9uYm9hcmRpbmdTdGVwLlJlY2VpdmVJdGVtLlNw",
            "ZWNpZmljSAASWQoGY3VzdG9tGAMgASgLMkcuR3JhbmRQaWtlLlNwZWxsZHVz",
            "dC52MS5Db25maWd1cmF0aW9uLk9uYm9hcmRpbmdTdGVwLlJlY2VpdmVJdGVt",
            "LkN1c3RvbUgAEjoKBmJ1bmRsZRgEIAEoCzIoLkdyYW5kUGlrZS5TcGVsbGR1",
            "c3QudjEuU3RvcmUuSXRlbUJ1bmRsZUgAEmUKDHJhbmRvbUJ1bmRsZRgFIAEo",
            "CzJNLkdyYW5kUGlrZS5TcGVsbGR1c3QudjEuQ29uZmlndXJhdGlvbi5PbmJv",
            "YXJkaW5nU3RlcC5SZWNlaXZlSXRlbS5SYW5kb21CdW5kbGVIABpGCghTcGVj",
            "aWZpYxI6CgppZGVudGlmaWVyGAEgASgOMiYuR3JhbmRQaWtlLlNwZWxsZHVz",
            "dC52MS5JdGVtSWRlbnRpZmllchpMCgxSYW5kb21CdW5kbGUSPAoKY2FuZGlk",
            "YXRlcxgBIAMoCzIoLkdyYW5kUGlrZS5TcGVsbGR1c3QudjEuU3RvcmUuSXRl",
            "bUJ1bmRsZRolCgZDdXN0b20SDAoEbmFtZRgBIAEoCRINCgVhc3NldBgCIAEo",
            "CUIGCgRpdGVtGsYCCglQbGF5TWF0Y2gSMgoIb3Bwb25lbnQYASABKAsyIC5H",
            "cmFuZFBpa2UuU3BlbGxkdXN0LnYxLlN1bW1vbmVyEjoKCnZhbGlkQ2FyZHMY",
            "AiADKA4yJi5HcmFuZFBpa2UuU3BlbGxkdXN0LnYxLkNhcmRJZGVudGlmaWVy",
            "Eg0KBXRpdGxlGAMgASgJEhMKC2Rlc2NyaXB0aW9uGAQgASgJEmAKDGluc3Ry",
            "dWN0aW9ucxgFIAMoCzJKLkdyYW5kUGlrZS5TcGVsbGR1c3QudjEuQ29uZmln",
            "dXJhdGlvbi5PbmJvYXJkaW5nU3RlcC5QbGF5TWF0Y2guSW5zdHJ1Y3Rpb24S",
            "EwoLb25saW5lTWF0Y2gYBiABKAgaLgoLSW5zdHJ1Y3Rpb24SDAoEdGV4dBgB",
            "IAEoCRIRCglzaG93QWZ0ZXIYAiABKAMaaQoCVUkSTQoHZGV0YWlscxgBIAEo",
            "CzI8LkdyYW5kUGlrZS5TcGVsbGR1c3QudjEuQ29uZmlndXJhdGlvbi5PbmJv",
            "YXJkaW5nU3RlcC5EZXRhaWxzEhQKDHZhbGlkQnV0dG9ucxgCIAMoCRppCgVT",
            "Y2VuZRJNCgdkZXRhaWxzGAEgASgLMjwuR3JhbmRQaWtlLlNwZWxsZHVzdC52",
            "MS5Db25maWd1cmF0aW9uLk9uYm9hcmRpbmdTdGVwLkRldGFpbHMSEQoJc2Nl",
            "bmVOYW1lGAIgASgJGmkKBUNoZXN0Ek0KB2RldGFpbHMYASABKAsyPC5HcmFu",
            "ZFBpa2UuU3BlbGxkdXN0LnYxLkNvbmZpZ3VyYXRpb24uT25ib2FyZGluZ1N0",
            "ZXAuRGV0YWlscxIRCgljaGVzdE5hbWUYAiABKAkalgEKCFNldHRpbmdzEk8K",
            "A3NldBgBIAMoCzJCLkdyYW5kUGlrZS5TcGVsbGR1c3QudjEuQ29uZmlndXJh",
            "dGlvbi5PbmJvYXJkaW5nU3RlcC5TZXR0aW5ncy5QYWlyGjkKBFBhaXISCwoD",
            "a2V5GAEgASgJEiQKBXZhbHVlGAIgASgLMhUuR3JhbmRQaWtlLnYxLlZhcmlh",
            "bnQazAEKB1RlYWNoZXISEgoKZXhwcmVzc2lvbhgBIAEoDRIMCgR0ZXh0GAIg",
            "ASgJEgwKBG5hbWUYAyABKAkSVwoIcG9zaXRpb24YBCABKA4yRS5HcmFuZFBp",
            "a2UuU3BlbGxkdXN0LnYxLkNvbmZpZ3VyYXRpb24uT25ib2FyZGluZ1N0ZXAu",
            "VGVhY2hlci5Qb3NpdGlvbiI4CghQb3NpdGlvbhILCgdEZWZhdWx0EAASBwoD",
            "VG9wEAESCgoGTWlkZGxlEAISCgoGQm90dG9tEAMaaQoEVGFzaxJNCgdkZXRh",
            "aWxzGAEgASgLMjwuR3JhbmRQaWtlLlNwZWxsZHVzdC52MS5Db25maWd1cmF0",
            "aW9uLk9uYm9hcmRpbmdTdGVwLkRldGFpbHMSEgoKaWRlbnRpZmllchgCIAEo",
            "CUIGCgRzdGVwIlYKD09uYm9hcmRpbmdTdGVwcxJDCgVzdGVwcxgBIAMoCzI0",
            "LkdyYW5kUGlrZS5TcGVsbGR1c3QudjEuQ29uZmlndXJhdGlvbi5PbmJvYXJk",
            "aW5nU3RlcEI8WjpuYWthbWEvcGx1Z2lucy9wcm90b3MvR3JhbmRQaWtlL1Nw",
            "ZWxsZHVzdC92MS9Db25maWd1cmF0aW9uYgZwcm90bzM="));
      // The dependency array lists Common, Enums, Items, Cards, Summoner and InGameStore
      // reflection descriptors, which the decoded file resolves its imports against. The outer
      // GeneratedClrTypeInfo has null for top-level enums and extensions and lists the four
      // top-level messages. Each inner entry gives the CLR type, its parser, its property names in
      // field order, its oneof names, nested enums, extensions and nested messages. For example,
      // ItemStep's nested list holds Valid followed by null. The null fills the slot for the map
      // entry behind ValidItems, which has no CLR class of its own. Teacher passes its Position
      // enum in the nested-enum slot. RegistrationStep and OnboardingStep each declare a oneof
      // named Step, ReceiveRecipe declares one named Recipe, and ReceiveItem declares one named
      // Item.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::CynoNix.V1.CommonReflection.Descriptor, global::CynoNix.Spelldust.V1.EnumsReflection.Descriptor, global::CynoNix.Spelldust.V1.ItemsReflection.Descriptor, global::CynoNix.Spelldust.V1.CardsReflection.Descriptor, global::CynoNix.Spelldust.V1.SummonerReflection.Descriptor, global::CynoNix.Spelldust.V1.Store.InGameStoreReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::CynoNix.Spelldust.V1.Configuration.RegistrationStep), global::CynoNix.Spelldust.V1.Configuration.RegistrationStep.Parser, new[]{ "ChooseAvatar", "ChooseRobe", "ChooseSkinTone", "ChooseHair", "ChooseName" }, new[]{ "Step" }, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::CynoNix.Spelldust.V1.Configuration.RegistrationStep.Types.Details), global::CynoNix.Spelldust.V1.Configuration.RegistrationStep.Types.Details.Parser, new[]{ "Title", "Description", "FocusOn" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::CynoNix.Spelldust.V1.Configuration.RegistrationStep.Types.ChooseAvatarStep), global::CynoNix.Spelldust.V1.Configuration.RegistrationStep.Types.ChooseAvatarStep.Parser, new[]{ "Details", "ValidAvatars" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::CynoNix.Spelldust.V1.Configuration.RegistrationStep.Types.ItemStep), global::CynoNix.Spelldust.V1.Configuration.RegistrationStep.Types.ItemStep.Parser, new[]{ "Details", "ValidItems" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::CynoNix.Spelldust.V1.Configuration.RegistrationStep.Types.ItemStep.Types.Valid), global::CynoNix.Spelldust.V1.Configuration.RegistrationStep.Types.ItemStep.Types.Valid.Parser, new[]{ "Items" }, null, null, null, null), null, }),
            new pbr::GeneratedClrTypeInfo(typeof(global::CynoNix.Spelldust.V1.Configuration.RegistrationStep.Types.NameStep), global::CynoNix.Spelldust.V1.Configuration.RegistrationStep.Types.NameStep.Parser, new[]{ "Details", "MaxCharacters" }, null, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::CynoNix.Spelldust.V1.Configuration.RegistrationSteps), global::CynoNix.Spelldust.V1.Configuration.RegistrationSteps.Parser, new[]{ "Steps" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::CynoNix.Spelldust.V1.Configuration.OnboardingStep), global::CynoNix.Spelldust.V1.Configuration.OnboardingStep.Parser, new[]{ "Teacher", "ReceiveCurrency", "ReceiveRecipe", "ReceiveCard", "ReceiveItem", "PlayMatch", "Ui", "Scene", "Chest", "Settings", "Task" }, new[]{ "Step" }, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::CynoNix.Spelldust.V1.Configuration.OnboardingStep.Types.Details), global::CynoNix.Spelldust.V1.Configuration.OnboardingStep.Types.Details.Parser, new[]{ "Title", "Description", "FocusOn" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::CynoNix.Spelldust.V1.Configuration.OnboardingStep.Types.ReceiveCurrency), global::CynoNix.Spelldust.V1.Configuration.OnboardingStep.Types.ReceiveCurrency.Parser, new[]{ "Details", "Currency", "Amount" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::CynoNix.Spelldust.V1.Configuration.OnboardingStep.Types.ReceiveRecipe), global::CynoNix.Spelldust.V1.Configuration.OnboardingStep.Types.ReceiveRecipe.Parser, new[]{ "Details", "Specific", "Random" }, new[]{ "Recipe" }, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::CynoNix.Spelldust.V1.Configuration.OnboardingStep.Types.ReceiveRecipe.Types.Candidate), global::CynoNix.Spelldust.V1.Configuration.OnboardingStep.Types.ReceiveRecipe.Types.Candidate.Parser, new[]{ "Recipe", "Currencies" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::CynoNix.Spelldust.V1.Configuration.OnboardingStep.Types.ReceiveRecipe.Types.RandomRecipe), global::CynoNix.Spelldust.V1.Configuration.OnboardingStep.Types.ReceiveRecipe.Types.RandomRecipe.Parser, new[]{ "Candidates" }, null, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::CynoNix.Spelldust.V1.Configuration.OnboardingStep.Types.ReceiveCard), global::CynoNix.Spelldust.V1.Configuration.OnboardingStep.Types.ReceiveCard.Parser, new[]{ "Details", "Card" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::CynoNix.Spelldust.V1.Configuration.OnboardingStep.Types.ReceiveItem), global::CynoNix.Spelldust.V1.Configuration.OnboardingStep.Types.ReceiveItem.Parser, new[]{ "Details", "Specific", "Custom", "Bundle", "RandomBundle" }, new[]{ "Item" }, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::CynoNix.Spelldust.V1.Configuration.OnboardingStep.Types.ReceiveItem.Types.Specific), global::CynoNix.Spelldust.V1.Configuration.OnboardingStep.Types.ReceiveItem.Types.Specific.Parser, new[]{ "Identifier" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::CynoNix.Spelldust.V1.Configuration.OnboardingStep.Types.ReceiveItem.Types.RandomBundle), global::CynoNix.Spelldust.V1.Configuration.OnboardingStep.Types.ReceiveItem.Types.RandomBundle.Parser, new[]{ "Candidates" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::CynoNix.Spelldust.V1.Configuration.OnboardingStep.Types.ReceiveItem.Types.Custom), global::CynoNix.Spelldust.V1.Configuration.OnboardingStep.Types.ReceiveItem.Types.Custom.Parser, new[]{ "Name", "Asset" }, null, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::CynoNix.Spelldust.V1.Configuration.OnboardingStep.Types.PlayMatch), global::CynoNix.Spelldust.V1.Configuration.OnboardingStep.Types.PlayMatch.Parser, new[]{ "Opponent", "ValidCards", "Title", "Description", "Instructions", "OnlineMatch" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::CynoNix.Spelldust.V1.Configuration.OnboardingStep.Types.PlayMatch.Types.Instruction), global::CynoNix.Spelldust.V1.Configuration.OnboardingStep.Types.PlayMatch.Types.Instruction.Parser, new[]{ "Text", "ShowAfter" }, null, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::CynoNix.Spelldust.V1.Configuration.OnboardingStep.Types.UI), global::CynoNix.Spelldust.V1.Configuration.OnboardingStep.Types.UI.Parser, new[]{ "Details", "ValidButtons" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::CynoNix.Spelldust.V1.Configuration.OnboardingStep.Types.Scene), global::CynoNix.Spelldust.V1.Configuration.OnboardingStep.Types.Scene.Parser, new[]{ "Details", "SceneName" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::CynoNix.Spelldust.V1.Configuration.OnboardingStep.Types.Chest), global::CynoNix.Spelldust.V1.Configuration.OnboardingStep.Types.Chest.Parser, new[]{ "Details", "ChestName" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::CynoNix.Spelldust.V1.Configuration.OnboardingStep.Types.Settings), global::CynoNix.Spelldust.V1.Configuration.OnboardingStep.Types.Settings.Parser, new[]{ "Set" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::CynoNix.Spelldust.V1.Configuration.OnboardingStep.Types.Settings.Types.Pair), global::CynoNix.Spelldust.V1.Configuration.OnboardingStep.Types.Settings.Types.Pair.Parser, new[]{ "Key", "Value" }, null, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::CynoNix.Spelldust.V1.Configuration.OnboardingStep.Types.Teacher), global::CynoNix.Spelldust.V1.Configuration.OnboardingStep.Types.Teacher.Parser, new[]{ "Expression", "Text", "Name", "Position" }, null, new[]{ typeof(global::CynoNix.Spelldust.V1.Configuration.OnboardingStep.Types.Teacher.Types.Position) }, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::CynoNix.Spelldust.V1.Configuration.OnboardingStep.Types.Task), global::CynoNix.Spelldust.V1.Configuration.OnboardingStep.Types.Task.Parser, new[]{ "Details", "Identifier" }, null, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::CynoNix.Spelldust.V1.Configuration.OnboardingSteps), global::CynoNix.Spelldust.V1.Configuration.OnboardingSteps.Parser, new[]{ "Steps" }, null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
