/*
 * Three protocol buffer message classes that hold configuration data. BackendConfiguration groups
 * three nested messages, a CompressionTypeEnum and a Hash string; WizardNames holds two repeated
 * string lists; ServerConfiguration holds two uint values and a CompressionTypeEnum. In each class
 * the static Parser makes an empty instance and fills it through MergeFrom(CodedInputStream),
 * WriteTo emits set fields in ascending field-number order, and CalculateSize must predict that
 * output's byte count. Fields holding their default (null, 0, empty, InvalidCompressionType) are
 * skipped when writing and hashing, and unrecognized tags are kept in _unknownFields and written
 * back out.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace CynoNix.Spelldust.V1.Configuration {

#region Messages
/// <summary>
/// The three nested messages are held by reference and created only when first read or merged, so
/// each may be null, and every method checks for null before using one.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed class BackendConfiguration : pb::IMessage<BackendConfiguration>, pb::IDeepCloneable<BackendConfiguration> {
  /// <summary>
  /// One parser is shared by every caller; its factory lambda builds a fresh empty instance for
  /// each parse, so parsed messages never share state.
  /// </summary>
  private static readonly pb::MessageParser<BackendConfiguration> _parser = new pb::MessageParser<BackendConfiguration>(() => new BackendConfiguration());
  /// <summary>
  /// Stays null until a tag with no matching case is read or merged in; WriteTo and CalculateSize
  /// both skip it while it is null.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<BackendConfiguration> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Index 9 is this message's position in the ConfigurationReflection descriptor's message list,
    // so it must stay in step with the order in which that descriptor declares its messages.
    get { return global::CynoNix.Spelldust.V1.Configuration.ConfigurationReflection.Descriptor.MessageTypes[9]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public BackendConfiguration() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public BackendConfiguration(BackendConfiguration other) : this() {
    // Deep copy: each nested message is cloned, so editing the copy never changes the source, and
    // a null sub-message stays null. Compression and Hash are assigned directly because an enum
    // and an immutable string cannot be changed through the copy.
    configurations_ = other.configurations_ != null ? other.configurations_.Clone() : null;
    items_ = other.items_ != null ? other.items_.Clone() : null;
    compression_ = other.compression_;
    dynamicAssets_ = other.dynamicAssets_ != null ? other.dynamicAssets_.Clone() : null;
    hash_ = other.hash_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public BackendConfiguration Clone() {
    return new BackendConfiguration(this);
  }

  /// <summary>Field number for the "configurations" field.</summary>
  public const int ConfigurationsFieldNumber = 1;
  /// <summary>
  /// Null means absent, and WriteTo then writes nothing for field 1.
  /// </summary>
  private global::CynoNix.Spelldust.V1.Configuration.Configurations configurations_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::CynoNix.Spelldust.V1.Configuration.Configurations Configurations {
    get { return configurations_; }
    set {
      configurations_ = value;
    }
  }

  /// <summary>Field number for the "items" field.</summary>
  public const int ItemsFieldNumber = 2;
  private global::CynoNix.Spelldust.V1.Store.ItemsContainer items_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::CynoNix.Spelldust.V1.Store.ItemsContainer Items {
    get { return items_; }
    set {
      items_ = value;
    }
  }

  /// <summary>Field number for the "compression" field.</summary>
  public const int CompressionFieldNumber = 3;
  /// <summary>
  /// InvalidCompressionType is the value every method treats as unset: it is not written, not
  /// hashed and never copied over a set value by MergeFrom.
  /// </summary>
  private global::CynoNix.Spelldust.V1.CompressionTypeEnum compression_ = global::CynoNix.Spelldust.V1.CompressionTypeEnum.InvalidCompressionType;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::CynoNix.Spelldust.V1.CompressionTypeEnum Compression {
    get { return compression_; }
    set {
      compression_ = value;
    }
  }

  /// <summary>Field number for the "dynamicAssets" field.</summary>
  public const int DynamicAssetsFieldNumber = 4;
  private global::CynoNix.Spelldust.V1.Configuration.DynamicAssets dynamicAssets_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::CynoNix.Spelldust.V1.Configuration.DynamicAssets DynamicAssets {
    get { return dynamicAssets_; }
    set {
      dynamicAssets_ = value;
    }
  }

  /// <summary>Field number for the "hash" field.</summary>
  public const int HashFieldNumber = 5;
  /// <summary>
  /// Starts empty rather than null, and the setter's null check keeps it that way, so the code
  /// below reads Length without a null test.
  /// </summary>
  private string hash_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public string Hash {
    get { return hash_; }
    set {
      // CheckNotNull throws ArgumentNullException for null, so a caller clears this field by
      // assigning an empty string.
      hash_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as BackendConfiguration);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(BackendConfiguration other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // object.Equals counts two null sub-messages as equal and null against a set one as unequal;
    // otherwise it defers to the sub-message's own Equals.
    if (!object.Equals(Configurations, other.Configurations)) return false;
    if (!object.Equals(Items, other.Items)) return false;
    if (Compression != other.Compression) return false;
    if (!object.Equals(DynamicAssets, other.DynamicAssets)) return false;
    if (Hash != other.Hash) return false;
    // Unknown fields take part in equality, so two messages that differ only in unrecognized data
    // compare unequal.
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    // XOR of the hashes of the set fields, starting from 1, so an instance with every field unset
    // hashes to 1.
    int hash = 1;
    if (configurations_ != null) hash ^= Configurations.GetHashCode();
    if (items_ != null) hash ^= Items.GetHashCode();
    if (Compression != global::CynoNix.Spelldust.V1.CompressionTypeEnum.InvalidCompressionType) hash ^= Compression.GetHashCode();
    if (dynamicAssets_ != null) hash ^= DynamicAssets.GetHashCode();
    if (Hash.Length != 0) hash ^= Hash.GetHashCode();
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
    // Each raw tag is (field number << 3) | wire type: 10 is field 1 with length-delimited type 2,
    // and 24 below is field 3 with varint type 0. WriteMessage puts a length prefix before the
    // nested bytes.
    if (configurations_ != null) {
      output.WriteRawTag(10);
      output.WriteMessage(Configurations);
    }
    if (items_ != null) {
      output.WriteRawTag(18);
      output.WriteMessage(Items);
    }
    if (Compression != global::CynoNix.Spelldust.V1.CompressionTypeEnum.InvalidCompressionType) {
      output.WriteRawTag(24);
      output.WriteEnum((int) Compression);
    }
    if (dynamicAssets_ != null) {
      output.WriteRawTag(34);
      output.WriteMessage(DynamicAssets);
    }
    // Tag 42 is field 5, type 2. An empty Hash is not written and decodes back as the empty
    // default.
    if (Hash.Length != 0) {
      output.WriteRawTag(42);
      output.WriteString(Hash);
    }
    // Unknown fields are written last, after all known fields.
    if (_unknownFields != null) {
      _unknownFields.WriteTo(output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    // Must match WriteTo condition by condition, or the size will disagree with the bytes actually
    // written. Each leading 1 is the tag, which takes one byte for field numbers 1 to 15. For
    // example, a Hash of "abc" adds 1 tag + 1 length + 3 data = 5 bytes.
    int size = 0;
    if (configurations_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Configurations);
    }
    if (items_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Items);
    }
    if (Compression != global::CynoNix.Spelldust.V1.CompressionTypeEnum.InvalidCompressionType) {
      // ComputeEnumSize sizes the value as an int32 varint, so a negative enum number would take
      // 10 bytes.
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Compression);
    }
    if (dynamicAssets_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(DynamicAssets);
    }
    if (Hash.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Hash);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  /// <summary>
  /// Sub-messages are merged field by field rather than replaced. Scalars are copied only when the
  /// source holds a non-default value, so merging can never reset a field to InvalidCompressionType or to an empty
  /// string. A null source is ignored.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(BackendConfiguration other) {
    if (other == null) {
      return;
    }
    // An empty target is allocated first so that the nested MergeFrom combines the two messages
    // instead of this instance holding a reference to the source's sub-message.
    if (other.configurations_ != null) {
      if (configurations_ == null) {
        configurations_ = new global::CynoNix.Spelldust.V1.Configuration.Configurations();
      }
      Configurations.MergeFrom(other.Configurations);
    }
    if (other.items_ != null) {
      if (items_ == null) {
        items_ = new global::CynoNix.Spelldust.V1.Store.ItemsContainer();
      }
      Items.MergeFrom(other.Items);
    }
    if (other.Compression != global::CynoNix.Spelldust.V1.CompressionTypeEnum.InvalidCompressionType) {
      Compression = other.Compression;
    }
    if (other.dynamicAssets_ != null) {
      if (dynamicAssets_ == null) {
        dynamicAssets_ = new global::CynoNix.Spelldust.V1.Configuration.DynamicAssets();
      }
      DynamicAssets.MergeFrom(other.DynamicAssets);
    }
    if (other.Hash.Length != 0) {
      Hash = other.Hash;
    }
    // Unknown fields from both sides are combined; when both are null the result stays null.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // ReadTag returns 0 at the end of input or at the current length limit, which ends the loop. A
    // nested ReadMessage relies on that limit to stop at the end of its own bytes.
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
        default:
          // Any tag not listed is stored as unknown rather than rejected, including a known field
          // number sent with an unexpected wire type, such as tag 8 for field 1.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
          break;
        case 10: {
          if (configurations_ == null) {
            configurations_ = new global::CynoNix.Spelldust.V1.Configuration.Configurations();
          }
          // ReadMessage merges into the existing instance, so if field 1 appears twice in the
          // input the two copies are combined rather than the second replacing the first.
          input.ReadMessage(configurations_);
          break;
        }
        case 18: {
          if (items_ == null) {
            items_ = new global::CynoNix.Spelldust.V1.Store.ItemsContainer();
          }
          input.ReadMessage(items_);
          break;
        }
        case 24: {
          // Assigned straight to the field: an enum number that CompressionTypeEnum does not
          // define is kept as its raw int value, and a later tag 24 overwrites an earlier one.
          compression_ = (global::CynoNix.Spelldust.V1.CompressionTypeEnum) input.ReadEnum();
          break;
        }
        case 34: {
          if (dynamicAssets_ == null) {
            dynamicAssets_ = new global::CynoNix.Spelldust.V1.Configuration.DynamicAssets();
          }
          input.ReadMessage(dynamicAssets_);
          break;
        }
        case 42: {
          // Goes through the Hash setter, and the last occurrence in the input wins.
          Hash = input.ReadString();
          break;
        }
      }
    }
  }
}

/// <summary>
// / Auto generated names
// / </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed class WizardNames : pb::IMessage<WizardNames>, pb::IDeepCloneable<WizardNames> {
  /// <summary>
  /// Both lists are readonly and created with the instance, so neither is ever null and no member
  /// tests them for null.
  /// </summary>
  private static readonly pb::MessageParser<WizardNames> _parser = new pb::MessageParser<WizardNames>(() => new WizardNames());
  private pb::UnknownFieldSet _unknownFields;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<WizardNames> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::CynoNix.Spelldust.V1.Configuration.ConfigurationReflection.Descriptor.MessageTypes[10]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public WizardNames() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public WizardNames(WizardNames other) : this() {
    // Each list is cloned into a new RepeatedField, so adding to or removing from the copy leaves
    // the source lists unchanged.
    male_ = other.male_.Clone();
    female_ = other.female_.Clone();
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public WizardNames Clone() {
    return new WizardNames(this);
  }

  /// <summary>Field number for the "male" field.</summary>
  public const int MaleFieldNumber = 1;
  /// <summary>
  /// Codec tag 10 is field 1 with length-delimited type 2; each string in the list is written as
  /// its own tag, length and UTF-8 bytes.
  /// </summary>
  private static readonly pb::FieldCodec<string> _repeated_male_codec
      = pb::FieldCodec.ForString(10);
  private readonly pbc::RepeatedField<string> male_ = new pbc::RepeatedField<string>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public pbc::RepeatedField<string> Male {
    get { return male_; }
  }

  /// <summary>Field number for the "female" field.</summary>
  public const int FemaleFieldNumber = 2;
  /// <summary>
  /// Tag 18 is field 2, type 2, used the same way for the second list.
  /// </summary>
  private static readonly pb::FieldCodec<string> _repeated_female_codec
      = pb::FieldCodec.ForString(18);
  private readonly pbc::RepeatedField<string> female_ = new pbc::RepeatedField<string>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public pbc::RepeatedField<string> Female {
    get { return female_; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as WizardNames);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(WizardNames other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // RepeatedField equality compares count and elements in order, so the same strings in a
    // different order are unequal.
    if(!male_.Equals(other.male_)) return false;
    if(!female_.Equals(other.female_)) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    // Both lists are always included in the hash, even when empty, because they are never null.
    hash ^= male_.GetHashCode();
    hash ^= female_.GetHashCode();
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
    male_.WriteTo(output, _repeated_male_codec);
    female_.WriteTo(output, _repeated_female_codec);
    if (_unknownFields != null) {
      _unknownFields.WriteTo(output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    // An empty list adds nothing. For example, Male = ["Al"] with Female empty gives 1 tag + 1
    // length + 2 bytes = 4.
    size += male_.CalculateSize(_repeated_male_codec);
    size += female_.CalculateSize(_repeated_female_codec);
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(WizardNames other) {
    if (other == null) {
      return;
    }
    // Appends rather than replaces: merging ["b"] into ["a"] gives ["a", "b"], and duplicates are
    // kept.
    male_.Add(other.male_);
    female_.Add(other.female_);
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
        default:
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
          break;
        case 10: {
          // AddEntriesFrom reads the string under this tag and appends it, so repeated occurrences
          // of tag 10 build the list in input order, even when tags 10 and 18 are interleaved.
          male_.AddEntriesFrom(input, _repeated_male_codec);
          break;
        }
        case 18: {
          female_.AddEntriesFrom(input, _repeated_female_codec);
          break;
        }
      }
    }
  }
}

/// <summary>
// / Server configuration
// / </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed class ServerConfiguration : pb::IMessage<ServerConfiguration>, pb::IDeepCloneable<ServerConfiguration> {
  /// <summary>
  /// All three fields are scalars, so copying and merging have no nested messages to allocate.
  /// </summary>
  private static readonly pb::MessageParser<ServerConfiguration> _parser = new pb::MessageParser<ServerConfiguration>(() => new ServerConfiguration());
  private pb::UnknownFieldSet _unknownFields;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<ServerConfiguration> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::CynoNix.Spelldust.V1.Configuration.ConfigurationReflection.Descriptor.MessageTypes[11]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public ServerConfiguration() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public ServerConfiguration(ServerConfiguration other) : this() {
    // Plain value copies are enough because every field is a scalar; only the unknown-field set
    // needs cloning.
    matchmakingDelay_ = other.matchmakingDelay_;
    matchmakingDelaySteps_ = other.matchmakingDelaySteps_;
    compression_ = other.compression_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public ServerConfiguration Clone() {
    return new ServerConfiguration(this);
  }

  /// <summary>Field number for the "matchmakingDelay" field.</summary>
  public const int MatchmakingDelayFieldNumber = 1;
  /// <summary>
  /// Zero is the default and counts as unset in every method below.
  /// </summary>
  private uint matchmakingDelay_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public uint MatchmakingDelay {
    get { return matchmakingDelay_; }
    set {
      matchmakingDelay_ = value;
    }
  }

  /// <summary>Field number for the "matchmakingDelaySteps" field.</summary>
  public const int MatchmakingDelayStepsFieldNumber = 2;
  private uint matchmakingDelaySteps_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public uint MatchmakingDelaySteps {
    get { return matchmakingDelaySteps_; }
    set {
      matchmakingDelaySteps_ = value;
    }
  }

  /// <summary>Field number for the "compression" field.</summary>
  public const int CompressionFieldNumber = 3;
  private global::CynoNix.Spelldust.V1.CompressionTypeEnum compression_ = global::CynoNix.Spelldust.V1.CompressionTypeEnum.InvalidCompressionType;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::CynoNix.Spelldust.V1.CompressionTypeEnum Compression {
    get { return compression_; }
    set {
      compression_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as ServerConfiguration);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(ServerConfiguration other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (MatchmakingDelay != other.MatchmakingDelay) return false;
    if (MatchmakingDelaySteps != other.MatchmakingDelaySteps) return false;
    if (Compression != other.Compression) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    if (MatchmakingDelay != 0) hash ^= MatchmakingDelay.GetHashCode();
    if (MatchmakingDelaySteps != 0) hash ^= MatchmakingDelaySteps.GetHashCode();
    if (Compression != global::CynoNix.Spelldust.V1.CompressionTypeEnum.InvalidCompressionType) hash ^= Compression.GetHashCode();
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
    // Tag 8 is field 1 and tag 16 is field 2, both varint type 0; zero values are omitted.
    if (MatchmakingDelay != 0) {
      output.WriteRawTag(8);
      output.WriteUInt32(MatchmakingDelay);
    }
    if (MatchmakingDelaySteps != 0) {
      output.WriteRawTag(16);
      output.WriteUInt32(MatchmakingDelaySteps);
    }
    if (Compression != global::CynoNix.Spelldust.V1.CompressionTypeEnum.InvalidCompressionType) {
      output.WriteRawTag(24);
      output.WriteEnum((int) Compression);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    // ComputeUInt32Size gives the varint length at 7 data bits per byte: 100 takes 1 byte and 300
    // takes 2, so a value of 300 costs 1 + 2 = 3 bytes here.
    if (MatchmakingDelay != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(MatchmakingDelay);
    }
    if (MatchmakingDelaySteps != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(MatchmakingDelaySteps);
    }
    if (Compression != global::CynoNix.Spelldust.V1.CompressionTypeEnum.InvalidCompressionType) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Compression);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(ServerConfiguration other) {
    if (other == null) {
      return;
    }
    // A zero in the source cannot clear a set value here, because zero is treated as absent.
    if (other.MatchmakingDelay != 0) {
      MatchmakingDelay = other.MatchmakingDelay;
    }
    if (other.MatchmakingDelaySteps != 0) {
      MatchmakingDelaySteps = other.MatchmakingDelaySteps;
    }
    if (other.Compression != global::CynoNix.Spelldust.V1.CompressionTypeEnum.InvalidCompressionType) {
      Compression = other.Compression;
    }
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
        default:
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
          break;
        case 8: {
          // Uses the setter, so the last occurrence in the input wins.
          MatchmakingDelay = input.ReadUInt32();
          break;
        }
        case 16: {
          MatchmakingDelaySteps = input.ReadUInt32();
          break;
        }
        case 24: {
          // As in BackendConfiguration, an undefined enum number is kept as is, and InvalidCompressionType (the
          // default) is never written.
          compression_ = (global::CynoNix.Spelldust.V1.CompressionTypeEnum) input.ReadEnum();
          break;
        }
      }
    }
  }
}

#endregion

}

#endregion Designer generated code
