/*
 * Defines two protobuf message classes. DynamicAssets holds a download URL string and an ordered
 * list of DynamicAssetConfig entries, and the nested DynamicAssetConfig holds three strings, a
 * ulong size, two flags and two long values. Each message serializes itself through WriteTo, whose
 * byte count CalculateSize predicts, and rebuilds itself through MergeFrom(CodedInputStream),
 * which dispatches on wire tags and keeps unrecognized fields in _unknownFields so WriteTo emits
 * them again. The outer list is read and written through one static codec that parses each entry
 * with the nested type's Parser. Fields holding their default value (empty string, zero, false)
 * are skipped when writing, hashing and merging, so a default value cannot be told apart from an
 * absent field.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace CynoNix.Spelldust.V1.Configuration {

#region Messages
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed class DynamicAssets : pb::IMessage<DynamicAssets> {
  /// <summary>
  /// Stateless parser whose factory yields an empty DynamicAssets, which is then filled from the
  /// input; exposed through Parser.
  /// </summary>
  private static readonly pb::MessageParser<DynamicAssets> _parser = new pb::MessageParser<DynamicAssets>(() => new DynamicAssets());
  /// <summary>
  /// Stays null until an unrecognized field is read or merged; WriteTo, CalculateSize and
  /// GetHashCode test for null before using it.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<DynamicAssets> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Resolves the descriptor by a fixed index into ConfigurationReflection's message types, so
    // the index must match this message's position in that list.
    get { return global::CynoNix.Spelldust.V1.Configuration.ConfigurationReflection.Descriptor.MessageTypes[12]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public DynamicAssets() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public DynamicAssets(DynamicAssets other) : this() {
    downloadUrl_ = other.downloadUrl_;
    // The list is cloned rather than assigned, so the copy and the source do not hold the same
    // list object.
    dynamicAssetConfig_ = other.dynamicAssetConfig_.Clone();
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public DynamicAssets Clone() {
    return new DynamicAssets(this);
  }

  /// <summary>Field number for the "download_url" field.</summary>
  public const int DownloadUrlFieldNumber = 1;
  /// <summary>
  /// Starts as empty rather than null, and the setter rejects null through CheckNotNull, so the
  /// DownloadUrl.Length checks below never see null.
  /// </summary>
  private string downloadUrl_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public string DownloadUrl {
    get { return downloadUrl_; }
    set {
      downloadUrl_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "dynamic_asset_config" field.</summary>
  public const int DynamicAssetConfigFieldNumber = 2;
  /// <summary>
  /// Tag 18 is field 2 with wire type 2 (length-delimited): 2 &lt;&lt; 3 | 2 = 18. The codec writes
  /// each entry under this tag and reads entries with the nested Parser.
  /// </summary>
  private static readonly pb::FieldCodec<global::CynoNix.Spelldust.V1.Configuration.DynamicAssets.Types.DynamicAssetConfig> _repeated_dynamicAssetConfig_codec
      = pb::FieldCodec.ForMessage(18, global::CynoNix.Spelldust.V1.Configuration.DynamicAssets.Types.DynamicAssetConfig.Parser);
  /// <summary>
  /// Readonly with a getter only, so callers change the entries in place instead of replacing the
  /// list.
  /// </summary>
  private readonly pbc::RepeatedField<global::CynoNix.Spelldust.V1.Configuration.DynamicAssets.Types.DynamicAssetConfig> dynamicAssetConfig_ = new pbc::RepeatedField<global::CynoNix.Spelldust.V1.Configuration.DynamicAssets.Types.DynamicAssetConfig>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public pbc::RepeatedField<global::CynoNix.Spelldust.V1.Configuration.DynamicAssets.Types.DynamicAssetConfig> DynamicAssetConfig {
    get { return dynamicAssetConfig_; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as DynamicAssets);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(DynamicAssets other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (DownloadUrl != other.DownloadUrl) return false;
    // List equality is element by element, so the same entries in a different order make the
    // messages unequal.
    if(!dynamicAssetConfig_.Equals(other.dynamicAssetConfig_)) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    // An empty URL adds nothing to the hash, which stays consistent with Equals because two empty
    // URLs compare equal.
    if (DownloadUrl.Length != 0) hash ^= DownloadUrl.GetHashCode();
    hash ^= dynamicAssetConfig_.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    // Field 1 is written only when non-empty, under tag 10 (1 << 3 | 2). Known fields go out in
    // field order, before any preserved unknown fields.
    if (DownloadUrl.Length != 0) {
      output.WriteRawTag(10);
      output.WriteString(DownloadUrl);
    }
    // Each entry is written as its own length-prefixed record under tag 18, so an empty list
    // writes nothing.
    dynamicAssetConfig_.WriteTo(output, _repeated_dynamicAssetConfig_codec);
    if (_unknownFields != null) {
      _unknownFields.WriteTo(output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (DownloadUrl.Length != 0) {
      // The leading 1 is the one-byte tag, and ComputeStringSize adds the length prefix and the
      // UTF-8 bytes, so "abc" costs 1 + 1 + 3 = 5 bytes.
      size += 1 + pb::CodedOutputStream.ComputeStringSize(DownloadUrl);
    }
    size += dynamicAssetConfig_.CalculateSize(_repeated_dynamicAssetConfig_codec);
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(DynamicAssets other) {
    if (other == null) {
      return;
    }
    // An empty source URL never overwrites a set one, so this merge cannot clear the field. List
    // entries from other are appended, not replaced.
    if (other.DownloadUrl.Length != 0) {
      DownloadUrl = other.DownloadUrl;
    }
    dynamicAssetConfig_.Add(other.dynamicAssetConfig_);
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // ReadTag returns 0 at end of input, which ends the loop. A repeated tag 10 overwrites, so the
    // last URL read wins, while tag 18 entries accumulate.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Every tag not matched below is kept in the unknown set rather than dropped. That
          // includes field 1 or 2 sent with a different wire type, for example tag 8 for field 1
          // as a varint.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
          break;
        case 10: {
          DownloadUrl = input.ReadString();
          break;
        }
        case 18: {
          // Appends to any existing entries, so parsing into a non-empty instance adds to the list
          // rather than replacing it.
          dynamicAssetConfig_.AddEntriesFrom(input, _repeated_dynamicAssetConfig_codec);
          break;
        }
      }
    }
  }

  #region Nested types
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static class Types {
    /// <summary>
    /// Holds the values of one list entry, with the same default-skipping and unknown-field
    /// handling as the outer message, but with eight scalar fields.
    /// </summary>
    public sealed class DynamicAssetConfig : pb::IMessage<DynamicAssetConfig> {
      private static readonly pb::MessageParser<DynamicAssetConfig> _parser = new pb::MessageParser<DynamicAssetConfig>(() => new DynamicAssetConfig());
      private pb::UnknownFieldSet _unknownFields;

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public static pb::MessageParser<DynamicAssetConfig> Parser { get { return _parser; } }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public static pbr::MessageDescriptor Descriptor {
        // Resolved as the first nested type of the outer message's descriptor, so it depends on
        // DynamicAssets.Descriptor resolving first.
        get { return global::CynoNix.Spelldust.V1.Configuration.DynamicAssets.Descriptor.NestedTypes[0]; }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      pbr::MessageDescriptor pb::IMessage.Descriptor {
        get { return Descriptor; }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public DynamicAssetConfig() {
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public DynamicAssetConfig(DynamicAssetConfig other) : this() {
        // Every field is a string or a value type, so plain assignment gives the copy its own
        // state, and only the unknown set goes through Clone.
        bundleName_ = other.bundleName_;
        bundleHash_ = other.bundleHash_;
        targetPlatform_ = other.targetPlatform_;
        downloadSize_ = other.downloadSize_;
        alwaysDownload_ = other.alwaysDownload_;
        manadatory_ = other.manadatory_;
        startDate_ = other.startDate_;
        stopDate_ = other.stopDate_;
        _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public DynamicAssetConfig Clone() {
        return new DynamicAssetConfig(this);
      }

      /// <summary>Field number for the "bundle_name" field.</summary>
      public const int BundleNameFieldNumber = 1;
      /// <summary>
      /// Like the other string fields, this starts empty and refuses null in its setter, so Length
      /// checks are always valid.
      /// </summary>
      private string bundleName_ = "";
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public string BundleName {
        get { return bundleName_; }
        set {
          bundleName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        }
      }

      /// <summary>Field number for the "bundle_hash" field.</summary>
      public const int BundleHashFieldNumber = 2;
      private string bundleHash_ = "";
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public string BundleHash {
        get { return bundleHash_; }
        set {
          bundleHash_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        }
      }

      /// <summary>Field number for the "target_platform" field.</summary>
      public const int TargetPlatformFieldNumber = 3;
      private string targetPlatform_ = "";
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public string TargetPlatform {
        get { return targetPlatform_; }
        set {
          targetPlatform_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        }
      }

      /// <summary>Field number for the "download_size" field.</summary>
      public const int DownloadSizeFieldNumber = 4;
      /// <summary>
      /// Written as an unsigned varint, and only when non-zero.
      /// </summary>
      private ulong downloadSize_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public ulong DownloadSize {
        get { return downloadSize_; }
        set {
          downloadSize_ = value;
        }
      }

      /// <summary>Field number for the "always_download" field.</summary>
      public const int AlwaysDownloadFieldNumber = 5;
      private bool alwaysDownload_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public bool AlwaysDownload {
        get { return alwaysDownload_; }
        set {
          alwaysDownload_ = value;
        }
      }

      /// <summary>Field number for the "manadatory" field.</summary>
      public const int ManadatoryFieldNumber = 6;
      private bool manadatory_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public bool Manadatory {
        get { return manadatory_; }
        set {
          manadatory_ = value;
        }
      }

      /// <summary>Field number for the "start_date" field.</summary>
      public const int StartDateFieldNumber = 7;
      /// <summary>
      /// Signed and written with WriteInt64, so any negative value takes a full 10-byte varint,
      /// while zero is not written at all.
      /// </summary>
      private long startDate_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public long StartDate {
        get { return startDate_; }
        set {
          startDate_ = value;
        }
      }

      /// <summary>Field number for the "stop_date" field.</summary>
      public const int StopDateFieldNumber = 8;
      private long stopDate_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public long StopDate {
        get { return stopDate_; }
        set {
          stopDate_ = value;
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public override bool Equals(object other) {
        return Equals(other as DynamicAssetConfig);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public bool Equals(DynamicAssetConfig other) {
        if (ReferenceEquals(other, null)) {
          return false;
        }
        if (ReferenceEquals(other, this)) {
          return true;
        }
        // Compares each field by value, with strings compared ordinally through the != operator.
        if (BundleName != other.BundleName) return false;
        if (BundleHash != other.BundleHash) return false;
        if (TargetPlatform != other.TargetPlatform) return false;
        if (DownloadSize != other.DownloadSize) return false;
        if (AlwaysDownload != other.AlwaysDownload) return false;
        if (Manadatory != other.Manadatory) return false;
        if (StartDate != other.StartDate) return false;
        if (StopDate != other.StopDate) return false;
        return Equals(_unknownFields, other._unknownFields);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public override int GetHashCode() {
        int hash = 1;
        if (BundleName.Length != 0) hash ^= BundleName.GetHashCode();
        if (BundleHash.Length != 0) hash ^= BundleHash.GetHashCode();
        if (TargetPlatform.Length != 0) hash ^= TargetPlatform.GetHashCode();
        // Each default value is skipped, so a message with every field at its default and no
        // unknown fields hashes to 1.
        if (DownloadSize != 0UL) hash ^= DownloadSize.GetHashCode();
        if (AlwaysDownload != false) hash ^= AlwaysDownload.GetHashCode();
        if (Manadatory != false) hash ^= Manadatory.GetHashCode();
        if (StartDate != 0L) hash ^= StartDate.GetHashCode();
        if (StopDate != 0L) hash ^= StopDate.GetHashCode();
        if (_unknownFields != null) {
          hash ^= _unknownFields.GetHashCode();
        }
        return hash;
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public override string ToString() {
        return pb::JsonFormatter.ToDiagnosticString(this);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public void WriteTo(pb::CodedOutputStream output) {
        // Tags follow field number << 3 | wire type. The strings in fields 1–3 use wire type 2
        // (10, 18, 26), and fields 4–8 use wire type 0 (32, 40, 48, 56, 64).
        if (BundleName.Length != 0) {
          output.WriteRawTag(10);
          output.WriteString(BundleName);
        }
        if (BundleHash.Length != 0) {
          output.WriteRawTag(18);
          output.WriteString(BundleHash);
        }
        if (TargetPlatform.Length != 0) {
          output.WriteRawTag(26);
          output.WriteString(TargetPlatform);
        }
        if (DownloadSize != 0UL) {
          output.WriteRawTag(32);
          output.WriteUInt64(DownloadSize);
        }
        if (AlwaysDownload != false) {
          output.WriteRawTag(40);
          output.WriteBool(AlwaysDownload);
        }
        if (Manadatory != false) {
          output.WriteRawTag(48);
          output.WriteBool(Manadatory);
        }
        if (StartDate != 0L) {
          output.WriteRawTag(56);
          output.WriteInt64(StartDate);
        }
        if (StopDate != 0L) {
          output.WriteRawTag(64);
          output.WriteInt64(StopDate);
        }
        if (_unknownFields != null) {
          _unknownFields.WriteTo(output);
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public int CalculateSize() {
        int size = 0;
        if (BundleName.Length != 0) {
          size += 1 + pb::CodedOutputStream.ComputeStringSize(BundleName);
        }
        if (BundleHash.Length != 0) {
          size += 1 + pb::CodedOutputStream.ComputeStringSize(BundleHash);
        }
        if (TargetPlatform.Length != 0) {
          size += 1 + pb::CodedOutputStream.ComputeStringSize(TargetPlatform);
        }
        if (DownloadSize != 0UL) {
          size += 1 + pb::CodedOutputStream.ComputeUInt64Size(DownloadSize);
        }
        if (AlwaysDownload != false) {
          // A bool varint is always one byte, so the size is the one-byte tag plus one.
          size += 1 + 1;
        }
        if (Manadatory != false) {
          size += 1 + 1;
        }
        if (StartDate != 0L) {
          size += 1 + pb::CodedOutputStream.ComputeInt64Size(StartDate);
        }
        if (StopDate != 0L) {
          // Every field number here is at most 15, which is why each tag adds exactly 1 to the
          // size.
          size += 1 + pb::CodedOutputStream.ComputeInt64Size(StopDate);
        }
        if (_unknownFields != null) {
          size += _unknownFields.CalculateSize();
        }
        return size;
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public void MergeFrom(DynamicAssetConfig other) {
        if (other == null) {
          return;
        }
        // Only non-default source values are copied, so merging can never set a flag back to
        // false, a number back to zero or a string back to empty.
        if (other.BundleName.Length != 0) {
          BundleName = other.BundleName;
        }
        if (other.BundleHash.Length != 0) {
          BundleHash = other.BundleHash;
        }
        if (other.TargetPlatform.Length != 0) {
          TargetPlatform = other.TargetPlatform;
        }
        if (other.DownloadSize != 0UL) {
          DownloadSize = other.DownloadSize;
        }
        if (other.AlwaysDownload != false) {
          AlwaysDownload = other.AlwaysDownload;
        }
        if (other.Manadatory != false) {
          Manadatory = other.Manadatory;
        }
        if (other.StartDate != 0L) {
          StartDate = other.StartDate;
        }
        if (other.StopDate != 0L) {
          StopDate = other.StopDate;
        }
        _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public void MergeFrom(pb::CodedInputStream input) {
        uint tag;
        // Reads tags until ReadTag returns 0 at end of input, and each known tag is dispatched by
        // its exact value.
        while ((tag = input.ReadTag()) != 0) {
          switch(tag) {
            default:
              // Unmatched tags, including a known field number sent with an unexpected wire type,
              // are preserved here and written back out by WriteTo.
              _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
              break;
            case 10: {
              BundleName = input.ReadString();
              break;
            }
            case 18: {
              BundleHash = input.ReadString();
              break;
            }
            case 26: {
              TargetPlatform = input.ReadString();
              break;
            }
            case 32: {
              // Each case assigns rather than accumulates, so a field seen twice in the input
              // keeps the last value read.
              DownloadSize = input.ReadUInt64();
              break;
            }
            case 40: {
              AlwaysDownload = input.ReadBool();
              break;
            }
            case 48: {
              Manadatory = input.ReadBool();
              break;
            }
            case 56: {
              StartDate = input.ReadInt64();
              break;
            }
            case 64: {
              StopDate = input.ReadInt64();
              break;
            }
          }
        }
      }

    }

  }
  #endregion

}

#endregion Messages

}

#endregion Designer generated code
