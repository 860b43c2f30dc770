/*
 * Defines two protocol buffer message types for gameplay traffic. MatchData carries an id, a
 * summoner, a timestamp and a frame number. It also holds a "command" oneof: a single object slot
 * whose active payload is recorded in commandCase_, so setting one command replaces any other.
 * InGameReward carries a list of store SpecificItem messages. Both types share one round trip:
 * CalculateSize and WriteTo encode fields in ascending field-number order,
 * MergeFrom(CodedInputStream) decodes them tag by tag, and tags the type does not recognise go
 * into _unknownFields so they are written back out unchanged.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace CynoNix.Spelldust.V1.Game {
#region Messages
/// <summary>
/// One gameplay message: the scalar fields id, summoner, timestamp and framenumber, plus at most
/// one command payload chosen through the CommandOneofCase enum.
/// </summary>
public sealed class MatchData : pb::IMessage<MatchData> {
  /// <summary>
  /// Shared parser whose factory builds a fresh MatchData for each parse, so parsed instances never
  /// share state through this field.
  /// </summary>
  private static readonly pb::MessageParser<MatchData> _parser = new pb::MessageParser<MatchData>(() => new MatchData());
  /// <summary>
  /// Holds fields read from the wire with tags this class has no case for; stays null until such a
  /// field is seen, which is why every use checks for null.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<MatchData> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Index 8 is this message's position among the message types of the gameplay file descriptor.
    get { return global::CynoNix.Spelldust.V1.Game.GameplayReflection.Descriptor.MessageTypes[8]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public MatchData() {
  }

  /// <summary>
  /// Copy constructor behind Clone: scalar and ByteString values are assigned directly, while
  /// message payloads in the oneof are cloned, so edits to the copy's command do not reach the
  /// source.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public MatchData(MatchData other) : this() {
    id_ = other.id_;
    summoner_ = other.summoner_;
    timestamp_ = other.timestamp_;
    framenumber_ = other.framenumber_;
    // Only the active case is copied, so a source with CommandCase None leaves the copy's command
    // empty as well.
    switch (other.CommandCase) {
      case CommandOneofCase.Card:
        Card = other.Card.Clone();
        break;
      case CommandOneofCase.ClickGuid:
        ClickGuid = other.ClickGuid;
        break;
      case CommandOneofCase.Sync:
        Sync = other.Sync.Clone();
        break;
      case CommandOneofCase.End:
        End = other.End.Clone();
        break;
      case CommandOneofCase.NewCard:
        NewCard = other.NewCard.Clone();
        break;
      case CommandOneofCase.InitialHand:
        InitialHand = other.InitialHand.Clone();
        break;
      case CommandOneofCase.SyncRequest:
        SyncRequest = other.SyncRequest.Clone();
        break;
    }

    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public MatchData Clone() {
    return new MatchData(this);
  }

  /// <summary>Field number for the "id" field.</summary>
  public const int IdFieldNumber = 7;
  /// <summary>
  /// Starts as ByteString.Empty rather than null, so Length checks elsewhere never meet a null; the
  /// setter rejects null with CheckNotNull.
  /// </summary>
  private pb::ByteString id_ = pb::ByteString.Empty;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pb::ByteString Id {
    get { return id_; }
    set {
      id_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "summoner" field.</summary>
  public const int SummonerFieldNumber = 1;
  private pb::ByteString summoner_ = pb::ByteString.Empty;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pb::ByteString Summoner {
    get { return summoner_; }
    set {
      summoner_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "timestamp" field.</summary>
  public const int TimestampFieldNumber = 2;
  /// <summary>
  /// A plain 64-bit value with no range check; zero counts as unset and is skipped when the message
  /// is written.
  /// </summary>
  private long timestamp_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public long Timestamp {
    get { return timestamp_; }
    set {
      timestamp_ = value;
    }
  }

  /// <summary>Field number for the "framenumber" field.</summary>
  public const int FramenumberFieldNumber = 10;
  /// <summary>
  /// Declared with field number 10, so on the wire it comes after new_card (8) and initial_hand (9)
  /// and before sync_request (11).
  /// </summary>
  private long framenumber_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public long Framenumber {
    get { return framenumber_; }
    set {
      framenumber_ = value;
    }
  }

  /// <summary>Field number for the "card" field.</summary>
  public const int CardFieldNumber = 3;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public Card Card {
    // Reads the shared command_ slot only when Card is the active case; for any other case it
    // returns null rather than casting an object of the wrong type.
    get { return commandCase_ == CommandOneofCase.Card ? (Card) command_ : null; }
    set {
      // Assigning null clears the oneof to None; assigning a value makes Card the active case and
      // drops whatever command was held before.
      command_ = value;
      commandCase_ = value == null ? CommandOneofCase.None : CommandOneofCase.Card;
    }
  }

  /// <summary>Field number for the "click_guid" field.</summary>
  public const int ClickGuidFieldNumber = 4;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pb::ByteString ClickGuid {
    // When ClickGuid is not the active case this returns ByteString.Empty, which is the same value
    // an explicitly set empty ClickGuid returns; only CommandCase tells the two apart.
    get { return commandCase_ == CommandOneofCase.ClickGuid ? (pb::ByteString) command_ : pb::ByteString.Empty; }
    set {
      // Unlike the message-typed setters, null is not a way to clear here: CheckNotNull throws,
      // and any ByteString, even an empty one, makes ClickGuid the active case. Use ClearCommand
      // to clear the oneof.
      command_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      commandCase_ = CommandOneofCase.ClickGuid;
    }
  }

  /// <summary>Field number for the "sync" field.</summary>
  public const int SyncFieldNumber = 5;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public Sync Sync {
    get { return commandCase_ == CommandOneofCase.Sync ? (Sync) command_ : null; }
    set {
      command_ = value;
      commandCase_ = value == null ? CommandOneofCase.None : CommandOneofCase.Sync;
    }
  }

  /// <summary>Field number for the "end" field.</summary>
  public const int EndFieldNumber = 6;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public End End {
    get { return commandCase_ == CommandOneofCase.End ? (End) command_ : null; }
    set {
      command_ = value;
      commandCase_ = value == null ? CommandOneofCase.None : CommandOneofCase.End;
    }
  }

  /// <summary>Field number for the "new_card" field.</summary>
  public const int NewCardFieldNumber = 8;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::CynoNix.Spelldust.V1.Game.DrawNewCard NewCard {
    get { return commandCase_ == CommandOneofCase.NewCard ? (global::CynoNix.Spelldust.V1.Game.DrawNewCard) command_ : null; }
    set {
      command_ = value;
      commandCase_ = value == null ? CommandOneofCase.None : CommandOneofCase.NewCard;
    }
  }

  /// <summary>Field number for the "initial_hand" field.</summary>
  public const int InitialHandFieldNumber = 9;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public InitialHand InitialHand {
    get { return commandCase_ == CommandOneofCase.InitialHand ? (InitialHand) command_ : null; }
    set {
      command_ = value;
      commandCase_ = value == null ? CommandOneofCase.None : CommandOneofCase.InitialHand;
    }
  }

  /// <summary>Field number for the "sync_request" field.</summary>
  public const int SyncRequestFieldNumber = 11;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public SyncRequest SyncRequest {
    get { return commandCase_ == CommandOneofCase.SyncRequest ? (SyncRequest) command_ : null; }
    set {
      command_ = value;
      commandCase_ = value == null ? CommandOneofCase.None : CommandOneofCase.SyncRequest;
    }
  }

  /// <summary>
  /// One storage slot for all seven command payloads. Its runtime type always matches commandCase_,
  /// because every setter updates both together.
  /// </summary>
  private object command_;
  /// <summary>Enum of possible cases for the "command" oneof.</summary>
  public enum CommandOneofCase {
    None = 0,
    Card = 3,
    ClickGuid = 4,
    Sync = 5,
    End = 6,
    NewCard = 8,
    InitialHand = 9,
    SyncRequest = 11,
  }
  /// <summary>
  /// Enum values equal the field numbers (Card = 3, SyncRequest = 11), so the case can be matched
  /// against the wire field it came from.
  /// </summary>
  private CommandOneofCase commandCase_ = CommandOneofCase.None;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CommandOneofCase CommandCase {
    get { return commandCase_; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearCommand() {
    commandCase_ = CommandOneofCase.None;
    command_ = null;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as MatchData);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(MatchData other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // ByteString overloads != as content comparison, so two distinct instances holding the same
    // bytes count as equal.
    if (Id != other.Id) return false;
    if (Summoner != other.Summoner) return false;
    if (Timestamp != other.Timestamp) return false;
    if (Framenumber != other.Framenumber) return false;
    if (!object.Equals(Card, other.Card)) return false;
    if (ClickGuid != other.ClickGuid) return false;
    if (!object.Equals(Sync, other.Sync)) return false;
    if (!object.Equals(End, other.End)) return false;
    if (!object.Equals(NewCard, other.NewCard)) return false;
    if (!object.Equals(InitialHand, other.InitialHand)) return false;
    if (!object.Equals(SyncRequest, other.SyncRequest)) return false;
    // Needed because of ClickGuid's empty default. Example: one message with ClickGuid set to
    // Empty and one with no command both return Empty and null from every getter, yet their cases
    // are ClickGuid and None, so this line tells them apart.
    if (CommandCase != other.CommandCase) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    if (Id.Length != 0) hash ^= Id.GetHashCode();
    if (Summoner.Length != 0) hash ^= Summoner.GetHashCode();
    if (Timestamp != 0L) hash ^= Timestamp.GetHashCode();
    if (Framenumber != 0L) hash ^= Framenumber.GetHashCode();
    if (commandCase_ == CommandOneofCase.Card) hash ^= Card.GetHashCode();
    if (commandCase_ == CommandOneofCase.ClickGuid) hash ^= ClickGuid.GetHashCode();
    if (commandCase_ == CommandOneofCase.Sync) hash ^= Sync.GetHashCode();
    if (commandCase_ == CommandOneofCase.End) hash ^= End.GetHashCode();
    if (commandCase_ == CommandOneofCase.NewCard) hash ^= NewCard.GetHashCode();
    if (commandCase_ == CommandOneofCase.InitialHand) hash ^= InitialHand.GetHashCode();
    if (commandCase_ == CommandOneofCase.SyncRequest) hash ^= SyncRequest.GetHashCode();
    // Mixes in the case so that an empty ClickGuid (case 4) hashes differently from no command
    // (case 0), matching the CommandCase check in Equals.
    hash ^= (int) commandCase_;
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    // Renders the message as JSON text for logging and debugging; it is not the binary wire form.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    if (Summoner.Length != 0) {
      // A tag is (field number << 3) | wire type. Summoner is field 1 and length-delimited (type
      // 2), so the tag is 8 + 2 = 10; timestamp is field 2 as a varint (type 0), giving 16.
      output.WriteRawTag(10);
      output.WriteBytes(Summoner);
    }
    if (Timestamp != 0L) {
      output.WriteRawTag(16);
      output.WriteInt64(Timestamp);
    }
    if (commandCase_ == CommandOneofCase.Card) {
      output.WriteRawTag(26);
      output.WriteMessage(Card);
    }
    if (commandCase_ == CommandOneofCase.ClickGuid) {
      output.WriteRawTag(34);
      output.WriteBytes(ClickGuid);
    }
    if (commandCase_ == CommandOneofCase.Sync) {
      output.WriteRawTag(42);
      output.WriteMessage(Sync);
    }
    if (commandCase_ == CommandOneofCase.End) {
      output.WriteRawTag(50);
      output.WriteMessage(End);
    }
    if (Id.Length != 0) {
      output.WriteRawTag(58);
      output.WriteBytes(Id);
    }
    if (commandCase_ == CommandOneofCase.NewCard) {
      output.WriteRawTag(66);
      output.WriteMessage(NewCard);
    }
    if (commandCase_ == CommandOneofCase.InitialHand) {
      output.WriteRawTag(74);
      output.WriteMessage(InitialHand);
    }
    if (Framenumber != 0L) {
      // Field 10 as a varint gives 10 << 3 = 80. Like the other scalars, it is written only when
      // non-zero.
      output.WriteRawTag(80);
      output.WriteInt64(Framenumber);
    }
    if (commandCase_ == CommandOneofCase.SyncRequest) {
      output.WriteRawTag(90);
      output.WriteMessage(SyncRequest);
    }
    // Unknown fields are appended after all known ones, so data from tags this class does not
    // recognise survives a parse and rewrite.
    if (_unknownFields != null) {
      _unknownFields.WriteTo(output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (Id.Length != 0) {
      // The constant 1 holds because every field number here is at most 11: the largest tag is 11
      // << 3 | 2 = 90, below 128, so every tag fits in a single varint byte.
      size += 1 + pb::CodedOutputStream.ComputeBytesSize(Id);
    }
    if (Summoner.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeBytesSize(Summoner);
    }
    if (Timestamp != 0L) {
      size += 1 + pb::CodedOutputStream.ComputeInt64Size(Timestamp);
    }
    if (Framenumber != 0L) {
      size += 1 + pb::CodedOutputStream.ComputeInt64Size(Framenumber);
    }
    if (commandCase_ == CommandOneofCase.Card) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Card);
    }
    if (commandCase_ == CommandOneofCase.ClickGuid) {
      size += 1 + pb::CodedOutputStream.ComputeBytesSize(ClickGuid);
    }
    if (commandCase_ == CommandOneofCase.Sync) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Sync);
    }
    if (commandCase_ == CommandOneofCase.End) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(End);
    }
    if (commandCase_ == CommandOneofCase.NewCard) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(NewCard);
    }
    if (commandCase_ == CommandOneofCase.InitialHand) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(InitialHand);
    }
    if (commandCase_ == CommandOneofCase.SyncRequest) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(SyncRequest);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(MatchData other) {
    if (other == null) {
      return;
    }
    if (other.Id.Length != 0) {
      Id = other.Id;
    }
    if (other.Summoner.Length != 0) {
      Summoner = other.Summoner;
    }
    if (other.Timestamp != 0L) {
      Timestamp = other.Timestamp;
    }
    if (other.Framenumber != 0L) {
      Framenumber = other.Framenumber;
    }
    // If other's case differs from this message's, the getter below returns null, so a fresh
    // payload is created and the setter replaces the previous command. If the cases match, the two
    // payloads are merged field by field.
    switch (other.CommandCase) {
      case CommandOneofCase.Card:
        if (Card == null) {
          Card = new Card();
        }
        Card.MergeFrom(other.Card);
        break;
      case CommandOneofCase.ClickGuid:
        ClickGuid = other.ClickGuid;
        break;
      case CommandOneofCase.Sync:
        if (Sync == null) {
          Sync = new Sync();
        }
        Sync.MergeFrom(other.Sync);
        break;
      case CommandOneofCase.End:
        if (End == null) {
          End = new End();
        }
        End.MergeFrom(other.End);
        break;
      case CommandOneofCase.NewCard:
        if (NewCard == null) {
          NewCard = new global::CynoNix.Spelldust.V1.Game.DrawNewCard();
        }
        NewCard.MergeFrom(other.NewCard);
        break;
      case CommandOneofCase.InitialHand:
        if (InitialHand == null) {
          InitialHand = new InitialHand();
        }
        InitialHand.MergeFrom(other.InitialHand);
        break;
      case CommandOneofCase.SyncRequest:
        if (SyncRequest == null) {
          SyncRequest = new SyncRequest();
        }
        SyncRequest.MergeFrom(other.SyncRequest);
        break;
    }

    // Combines both unknown-field sets; the result may stay null when both inputs are null.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
        default:
          // A tag with no case here is read whole and stored, so the stream stays aligned for the
          // next tag.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
          break;
        case 10: {
          Summoner = input.ReadBytes();
          break;
        }
        case 16: {
          Timestamp = input.ReadInt64();
          break;
        }
        // Field 3, length-delimited: 3 << 3 | 2 = 26. The nested Card is decoded into its own
        // builder before it is stored.
        case 26: {
          global::CynoNix.Spelldust.V1.Game.Card subBuilder = new global::CynoNix.Spelldust.V1.Game.Card();
          // Seeds the builder with the existing Card only when Card is already the active case. A
          // second Card on the wire therefore merges into the first, while a Card arriving after
          // some other command replaces that command.
          if (commandCase_ == CommandOneofCase.Card) {
            subBuilder.MergeFrom(Card);
          }
          input.ReadMessage(subBuilder);
          // The setter makes Card the active case, discarding any other command set earlier in the
          // same stream.
          Card = subBuilder;
          break;
        }
        case 34: {
          // A later click_guid simply overwrites the command; no merging is done for bytes.
          ClickGuid = input.ReadBytes();
          break;
        }
        case 42: {
          Sync subBuilder = new Sync();
          if (commandCase_ == CommandOneofCase.Sync) {
            subBuilder.MergeFrom(Sync);
          }
          input.ReadMessage(subBuilder);
          Sync = subBuilder;
          break;
        }
        case 50: {
          End subBuilder = new End();
          if (commandCase_ == CommandOneofCase.End) {
            subBuilder.MergeFrom(End);
          }
          input.ReadMessage(subBuilder);
          End = subBuilder;
          break;
        }
        case 58: {
          Id = input.ReadBytes();
          break;
        }
        case 66: {
          global::CynoNix.Spelldust.V1.Game.DrawNewCard subBuilder = new global::CynoNix.Spelldust.V1.Game.DrawNewCard();
          if (commandCase_ == CommandOneofCase.NewCard) {
            subBuilder.MergeFrom(NewCard);
          }
          input.ReadMessage(subBuilder);
          NewCard = subBuilder;
          break;
        }
        case 74: {
          InitialHand subBuilder = new InitialHand();
          if (commandCase_ == CommandOneofCase.InitialHand) {
            subBuilder.MergeFrom(InitialHand);
          }
          input.ReadMessage(subBuilder);
          InitialHand = subBuilder;
          break;
        }
        case 80: {
          // Framenumber uses tag 80 (field 10, varint), following the same last-value-wins rule as
          // timestamp (tag 16).
          Framenumber = input.ReadInt64();
          break;
        }
        case 90: {
          SyncRequest subBuilder = new SyncRequest();
          if (commandCase_ == CommandOneofCase.SyncRequest) {
            subBuilder.MergeFrom(SyncRequest);
          }
          input.ReadMessage(subBuilder);
          SyncRequest = subBuilder;
          break;
        }
      }
    }
  }

}

/// <summary>
/// A reward message that holds only a repeated list of store items, serialised as field 1.
/// </summary>
public sealed class InGameReward : pb::IMessage<InGameReward> {
  private static readonly pb::MessageParser<InGameReward> _parser = new pb::MessageParser<InGameReward>(() => new InGameReward());
  private pb::UnknownFieldSet _unknownFields;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<InGameReward> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Looked up by position 9 in the same file descriptor that MatchData reads at position 8.
    get { return global::CynoNix.Spelldust.V1.Game.GameplayReflection.Descriptor.MessageTypes[9]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public InGameReward() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public InGameReward(InGameReward other) : this() {
    items_ = other.items_.Clone();
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public InGameReward Clone() {
    return new InGameReward(this);
  }

  /// <summary>Field number for the "items" field.</summary>
  public const int ItemsFieldNumber = 1;
  /// <summary>
  /// Codec for field 1: tag 10 (1 &lt;&lt; 3 | 2, length-delimited), with each element decoded by
  /// SpecificItem.Parser.
  /// </summary>
  private static readonly pb::FieldCodec<global::CynoNix.Spelldust.V1.Store.SpecificItem> _repeated_items_codec
      = pb::FieldCodec.ForMessage(10, global::CynoNix.Spelldust.V1.Store.SpecificItem.Parser);
  /// <summary>
  /// Readonly and created once, so Items never returns null and callers change the list in place;
  /// there is no setter.
  /// </summary>
  private readonly pbc::RepeatedField<global::CynoNix.Spelldust.V1.Store.SpecificItem> items_ = new pbc::RepeatedField<global::CynoNix.Spelldust.V1.Store.SpecificItem>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<global::CynoNix.Spelldust.V1.Store.SpecificItem> Items {
    get { return items_; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as InGameReward);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(InGameReward other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // RepeatedField equality compares element by element in order, so the same items in a
    // different order are not equal.
    if(!items_.Equals(other.items_)) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    // Every list, even an empty one, contributes its hash, unlike MatchData, which skips default
    // fields.
    hash ^= items_.GetHashCode();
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
    // Writes one tag-10 entry per item, in list order; an empty list writes nothing.
    items_.WriteTo(output, _repeated_items_codec);
    if (_unknownFields != null) {
      _unknownFields.WriteTo(output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    // Uses the same codec as WriteTo so the computed size matches the bytes actually written.
    size += items_.CalculateSize(_repeated_items_codec);
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(InGameReward other) {
    if (other == null) {
      return;
    }
    // Items are added in other's order after the current entries.
    items_.Add(other.items_);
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
        case 10: {
          // Decodes the item at this tag and adds it to the end of the list via the field's codec.
          items_.AddEntriesFrom(input, _repeated_items_codec);
          break;
        }
      }
    }
  }

}

#endregion

}

#endregion Designer generated code
