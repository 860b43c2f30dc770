/*
 * Defines two protobuf messages for player presence. The join message carries a match id and a
 * user id, and the leave message adds an exit flag. Each class can copy, compare, hash, serialize,
 * size and merge itself. Serialization writes only non-default fields, and CalculateSize must
 * count exactly the bytes WriteTo emits, so WriteTo, CalculateSize and the tag switch in
 * MergeFrom(CodedInputStream) have to change together when a field is added. Tags that match no
 * case are kept in _unknownFields and written back out, so fields this schema does not know
 * survive a parse-and-resend round trip.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace CynoNix.Spelldust.V1.Rpc {

  #region Messages
  /// <summary>
  /// PlayerJoinedMessage tells us that someone has joined the match
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class PlayerJoinedMessage : pb::IMessage<PlayerJoinedMessage> {
    /// <summary>
    /// Shared parser whose factory creates a fresh empty message for each parse; HandleRPC in
    /// RPCs.cs uses it to decode incoming payloads.
    /// </summary>
    private static readonly pb::MessageParser<PlayerJoinedMessage> _parser = new pb::MessageParser<PlayerJoinedMessage>(() => new PlayerJoinedMessage());
    /// <summary>
    /// Stays null until a tag without a matching case is read or merged; every method below checks
    /// for null or passes it to UnknownFieldSet helpers that accept it.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PlayerJoinedMessage> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 must match this message's position among the message types of the
      // PresenceReflection descriptor; if that order changes, reflection and JSON formatting point
      // at the wrong type.
      get { return global::CynoNix.Spelldust.V1.Rpc.PresenceReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PlayerJoinedMessage() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PlayerJoinedMessage(PlayerJoinedMessage other) : this() {
      // ByteString is immutable, so sharing the instances between copy and original still yields
      // an independent clone; only the unknown-field set is cloned.
      matchId_ = other.matchId_;
      uid_ = other.uid_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PlayerJoinedMessage Clone() {
      return new PlayerJoinedMessage(this);
    }

    /// <summary>Field number for the "matchId" field.</summary>
    public const int MatchIdFieldNumber = 1;
    private pb::ByteString matchId_ = pb::ByteString.Empty;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pb::ByteString MatchId {
      get { return matchId_; }
      set {
        // CheckNotNull throws ArgumentNullException on null, so the field is never null and an
        // unset id is ByteString.Empty, which every Length check below relies on.
        matchId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "uid" field.</summary>
    public const int UidFieldNumber = 2;
    private pb::ByteString uid_ = pb::ByteString.Empty;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pb::ByteString Uid {
      get { return uid_; }
      set {
        uid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PlayerJoinedMessage);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PlayerJoinedMessage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // ByteString equality compares contents, so two messages built from equal byte arrays are
      // equal even when the ByteString objects differ.
      if (MatchId != other.MatchId) return false;
      if (Uid != other.Uid) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Fields at their default are left out, as in WriteTo, so a message with an empty Uid hashes
      // the same as one where Uid was never set.
      if (MatchId.Length != 0) hash ^= MatchId.GetHashCode();
      if (Uid.Length != 0) hash ^= Uid.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces JSON text for logs and the debugger display attribute on the class, not a wire
      // format.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (MatchId.Length != 0) {
        // 10 is field 1 with wire type 2 (length-delimited): (1 << 3) | 2 = 10; for Uid, (2 << 3)
        // | 2 = 18. Empty ids are skipped entirely.
        output.WriteRawTag(10);
        output.WriteBytes(MatchId);
      }
      if (Uid.Length != 0) {
        output.WriteRawTag(18);
        output.WriteBytes(Uid);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (MatchId.Length != 0) {
        // One tag byte plus the varint length plus the data; e.g. a 16-byte MatchId adds 1 + 1 +
        // 16 = 18. One tag byte suffices because field numbers below 16 encode in a single byte.
        size += 1 + pb::CodedOutputStream.ComputeBytesSize(MatchId);
      }
      if (Uid.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeBytesSize(Uid);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PlayerJoinedMessage other) {
      // A null source is a no-op rather than an error.
      if (other == null) {
        return;
      }
      // Only non-empty values overwrite, so merging can never clear an id back to empty; build a
      // new message to reset one.
      if (other.MatchId.Length != 0) {
        MatchId = other.MatchId;
      }
      if (other.Uid.Length != 0) {
        Uid = other.Uid;
      }
      // Combines both unknown-field sets; the result stays null when both inputs are null.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at end of input, which ends the loop; if a field's tag appears twice,
      // the later value overwrites, so the last occurrence wins.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unrecognized tags are stored rather than skipped so WriteTo can emit them again.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            MatchId = input.ReadBytes();
            break;
          }
          case 18: {
            Uid = input.ReadBytes();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// PlayerLeftMessage tells us that someone has left the match
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class PlayerLeftMessage : pb::IMessage<PlayerLeftMessage> {
    private static readonly pb::MessageParser<PlayerLeftMessage> _parser = new pb::MessageParser<PlayerLeftMessage>(() => new PlayerLeftMessage());
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PlayerLeftMessage> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 ties this class to the second message type in the PresenceReflection descriptor,
      // just as index 0 does for PlayerJoinedMessage.
      get { return global::CynoNix.Spelldust.V1.Rpc.PresenceReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PlayerLeftMessage() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PlayerLeftMessage(PlayerLeftMessage other) : this() {
      matchId_ = other.matchId_;
      uid_ = other.uid_;
      // A plain bool copy; together with the shared ByteStrings this gives a full independent
      // copy.
      didExit_ = other.didExit_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PlayerLeftMessage Clone() {
      return new PlayerLeftMessage(this);
    }

    /// <summary>Field number for the "matchId" field.</summary>
    public const int MatchIdFieldNumber = 1;
    private pb::ByteString matchId_ = pb::ByteString.Empty;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pb::ByteString MatchId {
      get { return matchId_; }
      set {
        matchId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "uid" field.</summary>
    public const int UidFieldNumber = 2;
    private pb::ByteString uid_ = pb::ByteString.Empty;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pb::ByteString Uid {
      get { return uid_; }
      set {
        uid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "didExit" field.</summary>
    public const int DidExitFieldNumber = 3;
    /// <summary>
    /// Defaults to false, and a false value is never written, so a receiver cannot tell an explicit
    /// false from an absent field.
    /// </summary>
    private bool didExit_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool DidExit {
      get { return didExit_; }
      set {
        didExit_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PlayerLeftMessage);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PlayerLeftMessage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (MatchId != other.MatchId) return false;
      if (Uid != other.Uid) return false;
      if (DidExit != other.DidExit) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (MatchId.Length != 0) hash ^= MatchId.GetHashCode();
      if (Uid.Length != 0) hash ^= Uid.GetHashCode();
      // Skipped when false so the hash agrees with a message whose DidExit was never set.
      if (DidExit != false) hash ^= DidExit.GetHashCode();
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
      if (MatchId.Length != 0) {
        output.WriteRawTag(10);
        output.WriteBytes(MatchId);
      }
      if (Uid.Length != 0) {
        output.WriteRawTag(18);
        output.WriteBytes(Uid);
      }
      if (DidExit != false) {
        // 24 is field 3 with wire type 0 (varint): (3 << 3) | 0 = 24.
        output.WriteRawTag(24);
        output.WriteBool(DidExit);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (MatchId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeBytesSize(MatchId);
      }
      if (Uid.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeBytesSize(Uid);
      }
      if (DidExit != false) {
        // A tag byte and a one-byte varint, since true encodes as the single byte 1.
        size += 1 + 1;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PlayerLeftMessage other) {
      if (other == null) {
        return;
      }
      if (other.MatchId.Length != 0) {
        MatchId = other.MatchId;
      }
      if (other.Uid.Length != 0) {
        Uid = other.Uid;
      }
      // As with the ids, merging cannot turn DidExit back to false once it is true.
      if (other.DidExit != false) {
        DidExit = other.DidExit;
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
          case 10: {
            MatchId = input.ReadBytes();
            break;
          }
          case 18: {
            Uid = input.ReadBytes();
            break;
          }
          case 24: {
            // ReadBool reads a varint and treats any non-zero value as true.
            DidExit = input.ReadBool();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
