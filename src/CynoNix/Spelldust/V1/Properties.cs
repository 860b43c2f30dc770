/*
 * Defines two protocol-buffer messages, Affects and Property, with copy construction, value
 * equality, hashing, diagnostic JSON text, binary writing and merging. Each value lives in a
 * private backing field. CalculateSize and WriteTo skip a singular field when it holds its default
 * (a zero enum or a null message), and the two must stay in step. MergeFrom(CodedInputStream)
 * reads tags until the stream returns 0 and routes each tag to its field. Tags it does not
 * recognise are kept in _unknownFields and written back after the known fields. Both types find
 * their descriptors in PropertiesReflection by position, so those indices must match that
 * descriptor's message order.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace CynoNix.Spelldust.V1 {

  // ===================================================================
  public sealed class Affects : pb::IMessage<Affects> {
    /// <summary>
    /// One parser serves every Affects. Its factory supplies a fresh, empty instance, which the
    /// parser then fills through MergeFrom, so parsing never starts from an earlier message's
    /// state.
    /// </summary>
    private static readonly pb::MessageParser<Affects> _parser = new pb::MessageParser<Affects>(() => new Affects());
    /// <summary>
    /// Holds wire fields whose tags match no case in MergeFrom. It stays null until the first such
    /// field arrives, and each method below checks for null before using it.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public static pb::MessageParser<Affects> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Index 2 picks this type among the message types of PropertiesReflection's file descriptor,
      // and Property uses index 3. These indices must follow the order in which that descriptor
      // lists its messages.
      get { return global::CynoNix.Spelldust.V1.PropertiesReflection.Descriptor.MessageTypes[2]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // The explicit interface member returns the same static descriptor, so code that holds only
      // an IMessage sees the same object as Affects.Descriptor.
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public Affects() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public Affects(Affects other) : this() {
      // Enum fields are plain values and are copied directly. The nested Value is cloned, so later
      // edits to either message do not reach the other, and a null Value stays null.
      targetProperty_ = other.targetProperty_;
      value_ = other.value_ != null ? other.value_.Clone() : null;
      operation_ = other.operation_;
      targetAbility_ = other.targetAbility_;
      // The copy gets its own unknown-field set, so merging more unknown fields into one message
      // leaves the other unchanged.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public Affects Clone() {
      // Returns a separate copy made by the copy constructor, including a cloned Value and
      // unknown-field set.
      return new Affects(this);
    }

    /// <summary>Field number for the "targetProperty" field.</summary>
    public const int TargetPropertyFieldNumber = 1;
    /// <summary>
    /// Zero is the enum default and counts as unset. WriteTo omits it, and MergeFrom(Affects) never
    /// copies a zero over a value already here.
    /// </summary>
    private global::CynoNix.Spelldust.V1.PropertyIdentifier targetProperty_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public global::CynoNix.Spelldust.V1.PropertyIdentifier TargetProperty {
      get { return targetProperty_; }
      set {
        targetProperty_ = value;
      }
    }

    /// <summary>Field number for the "value" field.</summary>
    public const int ValueFieldNumber = 2;
    /// <summary>
    /// Null means the field is absent, and WriteTo, CalculateSize and GetHashCode all skip it. The
    /// setter stores the given instance as is, so the caller and this message share that object.
    /// </summary>
    private global::CynoNix.Spelldust.V1.Value value_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public global::CynoNix.Spelldust.V1.Value Value {
      get { return value_; }
      set {
        value_ = value;
      }
    }

    /// <summary>Field number for the "operation" field.</summary>
    public const int OperationFieldNumber = 3;
    /// <summary>
    /// Like TargetProperty, a zero Operation is not written and does not overwrite a value during
    /// MergeFrom(Affects).
    /// </summary>
    private global::CynoNix.Spelldust.V1.BitwiseOperationEnum operation_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public global::CynoNix.Spelldust.V1.BitwiseOperationEnum Operation {
      get { return operation_; }
      set {
        operation_ = value;
      }
    }

    /// <summary>Field number for the "targetAbility" field.</summary>
    public const int TargetAbilityFieldNumber = 4;
    /// <summary>
    /// Field 4; a zero value is treated as unset in the same way as the other enum fields.
    /// </summary>
    private global::CynoNix.Spelldust.V1.AbilityIdentifier targetAbility_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public global::CynoNix.Spelldust.V1.AbilityIdentifier TargetAbility {
      get { return targetAbility_; }
      set {
        targetAbility_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public override bool Equals(object other) {
      // The as cast yields null for a null argument or an object of another type, and the typed
      // overload then returns false.
      return Equals(other as Affects);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public bool Equals(Affects other) {
      // A null argument is never equal, and the same reference is equal without comparing fields.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (TargetProperty != other.TargetProperty) return false;
      // object.Equals counts two nulls as equal and otherwise calls Value's own Equals, so nested
      // messages compare by content rather than by reference.
      if (!object.Equals(Value, other.Value)) return false;
      if (Operation != other.Operation) return false;
      if (TargetAbility != other.TargetAbility) return false;
      // The two-argument Equals is the static object.Equals, so both sets being null counts as
      // equal. Otherwise the sets compare through their own Equals.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public override int GetHashCode() {
      // Starts at 1 and XORs in only the non-default fields, so messages that Equals treats as
      // equal hash alike. For example, with only Operation set, the hash is 1 ^
      // Operation.GetHashCode().
      int hash = 1;
      if (TargetProperty != 0) hash ^= TargetProperty.GetHashCode();
      if (value_ != null) hash ^= Value.GetHashCode();
      if (Operation != 0) hash ^= Operation.GetHashCode();
      if (TargetAbility != 0) hash ^= TargetAbility.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public override string ToString() {
      // Produces JSON text for debugging, not for parsing back into a message.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      if (TargetProperty != 0) {
        // Each raw tag is (field number << 3) | wire type. Here 8 is field 1 as a varint, 18 is
        // field 2 length-delimited, 24 is field 3 varint and 32 is field 4 varint. Fields are
        // written in field-number order.
        output.WriteRawTag(8);
        output.WriteEnum((int) TargetProperty);
      }
      if (value_ != null) {
        output.WriteRawTag(18);
        // WriteMessage writes the nested message's length first and then its body.
        output.WriteMessage(Value);
      }
      if (Operation != 0) {
        output.WriteRawTag(24);
        output.WriteEnum((int) Operation);
      }
      if (TargetAbility != 0) {
        output.WriteRawTag(32);
        output.WriteEnum((int) TargetAbility);
      }
      // Unknown fields are written after all known fields, so a message read and written again
      // keeps them.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public int CalculateSize() {
      // Mirrors WriteTo field by field, because the length prefix written for an enclosing message
      // comes from this total. Each known field costs one tag byte plus its payload: an enum value
      // of 5 costs 1 + 1 = 2 bytes, and a negative enum value costs 1 + 10.
      int size = 0;
      if (TargetProperty != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) TargetProperty);
      }
      if (value_ != null) {
        // The message size covers the length varint plus the nested message's own CalculateSize.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Value);
      }
      if (Operation != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Operation);
      }
      if (TargetAbility != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) TargetAbility);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public void MergeFrom(Affects other) {
      // A null source leaves this message unchanged.
      if (other == null) {
        return;
      }
      // Only non-zero enum values overwrite, so merging can never reset a field here to zero.
      if (other.TargetProperty != 0) {
        TargetProperty = other.TargetProperty;
      }
      if (other.value_ != null) {
        // An empty Value is created first, so other's Value is combined through Value.MergeFrom
        // rather than sharing other's instance.
        if (value_ == null) {
          value_ = new global::CynoNix.Spelldust.V1.Value();
        }
        Value.MergeFrom(other.Value);
      }
      if (other.Operation != 0) {
        Operation = other.Operation;
      }
      if (other.TargetAbility != 0) {
        TargetAbility = other.TargetAbility;
      }
      // Adds other's unknown fields to this message's set, creating the set if needed.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or at the end of the current nested message,
      // which ends the loop. If an enum field appears twice, the last value read wins.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any tag not listed, including a known field number sent with a different wire type,
            // is read and kept rather than dropped.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            // The cast does not check the number against the enum's named members, so numbers with
            // no name are stored as they arrive.
            targetProperty_ = (global::CynoNix.Spelldust.V1.PropertyIdentifier) input.ReadEnum();
            break;
          }
          case 18: {
            // A second tag-18 record merges into the same Value instead of replacing it.
            if (value_ == null) {
              value_ = new global::CynoNix.Spelldust.V1.Value();
            }
            input.ReadMessage(value_);
            break;
          }
          case 24: {
            operation_ = (global::CynoNix.Spelldust.V1.BitwiseOperationEnum) input.ReadEnum();
            break;
          }
          case 32: {
            targetAbility_ = (global::CynoNix.Spelldust.V1.AbilityIdentifier) input.ReadEnum();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Message pairing a PropertyIdentifier with a list of Value entries in Levels and an optional
  /// Value in Metadata. It follows the same default-skipping and unknown-field rules as Affects,
  /// except that Levels is a list that merging appends to.
  /// </summary>
  public sealed class Property : pb::IMessage<Property> {
    private static readonly pb::MessageParser<Property> _parser = new pb::MessageParser<Property>(() => new Property());
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public static pb::MessageParser<Property> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Index 3 is this type's position in PropertiesReflection's message list, one after Affects.
      get { return global::CynoNix.Spelldust.V1.PropertiesReflection.Descriptor.MessageTypes[3]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public Property() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public Property(Property other) : this() {
      identifier_ = other.identifier_;
      // RepeatedField.Clone copies the list and clones each message element, so the copy's Levels
      // can be changed independently of other.
      levels_ = other.levels_.Clone();
      metadata_ = other.metadata_ != null ? other.metadata_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public Property Clone() {
      return new Property(this);
    }

    /// <summary>Field number for the "identifier" field.</summary>
    public const int IdentifierFieldNumber = 1;
    private global::CynoNix.Spelldust.V1.PropertyIdentifier identifier_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public global::CynoNix.Spelldust.V1.PropertyIdentifier Identifier {
      get { return identifier_; }
      set {
        identifier_ = value;
      }
    }

    /// <summary>Field number for the "levels" field.</summary>
    public const int LevelsFieldNumber = 2;
    /// <summary>
    /// Codec for Levels elements, built with tag 18 (field 2, length-delimited). The same codec
    /// drives WriteTo, CalculateSize and AddEntriesFrom, so each element is its own tag-18 record.
    /// </summary>
    private static readonly pb::FieldCodec<global::CynoNix.Spelldust.V1.Value> _repeated_levels_codec
        = pb::FieldCodec.ForMessage(18, global::CynoNix.Spelldust.V1.Value.Parser);
    /// <summary>
    /// Readonly and created with the object, so Levels is never null and has no setter. Callers
    /// change it through list operations such as Add and Clear.
    /// </summary>
    private readonly pbc::RepeatedField<global::CynoNix.Spelldust.V1.Value> levels_ = new pbc::RepeatedField<global::CynoNix.Spelldust.V1.Value>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public pbc::RepeatedField<global::CynoNix.Spelldust.V1.Value> Levels {
      get { return levels_; }
    }

    /// <summary>Field number for the "metadata" field.</summary>
    public const int MetadataFieldNumber = 3;
    private global::CynoNix.Spelldust.V1.Value metadata_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public global::CynoNix.Spelldust.V1.Value Metadata {
      get { return metadata_; }
      set {
        metadata_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public override bool Equals(object other) {
      return Equals(other as Property);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public bool Equals(Property other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Identifier != other.Identifier) return false;
      // List equality compares counts and then each element in order, so the same Values in a
      // different order make the messages unequal.
      if(!levels_.Equals(other.levels_)) return false;
      if (!object.Equals(Metadata, other.Metadata)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      if (Identifier != 0) hash ^= Identifier.GetHashCode();
      // The list hash is mixed in unconditionally, even when Levels is empty.
      hash ^= levels_.GetHashCode();
      if (metadata_ != null) hash ^= Metadata.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Identifier != 0) {
        output.WriteRawTag(8);
        output.WriteEnum((int) Identifier);
      }
      // Writes nothing for an empty list. Otherwise each element becomes one tag-18 record, so two
      // Levels produce two records between Identifier and Metadata.
      levels_.WriteTo(output, _repeated_levels_codec);
      if (metadata_ != null) {
        // 26 is field 3 as length-delimited, (3 << 3) | 2.
        output.WriteRawTag(26);
        output.WriteMessage(Metadata);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (Identifier != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Identifier);
      }
      // Adds a tag byte, a length prefix and the body size for each Levels element, and adds zero
      // when the list is empty.
      size += levels_.CalculateSize(_repeated_levels_codec);
      if (metadata_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Metadata);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public void MergeFrom(Property other) {
      if (other == null) {
        return;
      }
      if (other.Identifier != 0) {
        Identifier = other.Identifier;
      }
      // Appends other's Levels after this message's own instead of replacing them, so merging 2
      // levels into a message holding 3 gives 5.
      levels_.Add(other.levels_);
      if (other.metadata_ != null) {
        if (metadata_ == null) {
          metadata_ = new global::CynoNix.Spelldust.V1.Value();
        }
        Metadata.MergeFrom(other.Metadata);
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            identifier_ = (global::CynoNix.Spelldust.V1.PropertyIdentifier) input.ReadEnum();
            break;
          }
          case 18: {
            // Each tag-18 record adds one element at the end of Levels, so records spread through
            // the input build the list in the order they arrive.
            levels_.AddEntriesFrom(input, _repeated_levels_codec);
            break;
          }
          // As with Affects.Value, repeated tag-26 records merge into one Metadata instance rather
          // than replacing it.
          case 26: {
            if (metadata_ == null) {
              metadata_ = new global::CynoNix.Spelldust.V1.Value();
            }
            input.ReadMessage(metadata_);
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
