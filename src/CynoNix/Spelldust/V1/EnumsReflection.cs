#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace CynoNix.Spelldust.V1 {

  /// <summary>Holder for reflection information generated from CynoNix/Spelldust/v1/Enums.proto</summary>
  public static class EnumsReflection {

    #region Descriptor
    /// <summary>File descriptor for CynoNix/Spelldust/v1/Enums.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // The first read of this property triggers the static constructor. Every later read returns
      // the same cached descriptor instance without parsing the bytes again.
      get { return descriptor; }
    }
    /// <summary>
    /// Only the static constructor assigns this field. If that constructor throws, the class stays
    /// unusable, and each later access raises a TypeInitializationException instead of returning
    /// null.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The runtime runs a static constructor at most once per application domain and finishes it
    /// before any static member is used. That lets the field be filled without a lock even when
    /// several threads touch Descriptor at the same moment.
    /// </summary>
    static EnumsReflection() {
      // string.Concat joins the short literal pieces into one base64 string, which decodes to a
      // serialized FileDescriptorProto describing every enum and its values. Any edit that breaks
      // the base64 alphabet or padding makes FromBase64String throw a FormatException. Bytes that
      // decode but are not a valid descriptor fail during parsing. Either failure surfaces as a
      // type-initialization error on first use.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CiJHcmFuZFBpa2UvU3BlbGxkdXN0L3YxL0VudW1zLnByb3RvEhZHcmFuZFBp",
            "a2UuU3BlbGxkdXN0LnYxKkcKEFdpemFyZEF2YXRhckVudW0SEQoNSW52YWxp",
            "ZEF2YXRhchAAEg4KCk1hbGVBdmF0YXIQARIQCgxGZW1hbGVBdmF0YXIQAip4",
            "Cg5BdHRhY2tUeXBlRW51bRIVChFJbnZhbGlkQXR0YWNrVHlwZRAAEhIKDkZp",
            "cmVBdHRhY2tUeXBlEAESEQoNSWNlQXR0YWNrVHlwZRACEhIKDkhlYWxBdHRh",
            "Y2tUeXBlEAMSFAoQUG9pc29uQXR0YWNrVHlwZRAEKnIKDlNjaG9vbFR5cGVF",
            "bnVtEhUKEUludmFsaWRTY2hvb2xUeXBlEAASFQoRU2hpdmFyYVNjaG9vbFR5",
            "cGUQARIXChNSaGltZnJvc3RTY2hvb2xUeXBlEAISGQoVU3RyYW5nZXdvb2RT",
            "Y2hvb2xUeXBlEAMqTAoMVW5pdFR5cGVFbnVtEhMKD0ludmFsaWRVbml0VHlw",
            "ZRAAEhEKDURldmlsVW5pdFR5cGUQARIUChBTdW1tb25lclVuaXRUeXBlEAIq",
            "iAEKCFNpemVFbnVtEg8KC0ludmFsaWRTaXplEAASDAoIVGlueVNpemUQARIN",
            "CglTbWFsbFNpemUQAhIOCgpOb3JtYWxTaXplEAMSDgoKTWVkaXVtU2l6ZRAE",
            "Eg0KCUxhcmdlU2l6ZRAFEhEKDVZlcnlMYXJnZVNpemUQBhIMCghIdWdlU2l6",
            "ZRAHKoQBCglTcGVlZEVudW0SEAoMSW52YWxpZFNwZWVkEAASEQoNVmVyeVNs",
            "b3dTcGVlZBABEg0KCVNsb3dTcGVlZBACEhAKDEF2ZXJhZ2VTcGVlZBADEg8K",
            "C05vcm1hbFNwZWVkEAQSDQoJRmFzdFNwZWVkEAUSEQoNVmVyeUZhc3RTcGVl",
            "ZBAGKnEKCVJhbmdlRW51bRIQCgxJbnZhbGlkUmFuZ2UQABIOCgpTaG9ydFJh",
            "bmdlEAESDwoLTm9ybWFsUmFuZ2UQAhIPCgtNZWRpdW1SYW5nZRADEg0KCUxv",
            "bmdSYW5nZRAEEhEKDVZlcnlMb25nUmFuZ2UQBSqYAQoUQml0d2lzZU9wZXJh",
            "dGlvbkVudW0SGwoXSW52YWxpZEJpdHdpc2VPcGVyYXRpb24QABIZChVFcXVh",
            "bEJpdHdpc2VPcGVyYXRpb24QARIWChJPckJpdHdpc2VPcGVyYXRpb24QAhIX",
            "ChNBbmRCaXR3aXNlT3BlcmF0aW9uEAMSFwoTWG9yQml0d2lzZU9wZXJhdGlv",
            "bhAEKnEKD0NvbmZpZ1N0YXRlRW51bRIWChJJbnZhbGlkQ29uZmlnU3RhdGUQ",
            "ABIWChJFbmFibGVkQ29uZmlnU3RhdGUQARIXChNEaXNhYmxlZENvbmZpZ1N0",
            "YXRlEAISFQoRSGlkZGVuQ29uZmlnU3RhdGUQAyqmBQoMQ3VycmVuY3lFbnVt",
            "EhMKD0ludmFsaWRDdXJyZW5jeRAAEhUKEVJlYWxNb25leUN1cnJlbmN5EAES",
            "EAoMR29sZEN1cnJlbmN5EAISFQoRU3BlbGxkdXN0Q3VycmVuY3kQAxITCg9D",
            "cnlzdGFsQ3VycmVuY3kQBBIXChNTa2lsbHBvaW50c0N1cnJlbmN5EAUSGQoV",
            "U2hpdmFyYVBvaW50c0N1cnJlbmN5EAYSHQoZU3RyYW5nZXdvb2RQb2ludHND",
            "dXJyZW5jeRAHEhsKF1JoaW1mcm9zdFBvaW50c0N1cnJlbmN5EAgSEwoPU3Vs",
            "cGh1ckN1cnJlbmN5EAkSEwoPSW1wU3BpdEN1cnJlbmN5EAoSGAoUQmFzaWxp",
            "c2tFeWVzQ3VycmVuY3kQCxIYChREZXZpbHNUb25ndWVDdXJyZW5jeRAMEhQK",
            "EExhdmFSdWJ5Q3VycmVuY3kQDRIXChNEcmFnb25Ecm9vbEN1cnJlbmN5EA4S",
            "FAoQR25vbWVDYXBDdXJyZW5jeRAPEhcKE1JvY2tDcnlzdGFsQ3VycmVuY3kQ",
            "EBIVChFUcm9sbFRvZXNDdXJyZW5jeRAREhYKElZpcmdpblNub3dDdXJyZW5j",
            "eRASEhYKEkdpYW50c1Nub3RDdXJyZW5jeRATEhUKEVdvbGZCbG9vZEN1cnJl",
            "bmN5EBQSFAoQU3Rvcm1IYXRDdXJyZW5jeRAVEhQKEEZyb2dMZWdzQ3VycmVu",
            "Y3kQFhIXChNTcGlkZXJKdWljZUN1cnJlbmN5EBcSFQoRRWxkZXJCYXJrQ3Vy",
            "cmVuY3kQGBIWChJHcmVlbkFtYmVyQ3VycmVuY3kQGRIWChJGYWlyeVRlYXJz",
            "Q3VycmVuY3kQGhIWChJFeHBlcmllbmNlQ3VycmVuY3kQGyp5CgpSYXJpdHlF",
            "bnVtEhEKDUludmFsaWRSYXJpdHkQABIQCgxDb21tb25SYXJpdHkQARIOCgpS",
            "YXJlUmFyaXR5EAISDgoKRXBpY1Jhcml0eRADEhEKDVByZW1pdW1SYXJpdHkQ",
            "BBITCg9MZWdlbmRhcnlSYXJpdHkQBSpbCgxTZXZlcml0eUVudW0SEwoPSW52",
            "YWxpZFNldmVyaXR5EAASDgoKTm9TZXZlcml0eRABEhMKD1dhcm5pbmdTZXZl",
            "cml0eRACEhEKDUVycm9yU2V2ZXJpdHkQAyqBAwoRTm90aWZpY2F0aW9uc0Vu",
            "dW0SFwoTSW52YWxpZE5vdGlmaWNhdGlvbhAAEg0KCURNUmVxdWVzdBABEhEK",
            "DUZyaWVuZFJlcXVlc3QQAhIQCgxGcmllbmRBY2NlcHQQAxIMCghHcm91cEFk",
            "ZBAEEhQKEEdyb3VwSm9pblJlcXVlc3QQBRISCg5GcmllbmRKb2luR2FtZRAG",
            "EhkKFUNoYWxsZW5nZU5vdGlmaWNhdGlvbhBlEiEKHUNoYWxsZW5nZVJlc3Bv",
            "bnNlTm90aWZpY2F0aW9uEGYSEgoORE1Ob3RpZmljYXRpb24QZxIbChdMZWFk",
            "ZXJib2FyZE5vdGlmaWNhdGlvbhBoEhcKE05ld1Rhc2tOb3RpZmljYXRpb24Q",
            "aRIdChlUYXNrQ29tcGxldGVkTm90aWZpY2F0aW9uEGoSIwofRXhwZXJpbWVu",
            "dENvbXBsZXRlZE5vdGlmaWNhdGlvbhBrEhsKF0RhaWx5U2FsYXJ5Tm90aWZp",
            "Y2F0aW9uEGwqfwoTTGVhZGVyYm9hcmRUeXBlRW51bRIaChZJbnZhbGlkTGVh",
            "ZGVyYm9hcmRUeXBlEAASGAoUV29ybGRMZWFkZXJib2FyZFR5cGUQARIYChRE",
            "YWlseUxlYWRlcmJvYXJkVHlwZRACEhgKFExvY2FsTGVhZGVyYm9hcmRUeXBl",
            "EAMqtAEKE0NvbXByZXNzaW9uVHlwZUVudW0SGgoWSW52YWxpZENvbXByZXNz",
            "aW9uVHlwZRAAEhcKE1psaWJDb21wcmVzc2lvblR5cGUQARIaChZRdWlja0xa",
            "Q29tcHJlc3Npb25UeXBlEAISHAoYWnN0YW5kYXJkQ29tcHJlc3Npb25UeXBl",
            "EAMSFgoSTFpPQ29tcHJlc3Npb25UeXBlEAQSFgoSTFo0Q29tcHJlc3Npb25U",
            "eXBlEAUqVgoOUmV3YXJkVHlwZUVudW0SEQoNSW52YWxpZFJld2FyZBAAEhoK",
            "FkRhaWx5TGVhZGVyYm9hcmRSZXdhcmQQARIVChFMZWFndWVMZXZlbFJld2Fy",
            "ZBACKoABCg1BcmVuYVR5cGVFbnVtEhAKDEludmFsaWRBcmVuYRAAEhAKDERl",
            "ZmF1bHRBcmVuYRABEhEKDVdpbGRweXJlQXJlbmEQAhIUChBTdHJhbmdld29v",
            "ZEFyZW5hEAMSEQoNUmltZnJvc3RBcmVuYRAEEg8KC0xlYWd1ZUFyZW5hEAoq",
            "ogEKDFBsYXRmb3JtRW51bRITCg9JbnZhbGlkUGxhdGZvcm0QABIPCgtJT1NQ",
            "bGF0Zm9ybRABEhMKD0FuZHJvaWRQbGF0Zm9ybRACEg8KC1dlYlBsYXRmb3Jt",
            "EAMSEgoORWRpdG9yUGxhdGZvcm0QBBIPCgtNYWNQbGF0Zm9ybRAFEg8KC1dp",
            "blBsYXRmb3JtEAYSEAoMVW5peFBsYXRmb3JtEAcqUwoOUmVjaXBlVHlwZUVu",
            "dW0SFQoRSW52YWxpZFJlY2lwZVR5cGUQABITCg9TcGVsbFJlY2lwZVR5cGUQ",
            "ARIVChFVcGdyYWRlUmVjaXBlVHlwZRACKnoKEkNvbm5lY3Rpb25UeXBlRW51",
            "bRIZChVJbnZhbGlkQ29ubmVjdGlvblR5cGUQABIVChFUY3BDb25uZWN0aW9u",
            "VHlwZRABEhUKEVVkcENvbm5lY3Rpb25UeXBlEAISGwoXV2ViU29ja2V0Q29u",
            "bmVjdGlvblR5cGUQAyrbAQoVUmVnaXN0cmF0aW9uU3RlcHNFbnVtEhsKF0lu",
            "dmFsaWRSZWdpc3RyYXRpb25TdGVwEAASIAocQ2hvb3NlQXZhdGFyUmVnaXN0",
            "cmF0aW9uU3RlcBABEh4KGkNob29zZVJvYmVSZWdpc3RyYXRpb25TdGVwEAIS",
            "IgoeQ2hvb3NlU2tpblRvbmVSZWdpc3RyYXRpb25TdGVwEAMSHgoaQ2hvb3Nl",
            "SGFpclJlZ2lzdHJhdGlvblN0ZXAQBBIfChtDaG9vc2VBTmFtZVJlZ2lzdHJh",
            "dGlvblN0ZXAQBSqlAQoTT25ib2FyZGluZ1N0ZXBzRW51bRIZChVJbnZhbGlk",
            "T25ib2FyZGluZ1N0ZXAQABIhCh1SZWNlaXZlQ3VycmVuY3lPbmJvYXJkaW5n",
            "U3RlcBABEh0KGVJlY2VpdmVDYXJkT25ib2FyZGluZ1N0ZXAQAhIbChdQbGF5",
            "TWF0Y2hPbmJvYXJkaW5nU3RlcBADEhQKEFVJT25ib2FyZGluZ1N0ZXAQBEIu",
            "WixuYWthbWEvcGx1Z2lucy9wcm90b3MvR3JhbmRQaWtlL1NwZWxsZHVzdC92",
            "MWIGcHJvdG8z"));
      // FromGeneratedCode parses the bytes, links them against dependency descriptors (the empty
      // array means this schema imports nothing) and binds each enum descriptor to a CLR type.
      // Enum types are paired with the schema's top-level enums by position. The order of these 22
      // typeof entries must therefore follow the declaration order in the serialized bytes, and
      // swapping two would attach the wrong CLR enum to a descriptor. The trailing null says there
      // are no message types to bind.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::CynoNix.Spelldust.V1.WizardAvatarEnum), typeof(global::CynoNix.Spelldust.V1.AttackTypeEnum), typeof(global::CynoNix.Spelldust.V1.SchoolTypeEnum), typeof(global::CynoNix.Spelldust.V1.UnitTypeEnum), typeof(global::CynoNix.Spelldust.V1.SizeEnum), typeof(global::CynoNix.Spelldust.V1.SpeedEnum), typeof(global::CynoNix.Spelldust.V1.RangeEnum), typeof(global::CynoNix.Spelldust.V1.BitwiseOperationEnum), typeof(global::CynoNix.Spelldust.V1.ConfigStateEnum), typeof(global::CynoNix.Spelldust.V1.CurrencyEnum), typeof(global::CynoNix.Spelldust.V1.RarityEnum), typeof(global::CynoNix.Spelldust.V1.SeverityEnum), typeof(global::CynoNix.Spelldust.V1.NotificationsEnum), typeof(global::CynoNix.Spelldust.V1.LeaderboardTypeEnum), typeof(global::CynoNix.Spelldust.V1.CompressionTypeEnum), typeof(global::CynoNix.Spelldust.V1.RewardTypeEnum), typeof(global::CynoNix.Spelldust.V1.ArenaTypeEnum), typeof(global::CynoNix.Spelldust.V1.PlatformEnum), typeof(global::CynoNix.Spelldust.V1.RecipeTypeEnum), typeof(global::CynoNix.Spelldust.V1.ConnectionTypeEnum), typeof(global::CynoNix.Spelldust.V1.RegistrationStepsEnum), typeof(global::CynoNix.Spelldust.V1.OnboardingStepsEnum), }, null));
    }
    #endregion

  }
}

#endregion Designer generated code
