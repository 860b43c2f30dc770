/*
 * Defines two protocol-buffer message types, AbilityProperty and Ability, and a static holder
 * whose constructor builds their shared file descriptor from embedded bytes plus two dependency
 * descriptors. Each message keeps its fields in private backing members. WriteTo emits only values
 * that differ from their defaults, CalculateSize counts the same bytes, and
 * MergeFrom(CodedInputStream) reads them back by switching on the wire tag. Ability holds a list
 * of AbilityProperty entries, so parsing an Ability parses each entry through
 * AbilityProperty.Parser. Tags neither message recognises are kept in _unknownFields and written
 * back out, so a parse-then-write round trip keeps them.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace CynoNix.Spelldust.V1 {

  /// <summary>Holder for reflection information generated from CynoNix/Spelldust/v1/Ability.proto</summary>
  public static class AbilityReflection {
    #region Descriptor
    /// <summary>File descriptor for CynoNix/Spelldust/v1/Ability.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Never seen unset by callers: the runtime runs the static constructor before the first
      // access to any static member of this class.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned exactly once, inside the static constructor.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    static AbilityReflection() {
      // The bytes are a serialized descriptor for the whole file; the string chunks are joined
      // before decoding, so splitting or reordering them would corrupt it.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CiRHcmFuZFBpa2UvU3BlbGxkdXN0L3YxL0FiaWxpdHkucHJvdG8SFkdyYW5k",
            "UGlrZS5TcGVsbGR1c3QudjEaJ0dyYW5kUGlrZS9TcGVsbGR1c3QvdjEvUHJv",
            "cGVydGllcy5wcm90bxouR3JhbmRQaWtlL1NwZWxsZHVzdC92MS9BYmlsaXR5",
            "SWRlbnRpZmllci5wcm90byKaAgoPQWJpbGl0eVByb3BlcnR5Ei0KAmlmGAEg",
            "ASgOMiEuR3JhbmRQaWtlLlNwZWxsZHVzdC52MS5Vbml0U3RhdGUSMgoEdHlw",
            "ZRgCIAEoDjIkLkdyYW5kUGlrZS5TcGVsbGR1c3QudjEuUHJvcGVydHlUeXBl",
            "Ei8KBXZhbHVlGAMgASgLMiAuR3JhbmRQaWtlLlNwZWxsZHVzdC52MS5Qcm9w",
            "ZXJ0eRI0CgltYWduaXR1ZGUYBCABKA4yIS5HcmFuZFBpa2UuU3BlbGxkdXN0",
            "LnYxLk1hZ25pdHVkZRILCgN0dGwYBSABKAUSMAoHYWZmZWN0cxgGIAMoCzIf",
            "LkdyYW5kUGlrZS5TcGVsbGR1c3QudjEuQWZmZWN0cyKzAgoHQWJpbGl0eRI9",
            "CgppZGVudGlmaWVyGAEgASgOMikuR3JhbmRQaWtlLlNwZWxsZHVzdC52MS5B",
            "YmlsaXR5SWRlbnRpZmllchI7Cgpwcm9wZXJ0aWVzGAIgAygLMicuR3JhbmRQ",
            "aWtlLlNwZWxsZHVzdC52MS5BYmlsaXR5UHJvcGVydHkSDgoGdGFyZ2V0GAMg",
            "ASgNEg8KB3RyaWdnZXIYBCABKA0SEQoJdW50cmlnZ2VyGAUgASgNEgsKA3R0",
            "bBgGIAEoBRIdChVtYXhOdW1iZXJPZkV4ZWN1dGlvbnMYByABKAUSOAoLYWJp",
            "bGl0eVR5cGUYCCABKA4yIy5HcmFuZFBpa2UuU3BlbGxkdXN0LnYxLkFiaWxp",
            "dHlUeXBlEhIKCm1heFRhcmdldHMYCSABKAUqggEKB1RyaWdnZXISEgoOSW52",
            "YWxpZFRyaWdnZXIQABILCgdPbkNsaWNrEAESCwoHT25TcGF3bhACEgsKB09u",
            "RGVhdGgQBBIKCgZPbktpbGwQCBITCg9PbkZyaWVuZGx5RGVhdGgQEBIJCgVP",
            "bkhpdBAgEhAKDE9uSG9zdGlsZUhpdBBAKnEKCVVuaXRTdGF0ZRIPCgtOb3Jt",
            "YWxTdGF0ZRAAEg8KC0ZyZWV6ZVN0YXRlEAESDwoLRmxpbmNoU3RhdGUQAhIQ",
            "CgxTdGVhbHRoU3RhdGUQBBIQCgxUYXVudGVkU3RhdGUQCBINCglGaXJlU3Rh",
            "dGUQECpkCgtBYmlsaXR5VHlwZRIWChJSZWd1bGFyQWJpbGl0eVR5cGUQABIh",
            "Ch1BdHRhY2hPbkNhc3RUYXJnZXRBYmlsaXR5VHlwZRABEhoKFkF0dGFjaE9u",
            "SGl0QWJpbGl0eVR5cGUQAkIuWixuYWthbWEvcGx1Z2lucy9wcm90b3MvR3Jh",
            "bmRQaWtlL1NwZWxsZHVzdC92MWIGcHJvdG8z"));
      // Reading the two dependency Descriptor properties runs their holders' static constructors
      // first. The CLR type list is matched by position against the descriptor: three enums, then
      // the two messages in declaration order, each with its property names in field-number order.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::CynoNix.Spelldust.V1.PropertiesReflection.Descriptor, global::CynoNix.Spelldust.V1.AbilityIdentifierReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(new global::System.Type[] {typeof(global::CynoNix.Spelldust.V1.Trigger), typeof(global::CynoNix.Spelldust.V1.UnitState), typeof(global::CynoNix.Spelldust.V1.AbilityType), }, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::CynoNix.Spelldust.V1.AbilityProperty), global::CynoNix.Spelldust.V1.AbilityProperty.Parser, new[]{ "If", "Type", "Value", "Magnitude", "Ttl", "Affects" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::CynoNix.Spelldust.V1.Ability), global::CynoNix.Spelldust.V1.Ability.Parser, new[]{ "Identifier", "Properties", "Target", "Trigger", "Untrigger", "Ttl", "MaxNumberOfExecutions", "AbilityType", "MaxTargets" }, null, null, null)
          }));
    }
    #endregion

  }
  #region Messages
  /// <summary>
  /// A property entry inside an Ability. It holds a state enum, a type enum, an optional nested
  /// Property, a magnitude, a ttl and a list of Affects.
  /// </summary>
  public sealed class AbilityProperty : pb::IMessage<AbilityProperty> {
    /// <summary>
    /// Each parse through this parser starts from a fresh instance made by the lambda.
    /// </summary>
    private static readonly pb::MessageParser<AbilityProperty> _parser = new pb::MessageParser<AbilityProperty>(() => new AbilityProperty());
    /// <summary>
    /// Stays null until a parse meets a tag this type does not know; every null check below relies
    /// on that.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<AbilityProperty> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 because AbilityProperty is the first message declared in the file descriptor.
      get { return global::CynoNix.Spelldust.V1.AbilityReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AbilityProperty() {
    }

    /// <summary>
    /// Enum and integer fields are copied by value. Value and the Affects list go through Clone,
    /// and a null Value stays null.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AbilityProperty(AbilityProperty other) : this() {
      if_ = other.if_;
      type_ = other.type_;
      value_ = other.value_ != null ? other.value_.Clone() : null;
      magnitude_ = other.magnitude_;
      ttl_ = other.ttl_;
      affects_ = other.affects_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AbilityProperty Clone() {
      return new AbilityProperty(this);
    }

    /// <summary>Field number for the "if" field.</summary>
    public const int IfFieldNumber = 1;
    /// <summary>
    /// NormalState is the default, and a field holding it is not written on the wire, so "set to
    /// NormalState" and "never set" cannot be told apart after a round trip.
    /// </summary>
    private global::CynoNix.Spelldust.V1.UnitState if_ = global::CynoNix.Spelldust.V1.UnitState.NormalState;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::CynoNix.Spelldust.V1.UnitState If {
      get { return if_; }
      set {
        if_ = value;
      }
    }

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 2;
    /// <summary>
    /// StandaloneProperty is the default and is skipped by WriteTo, CalculateSize and GetHashCode.
    /// </summary>
    private global::CynoNix.Spelldust.V1.PropertyType type_ = global::CynoNix.Spelldust.V1.PropertyType.StandaloneProperty;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::CynoNix.Spelldust.V1.PropertyType Type {
      get { return type_; }
      set {
        type_ = value;
      }
    }

    /// <summary>Field number for the "value" field.</summary>
    public const int ValueFieldNumber = 3;
    /// <summary>
    /// Null means absent; WriteTo, CalculateSize, GetHashCode and both MergeFrom overloads test for
    /// null before touching it.
    /// </summary>
    private global::CynoNix.Spelldust.V1.Property value_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::CynoNix.Spelldust.V1.Property Value {
      get { return value_; }
      set {
        value_ = value;
      }
    }

    /// <summary>Field number for the "magnitude" field.</summary>
    public const int MagnitudeFieldNumber = 4;
    /// <summary>
    /// InvalidMagnitude is the default, so an unset magnitude reads back as InvalidMagnitude.
    /// </summary>
    private global::CynoNix.Spelldust.V1.Magnitude magnitude_ = global::CynoNix.Spelldust.V1.Magnitude.InvalidMagnitude;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::CynoNix.Spelldust.V1.Magnitude Magnitude {
      get { return magnitude_; }
      set {
        magnitude_ = value;
      }
    }

    /// <summary>Field number for the "ttl" field.</summary>
    public const int TtlFieldNumber = 5;
    /// <summary>
    /// Zero means unset and is not written; negative values are accepted and encoded.
    /// </summary>
    private int ttl_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Ttl {
      get { return ttl_; }
      set {
        ttl_ = value;
      }
    }

    /// <summary>Field number for the "affects" field.</summary>
    public const int AffectsFieldNumber = 6;
    /// <summary>
    /// Tag 50 is field 6 shifted left by three, ORed with wire type 2 (length-delimited): 6 * 8 + 2
    /// = 50.
    /// </summary>
    private static readonly pb::FieldCodec<global::CynoNix.Spelldust.V1.Affects> _repeated_affects_codec
        = pb::FieldCodec.ForMessage(50, global::CynoNix.Spelldust.V1.Affects.Parser);
    /// <summary>
    /// Readonly with a getter only, so callers edit the list in place but cannot replace it. This
    /// is why the copy constructor writes to the field directly.
    /// </summary>
    private readonly pbc::RepeatedField<global::CynoNix.Spelldust.V1.Affects> affects_ = new pbc::RepeatedField<global::CynoNix.Spelldust.V1.Affects>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::CynoNix.Spelldust.V1.Affects> Affects {
      get { return affects_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // A non-AbilityProperty argument becomes null through "as", so it compares unequal.
      return Equals(other as AbilityProperty);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(AbilityProperty other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (If != other.If) return false;
      if (Type != other.Type) return false;
      if (!object.Equals(Value, other.Value)) return false;
      if (Magnitude != other.Magnitude) return false;
      if (Ttl != other.Ttl) return false;
      if(!affects_.Equals(other.affects_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (If != global::CynoNix.Spelldust.V1.UnitState.NormalState) hash ^= If.GetHashCode();
      if (Type != global::CynoNix.Spelldust.V1.PropertyType.StandaloneProperty) hash ^= Type.GetHashCode();
      if (value_ != null) hash ^= Value.GetHashCode();
      if (Magnitude != global::CynoNix.Spelldust.V1.Magnitude.InvalidMagnitude) hash ^= Magnitude.GetHashCode();
      if (Ttl != 0) hash ^= Ttl.GetHashCode();
      hash ^= affects_.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces diagnostic JSON text for logging, not a wire encoding.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (If != global::CynoNix.Spelldust.V1.UnitState.NormalState) {
        output.WriteRawTag(8);
        output.WriteEnum((int) If);
      }
      if (Type != global::CynoNix.Spelldust.V1.PropertyType.StandaloneProperty) {
        output.WriteRawTag(16);
        output.WriteEnum((int) Type);
      }
      if (value_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(Value);
      }
      if (Magnitude != global::CynoNix.Spelldust.V1.Magnitude.InvalidMagnitude) {
        output.WriteRawTag(32);
        output.WriteEnum((int) Magnitude);
      }
      if (Ttl != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(Ttl);
      }
      // Writes one tag-50, length-prefixed record per element; an empty list writes nothing.
      affects_.WriteTo(output, _repeated_affects_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (If != global::CynoNix.Spelldust.V1.UnitState.NormalState) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) If);
      }
      if (Type != global::CynoNix.Spelldust.V1.PropertyType.StandaloneProperty) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Type);
      }
      if (value_ != null) {
        // ComputeMessageSize includes the length prefix as well as the nested body.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Value);
      }
      if (Magnitude != global::CynoNix.Spelldust.V1.Magnitude.InvalidMagnitude) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Magnitude);
      }
      if (Ttl != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Ttl);
      }
      size += affects_.CalculateSize(_repeated_affects_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(AbilityProperty other) {
      if (other == null) {
        return;
      }
      if (other.If != global::CynoNix.Spelldust.V1.UnitState.NormalState) {
        If = other.If;
      }
      if (other.Type != global::CynoNix.Spelldust.V1.PropertyType.StandaloneProperty) {
        Type = other.Type;
      }
      if (other.value_ != null) {
        // Creates an empty Property first, so the nested merge has a target. Existing nested
        // fields are merged into, not replaced.
        if (value_ == null) {
          Value = new global::CynoNix.Spelldust.V1.Property();
        }
        Value.MergeFrom(other.Value);
      }
      if (other.Magnitude != global::CynoNix.Spelldust.V1.Magnitude.InvalidMagnitude) {
        Magnitude = other.Magnitude;
      }
      if (other.Ttl != 0) {
        Ttl = other.Ttl;
      }
      // Appends rather than replaces, so merging the same source twice duplicates its Affects
      // entries.
      affects_.Add(other.affects_);
      // Unknown fields from both sides are combined.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // An unrecognised tag is stored with its payload instead of being dropped, so WriteTo
            // can emit it again.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            // The cast keeps any numeric value, including one not named in UnitState, because a C#
            // enum can hold any int.
            If = (global::CynoNix.Spelldust.V1.UnitState) input.ReadEnum();
            break;
          }
          case 16: {
            Type = (global::CynoNix.Spelldust.V1.PropertyType) input.ReadEnum();
            break;
          }
          case 26: {
            // Repeated occurrences of field 3 merge into the same Property rather than replacing
            // it.
            if (value_ == null) {
              Value = new global::CynoNix.Spelldust.V1.Property();
            }
            input.ReadMessage(Value);
            break;
          }
          case 32: {
            Magnitude = (global::CynoNix.Spelldust.V1.Magnitude) input.ReadEnum();
            break;
          }
          case 40: {
            Ttl = input.ReadInt32();
            break;
          }
          case 50: {
            // Each tag-50 record parses one Affects and appends it to the list.
            affects_.AddEntriesFrom(input, _repeated_affects_codec);
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// The top-level ability record. It holds an identifier, a list of AbilityProperty entries, three
  /// uint fields, limits for ttl, executions and targets, and an ability type.
  /// </summary>
  public sealed class Ability : pb::IMessage<Ability> {
    private static readonly pb::MessageParser<Ability> _parser = new pb::MessageParser<Ability>(() => new Ability());
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Ability> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 because Ability is the second message declared in the file descriptor.
      get { return global::CynoNix.Spelldust.V1.AbilityReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Ability() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Ability(Ability other) : this() {
      identifier_ = other.identifier_;
      properties_ = other.properties_.Clone();
      target_ = other.target_;
      trigger_ = other.trigger_;
      untrigger_ = other.untrigger_;
      ttl_ = other.ttl_;
      maxNumberOfExecutions_ = other.maxNumberOfExecutions_;
      abilityType_ = other.abilityType_;
      maxTargets_ = other.maxTargets_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Ability Clone() {
      return new Ability(this);
    }

    /// <summary>Field number for the "identifier" field.</summary>
    public const int IdentifierFieldNumber = 1;
    /// <summary>
    /// InvalidAbility is the default and is omitted from the wire, so a parsed Ability without
    /// field 1 reports InvalidAbility.
    /// </summary>
    private global::CynoNix.Spelldust.V1.AbilityIdentifier identifier_ = global::CynoNix.Spelldust.V1.AbilityIdentifier.InvalidAbility;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::CynoNix.Spelldust.V1.AbilityIdentifier Identifier {
      get { return identifier_; }
      set {
        identifier_ = value;
      }
    }

    /// <summary>Field number for the "properties" field.</summary>
    public const int PropertiesFieldNumber = 2;
    /// <summary>
    /// Tag 18 = field 2 * 8 + wire type 2 (length-delimited).
    /// </summary>
    private static readonly pb::FieldCodec<global::CynoNix.Spelldust.V1.AbilityProperty> _repeated_properties_codec
        = pb::FieldCodec.ForMessage(18, global::CynoNix.Spelldust.V1.AbilityProperty.Parser);
    private readonly pbc::RepeatedField<global::CynoNix.Spelldust.V1.AbilityProperty> properties_ = new pbc::RepeatedField<global::CynoNix.Spelldust.V1.AbilityProperty>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::CynoNix.Spelldust.V1.AbilityProperty> Properties {
      get { return properties_; }
    }

    /// <summary>Field number for the "target" field.</summary>
    public const int TargetFieldNumber = 3;
    private uint target_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Target {
      get { return target_; }
      set {
        target_ = value;
      }
    }

    /// <summary>Field number for the "trigger" field.</summary>
    public const int TriggerFieldNumber = 4;
    /// <summary>
    /// Stored as a plain uint, not as the Trigger enum type declared in the same file. Any uint
    /// value is kept, and 0 means unset.
    /// </summary>
    private uint trigger_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Trigger {
      get { return trigger_; }
      set {
        trigger_ = value;
      }
    }

    /// <summary>Field number for the "untrigger" field.</summary>
    public const int UntriggerFieldNumber = 5;
    private uint untrigger_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Untrigger {
      get { return untrigger_; }
      set {
        untrigger_ = value;
      }
    }

    /// <summary>Field number for the "ttl" field.</summary>
    public const int TtlFieldNumber = 6;
    private int ttl_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Ttl {
      get { return ttl_; }
      set {
        ttl_ = value;
      }
    }

    /// <summary>Field number for the "maxNumberOfExecutions" field.</summary>
    public const int MaxNumberOfExecutionsFieldNumber = 7;
    /// <summary>
    /// Zero means unset and is not written; the type itself sets no range.
    /// </summary>
    private int maxNumberOfExecutions_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MaxNumberOfExecutions {
      get { return maxNumberOfExecutions_; }
      set {
        maxNumberOfExecutions_ = value;
      }
    }

    /// <summary>Field number for the "abilityType" field.</summary>
    public const int AbilityTypeFieldNumber = 8;
    /// <summary>
    /// RegularAbilityType is the default, so an Ability without field 8 reads back as
    /// RegularAbilityType.
    /// </summary>
    private global::CynoNix.Spelldust.V1.AbilityType abilityType_ = global::CynoNix.Spelldust.V1.AbilityType.RegularAbilityType;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::CynoNix.Spelldust.V1.AbilityType AbilityType {
      get { return abilityType_; }
      set {
        abilityType_ = value;
      }
    }

    /// <summary>Field number for the "maxTargets" field.</summary>
    public const int MaxTargetsFieldNumber = 9;
    private int maxTargets_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MaxTargets {
      get { return maxTargets_; }
      set {
        maxTargets_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // Any argument that is not an Ability becomes null through "as" and compares unequal.
      return Equals(other as Ability);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Ability other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Identifier != other.Identifier) return false;
      if(!properties_.Equals(other.properties_)) return false;
      if (Target != other.Target) return false;
      if (Trigger != other.Trigger) return false;
      if (Untrigger != other.Untrigger) return false;
      if (Ttl != other.Ttl) return false;
      if (MaxNumberOfExecutions != other.MaxNumberOfExecutions) return false;
      if (AbilityType != other.AbilityType) return false;
      if (MaxTargets != other.MaxTargets) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Identifier != global::CynoNix.Spelldust.V1.AbilityIdentifier.InvalidAbility) hash ^= Identifier.GetHashCode();
      hash ^= properties_.GetHashCode();
      if (Target != 0) hash ^= Target.GetHashCode();
      if (Trigger != 0) hash ^= Trigger.GetHashCode();
      if (Untrigger != 0) hash ^= Untrigger.GetHashCode();
      if (Ttl != 0) hash ^= Ttl.GetHashCode();
      if (MaxNumberOfExecutions != 0) hash ^= MaxNumberOfExecutions.GetHashCode();
      if (AbilityType != global::CynoNix.Spelldust.V1.AbilityType.RegularAbilityType) hash ^= AbilityType.GetHashCode();
      if (MaxTargets != 0) hash ^= MaxTargets.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Identifier != global::CynoNix.Spelldust.V1.AbilityIdentifier.InvalidAbility) {
        output.WriteRawTag(8);
        output.WriteEnum((int) Identifier);
      }
      properties_.WriteTo(output, _repeated_properties_codec);
      if (Target != 0) {
        output.WriteRawTag(24);
        output.WriteUInt32(Target);
      }
      if (Trigger != 0) {
        output.WriteRawTag(32);
        output.WriteUInt32(Trigger);
      }
      if (Untrigger != 0) {
        output.WriteRawTag(40);
        output.WriteUInt32(Untrigger);
      }
      if (Ttl != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(Ttl);
      }
      if (MaxNumberOfExecutions != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(MaxNumberOfExecutions);
      }
      if (AbilityType != global::CynoNix.Spelldust.V1.AbilityType.RegularAbilityType) {
        output.WriteRawTag(64);
        output.WriteEnum((int) AbilityType);
      }
      if (MaxTargets != 0) {
        output.WriteRawTag(72);
        output.WriteInt32(MaxTargets);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Identifier != global::CynoNix.Spelldust.V1.AbilityIdentifier.InvalidAbility) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Identifier);
      }
      // Counts a tag, a length prefix and the body for every property entry.
      size += properties_.CalculateSize(_repeated_properties_codec);
      if (Target != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Target);
      }
      if (Trigger != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Trigger);
      }
      if (Untrigger != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Untrigger);
      }
      if (Ttl != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Ttl);
      }
      if (MaxNumberOfExecutions != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MaxNumberOfExecutions);
      }
      if (AbilityType != global::CynoNix.Spelldust.V1.AbilityType.RegularAbilityType) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) AbilityType);
      }
      if (MaxTargets != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MaxTargets);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Ability other) {
      if (other == null) {
        return;
      }
      if (other.Identifier != global::CynoNix.Spelldust.V1.AbilityIdentifier.InvalidAbility) {
        Identifier = other.Identifier;
      }
      properties_.Add(other.properties_);
      if (other.Target != 0) {
        Target = other.Target;
      }
      if (other.Trigger != 0) {
        Trigger = other.Trigger;
      }
      if (other.Untrigger != 0) {
        Untrigger = other.Untrigger;
      }
      if (other.Ttl != 0) {
        Ttl = other.Ttl;
      }
      if (other.MaxNumberOfExecutions != 0) {
        MaxNumberOfExecutions = other.MaxNumberOfExecutions;
      }
      if (other.AbilityType != global::CynoNix.Spelldust.V1.AbilityType.RegularAbilityType) {
        AbilityType = other.AbilityType;
      }
      if (other.MaxTargets != 0) {
        MaxTargets = other.MaxTargets;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            // Writing the backing field directly has the same effect as the setter, which does
            // nothing else. Numbers not named in AbilityIdentifier are kept as they are.
            identifier_ = (global::CynoNix.Spelldust.V1.AbilityIdentifier) input.ReadEnum();
            break;
          }
          case 18: {
            // Each tag-18 record parses one AbilityProperty through its own parser and appends it
            // to properties_.
            properties_.AddEntriesFrom(input, _repeated_properties_codec);
            break;
          }
          case 24: {
            Target = input.ReadUInt32();
            break;
          }
          case 32: {
            Trigger = input.ReadUInt32();
            break;
          }
          case 40: {
            Untrigger = input.ReadUInt32();
            break;
          }
          case 48: {
            Ttl = input.ReadInt32();
            break;
          }
          case 56: {
            MaxNumberOfExecutions = input.ReadInt32();
            break;
          }
          case 64: {
            // The cast keeps unnamed numeric values, as with identifier_.
            abilityType_ = (global::CynoNix.Spelldust.V1.AbilityType) input.ReadEnum();
            break;
          }
          case 72: {
            MaxTargets = input.ReadInt32();
            break;
          }
        }
      }
    }
  }

  #endregion


}

#endregion Designer generated code
