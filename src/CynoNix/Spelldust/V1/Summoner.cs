/*
 * Builds the reflection descriptor for a set of protocol-buffer messages and defines one of them,
 * Arena, which holds an ArenaTypeEnum and an unsigned level. SummonerReflection decodes an
 * embedded serialized file descriptor once, in its static constructor. It first forces the
 * descriptors it depends on to be built, then registers the CLR types Arena, Summoner with its
 * nested Bot, and Summoners, each with its parser and property names. Arena looks up its
 * descriptor in that registration by position. Like the other messages, it writes only non-zero
 * fields, merges non-zero values over its own and keeps unrecognised wire fields so they are
 * written out again.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace CynoNix.Spelldust.V1 {

  /// <summary>Holder for reflection information generated from CynoNix/Spelldust/v1/Summoner.proto</summary>
  public static class SummonerReflection {
    #region Descriptor
    /// <summary>File descriptor for CynoNix/Spelldust/v1/Summoner.proto</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public static pbr::FileDescriptor Descriptor {
      // Reading this property runs the static constructor first if it has not run yet, so the
      // field is assigned before it is returned.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned only in the static constructor. Each registered message type reads it to find its
    /// own MessageDescriptor.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once, before the first access to Descriptor or to any other static member of this
    /// class.
    /// </summary>
    static SummonerReflection() {
      // string.Concat joins the pieces into one Base64 text before decoding. Editing one piece
      // alone would break the encoding across piece boundaries.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CiVHcmFuZFBpa2UvU3BlbGxkdXN0L3YxL1N1bW1vbmVyLnByb3RvEhZHcmFu",
            "ZFBpa2UuU3BlbGxkdXN0LnYxGiFHcmFuZFBpa2UvU3BlbGxkdXN0L3YxL0Rl",
            "Y2sucHJvdG8aIkdyYW5kUGlrZS9TcGVsbGR1c3QvdjEvSXRlbXMucHJvdG8a",
            "J0dyYW5kUGlrZS9TcGVsbGR1c3QvdjEvUHJvcGVydGllcy5wcm90bxoiR3Jh",
            "bmRQaWtlL1NwZWxsZHVzdC92MS9FbnVtcy5wcm90bxoZR3JhbmRQaWtlL3Yx",
            "L0NvbW1vbi5wcm90byJMCgVBcmVuYRI0CgVhcmVuYRgBIAEoDjIlLkdyYW5k",
            "UGlrZS5TcGVsbGR1c3QudjEuQXJlbmFUeXBlRW51bRINCgVsZXZlbBgCIAEo",
            "DSLGBgoIU3VtbW9uZXISDAoEZ3VpZBgBIAEoDBIMCgRuYW1lGAIgASgJEg0K",
            "BWxldmVsGAMgASgNEjIKDHVubG9ja2VkRGVjaxgEIAEoCzIcLkdyYW5kUGlr",
            "ZS5TcGVsbGR1c3QudjEuRGVjaxIxCgtjaG9vc2VuRGVjaxgFIAEoCzIcLkdy",
            "YW5kUGlrZS5TcGVsbGR1c3QudjEuRGVjaxIyCgxjaG9vc2VuRGVja3MYDCAD",
            "KAsyHC5HcmFuZFBpa2UuU3BlbGxkdXN0LnYxLkRlY2sSMwoNdW5sb2NrZWRJ",
            "dGVtcxgGIAMoCzIcLkdyYW5kUGlrZS5TcGVsbGR1c3QudjEuSXRlbRIyCgxj",
            "aG9vc2VuSXRlbXMYByADKAsyHC5HcmFuZFBpa2UuU3BlbGxkdXN0LnYxLkl0",
            "ZW0SDAoEcmFuaxgIIAEoDRIQCghzdWJ0aXRsZRgJIAEoCRImCglza2luQ29s",
            "b3IYCiABKAsyEy5HcmFuZFBpa2UudjEuQ29sb3ISOAoGYXZhdGFyGAsgASgO",
            "MiguR3JhbmRQaWtlLlNwZWxsZHVzdC52MS5XaXphcmRBdmF0YXJFbnVtEhMK",
            "C3NraW5UZXh0dXJlGA0gASgNEjwKEm92ZXJyaWRlUHJvcGVydGllcxgOIAMo",
            "CzIgLkdyYW5kUGlrZS5TcGVsbGR1c3QudjEuUHJvcGVydHkSOwoMY3VycmVu",
            "dEFyZW5hGA8gASgOMiUuR3JhbmRQaWtlLlNwZWxsZHVzdC52MS5BcmVuYVR5",
            "cGVFbnVtEh0KFWhpZ2hlc3RBY2hpZXZlZExlYWd1ZRgQIAEoDRIsCgVhcmVu",
            "YRgRIAEoCzIdLkdyYW5kUGlrZS5TcGVsbGR1c3QudjEuQXJlbmESMQoDYm90",
            "GGMgASgLMiQuR3JhbmRQaWtlLlNwZWxsZHVzdC52MS5TdW1tb25lci5Cb3Qa",
            "eQoDQm90Eg0KBW93bmVyGAEgASgJEgsKA3VpZBgCIAEoCRIPCgdpbk1hdGNo",
            "GAMgASgIEhUKDWFnZ3Jlc2l2ZW5lc3MYBCABKAISGwoTZGVsYXlCZXR3ZWVu",
            "QXR0YWNrcxgFIAEoAhIRCgljYW5BdHRhY2sYBiABKAgiQAoJU3VtbW9uZXJz",
            "EjMKCXN1bW1vbmVycxgBIAMoCzIgLkdyYW5kUGlrZS5TcGVsbGR1c3QudjEu",
            "U3VtbW9uZXJCLlosbmFrYW1hL3BsdWdpbnMvcHJvdG9zL0dyYW5kUGlrZS9T",
            "cGVsbGR1c3QvdjFiBnByb3RvMw=="));
      // Building the dependency array reads five other descriptors, which builds each of them
      // first; FromGeneratedCode needs them to resolve the types referred to here. The
      // GeneratedClrTypeInfo entries are matched to the descriptor's message types by position,
      // and Arena comes first, which is why Arena.Descriptor reads MessageTypes[0]. Each name
      // array lists CLR property names in the order of the message's fields, and Summoner's nested
      // array attaches Bot.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::CynoNix.Spelldust.V1.DeckReflection.Descriptor, global::CynoNix.Spelldust.V1.ItemsReflection.Descriptor, global::CynoNix.Spelldust.V1.PropertiesReflection.Descriptor, global::CynoNix.Spelldust.V1.EnumsReflection.Descriptor, global::CynoNix.V1.CommonReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::CynoNix.Spelldust.V1.Arena), global::CynoNix.Spelldust.V1.Arena.Parser, new[]{ "Arena_", "Level" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::CynoNix.Spelldust.V1.Summoner), global::CynoNix.Spelldust.V1.Summoner.Parser, new[]{ "Guid", "Name", "Level", "UnlockedDeck", "ChoosenDeck", "ChoosenDecks", "UnlockedItems", "ChoosenItems", "Rank", "Subtitle", "SkinColor", "Avatar", "SkinTexture", "OverrideProperties", "CurrentArena", "HighestAchievedLeague", "Arena", "Bot" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::CynoNix.Spelldust.V1.Summoner.Types.Bot), global::CynoNix.Spelldust.V1.Summoner.Types.Bot.Parser, new[]{ "Owner", "Uid", "InMatch", "Aggresiveness", "DelayBetweenAttacks", "CanAttack" }, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::CynoNix.Spelldust.V1.Summoners), global::CynoNix.Spelldust.V1.Summoners.Parser, new[]{ "Summoners_" }, null, null, null)
          }));
    }
    #endregion
  }

  // ===================================================================
  public sealed class Arena : pb::IMessage<Arena> {
    /// <summary>
    /// One parser, shared by every Arena, whose factory gives each parse a fresh empty instance to
    /// fill.
    /// </summary>
    private static readonly pb::MessageParser<Arena> _parser = new pb::MessageParser<Arena>(() => new Arena());
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public static pb::MessageParser<Arena> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 is Arena's position in SummonerReflection's message list and matches the first
      // GeneratedClrTypeInfo registered there.
      get { return global::CynoNix.Spelldust.V1.SummonerReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public Arena() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public Arena(Arena other) : this() {
      // Both fields are value types, so they are copied directly. Only the unknown-field set needs
      // its own copy.
      arena_ = other.arena_;
      level_ = other.level_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public Arena Clone() {
      return new Arena(this);
    }

    /// <summary>Field number for the "arena" field.</summary>
    public const int Arena_FieldNumber = 1;
    /// <summary>
    /// Zero is the ArenaTypeEnum default. A zero value is neither written nor copied by
    /// MergeFrom(Arena).
    /// </summary>
    private global::CynoNix.Spelldust.V1.ArenaTypeEnum arena_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public global::CynoNix.Spelldust.V1.ArenaTypeEnum Arena_ {
      get { return arena_; }
      set {
        arena_ = value;
      }
    }

    /// <summary>Field number for the "level" field.</summary>
    public const int LevelFieldNumber = 2;
    /// <summary>
    /// A Level of 0 counts as unset and is left off the wire.
    /// </summary>
    private uint level_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public uint Level {
      get { return level_; }
      set {
        level_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public override bool Equals(object other) {
      // Returns false for null or for an object that is not an Arena.
      return Equals(other as Arena);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public bool Equals(Arena other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares both fields by value before comparing the unknown-field sets.
      if (Arena_ != other.Arena_) return false;
      if (Level != other.Level) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public override int GetHashCode() {
      // With Arena_ at 0 and Level at 3, only Level is mixed in. A uint hashes to its own value,
      // so the result is 1 ^ 3 = 2.
      int hash = 1;
      if (Arena_ != 0) hash ^= Arena_.GetHashCode();
      if (Level != 0) hash ^= Level.GetHashCode();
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
      // Tag 8 is field 1 as a varint, (1 << 3) | 0.
      if (Arena_ != 0) {
        output.WriteRawTag(8);
        output.WriteEnum((int) Arena_);
      }
      if (Level != 0) {
        // Tag 16 is field 2 as a varint, (2 << 3) | 0.
        output.WriteRawTag(16);
        // The level is written as an unsigned varint, so 300 takes two bytes.
        output.WriteUInt32(Level);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (Arena_ != 0) {
        // One tag byte plus the enum's varint length, which is 1 byte for values 0 to 127.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Arena_);
      }
      if (Level != 0) {
        // Level 300 costs 1 tag byte plus 2 varint bytes, 3 in total, while Level 100 costs 2.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Level);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public void MergeFrom(Arena other) {
      // A null source leaves this message unchanged.
      if (other == null) {
        return;
      }
      // Only non-zero values overwrite, so merging an Arena whose Level is 0 keeps the Level
      // already here.
      if (other.Arena_ != 0) {
        Arena_ = other.Arena_;
      }
      if (other.Level != 0) {
        Level = other.Level;
      }
      // Adds other's unknown fields to this message's own set, creating the set if needed.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Stops when ReadTag returns 0, at the end of the input or of this message's length-limited
      // section.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Tags other than 8 and 16 are read and kept for re-serialization rather than dropped.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            // The cast keeps numbers the enum has no name for, so such a value is written back out
            // unchanged.
            arena_ = (global::CynoNix.Spelldust.V1.ArenaTypeEnum) input.ReadEnum();
            break;
          }
          case 16: {
            // If Level appears more than once, the last value read wins; setting it through the
            // property has the same effect as assigning level_ directly.
            Level = input.ReadUInt32();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
