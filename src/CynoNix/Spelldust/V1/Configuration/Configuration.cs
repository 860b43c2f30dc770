/*
 * Defines two protobuf messages: card configuration (CardConfiguration) and game configuration
 * (GameConfiguration), each able to parse, serialize, compare, clone and merge itself. Parsing
 * runs through MergeFrom(CodedInputStream), which reads tags until the input ends and sends each
 * field to its backing field. Any unrecognized tag is kept in _unknownFields, so WriteTo can emit
 * it again. WriteTo and CalculateSize visit the fields in the same order and skip the same default
 * values, so the size they compute matches the bytes written. Merging one message into another
 * appends lists and map entries, merges nested messages, and overwrites scalars only with
 * non-default values.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace CynoNix.Spelldust.V1.Configuration {

/// <summary>
/// Scalar fields use 0 as "unset" and are left off the wire. A null CastVector means no vector was
/// sent, which differs from a present but all-zero vector.
/// </summary>
public sealed class CardConfiguration : pb::IMessage<CardConfiguration> {
  /// <summary>
  /// Parser builds each message by creating an empty instance through this factory and merging the
  /// input into it.
  /// </summary>
  private static readonly pb::MessageParser<CardConfiguration> _parser = new pb::MessageParser<CardConfiguration>(() => new CardConfiguration());
  /// <summary>
  /// Stays null until a tag this message does not recognize is parsed or merged in; every use
  /// checks for null first.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<CardConfiguration> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Index 1 is this message's position in the message list of the file descriptor that
    // ConfigurationReflection exposes; GameConfiguration uses index 2.
    get { return global::CynoNix.Spelldust.V1.Configuration.ConfigurationReflection.Descriptor.MessageTypes[1]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CardConfiguration() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CardConfiguration(CardConfiguration other) : this() {
    identifier_ = other.identifier_;
    type_ = other.type_;
    rarity_ = other.rarity_;
    cost_ = other.cost_;
    castTarget_ = other.castTarget_;
    // Goes through the property setter and keeps null as null, so an unset vector stays unset in
    // the copy.
    CastVector = other.castVector_ != null ? other.CastVector.Clone() : null;
    properties_ = other.properties_.Clone();
    abilities_ = other.abilities_.Clone();
    upgradeCost_ = other.upgradeCost_.Clone();
    upgrades_ = other.upgrades_.Clone();
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CardConfiguration Clone() {
    return new CardConfiguration(this);
  }

  /// <summary>Field number for the "identifier" field.</summary>
  public const int IdentifierFieldNumber = 1;
  /// <summary>
  /// Enum fields start at 0, and WriteTo, CalculateSize and MergeFrom all treat 0 as not present.
  /// </summary>
  private global::CynoNix.Spelldust.V1.CardIdentifier identifier_ = 0;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::CynoNix.Spelldust.V1.CardIdentifier Identifier {
    get { return identifier_; }
    set {
      identifier_ = value;
    }
  }

  /// <summary>Field number for the "type" field.</summary>
  public const int TypeFieldNumber = 2;
  private global::CynoNix.Spelldust.V1.CardType type_ = 0;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::CynoNix.Spelldust.V1.CardType Type {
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

  /// <summary>Field number for the "cost" field.</summary>
  public const int CostFieldNumber = 4;
  /// <summary>
  /// Written as an int32 varint, so a negative cost takes ten bytes on the wire; see CalculateSize.
  /// </summary>
  private int cost_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int Cost {
    get { return cost_; }
    set {
      cost_ = value;
    }
  }

  /// <summary>Field number for the "castTarget" field.</summary>
  public const int CastTargetFieldNumber = 5;
  private uint castTarget_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint CastTarget {
    get { return castTarget_; }
    set {
      castTarget_ = value;
    }
  }

  /// <summary>Field number for the "castVector" field.</summary>
  public const int CastVectorFieldNumber = 6;
  /// <summary>
  /// The setter accepts null, which clears the field; WriteTo and CalculateSize then skip it.
  /// </summary>
  private global::CynoNix.V1.Vector3 castVector_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::CynoNix.V1.Vector3 CastVector {
    get { return castVector_; }
    set {
      castVector_ = value;
    }
  }

  /// <summary>Field number for the "properties" field.</summary>
  public const int PropertiesFieldNumber = 7;
  /// <summary>
  /// 58 is the wire tag (7 &lt;&lt; 3) | 2, meaning field 7 in length-delimited form; each Property
  /// element is written under its own tag.
  /// </summary>
  private static readonly pb::FieldCodec<global::CynoNix.Spelldust.V1.Property> _repeated_properties_codec
      = pb::FieldCodec.ForMessage(58, global::CynoNix.Spelldust.V1.Property.Parser);
  /// <summary>
  /// The collection has no setter. Callers add to or clear this instance, and Clone and MergeFrom
  /// act on it in place.
  /// </summary>
  private readonly pbc::RepeatedField<global::CynoNix.Spelldust.V1.Property> properties_ = new pbc::RepeatedField<global::CynoNix.Spelldust.V1.Property>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<global::CynoNix.Spelldust.V1.Property> Properties {
    get { return properties_; }
  }

  /// <summary>Field number for the "abilities" field.</summary>
  public const int AbilitiesFieldNumber = 8;
  private static readonly pb::FieldCodec<global::CynoNix.Spelldust.V1.Ability> _repeated_abilities_codec
      = pb::FieldCodec.ForMessage(66, global::CynoNix.Spelldust.V1.Ability.Parser);
  private readonly pbc::RepeatedField<global::CynoNix.Spelldust.V1.Ability> abilities_ = new pbc::RepeatedField<global::CynoNix.Spelldust.V1.Ability>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<global::CynoNix.Spelldust.V1.Ability> Abilities {
    get { return abilities_; }
  }

  /// <summary>Field number for the "upgradeCost" field.</summary>
  public const int UpgradeCostFieldNumber = 9;
  private static readonly pb::FieldCodec<global::CynoNix.Spelldust.V1.Store.Cost> _repeated_upgradeCost_codec
      = pb::FieldCodec.ForMessage(74, global::CynoNix.Spelldust.V1.Store.Cost.Parser);
  private readonly pbc::RepeatedField<global::CynoNix.Spelldust.V1.Store.Cost> upgradeCost_ = new pbc::RepeatedField<global::CynoNix.Spelldust.V1.Store.Cost>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<global::CynoNix.Spelldust.V1.Store.Cost> UpgradeCost {
    get { return upgradeCost_; }
  }

  /// <summary>Field number for the "upgrades" field.</summary>
  public const int UpgradesFieldNumber = 10;
  /// <summary>
  /// Each map entry goes out as a nested message with the uint32 key under tag 8 (field 1, varint)
  /// and the Upgrade value under tag 18 (field 2, length-delimited). The entry itself uses tag 82,
  /// which is (10 &lt;&lt; 3) | 2.
  /// </summary>
  private static readonly pbc::MapField<uint, global::CynoNix.Spelldust.V1.Upgrade>.Codec _map_upgrades_codec
      = new pbc::MapField<uint, global::CynoNix.Spelldust.V1.Upgrade>.Codec(pb::FieldCodec.ForUInt32(8), pb::FieldCodec.ForMessage(18, global::CynoNix.Spelldust.V1.Upgrade.Parser), 82);
  private readonly pbc::MapField<uint, global::CynoNix.Spelldust.V1.Upgrade> upgrades_ = new pbc::MapField<uint, global::CynoNix.Spelldust.V1.Upgrade>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::MapField<uint, global::CynoNix.Spelldust.V1.Upgrade> Upgrades {
    get { return upgrades_; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as CardConfiguration);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(CardConfiguration other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (Identifier != other.Identifier) return false;
    if (Type != other.Type) return false;
    if (Rarity != other.Rarity) return false;
    if (Cost != other.Cost) return false;
    if (CastTarget != other.CastTarget) return false;
    // object.Equals returns true when both vectors are null and false when only one is, before it
    // calls Vector3.Equals.
    if (!object.Equals(CastVector, other.CastVector)) return false;
    if(!properties_.Equals(other.properties_)) return false;
    if(!abilities_.Equals(other.abilities_)) return false;
    if(!upgradeCost_.Equals(other.upgradeCost_)) return false;
    if (!Upgrades.Equals(other.Upgrades)) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    // Skips scalars equal to 0 and a null vector, the same values WriteTo leaves out. Collection
    // hashes are always mixed in, even when a collection is empty.
    int hash = 1;
    if (Identifier != 0) hash ^= Identifier.GetHashCode();
    if (Type != 0) hash ^= Type.GetHashCode();
    if (Rarity != 0) hash ^= Rarity.GetHashCode();
    if (Cost != 0) hash ^= Cost.GetHashCode();
    if (CastTarget != 0) hash ^= CastTarget.GetHashCode();
    if (castVector_ != null) hash ^= CastVector.GetHashCode();
    hash ^= properties_.GetHashCode();
    hash ^= abilities_.GetHashCode();
    hash ^= upgradeCost_.GetHashCode();
    hash ^= Upgrades.GetHashCode();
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
    if (Identifier != 0) {
      // Tag 8 is (1 << 3) | 0, field 1 as a varint. Tags 16, 24, 32 and 40 below follow the same
      // pattern for fields 2 to 5.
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
    if (Cost != 0) {
      output.WriteRawTag(32);
      // For example, Cost = 5 writes the bytes 32, 5, while Cost = -1 writes tag 32 followed by a
      // ten-byte varint.
      output.WriteInt32(Cost);
    }
    if (CastTarget != 0) {
      output.WriteRawTag(40);
      output.WriteUInt32(CastTarget);
    }
    if (castVector_ != null) {
      // Tag 50 is field 6, length-delimited. WriteMessage writes the vector's size before its
      // bytes.
      output.WriteRawTag(50);
      output.WriteMessage(CastVector);
    }
    // Empty collections write nothing, so they need no guard like the scalars above.
    properties_.WriteTo(output, _repeated_properties_codec);
    abilities_.WriteTo(output, _repeated_abilities_codec);
    upgradeCost_.WriteTo(output, _repeated_upgradeCost_codec);
    // Each map entry is written as its own tag-82 record.
    upgrades_.WriteTo(output, _map_upgrades_codec);
    if (_unknownFields != null) {
      _unknownFields.WriteTo(output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (Identifier != 0) {
      // The tag costs one byte because every field number here is at most 15, so (number << 3) |
      // wiretype fits in a single varint byte.
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Identifier);
    }
    if (Type != 0) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Type);
    }
    if (Rarity != 0) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Rarity);
    }
    if (Cost != 0) {
      // Worked example: Cost = 5 gives 1 + 1 = 2 bytes, while Cost = -1 gives 1 + 10 = 11 bytes,
      // because negative int32 values are sign-extended to 64 bits.
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Cost);
    }
    if (CastTarget != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(CastTarget);
    }
    if (castVector_ != null) {
      // ComputeMessageSize includes the length prefix as well as the vector's own bytes.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(CastVector);
    }
    size += properties_.CalculateSize(_repeated_properties_codec);
    size += abilities_.CalculateSize(_repeated_abilities_codec);
    size += upgradeCost_.CalculateSize(_repeated_upgradeCost_codec);
    size += upgrades_.CalculateSize(_map_upgrades_codec);
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(CardConfiguration other) {
    if (other == null) {
      return;
    }
    // Only non-zero values are copied, so merging can never reset a field in this message back to
    // 0.
    if (other.Identifier != 0) {
      Identifier = other.Identifier;
    }
    if (other.Type != 0) {
      Type = other.Type;
    }
    if (other.Rarity != 0) {
      Rarity = other.Rarity;
    }
    if (other.Cost != 0) {
      Cost = other.Cost;
    }
    if (other.CastTarget != 0) {
      CastTarget = other.CastTarget;
    }
    if (other.castVector_ != null) {
      // Creates an empty vector when this message has none, so MergeFrom has a target to merge
      // into. Existing vector fields are merged rather than replaced.
      if (castVector_ == null) {
        castVector_ = new global::CynoNix.V1.Vector3();
      }
      CastVector.MergeFrom(other.CastVector);
    }
    // Appends other's elements after this message's own.
    properties_.Add(other.properties_);
    abilities_.Add(other.abilities_);
    upgradeCost_.Add(other.upgradeCost_);
    upgrades_.Add(other.upgrades_);
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Unrecognized tags, and known field numbers arriving with an unexpected wire type, are
          // stored here instead of being dropped, so WriteTo can emit them again.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
          break;
        case 8: {
          // The cast keeps any numeric value, including one the enum does not name.
          identifier_ = (global::CynoNix.Spelldust.V1.CardIdentifier) input.ReadEnum();
          break;
        }
        case 16: {
          type_ = (global::CynoNix.Spelldust.V1.CardType) input.ReadEnum();
          break;
        }
        case 24: {
          rarity_ = (global::CynoNix.Spelldust.V1.RarityEnum) input.ReadEnum();
          break;
        }
        case 32: {
          Cost = input.ReadInt32();
          break;
        }
        case 40: {
          CastTarget = input.ReadUInt32();
          break;
        }
        case 50: {
          if (castVector_ == null) {
            castVector_ = new global::CynoNix.V1.Vector3();
          }
          // ReadMessage merges into the existing vector, so if field 6 appears twice in the input,
          // the two occurrences are combined.
          input.ReadMessage(castVector_);
          break;
        }
        case 58: {
          // Each occurrence of tag 58 adds one Property to the list.
          properties_.AddEntriesFrom(input, _repeated_properties_codec);
          break;
        }
        case 66: {
          abilities_.AddEntriesFrom(input, _repeated_abilities_codec);
          break;
        }
        case 74: {
          upgradeCost_.AddEntriesFrom(input, _repeated_upgradeCost_codec);
          break;
        }
        case 82: {
          // Each tag-82 record reads one key/value entry into the map.
          upgrades_.AddEntriesFrom(input, _map_upgrades_codec);
          break;
        }
      }
    }
  }

}

/// <summary>
/// Carries four uint32-keyed float tables, two float scales, an arena shape with obstacles, and two
/// string-keyed tables of spawn positions. It follows the same read, write and merge pattern as
/// CardConfiguration.
/// </summary>
public sealed class GameConfiguration : pb::IMessage<GameConfiguration> {
  private static readonly pb::MessageParser<GameConfiguration> _parser = new pb::MessageParser<GameConfiguration>(() => new GameConfiguration());
  private pb::UnknownFieldSet _unknownFields;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<GameConfiguration> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::CynoNix.Spelldust.V1.Configuration.ConfigurationReflection.Descriptor.MessageTypes[2]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public GameConfiguration() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public GameConfiguration(GameConfiguration other) : this() {
    // The maps, the obstacle list and ArenaShape are cloned, while the two float scales are copied
    // by value.
    size_ = other.size_.Clone();
    speed_ = other.speed_.Clone();
    attackSpeed_ = other.attackSpeed_.Clone();
    range_ = other.range_.Clone();
    speedScale_ = other.speedScale_;
    sizeScale_ = other.sizeScale_;
    ArenaShape = other.arenaShape_ != null ? other.ArenaShape.Clone() : null;
    arenaObstacles_ = other.arenaObstacles_.Clone();
    localSpawnPoints_ = other.localSpawnPoints_.Clone();
    remoteSpawnPoints_ = other.remoteSpawnPoints_.Clone();
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public GameConfiguration Clone() {
    return new GameConfiguration(this);
  }

  /// <summary>Field number for the "size" field.</summary>
  public const int SizeFieldNumber = 1;
  /// <summary>
  /// Entries use key tag 8 (field 1, varint) and value tag 21, which is (2 &lt;&lt; 3) | 5, a fixed
  /// 32-bit float. The entry tags for fields 1 to 4 are 10, 18, 26 and 34.
  /// </summary>
  private static readonly pbc::MapField<uint, float>.Codec _map_size_codec
      = new pbc::MapField<uint, float>.Codec(pb::FieldCodec.ForUInt32(8), pb::FieldCodec.ForFloat(21), 10);
  private readonly pbc::MapField<uint, float> size_ = new pbc::MapField<uint, float>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::MapField<uint, float> Size {
    get { return size_; }
  }

  /// <summary>Field number for the "speed" field.</summary>
  public const int SpeedFieldNumber = 2;
  private static readonly pbc::MapField<uint, float>.Codec _map_speed_codec
      = new pbc::MapField<uint, float>.Codec(pb::FieldCodec.ForUInt32(8), pb::FieldCodec.ForFloat(21), 18);
  private readonly pbc::MapField<uint, float> speed_ = new pbc::MapField<uint, float>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::MapField<uint, float> Speed {
    get { return speed_; }
  }

  /// <summary>Field number for the "attackSpeed" field.</summary>
  public const int AttackSpeedFieldNumber = 3;
  private static readonly pbc::MapField<uint, float>.Codec _map_attackSpeed_codec
      = new pbc::MapField<uint, float>.Codec(pb::FieldCodec.ForUInt32(8), pb::FieldCodec.ForFloat(21), 26);
  private readonly pbc::MapField<uint, float> attackSpeed_ = new pbc::MapField<uint, float>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::MapField<uint, float> AttackSpeed {
    get { return attackSpeed_; }
  }

  /// <summary>Field number for the "range" field.</summary>
  public const int RangeFieldNumber = 4;
  private static readonly pbc::MapField<uint, float>.Codec _map_range_codec
      = new pbc::MapField<uint, float>.Codec(pb::FieldCodec.ForUInt32(8), pb::FieldCodec.ForFloat(21), 34);
  private readonly pbc::MapField<uint, float> range_ = new pbc::MapField<uint, float>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::MapField<uint, float> Range {
    get { return range_; }
  }

  /// <summary>Field number for the "speedScale" field.</summary>
  public const int SpeedScaleFieldNumber = 5;
  /// <summary>
  /// A value of 0 is treated as unset. Because -0F == 0F, negative zero is also never written.
  /// </summary>
  private float speedScale_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public float SpeedScale {
    get { return speedScale_; }
    set {
      speedScale_ = value;
    }
  }

  /// <summary>Field number for the "sizeScale" field.</summary>
  public const int SizeScaleFieldNumber = 6;
  private float sizeScale_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public float SizeScale {
    get { return sizeScale_; }
    set {
      sizeScale_ = value;
    }
  }

  /// <summary>Field number for the "arenaShape" field.</summary>
  public const int ArenaShapeFieldNumber = 7;
  /// <summary>
  /// Null means no shape was sent; WriteTo and CalculateSize skip it.
  /// </summary>
  private global::CynoNix.V1.Shape arenaShape_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::CynoNix.V1.Shape ArenaShape {
    get { return arenaShape_; }
    set {
      arenaShape_ = value;
    }
  }

  /// <summary>Field number for the "arenaObstacles" field.</summary>
  public const int ArenaObstaclesFieldNumber = 8;
  /// <summary>
  /// Tag 66 is field 8, length-delimited, with one tag per obstacle.
  /// </summary>
  private static readonly pb::FieldCodec<global::CynoNix.V1.Shape> _repeated_arenaObstacles_codec
      = pb::FieldCodec.ForMessage(66, global::CynoNix.V1.Shape.Parser);
  private readonly pbc::RepeatedField<global::CynoNix.V1.Shape> arenaObstacles_ = new pbc::RepeatedField<global::CynoNix.V1.Shape>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<global::CynoNix.V1.Shape> ArenaObstacles {
    get { return arenaObstacles_; }
  }

  /// <summary>Field number for the "localSpawnPoints" field.</summary>
  public const int LocalSpawnPointsFieldNumber = 9;
  /// <summary>
  /// Keys are strings under tag 10 (field 1, length-delimited), and values are Vector3 messages
  /// under tag 18. The entry tag is 74 for field 9 and 82 for field 10 below.
  /// </summary>
  private static readonly pbc::MapField<string, global::CynoNix.V1.Vector3>.Codec _map_localSpawnPoints_codec
      = new pbc::MapField<string, global::CynoNix.V1.Vector3>.Codec(pb::FieldCodec.ForString(10), pb::FieldCodec.ForMessage(18, global::CynoNix.V1.Vector3.Parser), 74);
  private readonly pbc::MapField<string, global::CynoNix.V1.Vector3> localSpawnPoints_ = new pbc::MapField<string, global::CynoNix.V1.Vector3>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::MapField<string, global::CynoNix.V1.Vector3> LocalSpawnPoints {
    get { return localSpawnPoints_; }
  }

  /// <summary>Field number for the "remoteSpawnPoints" field.</summary>
  public const int RemoteSpawnPointsFieldNumber = 10;
  private static readonly pbc::MapField<string, global::CynoNix.V1.Vector3>.Codec _map_remoteSpawnPoints_codec
      = new pbc::MapField<string, global::CynoNix.V1.Vector3>.Codec(pb::FieldCodec.ForString(10), pb::FieldCodec.ForMessage(18, global::CynoNix.V1.Vector3.Parser), 82);
  private readonly pbc::MapField<string, global::CynoNix.V1.Vector3> remoteSpawnPoints_ = new pbc::MapField<string, global::CynoNix.V1.Vector3>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::MapField<string, global::CynoNix.V1.Vector3> RemoteSpawnPoints {
    get { return remoteSpawnPoints_; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as GameConfiguration);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(GameConfiguration other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // MapField.Equals compares keys and values and does not depend on insertion order.
    if (!Size.Equals(other.Size)) return false;
    if (!Speed.Equals(other.Speed)) return false;
    if (!AttackSpeed.Equals(other.AttackSpeed)) return false;
    if (!Range.Equals(other.Range)) return false;
    // Compares the raw bits of the floats: NaN matches an identical NaN, and 0F and -0F count as
    // different.
    if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(SpeedScale, other.SpeedScale)) return false;
    if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(SizeScale, other.SizeScale)) return false;
    if (!object.Equals(ArenaShape, other.ArenaShape)) return false;
    if(!arenaObstacles_.Equals(other.arenaObstacles_)) return false;
    if (!LocalSpawnPoints.Equals(other.LocalSpawnPoints)) return false;
    if (!RemoteSpawnPoints.Equals(other.RemoteSpawnPoints)) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    hash ^= Size.GetHashCode();
    hash ^= Speed.GetHashCode();
    hash ^= AttackSpeed.GetHashCode();
    hash ^= Range.GetHashCode();
    // Hashes the same bit patterns that Equals compares, so equal floats give equal hashes.
    if (SpeedScale != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(SpeedScale);
    if (SizeScale != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(SizeScale);
    if (arenaShape_ != null) hash ^= ArenaShape.GetHashCode();
    hash ^= arenaObstacles_.GetHashCode();
    hash ^= LocalSpawnPoints.GetHashCode();
    hash ^= RemoteSpawnPoints.GetHashCode();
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
    // Each map writes one length-delimited entry record per key, and an empty map writes nothing.
    size_.WriteTo(output, _map_size_codec);
    speed_.WriteTo(output, _map_speed_codec);
    attackSpeed_.WriteTo(output, _map_attackSpeed_codec);
    range_.WriteTo(output, _map_range_codec);
    if (SpeedScale != 0F) {
      // Tag 45 is (5 << 3) | 5, a fixed 32-bit value for field 5, followed by four little-endian
      // bytes. Tag 53 below is field 6.
      output.WriteRawTag(45);
      output.WriteFloat(SpeedScale);
    }
    if (SizeScale != 0F) {
      output.WriteRawTag(53);
      output.WriteFloat(SizeScale);
    }
    if (arenaShape_ != null) {
      // Tag 58 is field 7, length-delimited; WriteMessage adds the shape's length before its
      // bytes.
      output.WriteRawTag(58);
      output.WriteMessage(ArenaShape);
    }
    arenaObstacles_.WriteTo(output, _repeated_arenaObstacles_codec);
    localSpawnPoints_.WriteTo(output, _map_localSpawnPoints_codec);
    remoteSpawnPoints_.WriteTo(output, _map_remoteSpawnPoints_codec);
    if (_unknownFields != null) {
      _unknownFields.WriteTo(output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    size += size_.CalculateSize(_map_size_codec);
    size += speed_.CalculateSize(_map_speed_codec);
    size += attackSpeed_.CalculateSize(_map_attackSpeed_codec);
    size += range_.CalculateSize(_map_range_codec);
    if (SpeedScale != 0F) {
      // One tag byte plus four fixed bytes, whatever the float's value.
      size += 1 + 4;
    }
    if (SizeScale != 0F) {
      size += 1 + 4;
    }
    if (arenaShape_ != null) {
      // Includes the shape's length prefix as well as its content.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(ArenaShape);
    }
    size += arenaObstacles_.CalculateSize(_repeated_arenaObstacles_codec);
    size += localSpawnPoints_.CalculateSize(_map_localSpawnPoints_codec);
    size += remoteSpawnPoints_.CalculateSize(_map_remoteSpawnPoints_codec);
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(GameConfiguration other) {
    if (other == null) {
      return;
    }
    // Adds other's map entries to this message's maps.
    size_.Add(other.size_);
    speed_.Add(other.speed_);
    attackSpeed_.Add(other.attackSpeed_);
    range_.Add(other.range_);
    // A scale of 0 or -0 in other leaves this message's value unchanged.
    if (other.SpeedScale != 0F) {
      SpeedScale = other.SpeedScale;
    }
    if (other.SizeScale != 0F) {
      SizeScale = other.SizeScale;
    }
    if (other.arenaShape_ != null) {
      // Creates an empty shape to merge into when this message has none, so fields already set on
      // an existing shape survive the merge.
      if (arenaShape_ == null) {
        arenaShape_ = new global::CynoNix.V1.Shape();
      }
      ArenaShape.MergeFrom(other.ArenaShape);
    }
    arenaObstacles_.Add(other.arenaObstacles_);
    localSpawnPoints_.Add(other.localSpawnPoints_);
    remoteSpawnPoints_.Add(other.remoteSpawnPoints_);
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // A float field that arrives with any wire type other than 5 has a different tag, so it
          // falls through to here and is kept as unknown.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
          break;
        case 10: {
          size_.AddEntriesFrom(input, _map_size_codec);
          break;
        }
        case 18: {
          speed_.AddEntriesFrom(input, _map_speed_codec);
          break;
        }
        case 26: {
          attackSpeed_.AddEntriesFrom(input, _map_attackSpeed_codec);
          break;
        }
        case 34: {
          range_.AddEntriesFrom(input, _map_range_codec);
          break;
        }
        case 45: {
          // Reads exactly four bytes. A later occurrence of tag 45 replaces the earlier value.
          SpeedScale = input.ReadFloat();
          break;
        }
        case 53: {
          SizeScale = input.ReadFloat();
          break;
        }
        case 58: {
          if (arenaShape_ == null) {
            arenaShape_ = new global::CynoNix.V1.Shape();
          }
          // Merges into any shape already present, so repeated tag-58 occurrences are combined.
          input.ReadMessage(arenaShape_);
          break;
        }
        case 66: {
          // Appends one obstacle per tag-66 occurrence, after any obstacles already present.
          arenaObstacles_.AddEntriesFrom(input, _repeated_arenaObstacles_codec);
          break;
        }
        case 74: {
          // Each tag-74 record adds one name-to-position entry to the local spawn table; tag 82
          // below fills the remote table the same way.
          localSpawnPoints_.AddEntriesFrom(input, _map_localSpawnPoints_codec);
          break;
        }
        case 82: {
          remoteSpawnPoints_.AddEntriesFrom(input, _map_remoteSpawnPoints_codec);
          break;
        }
      }
    }
  }

}

}
