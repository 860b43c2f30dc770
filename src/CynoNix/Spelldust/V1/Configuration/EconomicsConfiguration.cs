/*
 * Holds economics settings as a protobuf message: five maps keyed by uint (three holding nested
 * Level messages, one holding floats, one holding uints) and two float scalars. Bytes come in
 * through MergeFrom(CodedInputStream), which sends each wire tag to a map codec or a float read,
 * and go out through WriteTo, whose byte count CalculateSize must match field for field. Clone,
 * Equals and GetHashCode cover the same seven fields plus any unknown fields kept from parsing. A
 * float of zero counts as absent everywhere, so writing, sizing, hashing and merging all skip it.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;

namespace CynoNix.Spelldust.V1.Configuration {

  public sealed partial class EconomicsConfiguration : pb::IMessage<EconomicsConfiguration> {
    /// <summary>
    /// Shared parser that builds each message through the parameterless constructor, so
    /// OnConstruction runs before any field is read.
    /// </summary>
    private static readonly pb::MessageParser<EconomicsConfiguration> _parser = new pb::MessageParser<EconomicsConfiguration>(() => new EconomicsConfiguration());
    /// <summary>
    /// Stays null until parsing or merging meets a tag this class does not handle; every null check
    /// below depends on that.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<EconomicsConfiguration> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 4 into the message types of the ConfigurationReflection file descriptor, so this
      // index must follow the declaration order there.
      get { return global::CynoNix.Spelldust.V1.Configuration.ConfigurationReflection.Descriptor.MessageTypes[4]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// The map fields are readonly: callers change their contents, and only the copy constructor
    /// replaces the map objects themselves.
    /// </summary>
    private readonly pbc::MapField<uint, global::CynoNix.Spelldust.V1.Configuration.EconomicsConfiguration.Types.Level> weights_ = new pbc::MapField<uint, global::CynoNix.Spelldust.V1.Configuration.EconomicsConfiguration.Types.Level>();
    private readonly pbc::MapField<uint, float> weightsModifier_ = new pbc::MapField<uint, float>();
    private readonly pbc::MapField<uint, global::CynoNix.Spelldust.V1.Configuration.EconomicsConfiguration.Types.Level> timer_ = new pbc::MapField<uint, global::CynoNix.Spelldust.V1.Configuration.EconomicsConfiguration.Types.Level>();
    private readonly pbc::MapField<uint, uint> baseCosts_ = new pbc::MapField<uint, uint>();
    private readonly pbc::MapField<uint, global::CynoNix.Spelldust.V1.Configuration.EconomicsConfiguration.Types.Level> costProgression_ = new pbc::MapField<uint, global::CynoNix.Spelldust.V1.Configuration.EconomicsConfiguration.Types.Level>();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EconomicsConfiguration() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EconomicsConfiguration(EconomicsConfiguration other) : this() {
      // The copy constructor first chains to this() so OnConstruction runs, then swaps each map
      // for a clone, so later edits to the copy's maps leave other's maps unchanged.
      weights_ = other.weights_.Clone();
      weightsModifier_ = other.weightsModifier_.Clone();
      timer_ = other.timer_.Clone();
      baseCosts_ = other.baseCosts_.Clone();
      costProgression_ = other.costProgression_.Clone();
      storeCostMultiplier_ = other.storeCostMultiplier_;
      spelldustPerMinute_ = other.spelldustPerMinute_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EconomicsConfiguration Clone() {
      return new EconomicsConfiguration(this);
    }

    /// <summary>Field number for the "weights" field.</summary>
    public const int WeightsFieldNumber = 1;
    /// <summary>
    /// Each map entry is written as its own nested record under tag 10 (field 1, length-delimited),
    /// with the key under tag 8 (field 1, varint) and the Level value under tag 18 (field 2,
    /// length-delimited); MergeFrom's case 10 uses the same codec to read it back.
    /// </summary>
    private static readonly pbc::MapField<uint, global::CynoNix.Spelldust.V1.Configuration.EconomicsConfiguration.Types.Level>.Codec _map_weights_codec
        = new pbc::MapField<uint, global::CynoNix.Spelldust.V1.Configuration.EconomicsConfiguration.Types.Level>.Codec(pb::FieldCodec.ForUInt32(8), pb::FieldCodec.ForMessage(18, global::CynoNix.Spelldust.V1.Configuration.EconomicsConfiguration.Types.Level.Parser), 10);
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<uint, global::CynoNix.Spelldust.V1.Configuration.EconomicsConfiguration.Types.Level> Weights {
      get { return weights_; }
    }

    /// <summary>Field number for the "weightsModifier" field.</summary>
    public const int WeightsModifierFieldNumber = 2;
    /// <summary>
    /// Values use tag 21, which is field 2 with wire type 5 (fixed 32-bit), so each float takes
    /// four bytes; tag 18 wraps the entry as field 2 of this message.
    /// </summary>
    private static readonly pbc::MapField<uint, float>.Codec _map_weightsModifier_codec
        = new pbc::MapField<uint, float>.Codec(pb::FieldCodec.ForUInt32(8), pb::FieldCodec.ForFloat(21), 18);
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<uint, float> WeightsModifier {
      get { return weightsModifier_; }
    }

    /// <summary>Field number for the "timer" field.</summary>
    public const int TimerFieldNumber = 3;
    /// <summary>
    /// Same key and value layout as the weights codec, but entries go under tag 26, which is field
    /// 3 length-delimited.
    /// </summary>
    private static readonly pbc::MapField<uint, global::CynoNix.Spelldust.V1.Configuration.EconomicsConfiguration.Types.Level>.Codec _map_timer_codec
        = new pbc::MapField<uint, global::CynoNix.Spelldust.V1.Configuration.EconomicsConfiguration.Types.Level>.Codec(pb::FieldCodec.ForUInt32(8), pb::FieldCodec.ForMessage(18, global::CynoNix.Spelldust.V1.Configuration.EconomicsConfiguration.Types.Level.Parser), 26);
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<uint, global::CynoNix.Spelldust.V1.Configuration.EconomicsConfiguration.Types.Level> Timer {
      get { return timer_; }
    }

    /// <summary>Field number for the "baseCosts" field.</summary>
    public const int BaseCostsFieldNumber = 4;
    /// <summary>
    /// Both key and value are varints (tags 8 and 16), and the entry tag 34 is field 4
    /// length-delimited.
    /// </summary>
    private static readonly pbc::MapField<uint, uint>.Codec _map_baseCosts_codec
        = new pbc::MapField<uint, uint>.Codec(pb::FieldCodec.ForUInt32(8), pb::FieldCodec.ForUInt32(16), 34);
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<uint, uint> BaseCosts {
      get { return baseCosts_; }
    }

    /// <summary>Field number for the "costProgression" field.</summary>
    public const int CostProgressionFieldNumber = 5;
    /// <summary>
    /// Same layout as weights and timer, with entries under tag 42, field 5 length-delimited.
    /// </summary>
    private static readonly pbc::MapField<uint, global::CynoNix.Spelldust.V1.Configuration.EconomicsConfiguration.Types.Level>.Codec _map_costProgression_codec
        = new pbc::MapField<uint, global::CynoNix.Spelldust.V1.Configuration.EconomicsConfiguration.Types.Level>.Codec(pb::FieldCodec.ForUInt32(8), pb::FieldCodec.ForMessage(18, global::CynoNix.Spelldust.V1.Configuration.EconomicsConfiguration.Types.Level.Parser), 42);
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<uint, global::CynoNix.Spelldust.V1.Configuration.EconomicsConfiguration.Types.Level> CostProgression {
      get { return costProgression_; }
    }

    /// <summary>Field number for the "storeCostMultiplier" field.</summary>
    public const int StoreCostMultiplierFieldNumber = 6;
    /// <summary>
    /// Defaults to 0F, which WriteTo, CalculateSize and GetHashCode all treat as unset.
    /// </summary>
    private float storeCostMultiplier_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float StoreCostMultiplier {
      get { return storeCostMultiplier_; }
      set {
        storeCostMultiplier_ = value;
      }
    }

    /// <summary>Field number for the "spelldustPerMinute" field.</summary>
    public const int SpelldustPerMinuteFieldNumber = 7;
    /// <summary>
    /// Also 0F by default and skipped in the same places as storeCostMultiplier_.
    /// </summary>
    private float spelldustPerMinute_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float SpelldustPerMinute {
      get { return spelldustPerMinute_; }
      set {
        spelldustPerMinute_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as EconomicsConfiguration);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(EconomicsConfiguration other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // MapField equality compares the maps' contents, so two separate maps holding the same pairs
      // compare equal.
      if (!Weights.Equals(other.Weights)) return false;
      if (!WeightsModifier.Equals(other.WeightsModifier)) return false;
      if (!Timer.Equals(other.Timer)) return false;
      if (!BaseCosts.Equals(other.BaseCosts)) return false;
      if (!CostProgression.Equals(other.CostProgression)) return false;
      // Floats are compared by bit pattern: NaN equals a NaN with the same bits, while 0F and -0F
      // compare unequal.
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(StoreCostMultiplier, other.StoreCostMultiplier)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(SpelldustPerMinute, other.SpelldustPerMinute)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Combines the field hashes with XOR; zero floats are left out, which keeps the hash in step
      // with Equals for messages that differ only in unset fields.
      int hash = 1;
      hash ^= Weights.GetHashCode();
      hash ^= WeightsModifier.GetHashCode();
      hash ^= Timer.GetHashCode();
      hash ^= BaseCosts.GetHashCode();
      hash ^= CostProgression.GetHashCode();
      if (StoreCostMultiplier != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(StoreCostMultiplier);
      if (SpelldustPerMinute != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(SpelldustPerMinute);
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
      // Fields are written in field-number order, maps first, and unknown fields come last.
      weights_.WriteTo(output, _map_weights_codec);
      weightsModifier_.WriteTo(output, _map_weightsModifier_codec);
      timer_.WriteTo(output, _map_timer_codec);
      baseCosts_.WriteTo(output, _map_baseCosts_codec);
      costProgression_.WriteTo(output, _map_costProgression_codec);
      // Because -0F != 0F is false, a negative zero is not written either, so after a round trip
      // it reads back as 0F and Equals then reports the two messages as different.
      if (StoreCostMultiplier != 0F) {
        // 53 is (6 << 3) | 5: field 6 with fixed 32-bit wire type.
        output.WriteRawTag(53);
        output.WriteFloat(StoreCostMultiplier);
      }
      if (SpelldustPerMinute != 0F) {
        // 61 is (7 << 3) | 5: field 7 with fixed 32-bit wire type.
        output.WriteRawTag(61);
        output.WriteFloat(SpelldustPerMinute);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must add up to the exact byte count WriteTo produces, with the same skip rules for zero
      // floats.
      int size = 0;
      size += weights_.CalculateSize(_map_weights_codec);
      size += weightsModifier_.CalculateSize(_map_weightsModifier_codec);
      size += timer_.CalculateSize(_map_timer_codec);
      size += baseCosts_.CalculateSize(_map_baseCosts_codec);
      size += costProgression_.CalculateSize(_map_costProgression_codec);
      if (StoreCostMultiplier != 0F) {
        // One byte for tag 53 plus four bytes for the float.
        size += 1 + 4;
      }
      if (SpelldustPerMinute != 0F) {
        size += 1 + 4;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(EconomicsConfiguration other) {
      // Merging null leaves this message unchanged.
      if (other == null) {
        return;
      }
      // The entries of each map in other are added into the matching map here.
      weights_.Add(other.weights_);
      weightsModifier_.Add(other.weightsModifier_);
      timer_.Add(other.timer_);
      baseCosts_.Add(other.baseCosts_);
      costProgression_.Add(other.costProgression_);
      // A zero in other cannot clear a nonzero value here; for example 1.5F merged with 0F stays
      // 1.5F.
      if (other.StoreCostMultiplier != 0F) {
        StoreCostMultiplier = other.StoreCostMultiplier;
      }
      if (other.SpelldustPerMinute != 0F) {
        SpelldustPerMinute = other.SpelldustPerMinute;
      }
      // The unknown fields of both messages are combined, so bytes this class cannot read still
      // travel with the merged message.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Tags without a case are kept in _unknownFields, and WriteTo writes them back out.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          // Each tag 10 carries one map entry, so a map with three entries shows up as three
          // separate tag 10 records.
          case 10: {
            weights_.AddEntriesFrom(input, _map_weights_codec);
            break;
          }
          case 18: {
            weightsModifier_.AddEntriesFrom(input, _map_weightsModifier_codec);
            break;
          }
          case 26: {
            timer_.AddEntriesFrom(input, _map_timer_codec);
            break;
          }
          case 34: {
            baseCosts_.AddEntriesFrom(input, _map_baseCosts_codec);
            break;
          }
          case 42: {
            costProgression_.AddEntriesFrom(input, _map_costProgression_codec);
            break;
          }
          case 53: {
            // If tag 53 appears more than once, the last value read stays.
            StoreCostMultiplier = input.ReadFloat();
            break;
          }
          case 61: {
            SpelldustPerMinute = input.ReadFloat();
            break;
          }
        }
      }
    }

    #region Nested types
    /// <summary>Container for nested types declared in the EconomicsConfiguration message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static partial class Types {
      public sealed partial class Level : pb::IMessage<Level> {
        /// <summary>
        /// Level holds one map from uint keys to floats and uses the same parse, write, size and
        /// merge pattern as the outer message.
        /// </summary>
        private static readonly pb::MessageParser<Level> _parser = new pb::MessageParser<Level>(() => new Level());
        private pb::UnknownFieldSet _unknownFields;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pb::MessageParser<Level> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pbr::MessageDescriptor Descriptor {
          // Level's descriptor is the first nested type of the EconomicsConfiguration descriptor.
          get { return global::CynoNix.Spelldust.V1.Configuration.EconomicsConfiguration.Descriptor.NestedTypes[0]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
          get { return Descriptor; }
        }

        /// <summary>
        /// The only field of Level; an empty map writes no bytes at all.
        /// </summary>
        private readonly pbc::MapField<uint, float> perRarity_ = new pbc::MapField<uint, float>();

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public Level() {
          OnConstruction();
        }

        partial void OnConstruction();

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public Level(Level other) : this() {
          // Clones the map so the copy and other do not share one collection.
          perRarity_ = other.perRarity_.Clone();
          _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public Level Clone() {
          return new Level(this);
        }

        /// <summary>Field number for the "perRarity" field.</summary>
        public const int PerRarityFieldNumber = 1;
        /// <summary>
        /// Keys use tag 8 (varint), values tag 21 (fixed 32-bit float), and each entry goes under
        /// tag 10, field 1 length-delimited.
        /// </summary>
        private static readonly pbc::MapField<uint, float>.Codec _map_perRarity_codec
            = new pbc::MapField<uint, float>.Codec(pb::FieldCodec.ForUInt32(8), pb::FieldCodec.ForFloat(21), 10);
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public pbc::MapField<uint, float> PerRarity {
          get { return perRarity_; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other) {
          return Equals(other as Level);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(Level other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          // Map equality compares the stored floats by value, so NaN values and zero signs follow
          // the map's own comparison, not the bitwise comparer used for the outer scalars.
          if (!PerRarity.Equals(other.PerRarity)) return false;
          return Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode() {
          int hash = 1;
          hash ^= PerRarity.GetHashCode();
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
          // Writes the map entries first and then any unknown fields, in the same order
          // CalculateSize counts them.
          perRarity_.WriteTo(output, _map_perRarity_codec);
          if (_unknownFields != null) {
            _unknownFields.WriteTo(output);
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize() {
          int size = 0;
          size += perRarity_.CalculateSize(_map_perRarity_codec);
          if (_unknownFields != null) {
            size += _unknownFields.CalculateSize();
          }
          return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(Level other) {
          if (other == null) {
            return;
          }
          // Entries from other are added to this map, and the unknown fields of both messages are
          // combined on the next line.
          perRarity_.Add(other.perRarity_);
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
              // The only recognised tag; every other tag falls through to the unknown-field set
              // above.
              case 10: {
                perRarity_.AddEntriesFrom(input, _map_perRarity_codec);
                break;
              }
            }
          }
        }

      }

    }
    #endregion

  }

}

#endregion Designer generated code
