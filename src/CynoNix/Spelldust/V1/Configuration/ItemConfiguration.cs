/*
 * Holds one item's configuration as a protobuf message and converts it to and from the protobuf
 * wire format. Values arrive through the property setters or through MergeFrom(CodedInputStream).
 * WriteTo and CalculateSize then walk the same fields in field-number order, skip scalars at their
 * zero default, and must agree byte for byte. Clone and the copy constructor give the copy its own
 * lists and its own Affects; Equals compares list elements in order; MergeFrom(ItemConfiguration)
 * appends lists and merges Affects. Tags with no matching case are kept in an unknown-field set
 * and written back out, so a parse-and-write round trip keeps them.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace CynoNix.Spelldust.V1.Configuration {

  /// <summary>
  /// Represents a specific type of item which can be configured.
  /// </summary>
  public sealed class ItemConfiguration : pb::IMessage<ItemConfiguration> {
    /// <summary>
    /// The factory makes an empty instance, which MergeFrom(CodedInputStream) then fills from the
    /// input.
    /// </summary>
    private static readonly pb::MessageParser<ItemConfiguration> _parser = new pb::MessageParser<ItemConfiguration>(() => new ItemConfiguration());
    /// <summary>
    /// Stays null until a tag with no matching case is read or merged in; null means there is
    /// nothing extra to hash, size or write.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ItemConfiguration> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 3 picks the fourth message type in ConfigurationReflection's descriptor, so it must
      // match where this message sits in that list.
      get { return global::CynoNix.Spelldust.V1.Configuration.ConfigurationReflection.Descriptor.MessageTypes[3]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ItemConfiguration() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ItemConfiguration(ItemConfiguration other) : this() {
      // Enums, bools and the integer are copied by value, so changing them on the copy does not
      // touch the source.
      identifier_ = other.identifier_;
      type_ = other.type_;
      rarity_ = other.rarity_;
      // Cloning the repeated fields gives the new instance its own lists, so adding to or removing
      // from one list leaves the other unchanged.
      properties_ = other.properties_.Clone();
      abilities_ = other.abilities_.Clone();
      consumable_ = other.consumable_;
      spawnable_ = other.spawnable_;
      level_ = other.level_;
      validAvatars_ = other.validAvatars_.Clone();
      // A null Affects stays null; otherwise the copy gets a clone, not a shared reference to the
      // source's nested message.
      Affects = other.affects_ != null ? other.Affects.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ItemConfiguration Clone() {
      return new ItemConfiguration(this);
    }

    /// <summary>Field number for the "identifier" field.</summary>
    public const int IdentifierFieldNumber = 1;
    /// <summary>
    /// Enum fields start at 0, which is also the value treated as unset and left off the wire.
    /// </summary>
    private global::CynoNix.Spelldust.V1.ItemIdentifier identifier_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::CynoNix.Spelldust.V1.ItemIdentifier Identifier {
      get { return identifier_; }
      set {
        identifier_ = value;
      }
    }

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 2;
    private global::CynoNix.Spelldust.V1.ItemType type_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::CynoNix.Spelldust.V1.ItemType Type {
      get { return type_; }
      set {
        type_ = value;
      }
    }

    /// <summary>Field number for the "rarity" field.</summary>
    public const int RarityFieldNumber = 3;
    private global::CynoNix.Spelldust.V1.RarityEnum rarity_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::CynoNix.Spelldust.V1.RarityEnum Rarity {
      get { return rarity_; }
      set {
        rarity_ = value;
      }
    }

    /// <summary>Field number for the "properties" field.</summary>
    public const int PropertiesFieldNumber = 4;
    /// <summary>
    /// Tag 34 is field 4 shifted left 3 bits, OR wire type 2 (4&lt;&lt;3|2). Each property is
    /// written as its own tagged, length-prefixed message.
    /// </summary>
    private static readonly pb::FieldCodec<global::CynoNix.Spelldust.V1.ItemProperty> _repeated_properties_codec
        = pb::FieldCodec.ForMessage(34, global::CynoNix.Spelldust.V1.ItemProperty.Parser);
    /// <summary>
    /// The field is readonly and the property has no setter, so callers change this list in place
    /// instead of replacing it.
    /// </summary>
    private readonly pbc::RepeatedField<global::CynoNix.Spelldust.V1.ItemProperty> properties_ = new pbc::RepeatedField<global::CynoNix.Spelldust.V1.ItemProperty>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::CynoNix.Spelldust.V1.ItemProperty> Properties {
      get { return properties_; }
    }

    /// <summary>Field number for the "abilities" field.</summary>
    public const int AbilitiesFieldNumber = 5;
    private static readonly pb::FieldCodec<global::CynoNix.Spelldust.V1.Ability> _repeated_abilities_codec
        = pb::FieldCodec.ForMessage(42, global::CynoNix.Spelldust.V1.Ability.Parser);
    private readonly pbc::RepeatedField<global::CynoNix.Spelldust.V1.Ability> abilities_ = new pbc::RepeatedField<global::CynoNix.Spelldust.V1.Ability>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::CynoNix.Spelldust.V1.Ability> Abilities {
      get { return abilities_; }
    }

    /// <summary>Field number for the "consumable" field.</summary>
    public const int ConsumableFieldNumber = 6;
    private bool consumable_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Consumable {
      get { return consumable_; }
      set {
        consumable_ = value;
      }
    }

    /// <summary>Field number for the "spawnable" field.</summary>
    public const int SpawnableFieldNumber = 7;
    private bool spawnable_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Spawnable {
      get { return spawnable_; }
      set {
        spawnable_ = value;
      }
    }

    /// <summary>Field number for the "level" field.</summary>
    public const int LevelFieldNumber = 8;
    private uint level_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Level {
      get { return level_; }
      set {
        level_ = value;
      }
    }

    /// <summary>Field number for the "valid_avatars" field.</summary>
    public const int ValidAvatarsFieldNumber = 9;
    /// <summary>
    /// Tag 74 is 9&lt;&lt;3|2, so the enums are written packed in one length-delimited block. The
    /// lambdas convert enum to int when writing and int to enum when reading.
    /// </summary>
    private static readonly pb::FieldCodec<global::CynoNix.Spelldust.V1.WizardAvatarEnum> _repeated_validAvatars_codec
        = pb::FieldCodec.ForEnum(74, x => (int) x, x => (global::CynoNix.Spelldust.V1.WizardAvatarEnum) x);
    private readonly pbc::RepeatedField<global::CynoNix.Spelldust.V1.WizardAvatarEnum> validAvatars_ = new pbc::RepeatedField<global::CynoNix.Spelldust.V1.WizardAvatarEnum>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::CynoNix.Spelldust.V1.WizardAvatarEnum> ValidAvatars {
      get { return validAvatars_; }
    }

    /// <summary>Field number for the "affects" field.</summary>
    public const int AffectsFieldNumber = 10;
    /// <summary>
    /// Unlike the scalar fields, this message field uses null for "absent", and every presence
    /// check below tests for null.
    /// </summary>
    private global::CynoNix.Spelldust.V1.Affects affects_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::CynoNix.Spelldust.V1.Affects Affects {
      get { return affects_; }
      set {
        affects_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The `as` cast gives null for any other type, and the typed Equals then returns false.
      return Equals(other as ItemConfiguration);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ItemConfiguration other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Lists count as equal only with the same elements in the same order, so the same properties
      // in a different order make the messages unequal.
      if (Identifier != other.Identifier) return false;
      if (Type != other.Type) return false;
      if (Rarity != other.Rarity) return false;
      if(!properties_.Equals(other.properties_)) return false;
      if(!abilities_.Equals(other.abilities_)) return false;
      if (Consumable != other.Consumable) return false;
      if (Spawnable != other.Spawnable) return false;
      if (Level != other.Level) return false;
      if(!validAvatars_.Equals(other.validAvatars_)) return false;
      if (!object.Equals(Affects, other.Affects)) return false;
      // Unknown fields count as well: two messages with equal known fields but different
      // unrecognised data are not equal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Default values are skipped, so the hash depends only on fields that are set and on list
      // and unknown-field contents, in step with Equals.
      int hash = 1;
      if (Identifier != 0) hash ^= Identifier.GetHashCode();
      if (Type != 0) hash ^= Type.GetHashCode();
      if (Rarity != 0) hash ^= Rarity.GetHashCode();
      hash ^= properties_.GetHashCode();
      hash ^= abilities_.GetHashCode();
      if (Consumable != false) hash ^= Consumable.GetHashCode();
      if (Spawnable != false) hash ^= Spawnable.GetHashCode();
      if (Level != 0) hash ^= Level.GetHashCode();
      hash ^= validAvatars_.GetHashCode();
      if (affects_ != null) hash ^= Affects.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Returns the message as JSON text.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // A value equal to the default is not written; a reader that sees no field 1 falls back to
      // 0, so the result is the same.
      if (Identifier != 0) {
        // Tag 8 is 1<<3|0: field 1, varint wire type.
        output.WriteRawTag(8);
        output.WriteEnum((int) Identifier);
      }
      if (Type != 0) {
        output.WriteRawTag(16);
        output.WriteEnum((int) Type);
      }
      if (Rarity != 0) {
        output.WriteRawTag(24);
        output.WriteEnum((int) Rarity);
      }
      // An empty list writes nothing, and a missing field reads back as an empty list.
      properties_.WriteTo(output, _repeated_properties_codec);
      abilities_.WriteTo(output, _repeated_abilities_codec);
      if (Consumable != false) {
        // Tag 48 is 6<<3|0; tag 56 below is 7<<3|0.
        output.WriteRawTag(48);
        output.WriteBool(Consumable);
      }
      if (Spawnable != false) {
        output.WriteRawTag(56);
        output.WriteBool(Spawnable);
      }
      if (Level != 0) {
        output.WriteRawTag(64);
        output.WriteUInt32(Level);
      }
      validAvatars_.WriteTo(output, _repeated_validAvatars_codec);
      if (affects_ != null) {
        // Tag 82 is 10<<3|2; WriteMessage writes the length prefix and then the nested body.
        output.WriteRawTag(82);
        output.WriteMessage(Affects);
      }
      // Unrecognised data is written after all known fields.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must add exactly the bytes WriteTo writes, under the same conditions. Changing one of the
      // two methods without the other breaks the length prefix written around this message.
      int size = 0;
      if (Identifier != 0) {
        // The leading 1 is the tag byte. Every field number here is below 16, so each tag fits in
        // one varint byte.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Identifier);
      }
      if (Type != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Type);
      }
      if (Rarity != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Rarity);
      }
      size += properties_.CalculateSize(_repeated_properties_codec);
      size += abilities_.CalculateSize(_repeated_abilities_codec);
      if (Consumable != false) {
        // One tag byte plus one byte for the bool, which is always written as a single varint
        // byte.
        size += 1 + 1;
      }
      if (Spawnable != false) {
        size += 1 + 1;
      }
      if (Level != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Level);
      }
      size += validAvatars_.CalculateSize(_repeated_validAvatars_codec);
      if (affects_ != null) {
        // ComputeMessageSize counts the nested message's length prefix as well as its body.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Affects);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ItemConfiguration other) {
      // Merging null changes nothing.
      if (other == null) {
        return;
      }
      // Only non-default values overwrite, so a merge can never reset a field to 0 or false; for
      // example other.Level 0 leaves this Level at 5.
      if (other.Identifier != 0) {
        Identifier = other.Identifier;
      }
      if (other.Type != 0) {
        Type = other.Type;
      }
      if (other.Rarity != 0) {
        Rarity = other.Rarity;
      }
      // Lists are appended, not replaced: merging two messages with two properties each leaves
      // four.
      properties_.Add(other.properties_);
      abilities_.Add(other.abilities_);
      if (other.Consumable != false) {
        Consumable = other.Consumable;
      }
      if (other.Spawnable != false) {
        Spawnable = other.Spawnable;
      }
      if (other.Level != 0) {
        Level = other.Level;
      }
      validAvatars_.Add(other.validAvatars_);
      // Affects is merged field by field into the existing one, which is created first when
      // absent.
      if (other.affects_ != null) {
        if (affects_ == null) {
          Affects = new global::CynoNix.Spelldust.V1.Affects();
        }
        Affects.MergeFrom(other.Affects);
      }
      // Combines both unknown-field sets so that neither side's unrecognised data is lost.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop. Fields may come in any order,
      // lists add up across repeats, and a scalar seen twice keeps its last value.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // The unmatched field is read in full and stored, which keeps the stream aligned on
            // the next tag and lets WriteTo emit the field again.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            // The number read is cast without a range check, so a value with no named enum member
            // is stored as that number.
            Identifier = (global::CynoNix.Spelldust.V1.ItemIdentifier) input.ReadEnum();
            break;
          }
          case 16: {
            Type = (global::CynoNix.Spelldust.V1.ItemType) input.ReadEnum();
            break;
          }
          case 24: {
            Rarity = (global::CynoNix.Spelldust.V1.RarityEnum) input.ReadEnum();
            break;
          }
          case 34: {
            properties_.AddEntriesFrom(input, _repeated_properties_codec);
            break;
          }
          case 42: {
            abilities_.AddEntriesFrom(input, _repeated_abilities_codec);
            break;
          }
          case 48: {
            Consumable = input.ReadBool();
            break;
          }
          case 56: {
            Spawnable = input.ReadBool();
            break;
          }
          case 64: {
            Level = input.ReadUInt32();
            break;
          }
          // 74 is the packed form, and 72 (9<<3|0) is one enum as a plain varint. Both are
          // accepted, and AddEntriesFrom reads according to the tag.
          case 74:
          case 72: {
            validAvatars_.AddEntriesFrom(input, _repeated_validAvatars_codec);
            break;
          }
          case 82: {
            // Field 10 appearing more than once merges into the same Affects instead of replacing
            // it.
            if (affects_ == null) {
              Affects = new global::CynoNix.Spelldust.V1.Affects();
            }
            input.ReadMessage(Affects);
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
