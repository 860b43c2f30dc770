/*
 * Implements the protobuf message RandomItem. It holds two repeated enum lists (Type and Rarity),
 * an optional nested SpecificItem, a map from uint keys to float values (RarityModifier), and a
 * School enum. Bytes enter through Parser or MergeFrom(CodedInputStream), which reads tags until
 * the stream ends and sends each one to its field or to the unknown-field set. WriteTo and
 * CalculateSize walk the same fields in field-number order and must agree, because a message's
 * computed size is used as its length prefix when it is nested. Clone, Equals and GetHashCode also
 * take the preserved unknown fields into account.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace CynoNix.Spelldust.V1.Store {

#region Messages
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
[global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
public sealed class RandomItem : pb::IMessage<RandomItem>
{
  /// <summary>
  /// Shared parser whose factory builds an empty RandomItem, which MergeFrom then fills from the
  /// input.
  /// </summary>
  private static readonly pb::MessageParser<RandomItem> _parser = new pb::MessageParser<RandomItem>(() => new RandomItem());
  /// <summary>
  /// Holds tags this class does not recognise, so they survive a parse and write round trip; it
  /// stays null until the first such tag arrives.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<RandomItem> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Index 2 selects this message's entry in the file descriptor built by InGameStoreReflection,
    // so it must follow the message order of that descriptor.
    get { return global::CynoNix.Spelldust.V1.Store.InGameStoreReflection.Descriptor.MessageTypes[2]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public RandomItem() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public RandomItem(RandomItem other) : this() {
    // Lists, the map and the nested message are cloned, so the copy and the source do not share
    // mutable state; School is an enum and is copied by value.
    type_ = other.type_.Clone();
    item_ = other.item_ != null ? other.item_.Clone() : null;
    rarityModifier_ = other.rarityModifier_.Clone();
    school_ = other.school_;
    rarity_ = other.rarity_.Clone();
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public RandomItem Clone() {
    return new RandomItem(this);
  }

  /// <summary>Field number for the "type" field.</summary>
  public const int TypeFieldNumber = 1;
  /// <summary>
  /// Tag 10 is field 1 with length-delimited wire type, so Type is written packed, with all values
  /// in one block.
  /// </summary>
  private static readonly pb::FieldCodec<global::CynoNix.Spelldust.V1.ItemType> _repeated_type_codec
      = pb::FieldCodec.ForEnum(10, x => (int) x, x => (global::CynoNix.Spelldust.V1.ItemType) x);
  private readonly pbc::RepeatedField<global::CynoNix.Spelldust.V1.ItemType> type_ = new pbc::RepeatedField<global::CynoNix.Spelldust.V1.ItemType>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public pbc::RepeatedField<global::CynoNix.Spelldust.V1.ItemType> Type {
    get { return type_; }
  }

  /// <summary>Field number for the "item" field.</summary>
  public const int ItemFieldNumber = 3;
  private global::CynoNix.Spelldust.V1.Store.SpecificItem item_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::CynoNix.Spelldust.V1.Store.SpecificItem Item {
    get { return item_; }
    set {
      item_ = value;
    }
  }

  /// <summary>Field number for the "rarity_modifier" field.</summary>
  public const int RarityModifierFieldNumber = 4;
  /// <summary>
  /// Each map entry is a nested message: key tag 8 (field 1, varint), value tag 21 (field 2,
  /// fixed32 float), and entry tag 34 (field 4, length-delimited).
  /// </summary>
  private static readonly pbc::MapField<uint, float>.Codec _map_rarityModifier_codec
      = new pbc::MapField<uint, float>.Codec(pb::FieldCodec.ForUInt32(8), pb::FieldCodec.ForFloat(21), 34);
  private readonly pbc::MapField<uint, float> rarityModifier_ = new pbc::MapField<uint, float>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public pbc::MapField<uint, float> RarityModifier {
    get { return rarityModifier_; }
  }

  /// <summary>Field number for the "school" field.</summary>
  public const int SchoolFieldNumber = 5;
  /// <summary>
  /// Zero is the proto3 default, so School is treated as unset and is neither written nor hashed
  /// while it is 0.
  /// </summary>
  private global::CynoNix.Spelldust.V1.SchoolTypeEnum school_ = 0;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::CynoNix.Spelldust.V1.SchoolTypeEnum School {
    get { return school_; }
    set {
      school_ = value;
    }
  }

  /// <summary>Field number for the "rarity" field.</summary>
  public const int RarityFieldNumber = 6;
  private static readonly pb::FieldCodec<global::CynoNix.Spelldust.V1.RarityEnum> _repeated_rarity_codec
      = pb::FieldCodec.ForEnum(50, x => (int) x, x => (global::CynoNix.Spelldust.V1.RarityEnum) x);
  private readonly pbc::RepeatedField<global::CynoNix.Spelldust.V1.RarityEnum> rarity_ = new pbc::RepeatedField<global::CynoNix.Spelldust.V1.RarityEnum>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public pbc::RepeatedField<global::CynoNix.Spelldust.V1.RarityEnum> Rarity {
    get { return rarity_; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as RandomItem);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(RandomItem other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // The lists are compared element by element in order, so the same values in a different order
    // are unequal.
    if(!type_.Equals(other.type_)) return false;
    if (!object.Equals(Item, other.Item)) return false;
    if (!RarityModifier.Equals(other.RarityModifier)) return false;
    if (School != other.School) return false;
    if(!rarity_.Equals(other.rarity_)) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    // Fields are combined with XOR, and School only when it is nonzero, so two messages that are
    // Equal give the same hash.
    int hash = 1;
    hash ^= type_.GetHashCode();
    if (item_ != null) hash ^= Item.GetHashCode();
    hash ^= RarityModifier.GetHashCode();
    if (School != 0) hash ^= School.GetHashCode();
    hash ^= rarity_.GetHashCode();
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
    type_.WriteTo(output, _repeated_type_codec);
    if (item_ != null) {
      // 26 is field 3 with wire type 2; WriteMessage then writes Item's length followed by its
      // bytes.
      output.WriteRawTag(26);
      output.WriteMessage(Item);
    }
    rarityModifier_.WriteTo(output, _map_rarityModifier_codec);
    if (School != 0) {
      // 40 is field 5 with varint wire type.
      output.WriteRawTag(40);
      output.WriteEnum((int) School);
    }
    rarity_.WriteTo(output, _repeated_rarity_codec);
    if (_unknownFields != null) {
      _unknownFields.WriteTo(output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    // Mirrors WriteTo field for field. For example, School = 3 adds 1 tag byte plus 1 varint byte,
    // which is 2.
    int size = 0;
    size += type_.CalculateSize(_repeated_type_codec);
    if (item_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Item);
    }
    size += rarityModifier_.CalculateSize(_map_rarityModifier_codec);
    if (School != 0) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) School);
    }
    size += rarity_.CalculateSize(_repeated_rarity_codec);
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(RandomItem other) {
    if (other == null) {
      return;
    }
    // Repeated values from other are appended after the existing ones, not used to replace them.
    type_.Add(other.type_);
    if (other.item_ != null) {
      if (item_ == null) {
        Item = new global::CynoNix.Spelldust.V1.Store.SpecificItem();
      }
      // A set Item is merged recursively into the existing one instead of being replaced, so
      // fields that other leaves unset keep their values.
      Item.MergeFrom(other.Item);
    }
    rarityModifier_.Add(other.rarityModifier_);
    // A nonzero School in other overwrites this one, while a zero School leaves it unchanged.
    if (other.School != 0) {
      School = other.School;
    }
    rarity_.Add(other.rarity_);
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // ReadTag returns 0 at the end of input, which ends the loop.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // This also catches field 2 and any tag with an unexpected wire type, so those bytes
            // are kept rather than dropped.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          // Both the packed form (10) and the unpacked varint form (8) are accepted, and
          // AddEntriesFrom handles either.
          case 10:
          case 8: {
            type_.AddEntriesFrom(input, _repeated_type_codec);
            break;
          }
          // A repeated field 3 merges into the Item already read instead of replacing it.
          case 26: {
            if (item_ == null) {
              Item = new global::CynoNix.Spelldust.V1.Store.SpecificItem();
            }
            input.ReadMessage(Item);
            break;
          }
          case 34: {
            rarityModifier_.AddEntriesFrom(input, _map_rarityModifier_codec);
            break;
          }
          // Later occurrences overwrite earlier ones, so the last School value in the stream wins.
          case 40: {
            School = (global::CynoNix.Spelldust.V1.SchoolTypeEnum) input.ReadEnum();
            break;
          }
          // As with Type, 50 is the packed form and 48 the unpacked form of field 6.
          case 50:
          case 48: {
            rarity_.AddEntriesFrom(input, _repeated_rarity_codec);
            break;
          }
      }
    }
  }

}

#endregion

}

#endregion
