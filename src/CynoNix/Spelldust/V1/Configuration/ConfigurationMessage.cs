/*
 * Models a protocol-buffers message that carries at most one of three sub-configurations
 * (summoner, card or item), plus an optional nested State holding two 64-bit values and an enum.
 * Values come in through the parser or MergeFrom(CodedInputStream) and are stored in private
 * fields. They go out through WriteTo, whose byte count CalculateSize must predict exactly,
 * because both walk the same fields in the same order and skip the same absent ones. The three
 * sub-configurations share one object slot whose meaning is fixed by configurationCase_, so
 * accessors, equality, hashing, merging and writing all consult that case first. State follows the
 * proto3 rule that zero means unset, so zero values are neither written nor merged.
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
/// Every change to the oneof goes through the three setters or ClearConfiguration, which keep
/// configuration_ and configurationCase_ in step.
/// </summary>
public sealed class Configuration : pb::IMessage<Configuration> {
  /// <summary>
  /// Keeps fields read from the wire whose tags this type does not recognize, so WriteTo writes
  /// them back and CalculateSize counts them; it stays null until the first such field arrives.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;
  /// <summary>Field number for the "summoner" field.</summary>
  public const int SummonerFieldNumber = 1;
  /// <summary>Field number for the "card" field.</summary>
  public const int CardFieldNumber = 2;
  /// <summary>Field number for the "item" field.</summary>
  public const int ItemFieldNumber = 3;
  /// <summary>Field number for the "state" field.</summary>
  public const int StateFieldNumber = 4;
  /// <summary>
  /// Null means State is absent: it is then neither written nor sized, and both MergeFrom overloads
  /// create it on demand.
  /// </summary>
  private global::CynoNix.Spelldust.V1.Configuration.Configuration.Types.State state_;
  /// <summary>
  /// Holds whichever of SummonerConfiguration, CardConfiguration or ItemConfiguration is active, or
  /// null; its runtime type must match configurationCase_, because the getters cast it without
  /// checking.
  /// </summary>
  private object configuration_;
  /// <summary>Enum of possible cases for the "configuration" oneof.</summary>
  public enum ConfigurationOneofCase {
    None = 0,
    Summoner = 1,
    Card = 2,
    Item = 3,
  }

  /// <summary>
  /// Each parsed instance is built through the parameterless constructor and then filled from the
  /// input.
  /// </summary>
  private static readonly pb::MessageParser<Configuration> _parser = new pb::MessageParser<Configuration>(() => new Configuration());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<Configuration> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Picks this message's descriptor by its position in the reflection data's message list, so
    // the index must agree with the order of messages there.
    get { return global::CynoNix.Spelldust.V1.Configuration.ConfigurationReflection.Descriptor.MessageTypes[7]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public Configuration() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public Configuration(Configuration other) : this() {
    // Deep-copies State so the two instances do not share it; only the active oneof member is
    // cloned, and assigning it through its setter also sets the case.
    state_ = other.state_ != null ? other.state_.Clone() : null;
    switch (other.ConfigurationCase) {
      case ConfigurationOneofCase.Summoner:
        Summoner = other.Summoner.Clone();
        break;
      case ConfigurationOneofCase.Card:
        Card = other.Card.Clone();
        break;
      case ConfigurationOneofCase.Item:
        Item = other.Item.Clone();
        break;
    }

    // Unknown fields are cloned too, so the copy serializes to the same bytes as the source.
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public Configuration Clone() {
    return new Configuration(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::CynoNix.Spelldust.V1.Configuration.SummonerConfiguration Summoner {
    // Returns null whenever another member, or none, is active, so a non-null result proves the
    // case is Summoner.
    get { return configurationCase_ == ConfigurationOneofCase.Summoner ? (global::CynoNix.Spelldust.V1.Configuration.SummonerConfiguration) configuration_ : null; }
    set {
      // Assigning null clears the whole oneof, whichever member was active: setting Summoner =
      // null while Card is active leaves the slot null and the case None.
      configuration_ = value;
      configurationCase_ = value == null ? ConfigurationOneofCase.None : ConfigurationOneofCase.Summoner;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::CynoNix.Spelldust.V1.Configuration.CardConfiguration Card {
    get { return configurationCase_ == ConfigurationOneofCase.Card ? (global::CynoNix.Spelldust.V1.Configuration.CardConfiguration) configuration_ : null; }
    set {
      // A non-null value replaces any other active member; the old object is dropped, not merged.
      configuration_ = value;
      configurationCase_ = value == null ? ConfigurationOneofCase.None : ConfigurationOneofCase.Card;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::CynoNix.Spelldust.V1.Configuration.ItemConfiguration Item {
    get { return configurationCase_ == ConfigurationOneofCase.Item ? (global::CynoNix.Spelldust.V1.Configuration.ItemConfiguration) configuration_ : null; }
    set {
      // As with the other two setters, null clears the oneof and a value makes Item the only
      // active member.
      configuration_ = value;
      configurationCase_ = value == null ? ConfigurationOneofCase.None : ConfigurationOneofCase.Item;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::CynoNix.Spelldust.V1.Configuration.Configuration.Types.State State {
    get { return state_; }
    set {
      state_ = value;
    }
  }

  /// <summary>
  /// Starts as None, so a new instance has no active member; only the setters and
  /// ClearConfiguration change it.
  /// </summary>
  private ConfigurationOneofCase configurationCase_ = ConfigurationOneofCase.None;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ConfigurationOneofCase ConfigurationCase {
    get { return configurationCase_; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearConfiguration() {
    // Resets the case and the slot together, keeping the rule that None always goes with a null
    // slot.
    configurationCase_ = ConfigurationOneofCase.None;
    configuration_ = null;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    // The as cast turns an argument of another type into null, which the typed overload answers
    // with false.
    return Equals(other as Configuration);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(Configuration other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Each getter yields null unless its member is active, so these three checks compare the
    // active members by value and treat inactive ones as equal.
    if (!object.Equals(Summoner, other.Summoner)) return false;
    if (!object.Equals(Card, other.Card)) return false;
    if (!object.Equals(Item, other.Item)) return false;
    if (!object.Equals(State, other.State)) return false;
    // The case is compared after the members, so the result depends on which member is active, not
    // only on the member values.
    if (ConfigurationCase != other.ConfigurationCase) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    // Starts at 1 and XORs in each present part; absent parts add nothing, so equal messages,
    // which have the same present parts, get the same hash.
    int hash = 1;
    if (configurationCase_ == ConfigurationOneofCase.Summoner) hash ^= Summoner.GetHashCode();
    if (configurationCase_ == ConfigurationOneofCase.Card) hash ^= Card.GetHashCode();
    if (configurationCase_ == ConfigurationOneofCase.Item) hash ^= Item.GetHashCode();
    if (state_ != null) hash ^= State.GetHashCode();
    // The case number is always mixed in, for example 1 for Summoner on top of the Summoner hash.
    hash ^= (int) configurationCase_;
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    // Renders the message as JSON text for diagnostics.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    // Fields go out in field-number order. Each tag byte is field number × 8 + wire type 2
    // (length-delimited): Summoner 1×8+2 = 10, Card 18, Item 26, State 4×8+2 = 34; WriteMessage
    // then writes the length and the body.
    if (configurationCase_ == ConfigurationOneofCase.Summoner) {
      output.WriteRawTag(10);
      output.WriteMessage(Summoner);
    }
    if (configurationCase_ == ConfigurationOneofCase.Card) {
      output.WriteRawTag(18);
      output.WriteMessage(Card);
    }
    if (configurationCase_ == ConfigurationOneofCase.Item) {
      output.WriteRawTag(26);
      output.WriteMessage(Item);
    }
    if (state_ != null) {
      output.WriteRawTag(34);
      output.WriteMessage(State);
    }
    // Unknown fields are written last, after every known field.
    if (_unknownFields != null) {
      _unknownFields.WriteTo(output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    // Must equal what WriteTo writes. Each present message costs one tag byte, because every tag
    // here is below 128, plus ComputeMessageSize, which covers the length prefix and the body.
    int size = 0;
    if (configurationCase_ == ConfigurationOneofCase.Summoner) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Summoner);
    }
    if (configurationCase_ == ConfigurationOneofCase.Card) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Card);
    }
    if (configurationCase_ == ConfigurationOneofCase.Item) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Item);
    }
    if (state_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(State);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(Configuration other) {
    // Merging null changes nothing.
    if (other == null) {
      return;
    }
    // State is merged field by field into the existing instance, not replaced, so only non-zero
    // fields from other take effect.
    if (other.state_ != null) {
      if (state_ == null) {
        state_ = new global::CynoNix.Spelldust.V1.Configuration.Configuration.Types.State();
      }
      State.MergeFrom(other.State);
    }
    // If other has no active member, this one keeps its own. If both hold the same member, the two
    // are merged. If they differ, the getter here returns null, so a fresh object replaces the old
    // member: this holding Card merged with other holding Summoner ends with only a copy of
    // other's Summoner.
    switch (other.ConfigurationCase) {
      case ConfigurationOneofCase.Summoner:
        if (Summoner == null) {
          Summoner = new global::CynoNix.Spelldust.V1.Configuration.SummonerConfiguration();
        }
        Summoner.MergeFrom(other.Summoner);
        break;
      case ConfigurationOneofCase.Card:
        if (Card == null) {
          Card = new global::CynoNix.Spelldust.V1.Configuration.CardConfiguration();
        }
        Card.MergeFrom(other.Card);
        break;
      case ConfigurationOneofCase.Item:
        if (Item == null) {
          Item = new global::CynoNix.Spelldust.V1.Configuration.ItemConfiguration();
        }
        Item.MergeFrom(other.Item);
        break;
    }

    // Unknown fields from both sides are combined, not replaced.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // ReadTag returns 0 at the end of the input or of the current length-limited message, which
    // ends the loop.
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
        default:
          // An unrecognized tag is stored, not dropped, so it survives a read-then-write round
          // trip.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
          break;
        // If Summoner is already active, its current value is first copied into the new builder
        // and the incoming bytes are merged on top, so repeated occurrences combine; if another
        // member is active, it is replaced.
        case 10: {
          global::CynoNix.Spelldust.V1.Configuration.SummonerConfiguration subBuilder = new global::CynoNix.Spelldust.V1.Configuration.SummonerConfiguration();
          if (configurationCase_ == ConfigurationOneofCase.Summoner) {
            subBuilder.MergeFrom(Summoner);
          }
          input.ReadMessage(subBuilder);
          Summoner = subBuilder;
          break;
        }
        case 18: {
          global::CynoNix.Spelldust.V1.Configuration.CardConfiguration subBuilder = new global::CynoNix.Spelldust.V1.Configuration.CardConfiguration();
          if (configurationCase_ == ConfigurationOneofCase.Card) {
            subBuilder.MergeFrom(Card);
          }
          input.ReadMessage(subBuilder);
          Card = subBuilder;
          break;
        }
        case 26: {
          global::CynoNix.Spelldust.V1.Configuration.ItemConfiguration subBuilder = new global::CynoNix.Spelldust.V1.Configuration.ItemConfiguration();
          if (configurationCase_ == ConfigurationOneofCase.Item) {
            subBuilder.MergeFrom(Item);
          }
          input.ReadMessage(subBuilder);
          Item = subBuilder;
          break;
        }
        // State is read into the existing instance, so several State fields on the wire combine
        // into one.
        case 34: {
          if (state_ == null) {
            state_ = new global::CynoNix.Spelldust.V1.Configuration.Configuration.Types.State();
          }
          input.ReadMessage(state_);
          break;
        }
      }
    }
  }

  #region Nested types
  /// <summary>Container for nested types declared in the Configuration message type.</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static class Types {
    /// <summary>
    /// Holds two signed 64-bit values and a ConfigStateEnum; for all three fields, zero means
    /// unset.
    /// </summary>
    public sealed class State : pb::IMessage<State> {
      /// <summary>
      /// Holds unrecognized fields for round trips, as in the outer message.
      /// </summary>
      private pb::UnknownFieldSet _unknownFields;
      /// <summary>Field number for the "startDate" field.</summary>
      public const int StartDateFieldNumber = 1;
      /// <summary>
      /// Zero is the default and is not written.
      /// </summary>
      private long startDate_;
      /// <summary>Field number for the "stopDate" field.</summary>
      public const int StopDateFieldNumber = 2;
      private long stopDate_;
      /// <summary>Field number for the "current" field.</summary>
      public const int CurrentFieldNumber = 3;
      /// <summary>
      /// Starts at the enum's zero value, which counts as unset and is not written.
      /// </summary>
      private global::CynoNix.Spelldust.V1.ConfigStateEnum current_ = 0;
      private static readonly pb::MessageParser<State> _parser = new pb::MessageParser<State>(() => new State());
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public static pb::MessageParser<State> Parser { get { return _parser; } }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public static pbr::MessageDescriptor Descriptor {
        // This descriptor is the first nested type of Configuration's descriptor.
        get { return global::CynoNix.Spelldust.V1.Configuration.Configuration.Descriptor.NestedTypes[0]; }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      pbr::MessageDescriptor pb::IMessage.Descriptor {
        get { return Descriptor; }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public State() {
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public State(State other) : this() {
        // All three fields are value types, so assigning them makes an independent copy.
        startDate_ = other.startDate_;
        stopDate_ = other.stopDate_;
        current_ = other.current_;
        _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public State Clone() {
        return new State(this);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public long StartDate {
        get { return startDate_; }
        set {
          startDate_ = value;
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public long StopDate {
        get { return stopDate_; }
        set {
          stopDate_ = value;
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public global::CynoNix.Spelldust.V1.ConfigStateEnum Current {
        get { return current_; }
        set {
          current_ = value;
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public override bool Equals(object other) {
        return Equals(other as State);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public bool Equals(State other) {
        if (ReferenceEquals(other, null)) {
          return false;
        }
        if (ReferenceEquals(other, this)) {
          return true;
        }
        // Compares every field by value, so two instances that both leave a field at zero match on
        // it.
        if (StartDate != other.StartDate) return false;
        if (StopDate != other.StopDate) return false;
        if (Current != other.Current) return false;
        return Equals(_unknownFields, other._unknownFields);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public override int GetHashCode() {
        int hash = 1;
        // Zero fields are skipped; equal instances have the same zero fields, so the hash stays
        // consistent with Equals.
        if (StartDate != 0L) hash ^= StartDate.GetHashCode();
        if (StopDate != 0L) hash ^= StopDate.GetHashCode();
        if (Current != 0) hash ^= Current.GetHashCode();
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
        // These tags use wire type 0 (varint): 1×8+0 = 8 for StartDate, 16 for StopDate, 24 for
        // Current. A negative int64 takes ten varint bytes.
        if (StartDate != 0L) {
          output.WriteRawTag(8);
          output.WriteInt64(StartDate);
        }
        if (StopDate != 0L) {
          output.WriteRawTag(16);
          output.WriteInt64(StopDate);
        }
        if (Current != 0) {
          output.WriteRawTag(24);
          output.WriteEnum((int) Current);
        }
        if (_unknownFields != null) {
          _unknownFields.WriteTo(output);
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public int CalculateSize() {
        int size = 0;
        // Uses the same zero checks as WriteTo so the two always agree; each tag costs one byte
        // plus the varint length of the value.
        if (StartDate != 0L) {
          size += 1 + pb::CodedOutputStream.ComputeInt64Size(StartDate);
        }
        if (StopDate != 0L) {
          size += 1 + pb::CodedOutputStream.ComputeInt64Size(StopDate);
        }
        if (Current != 0) {
          size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Current);
        }
        if (_unknownFields != null) {
          size += _unknownFields.CalculateSize();
        }
        return size;
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public void MergeFrom(State other) {
        if (other == null) {
          return;
        }
        // A zero in other cannot reset a value here: StartDate 5 merged with other's 0 stays 5,
        // while other's 7 makes it 7.
        if (other.StartDate != 0L) {
          StartDate = other.StartDate;
        }
        if (other.StopDate != 0L) {
          StopDate = other.StopDate;
        }
        if (other.Current != 0) {
          Current = other.Current;
        }
        _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public void MergeFrom(pb::CodedInputStream input) {
        uint tag;
        // A scalar that appears more than once keeps the last value read.
        while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
            default:
              _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
              break;
            case 8: {
              StartDate = input.ReadInt64();
              break;
            }
            case 16: {
              StopDate = input.ReadInt64();
              break;
            }
            case 24: {
              // The cast keeps any number read, even one with no named ConfigStateEnum member, so
              // it is written back unchanged.
              current_ = (global::CynoNix.Spelldust.V1.ConfigStateEnum) input.ReadEnum();
              break;
            }
          }
        }
      }

    }

  }
  #endregion

}

#endregion

}

#endregion Designer generated code
