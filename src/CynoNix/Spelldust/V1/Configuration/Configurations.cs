/*
 * Models a protocol-buffers message that bundles game, currency, economics, league and task
 * settings with a list of Configuration entries and a version number. Instances are filled by the
 * parser or by the two MergeFrom overloads, and written by WriteTo, whose output length
 * CalculateSize must match. Both walk the fields in field-number order, not declaration order.
 * Singular sub-messages are created on demand and merged in place, while the list only grows by
 * appending. Absent sub-messages are null and a zero Version counts as unset, so neither is
 * written.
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
/// Message of configurations with all possible different configurations
/// </summary>
public sealed class Configurations : pb::IMessage<Configurations> {
  /// <summary>
  /// Holds fields with unrecognized tags so that a read-then-write round trip keeps them; it stays
  /// null until one arrives.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;
  /// <summary>Field number for the "game" field.</summary>
  public const int GameFieldNumber = 1;
  /// <summary>
  /// Null means absent; the same holds for the currency, economics, leagues and task fields below.
  /// </summary>
  private global::CynoNix.Spelldust.V1.Configuration.GameConfiguration game_;
  /// <summary>Field number for the "currency" field.</summary>
  public const int CurrencyFieldNumber = 4;
  private global::CynoNix.Spelldust.V1.Configuration.CurrencyConfiguration currency_;
  /// <summary>Field number for the "economics" field.</summary>
  public const int EconomicsFieldNumber = 5;
  private global::CynoNix.Spelldust.V1.Configuration.EconomicsConfiguration economics_;
  /// <summary>Field number for the "leagues" field.</summary>
  public const int LeaguesFieldNumber = 6;
  private global::CynoNix.Spelldust.V1.Configuration.LeagueConfiguration leagues_;
  /// <summary>Field number for the "TaskConfiguration" field.</summary>
  public const int TaskConfigurationFieldNumber = 7;
  /// <summary>
  /// Its type comes from the User namespace, unlike the other sub-messages here.
  /// </summary>
  private global::CynoNix.Spelldust.V1.User.TaskConfigurations taskConfiguration_;
  /// <summary>Field number for the "Configuration" field.</summary>
  public const int ConfigurationFieldNumber = 2;
  /// <summary>
  /// Each list element is written and read under tag 18 (field 2 × 8 + wire type 2) as one
  /// length-prefixed Configuration, and parsed with Configuration.Parser.
  /// </summary>
  private static readonly pb::FieldCodec<global::CynoNix.Spelldust.V1.Configuration.Configuration> _repeated_configuration_codec
    = pb::FieldCodec.ForMessage(18, global::CynoNix.Spelldust.V1.Configuration.Configuration.Parser);
  /// <summary>
  /// The field is readonly and exposed only through a getter, so callers can change the list's
  /// contents but never replace the list. It is never null, so an empty list is the absent state.
  /// </summary>
  private readonly pbc::RepeatedField<global::CynoNix.Spelldust.V1.Configuration.Configuration> configuration_ = new pbc::RepeatedField<global::CynoNix.Spelldust.V1.Configuration.Configuration>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<global::CynoNix.Spelldust.V1.Configuration.Configuration> Configuration {
    get { return configuration_; }
  }

  /// <summary>Field number for the "version" field.</summary>
  public const int VersionFieldNumber = 3;
  /// <summary>
  /// Zero counts as unset: it is not written, not hashed, and never copied over a current value by
  /// MergeFrom.
  /// </summary>
  private uint version_;
  /// <summary>
  /// Version of the configuration for update purposes, using 32 bits to prevent overflow
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint Version {
    get { return version_; }
    set {
      version_ = value;
    }
  }

  private static readonly pb::MessageParser<Configurations> _parser = new pb::MessageParser<Configurations>(() => new Configurations());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<Configurations> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Takes the descriptor at a fixed position in the reflection data's message list, so the index
    // must match that order.
    get { return global::CynoNix.Spelldust.V1.Configuration.ConfigurationReflection.Descriptor.MessageTypes[8]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public Configurations() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public Configurations(Configurations other) : this() {
    // Each present sub-message is cloned, so the copy shares none of them with the source.
    game_ = other.game_ != null ? other.game_.Clone() : null;
    currency_ = other.currency_ != null ? other.currency_.Clone() : null;
    economics_ = other.economics_ != null ? other.economics_.Clone() : null;
    leagues_ = other.leagues_ != null ? other.leagues_.Clone() : null;
    taskConfiguration_ = other.taskConfiguration_ != null ? other.taskConfiguration_.Clone() : null;
    // The list is cloned rather than shared, so adding to one list does not change the other.
    configuration_ = other.configuration_.Clone();
    version_ = other.version_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public Configurations Clone() {
    return new Configurations(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::CynoNix.Spelldust.V1.Configuration.GameConfiguration Game {
    get { return game_; }
    set {
      game_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::CynoNix.Spelldust.V1.Configuration.CurrencyConfiguration Currency {
    get { return currency_; }
    set {
      currency_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::CynoNix.Spelldust.V1.Configuration.EconomicsConfiguration Economics {
    get { return economics_; }
    set {
      economics_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::CynoNix.Spelldust.V1.Configuration.LeagueConfiguration Leagues {
    get { return leagues_; }
    set {
      leagues_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::CynoNix.Spelldust.V1.User.TaskConfigurations TaskConfiguration {
    get { return taskConfiguration_; }
    set {
      taskConfiguration_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as Configurations);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(Configurations other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // object.Equals treats two nulls as equal and a null against a present message as unequal.
    if (!object.Equals(Game, other.Game)) return false;
    if (!object.Equals(Currency, other.Currency)) return false;
    if (!object.Equals(Economics, other.Economics)) return false;
    if (!object.Equals(Leagues, other.Leagues)) return false;
    if (!object.Equals(TaskConfiguration, other.TaskConfiguration)) return false;
    // Compares the lists entry by entry in order, so the same entries in a different order are
    // unequal.
    if(!configuration_.Equals(other.configuration_)) return false;
    if (Version != other.Version) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    if (game_ != null) hash ^= Game.GetHashCode();
    if (currency_ != null) hash ^= Currency.GetHashCode();
    if (economics_ != null) hash ^= Economics.GetHashCode();
    if (leagues_ != null) hash ^= Leagues.GetHashCode();
    if (taskConfiguration_ != null) hash ^= TaskConfiguration.GetHashCode();
    // The list hash is always mixed in, even when the list is empty.
    hash ^= configuration_.GetHashCode();
    if (Version != 0) hash ^= Version.GetHashCode();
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
    // Fields go out by field number: game (tag 10), one tag-18 record per list entry, version (24,
    // varint), currency 34, economics 42, leagues 50, task configuration 58, then unknown fields.
    // Each tag is field number × 8 + wire type.
    if (game_ != null) {
      output.WriteRawTag(10);
      output.WriteMessage(Game);
    }
    // Writes one tagged, length-prefixed record per element; an empty list writes nothing.
    configuration_.WriteTo(output, _repeated_configuration_codec);
    if (Version != 0) {
      output.WriteRawTag(24);
      output.WriteUInt32(Version);
    }
    if (currency_ != null) {
      output.WriteRawTag(34);
      output.WriteMessage(Currency);
    }
    if (economics_ != null) {
      output.WriteRawTag(42);
      output.WriteMessage(Economics);
    }
    if (leagues_ != null) {
      output.WriteRawTag(50);
      output.WriteMessage(Leagues);
    }
    if (taskConfiguration_ != null) {
      output.WriteRawTag(58);
      output.WriteMessage(TaskConfiguration);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    // Must equal WriteTo's output. Every tag here fits in one byte. The list codec counts tag,
    // length and body for each element, and Version costs one tag byte plus 1 to 5 varint bytes;
    // for example, 300 takes 2.
    int size = 0;
    if (game_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Game);
    }
    if (currency_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Currency);
    }
    if (economics_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Economics);
    }
    if (leagues_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Leagues);
    }
    if (taskConfiguration_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(TaskConfiguration);
    }
    size += configuration_.CalculateSize(_repeated_configuration_codec);
    if (Version != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Version);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(Configurations other) {
    if (other == null) {
      return;
    }
    // Present sub-messages are merged into the existing ones, created first when absent, so fields
    // that other leaves unset survive here.
    if (other.game_ != null) {
      if (game_ == null) {
        game_ = new global::CynoNix.Spelldust.V1.Configuration.GameConfiguration();
      }
      Game.MergeFrom(other.Game);
    }
    if (other.currency_ != null) {
      if (currency_ == null) {
        currency_ = new global::CynoNix.Spelldust.V1.Configuration.CurrencyConfiguration();
      }
      Currency.MergeFrom(other.Currency);
    }
    if (other.economics_ != null) {
      if (economics_ == null) {
        economics_ = new global::CynoNix.Spelldust.V1.Configuration.EconomicsConfiguration();
      }
      Economics.MergeFrom(other.Economics);
    }
    if (other.leagues_ != null) {
      if (leagues_ == null) {
        leagues_ = new global::CynoNix.Spelldust.V1.Configuration.LeagueConfiguration();
      }
      Leagues.MergeFrom(other.Leagues);
    }
    if (other.taskConfiguration_ != null) {
      if (taskConfiguration_ == null) {
        taskConfiguration_ = new global::CynoNix.Spelldust.V1.User.TaskConfigurations();
      }
      TaskConfiguration.MergeFrom(other.TaskConfiguration);
    }
    // Appends rather than replaces: 2 entries here and 3 in other give 5, this message's entries
    // first.
    configuration_.Add(other.configuration_);
    // A Version of 0 in other leaves the current version alone.
    if (other.Version != 0) {
      Version = other.Version;
    }
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // ReadTag returns 0 at the end of the input, ending the loop; unrecognized tags go to
    // _unknownFields.
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
        default:
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
          break;
        case 10: {
          // Reading into the existing instance merges repeated occurrences of the same field
          // instead of replacing them; the other sub-message cases do the same.
          if (game_ == null) {
            game_ = new global::CynoNix.Spelldust.V1.Configuration.GameConfiguration();
          }
          input.ReadMessage(game_);
          break;
        }
        case 18: {
          // Each tag-18 record adds one parsed entry, in wire order.
          configuration_.AddEntriesFrom(input, _repeated_configuration_codec);
          break;
        }
        case 24: {
          // If Version appears more than once, the last value read wins.
          Version = input.ReadUInt32();
          break;
        }
        case 34: {
          if (currency_ == null) {
            currency_ = new global::CynoNix.Spelldust.V1.Configuration.CurrencyConfiguration();
          }
          input.ReadMessage(currency_);
          break;
        }
        case 42: {
          if (economics_ == null) {
            economics_ = new global::CynoNix.Spelldust.V1.Configuration.EconomicsConfiguration();
          }
          input.ReadMessage(economics_);
          break;
        }
        case 50: {
          if (leagues_ == null) {
            leagues_ = new global::CynoNix.Spelldust.V1.Configuration.LeagueConfiguration();
          }
          input.ReadMessage(leagues_);
          break;
        }
        case 58: {
          if (taskConfiguration_ == null) {
            taskConfiguration_ = new global::CynoNix.Spelldust.V1.User.TaskConfigurations();
          }
          input.ReadMessage(taskConfiguration_);
          break;
        }
      }
    }
  }

}

#endregion

}

#endregion Designer generated code
