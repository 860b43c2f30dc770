/*
 * Holds one user's state as a protobuf message and converts it to and from the protobuf binary
 * wire format. User carries scalar fields, nested messages (Information, OldWallet, Wallet,
 * Summoners, Statistics and AllRecipes), two string-keyed maps of per-summoner wallets and two
 * repeated lists of Task messages. The nested Types classes follow the same pattern on a smaller
 * scale. Each message pairs WriteTo with CalculateSize, whose byte counts must agree, and pairs
 * MergeFrom(CodedInputStream) with the static Parser, which builds an empty instance and fills it
 * from the stream. Scalars at their default value (zero, false or "") are neither written nor
 * merged, and unrecognised tags are kept in _unknownFields and written back out so a round trip
 * keeps them.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace CynoNix.Spelldust.V1.User {

/// <summary>
/// Root message; instances are mutable and nothing here locks, so Clone gives an independent deep
/// copy when one must be shared or changed separately.
/// </summary>
public sealed class User : pb::IMessage<User> {
  /// <summary>
  /// Holds wire fields whose tags no case in MergeFrom(CodedInputStream) handles. It stays null
  /// until the first such field arrives, which is why every use checks for null.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;

  /// <summary>
  /// Shared parser whose factory builds an empty User and merges the input into it, so parsing is
  /// MergeFrom on a fresh instance.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<User> Parser { get { return _parser; } }

  /// <summary>
  /// Schema for this message, taken as entry 0 of the file descriptor's message types; the nested
  /// Types classes find their own descriptors through this one by index.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::CynoNix.Spelldust.V1.User.UserReflection.Descriptor.MessageTypes[0]; }
  }

  /// <summary>
  /// Explicit IMessage implementation so reflection-based code such as JsonFormatter can reach the
  /// static descriptor through an instance.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public User() {
  }

  /// <summary>
  /// Deep copy constructor: strings and numbers are assigned directly, since strings are immutable,
  /// while nested messages, maps and repeated fields are cloned so later changes to the copy do not
  /// reach other. A null nested message stays null, which keeps "absent" distinct from "present but
  /// empty".
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public User(User other) : this() {
    uid_ = other.uid_;
    Information = other.information_ != null ? other.Information.Clone() : null;
    Summoners = other.summoners_ != null ? other.Summoners.Clone() : null;
    OldWallet = other.oldWallet_ != null ? other.OldWallet.Clone() : null;
    Wallet = other.wallet_ != null ? other.Wallet.Clone() : null;
    oldConsumedPerSummoner_ = other.oldConsumedPerSummoner_.Clone();
    consumedPerSummoner_ = other.consumedPerSummoner_.Clone();
    Stats = other.stats_ != null ? other.Stats.Clone() : null;
    Recipes = other.recipes_ != null ? other.Recipes.Clone() : null;
    allowedTasks_ = other.allowedTasks_;
    activeTasks_ = other.activeTasks_.Clone();
    finishedTasks_ = other.finishedTasks_.Clone();
    softlaunch_ = other.softlaunch_;
    version_ = other.version_;
    // UnknownFieldSet.Clone returns null for a null set, so a source without unknown fields leaves
    // this copy's set null too.
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  /// <summary>
  /// Returns a deep copy through the copy constructor.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public User Clone() {
    return new User(this);
  }

  /// <summary>Field number for the "UID" field.</summary>
  public const int UidFieldNumber = 6;
  /// <summary>
  /// Proto3 string: it starts as "" rather than null, and "" counts as unset, so WriteTo,
  /// CalculateSize and MergeFrom all skip it.
  /// </summary>
  private string uid_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string Uid {
    get { return uid_; }
    set {
      // CheckNotNull throws ArgumentNullException on null, keeping the never-null rule that the
      // Length checks elsewhere rely on.
      uid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "Information" field.</summary>
  public const int InformationFieldNumber = 1;
  /// <summary>
  /// Nested message field. The setter accepts null, and null is the only state in which the field
  /// is left out of the output.
  /// </summary>
  private global::CynoNix.Spelldust.V1.User.User.Types.Information information_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::CynoNix.Spelldust.V1.User.User.Types.Information Information {
    get { return information_; }
    set {
      information_ = value;
    }
  }

  /// <summary>Field number for the "Summoners" field.</summary>
  public const int SummonersFieldNumber = 2;
  /// <summary>
  /// As with Information, null marks the field as absent; both MergeFrom methods create an instance
  /// on demand before merging into it.
  /// </summary>
  private Summoners summoners_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public Summoners Summoners {
    get { return summoners_; }
    set {
      summoners_ = value;
    }
  }

  /// <summary>Field number for the "OldWallet" field.</summary>
  public const int OldWalletFieldNumber = 3;
  /// <summary>
  /// Per-currency counters in the OldWallet layout, with one named uint field per counter, unlike
  /// Wallet, which keeps its amounts in a map.
  /// </summary>
  private global::CynoNix.Spelldust.V1.User.User.Types.OldWallet oldWallet_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::CynoNix.Spelldust.V1.User.User.Types.OldWallet OldWallet {
    get { return oldWallet_; }
    set {
      oldWallet_ = value;
    }
  }

  /// <summary>
  /// Static parser behind Parser; its factory lambda creates a new empty User for each parse.
  /// </summary>
  private static readonly pb::MessageParser<global::CynoNix.Spelldust.V1.User.User> _parser = new pb::MessageParser<global::CynoNix.Spelldust.V1.User.User>(() => new global::CynoNix.Spelldust.V1.User.User());

  /// <summary>Field number for the "Wallet" field.</summary>
  public const int WalletFieldNumber = 10;
  /// <summary>
  /// Wallet message at field 10 (tag 82); its amounts live in a uint-keyed map rather than in named
  /// fields.
  /// </summary>
  private global::CynoNix.Spelldust.V1.User.User.Types.Wallet wallet_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::CynoNix.Spelldust.V1.User.User.Types.Wallet Wallet {
    get { return wallet_; }
    set {
      wallet_ = value;
    }
  }

  /// <summary>Field number for the "OldConsumedPerSummoner" field.</summary>
  public const int OldConsumedPerSummonerFieldNumber = 5;
  /// <summary>
  /// Codec for the map at field 5. Each entry is written as a length-delimited record under tag 42
  /// (5 &lt;&lt; 3 | 2), with the string key under tag 10 (entry field 1) and the OldWallet value
  /// under tag 18 (entry field 2).
  /// </summary>
  private static readonly pbc::MapField<string, global::CynoNix.Spelldust.V1.User.User.Types.OldWallet>.Codec _map_oldConsumedPerSummoner_codec
      = new pbc::MapField<string, global::CynoNix.Spelldust.V1.User.User.Types.OldWallet>.Codec(pb::FieldCodec.ForString(10), pb::FieldCodec.ForMessage(18, global::CynoNix.Spelldust.V1.User.User.Types.OldWallet.Parser), 42);
  /// <summary>
  /// Readonly, so the map object is never replaced. Callers change its contents through the getter,
  /// and the copy constructor assigns this field directly because there is no setter.
  /// </summary>
  private readonly pbc::MapField<string, global::CynoNix.Spelldust.V1.User.User.Types.OldWallet> oldConsumedPerSummoner_ = new pbc::MapField<string, global::CynoNix.Spelldust.V1.User.User.Types.OldWallet>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::MapField<string, global::CynoNix.Spelldust.V1.User.User.Types.OldWallet> OldConsumedPerSummoner {
    get { return oldConsumedPerSummoner_; }
  }

  /// <summary>Field number for the "ConsumedPerSummoner" field.</summary>
  public const int ConsumedPerSummonerFieldNumber = 11;
  /// <summary>
  /// Same layout as the field-5 codec but for field 11: 11 &lt;&lt; 3 | 2 gives the entry tag 90,
  /// and values are parsed as Wallet messages.
  /// </summary>
  private static readonly pbc::MapField<string, global::CynoNix.Spelldust.V1.User.User.Types.Wallet>.Codec _map_consumedPerSummoner_codec
      = new pbc::MapField<string, global::CynoNix.Spelldust.V1.User.User.Types.Wallet>.Codec(pb::FieldCodec.ForString(10), pb::FieldCodec.ForMessage(18, global::CynoNix.Spelldust.V1.User.User.Types.Wallet.Parser), 90);
  /// <summary>
  /// String key to Wallet value; an empty map writes nothing and adds 0 to the size.
  /// </summary>
  private readonly pbc::MapField<string, global::CynoNix.Spelldust.V1.User.User.Types.Wallet> consumedPerSummoner_ = new pbc::MapField<string, global::CynoNix.Spelldust.V1.User.User.Types.Wallet>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::MapField<string, global::CynoNix.Spelldust.V1.User.User.Types.Wallet> ConsumedPerSummoner {
    get { return consumedPerSummoner_; }
  }

  /// <summary>Field number for the "Stats" field.</summary>
  public const int StatsFieldNumber = 7;
  /// <summary>
  /// Statistics sub-message at field 7 (tag 58 = 7 &lt;&lt; 3 | 2); null means absent.
  /// </summary>
  private Statistics stats_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public Statistics Stats {
    get { return stats_; }
    set {
      stats_ = value;
    }
  }

  /// <summary>Field number for the "Recipes" field.</summary>
  public const int RecipesFieldNumber = 9;
  /// <summary>
  /// AllRecipes sub-message from the Alchemy namespace at field 9 (tag 74); null means absent.
  /// </summary>
  private global::CynoNix.Spelldust.V1.Alchemy.AllRecipes recipes_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::CynoNix.Spelldust.V1.Alchemy.AllRecipes Recipes {
    get { return recipes_; }
    set {
      recipes_ = value;
    }
  }

  /// <summary>Field number for the "AllowedTasks" field.</summary>
  public const int AllowedTasksFieldNumber = 13;
  /// <summary>
  /// Plain varint at field 13, tag 104 = 13 &lt;&lt; 3 | 0. Zero is the default and is not written.
  /// </summary>
  private uint allowedTasks_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint AllowedTasks {
    get { return allowedTasks_; }
    set {
      allowedTasks_ = value;
    }
  }

  /// <summary>Field number for the "ActiveTasks" field.</summary>
  public const int ActiveTasksFieldNumber = 14;
  /// <summary>
  /// Element codec for field 14: 14 &lt;&lt; 3 | 2 = 114, with each Task written as its own
  /// length-delimited record.
  /// </summary>
  private static readonly pb::FieldCodec<Task> _repeated_activeTasks_codec
      = pb::FieldCodec.ForMessage(114, Task.Parser);
  /// <summary>
  /// Repeated Task list, created once and exposed only through its getter; both MergeFrom methods
  /// append to it rather than replacing it.
  /// </summary>
  private readonly pbc::RepeatedField<Task> activeTasks_ = new pbc::RepeatedField<Task>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<Task> ActiveTasks {
    get { return activeTasks_; }
  }

  /// <summary>Field number for the "FinishedTasks" field.</summary>
  public const int FinishedTasksFieldNumber = 15;
  /// <summary>
  /// Element codec for field 15: 15 &lt;&lt; 3 | 2 = 122.
  /// </summary>
  private static readonly pb::FieldCodec<Task> _repeated_finishedTasks_codec
      = pb::FieldCodec.ForMessage(122, Task.Parser);
  private readonly pbc::RepeatedField<Task> finishedTasks_ = new pbc::RepeatedField<Task>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<Task> FinishedTasks {
    get { return finishedTasks_; }
  }

  /// <summary>Field number for the "Softlaunch" field.</summary>
  public const int SoftlaunchFieldNumber = 98;
  /// <summary>
  /// Uint at field 98. Its tag 784 (98 &lt;&lt; 3) needs two varint bytes, so the field costs 2 tag
  /// bytes where fields 1 to 15 cost 1.
  /// </summary>
  private uint softlaunch_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint Softlaunch {
    get { return softlaunch_; }
    set {
      softlaunch_ = value;
    }
  }

  /// <summary>Field number for the "Version" field.</summary>
  public const int VersionFieldNumber = 99;
  /// <summary>
  /// Uint at field 99 with tag 792 (99 &lt;&lt; 3), also a two-byte tag. It is separate from the
  /// string Version inside Information.
  /// </summary>
  private uint version_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint Version {
    get { return version_; }
    set {
      version_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as User);
  }

  /// <summary>
  /// Value equality over all fields and the kept unknown fields. Null gives false and the same
  /// reference gives true; otherwise fields are compared in turn and the first difference returns
  /// false. Nested messages go through object.Equals, so two nulls match, while null against a
  /// present message does not match even if that message is empty.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(User other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // String == compares ordinally and is case-sensitive.
    if (Uid != other.Uid) return false;
    if (!object.Equals(Information, other.Information)) return false;
    if (!object.Equals(Summoners, other.Summoners)) return false;
    if (!object.Equals(OldWallet, other.OldWallet)) return false;
    if (!object.Equals(Wallet, other.Wallet)) return false;
    // MapField equality checks each key's value, so insertion order does not matter.
    if (!OldConsumedPerSummoner.Equals(other.OldConsumedPerSummoner)) return false;
    if (!ConsumedPerSummoner.Equals(other.ConsumedPerSummoner)) return false;
    if (!object.Equals(Stats, other.Stats)) return false;
    if (!object.Equals(Recipes, other.Recipes)) return false;
    if (AllowedTasks != other.AllowedTasks) return false;
    // RepeatedField equality goes element by element, so the same Tasks in a different order are
    // not equal.
    if(!activeTasks_.Equals(other.activeTasks_)) return false;
    if(!finishedTasks_.Equals(other.finishedTasks_)) return false;
    if (Softlaunch != other.Softlaunch) return false;
    if (Version != other.Version) return false;
    // The static object.Equals makes two null sets equal, and a null set never equals a present
    // one.
    return Equals(_unknownFields, other._unknownFields);
  }

  /// <summary>
  /// Combines field hashes by XOR from a seed of 1, skipping default-valued scalars and null
  /// messages, so messages that compare equal get the same hash. Because it reads mutable fields, a
  /// User used as a dictionary key must not be changed while stored.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    if (Uid.Length != 0) hash ^= Uid.GetHashCode();
    if (information_ != null) hash ^= Information.GetHashCode();
    if (summoners_ != null) hash ^= Summoners.GetHashCode();
    if (oldWallet_ != null) hash ^= OldWallet.GetHashCode();
    if (wallet_ != null) hash ^= Wallet.GetHashCode();
    // Map and list hashes are folded in without a guard because these readonly fields are never
    // null; each collection supplies a hash based on its contents.
    hash ^= OldConsumedPerSummoner.GetHashCode();
    hash ^= ConsumedPerSummoner.GetHashCode();
    if (stats_ != null) hash ^= Stats.GetHashCode();
    if (recipes_ != null) hash ^= Recipes.GetHashCode();
    if (AllowedTasks != 0) hash ^= AllowedTasks.GetHashCode();
    hash ^= activeTasks_.GetHashCode();
    hash ^= finishedTasks_.GetHashCode();
    if (Softlaunch != 0) hash ^= Softlaunch.GetHashCode();
    if (Version != 0) hash ^= Version.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  /// <summary>
  /// Renders the message as JSON text through JsonFormatter's diagnostic mode, for logging and
  /// debugging.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  /// <summary>
  /// Writes fields in ascending field-number order (1, 2, 3, 5, 6, 7, 9, 10, 11, 13, 14, 15, 98,
  /// 99), not in declaration order, so Uid at field 6 comes after the field-5 map. Each present
  /// field is a raw tag followed by its value, and the tag is the field number &lt;&lt; 3 joined
  /// with the wire type: 2 for length-delimited, 0 for varint. For example, Information is 1
  /// &lt;&lt; 3 | 2 = 10. CalculateSize must count exactly these bytes.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    if (information_ != null) {
      output.WriteRawTag(10);
      output.WriteMessage(Information);
    }
    if (summoners_ != null) {
      output.WriteRawTag(18);
      output.WriteMessage(Summoners);
    }
    if (oldWallet_ != null) {
      output.WriteRawTag(26);
      output.WriteMessage(OldWallet);
    }
    // The codec writes one tag-42 record per key; an empty map writes nothing.
    oldConsumedPerSummoner_.WriteTo(output, _map_oldConsumedPerSummoner_codec);
    // Uid uses tag 50 = 6 << 3 | 2 and is written as a length-prefixed UTF-8 string.
    if (Uid.Length != 0) {
      output.WriteRawTag(50);
      output.WriteString(Uid);
    }
    if (stats_ != null) {
      output.WriteRawTag(58);
      output.WriteMessage(Stats);
    }
    if (recipes_ != null) {
      output.WriteRawTag(74);
      output.WriteMessage(Recipes);
    }
    if (wallet_ != null) {
      output.WriteRawTag(82);
      output.WriteMessage(Wallet);
    }
    consumedPerSummoner_.WriteTo(output, _map_consumedPerSummoner_codec);
    if (AllowedTasks != 0) {
      output.WriteRawTag(104);
      output.WriteUInt32(AllowedTasks);
    }
    // Active tasks come before finished tasks, in line with field numbers 14 and 15, and each
    // element carries its own tag.
    activeTasks_.WriteTo(output, _repeated_activeTasks_codec);
    finishedTasks_.WriteTo(output, _repeated_finishedTasks_codec);
    if (Softlaunch != 0) {
      // Tag 784 is written as the two varint bytes 144 and 6. The low seven bits, 784 & 127 = 16,
      // with the continuation bit set give 144, and 784 >> 7 = 6. Tag 792 below splits the same
      // way into 152 and 6.
      output.WriteRawTag(144, 6);
      output.WriteUInt32(Softlaunch);
    }
    if (Version != 0) {
      output.WriteRawTag(152, 6);
      output.WriteUInt32(Version);
    }
    // Unknown fields are written after every known field, so re-serialising a parsed message can
    // reorder them relative to the input.
    if (_unknownFields != null) {
      _unknownFields.WriteTo(output);
    }
  }

  /// <summary>
  /// Predicts the exact number of bytes WriteTo will produce, using the same presence checks. Each
  /// one-byte tag adds 1, string and message sizes include their length prefix, and fields 98 and
  /// 99 add 2 for their two-byte tags. Example: a User whose only set field is Uid "ab" gives 1 tag
  /// byte + 1 length byte + 2 text bytes = 4. Only the total matters, so the order of the checks
  /// here is free.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (Uid.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Uid);
    }
    if (information_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Information);
    }
    if (summoners_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Summoners);
    }
    if (oldWallet_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(OldWallet);
    }
    if (wallet_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Wallet);
    }
    // The map and list codecs count each entry's own tag and length prefix, so no tag byte is
    // added here.
    size += oldConsumedPerSummoner_.CalculateSize(_map_oldConsumedPerSummoner_codec);
    size += consumedPerSummoner_.CalculateSize(_map_consumedPerSummoner_codec);
    if (stats_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Stats);
    }
    if (recipes_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Recipes);
    }
    if (AllowedTasks != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(AllowedTasks);
    }
    size += activeTasks_.CalculateSize(_repeated_activeTasks_codec);
    size += finishedTasks_.CalculateSize(_repeated_finishedTasks_codec);
    if (Softlaunch != 0) {
      // Example: Softlaunch = 300 takes 2 varint bytes, so the field costs 2 + 2 = 4 bytes.
      size += 2 + pb::CodedOutputStream.ComputeUInt32Size(Softlaunch);
    }
    if (Version != 0) {
      size += 2 + pb::CodedOutputStream.ComputeUInt32Size(Version);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  /// <summary>
  /// Merges other into this object in place by protobuf rules, and a null other is ignored. Scalars
  /// and strings from other overwrite only when non-default, nested messages are merged field by
  /// field (created here first if absent), maps take other's entries, and lists get other's
  /// elements appended. As a result, a merge can never reset a field to 0 or "".
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(User other) {
    if (other == null) {
      return;
    }
    if (other.Uid.Length != 0) {
      Uid = other.Uid;
    }
    // The target is created first and merged into, rather than given other's instance, so this
    // object never shares a nested message with other.
    if (other.information_ != null) {
      if (information_ == null) {
        Information = new global::CynoNix.Spelldust.V1.User.User.Types.Information();
      }
      Information.MergeFrom(other.Information);
    }
    if (other.summoners_ != null) {
      if (summoners_ == null) {
        Summoners = new Summoners();
      }
      Summoners.MergeFrom(other.Summoners);
    }
    if (other.oldWallet_ != null) {
      if (oldWallet_ == null) {
        OldWallet = new global::CynoNix.Spelldust.V1.User.User.Types.OldWallet();
      }
      OldWallet.MergeFrom(other.OldWallet);
    }
    if (other.wallet_ != null) {
      if (wallet_ == null) {
        Wallet = new global::CynoNix.Spelldust.V1.User.User.Types.Wallet();
      }
      Wallet.MergeFrom(other.Wallet);
    }
    // MapField.Add with another map inserts each of that map's entries into this one.
    oldConsumedPerSummoner_.Add(other.oldConsumedPerSummoner_);
    consumedPerSummoner_.Add(other.consumedPerSummoner_);
    if (other.stats_ != null) {
      if (stats_ == null) {
        Stats = new Statistics();
      }
      Stats.MergeFrom(other.Stats);
    }
    if (other.recipes_ != null) {
      if (recipes_ == null) {
        Recipes = new global::CynoNix.Spelldust.V1.Alchemy.AllRecipes();
      }
      Recipes.MergeFrom(other.Recipes);
    }
    // Example: this.AllowedTasks = 5 with other.AllowedTasks = 0 stays 5; other at 7 makes it 7.
    if (other.AllowedTasks != 0) {
      AllowedTasks = other.AllowedTasks;
    }
    // Lists are concatenated: merging a User with 3 active tasks into one with 2 leaves 5, with
    // other's tasks after this one's.
    activeTasks_.Add(other.activeTasks_);
    finishedTasks_.Add(other.finishedTasks_);
    if (other.Softlaunch != 0) {
      Softlaunch = other.Softlaunch;
    }
    if (other.Version != 0) {
      Version = other.Version;
    }
    // UnknownFieldSet.MergeFrom handles either side being null and returns the combined set, which
    // is why the result is assigned back.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  /// <summary>
  /// Reads fields from a binary stream until ReadTag returns 0, which marks the end of the input or
  /// of the current length-limited message. Fields may arrive in any order and may repeat: a
  /// repeated scalar tag overwrites the earlier value, a repeated message tag merges into the
  /// instance already held, and map and list tags add entries. Existing contents are kept, so
  /// calling this on a populated User merges rather than replaces.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        // Any tag not matched below goes into _unknownFields instead of being dropped, so WriteTo
        // can emit it again. This includes a known field number arriving with a different wire
        // type.
        default:
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
          break;
        // Tag 10 is field 1 with wire type 2. ReadMessage reads the length prefix and merges that
        // many bytes into Information, which is created first if null.
        case 10:
          {
            if (information_ == null) {
              Information = new global::CynoNix.Spelldust.V1.User.User.Types.Information();
            }
            input.ReadMessage(Information);
            break;
          }
        case 18: {
          if (summoners_ == null) {
            Summoners = new Summoners();
          }
          input.ReadMessage(Summoners);
          break;
        }
        case 26: {
          if (oldWallet_ == null) {
            OldWallet = new global::CynoNix.Spelldust.V1.User.User.Types.OldWallet();
          }
          input.ReadMessage(OldWallet);
          break;
        }
        // Each tag-42 record holds one map entry. AddEntriesFrom decodes its key and value and
        // stores them, so when a key repeats, the later value is kept.
        case 42: {
          oldConsumedPerSummoner_.AddEntriesFrom(input, _map_oldConsumedPerSummoner_codec);
          break;
        }
        case 50: {
          Uid = input.ReadString();
          break;
        }
        case 58: {
          if (stats_ == null) {
            Stats = new Statistics();
          }
          input.ReadMessage(Stats);
          break;
        }
        case 74: {
          if (recipes_ == null) {
            Recipes = new global::CynoNix.Spelldust.V1.Alchemy.AllRecipes();
          }
          input.ReadMessage(Recipes);
          break;
        }
        case 82: {
          if (wallet_ == null) {
            Wallet = new global::CynoNix.Spelldust.V1.User.User.Types.Wallet();
          }
          input.ReadMessage(Wallet);
          break;
        }
        case 90: {
          consumedPerSummoner_.AddEntriesFrom(input, _map_consumedPerSummoner_codec);
          break;
        }
        case 104: {
          AllowedTasks = input.ReadUInt32();
          break;
        }
        // Each tag-114 record is parsed into a new Task and appended, keeping wire order.
        case 114: {
          activeTasks_.AddEntriesFrom(input, _repeated_activeTasks_codec);
          break;
        }
        case 122: {
          finishedTasks_.AddEntriesFrom(input, _repeated_finishedTasks_codec);
          break;
        }
        // 784 is the full value that ReadTag decodes from the bytes 144 and 6 written for field
        // 98, so the case matches the whole number rather than the individual bytes.
        case 784: {
          Softlaunch = input.ReadUInt32();
          break;
        }
        case 792: {
          Version = input.ReadUInt32();
          break;
        }
      }
    }
  }

  #region Nested types
  /// <summary>Container for nested types declared in the User message type.</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static class Types {
    /// <summary>
    /// Profile record with three strings, a bool, a version string and a platform enum, at fields 1
    /// to 6. Strings start as "" and reject null, and any field at its default value is left out of
    /// the output and ignored by MergeFrom.
    /// </summary>
    public sealed class Information : pb::IMessage<Information> {
      private pb::UnknownFieldSet _unknownFields;

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public static pb::MessageParser<Information> Parser { get { return _parser; } }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public static pbr::MessageDescriptor Descriptor {
        // Index 0 among User's nested types; the indices 0, 1 and 2 used by Information, OldWallet
        // and Wallet must match the order of the nested messages in the descriptor.
        get { return global::CynoNix.Spelldust.V1.User.User.Descriptor.NestedTypes[0]; }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      pbr::MessageDescriptor pb::IMessage.Descriptor {
        get { return Descriptor; }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public Information() {
      }

      /// <summary>
      /// Every field is a string, bool or enum, so plain assignment gives a full copy; only the
      /// unknown fields need cloning.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public Information(Information other) : this() {
        name_ = other.name_;
        countryCode_ = other.countryCode_;
        developer_ = other.developer_;
        version_ = other.version_;
        platform_ = other.platform_;
        pushToken_ = other.pushToken_;
        _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public Information Clone() {
        return new Information(this);
      }

      /// <summary>Field number for the "Name" field.</summary>
      public const int NameFieldNumber = 1;
      private string name_ = "";
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public string Name {
        get { return name_; }
        set {
          // All four string setters in this class throw on null, so the Length checks in WriteTo,
          // CalculateSize and GetHashCode never meet null.
          name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        }
      }

      /// <summary>Field number for the "CountryCode" field.</summary>
      public const int CountryCodeFieldNumber = 2;
      private string countryCode_ = "";
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public string CountryCode {
        get { return countryCode_; }
        set {
          countryCode_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        }
      }

      /// <summary>Field number for the "Developer" field.</summary>
      public const int DeveloperFieldNumber = 3;
      /// <summary>
      /// Bool at field 3, tag 24 = 3 &lt;&lt; 3 | 0; false is the default and is not written.
      /// </summary>
      private bool developer_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public bool Developer {
        get { return developer_; }
        set {
          developer_ = value;
        }
      }

      /// <summary>Field number for the "Version" field.</summary>
      public const int VersionFieldNumber = 4;
      private string version_ = "";
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public string Version {
        get { return version_; }
        set {
          version_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        }
      }

      /// <summary>Field number for the "Platform" field.</summary>
      public const int PlatformFieldNumber = 5;
      /// <summary>
      /// Enum starting at 0. After parsing it can hold numbers outside PlatformEnum's defined
      /// members, because the read casts the raw int.
      /// </summary>
      private PlatformEnum platform_ = 0;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public PlatformEnum Platform {
        get { return platform_; }
        set {
          platform_ = value;
        }
      }

      /// <summary>Field number for the "PushToken" field.</summary>
      public const int PushTokenFieldNumber = 6;
      private string pushToken_ = "";
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public string PushToken {
        get { return pushToken_; }
        set {
          pushToken_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public override bool Equals(object other) {
        return Equals(other as Information);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public bool Equals(Information other) {
        if (ReferenceEquals(other, null)) {
          return false;
        }
        if (ReferenceEquals(other, this)) {
          return true;
        }
        // Strings compare ordinally with ==, while the bool and the enum compare by value.
        if (Name != other.Name) return false;
        if (CountryCode != other.CountryCode) return false;
        if (Developer != other.Developer) return false;
        if (Version != other.Version) return false;
        if (Platform != other.Platform) return false;
        if (PushToken != other.PushToken) return false;
        return Equals(_unknownFields, other._unknownFields);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public override int GetHashCode() {
        int hash = 1;
        if (Name.Length != 0) hash ^= Name.GetHashCode();
        if (CountryCode.Length != 0) hash ^= CountryCode.GetHashCode();
        // Only true changes the hash, mirroring the presence check in WriteTo.
        if (Developer != false) hash ^= Developer.GetHashCode();
        if (Version.Length != 0) hash ^= Version.GetHashCode();
        if (Platform != 0) hash ^= Platform.GetHashCode();
        if (PushToken.Length != 0) hash ^= PushToken.GetHashCode();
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
        // Fields go out in order 1 to 6 with tags 10, 18, 24, 34, 40 and 50; the string fields are
        // length-prefixed.
        if (Name.Length != 0) {
          output.WriteRawTag(10);
          output.WriteString(Name);
        }
        if (CountryCode.Length != 0) {
          output.WriteRawTag(18);
          output.WriteString(CountryCode);
        }
        if (Developer != false) {
          output.WriteRawTag(24);
          output.WriteBool(Developer);
        }
        if (Version.Length != 0) {
          output.WriteRawTag(34);
          output.WriteString(Version);
        }
        // Enums travel as their int value under tag 40 = 5 << 3 | 0.
        if (Platform != 0) {
          output.WriteRawTag(40);
          output.WriteEnum((int) Platform);
        }
        if (PushToken.Length != 0) {
          output.WriteRawTag(50);
          output.WriteString(PushToken);
        }
        if (_unknownFields != null) {
          _unknownFields.WriteTo(output);
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public int CalculateSize() {
        int size = 0;
        if (Name.Length != 0) {
          size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
        }
        if (CountryCode.Length != 0) {
          size += 1 + pb::CodedOutputStream.ComputeStringSize(CountryCode);
        }
        if (Developer != false) {
          // A true bool takes one tag byte plus one value byte, so no size helper is needed.
          size += 1 + 1;
        }
        if (Version.Length != 0) {
          size += 1 + pb::CodedOutputStream.ComputeStringSize(Version);
        }
        if (Platform != 0) {
          size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Platform);
        }
        if (PushToken.Length != 0) {
          size += 1 + pb::CodedOutputStream.ComputeStringSize(PushToken);
        }
        if (_unknownFields != null) {
          size += _unknownFields.CalculateSize();
        }
        return size;
      }

      /// <summary>
      /// Non-default values in other overwrite this object's. A true Developer in other sets it,
      /// but false in other never clears it.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public void MergeFrom(Information other) {
        if (other == null) {
          return;
        }
        if (other.Name.Length != 0) {
          Name = other.Name;
        }
        if (other.CountryCode.Length != 0) {
          CountryCode = other.CountryCode;
        }
        if (other.Developer != false) {
          Developer = other.Developer;
        }
        if (other.Version.Length != 0) {
          Version = other.Version;
        }
        if (other.Platform != 0) {
          Platform = other.Platform;
        }
        if (other.PushToken.Length != 0) {
          PushToken = other.PushToken;
        }
        _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
      }

      /// <summary>
      /// Same tag-dispatch loop as in User. None of these fields is a message or collection, so a
      /// repeated tag overwrites the earlier value.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public void MergeFrom(pb::CodedInputStream input) {
        uint tag;
        while ((tag = input.ReadTag()) != 0) {
          switch(tag) {
            default:
              _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
              break;
            case 10: {
              Name = input.ReadString();
              break;
            }
            case 18: {
              CountryCode = input.ReadString();
              break;
            }
            case 24: {
              Developer = input.ReadBool();
              break;
            }
            case 34: {
              Version = input.ReadString();
              break;
            }
            // The field is assigned directly with a cast from the read int, so unrecognised
            // numbers are stored as they are instead of going to unknown fields.
            case 40: {
              platform_ = (PlatformEnum) input.ReadEnum();
              break;
            }
            case 50: {
              PushToken = input.ReadString();
              break;
            }
          }
        }
      }

      /// <summary>
      /// Backs Parser; each parse starts from a new empty Information.
      /// </summary>
      private static readonly pb::MessageParser<global::CynoNix.Spelldust.V1.User.User.Types.Information> _parser = new pb::MessageParser<global::CynoNix.Spelldust.V1.User.User.Types.Information>(() => new global::CynoNix.Spelldust.V1.User.User.Types.Information());
    }

    /// <summary>
    /// Fixed-layout record of seven uint counters at fields 1 to 7, each a varint with tags 8 to 56
    /// in steps of 8. It is User's field 3 and the value type of User's field-5 map. Zero counts as
    /// unset throughout.
    /// </summary>
    public sealed class OldWallet : pb::IMessage<OldWallet> {
      private pb::UnknownFieldSet _unknownFields;

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public static pb::MessageParser<OldWallet> Parser { get { return _parser; } }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public static pbr::MessageDescriptor Descriptor {
        get { return global::CynoNix.Spelldust.V1.User.User.Descriptor.NestedTypes[1]; }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      pbr::MessageDescriptor pb::IMessage.Descriptor {
        get { return Descriptor; }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public OldWallet() {
      }

      /// <summary>
      /// All seven counters are value types, so assignment copies them fully.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public OldWallet(OldWallet other) : this() {
        gold_ = other.gold_;
        spelldust_ = other.spelldust_;
        crystal_ = other.crystal_;
        skillpoints_ = other.skillpoints_;
        shivaraPoints_ = other.shivaraPoints_;
        strangewoodPoints_ = other.strangewoodPoints_;
        rhimfrostPoints_ = other.rhimfrostPoints_;
        _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public OldWallet Clone() {
        return new OldWallet(this);
      }

      /// <summary>Field number for the "Gold" field.</summary>
      public const int GoldFieldNumber = 1;
      /// <summary>
      /// Field 1, varint tag 8. The type is unsigned, so a negative amount cannot be stored.
      /// </summary>
      private uint gold_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public uint Gold {
        get { return gold_; }
        set {
          gold_ = value;
        }
      }

      /// <summary>Field number for the "Spelldust" field.</summary>
      public const int SpelldustFieldNumber = 2;
      private uint spelldust_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public uint Spelldust {
        get { return spelldust_; }
        set {
          spelldust_ = value;
        }
      }

      /// <summary>Field number for the "Crystal" field.</summary>
      public const int CrystalFieldNumber = 3;
      private uint crystal_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public uint Crystal {
        get { return crystal_; }
        set {
          crystal_ = value;
        }
      }

      /// <summary>Field number for the "Skillpoints" field.</summary>
      public const int SkillpointsFieldNumber = 4;
      private uint skillpoints_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public uint Skillpoints {
        get { return skillpoints_; }
        set {
          skillpoints_ = value;
        }
      }

      /// <summary>Field number for the "ShivaraPoints" field.</summary>
      public const int ShivaraPointsFieldNumber = 5;
      private uint shivaraPoints_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public uint ShivaraPoints {
        get { return shivaraPoints_; }
        set {
          shivaraPoints_ = value;
        }
      }

      /// <summary>Field number for the "StrangewoodPoints" field.</summary>
      public const int StrangewoodPointsFieldNumber = 6;
      private uint strangewoodPoints_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public uint StrangewoodPoints {
        get { return strangewoodPoints_; }
        set {
          strangewoodPoints_ = value;
        }
      }

      /// <summary>Field number for the "RhimfrostPoints" field.</summary>
      public const int RhimfrostPointsFieldNumber = 7;
      private uint rhimfrostPoints_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public uint RhimfrostPoints {
        get { return rhimfrostPoints_; }
        set {
          rhimfrostPoints_ = value;
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public override bool Equals(object other) {
        return Equals(other as OldWallet);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public bool Equals(OldWallet other) {
        if (ReferenceEquals(other, null)) {
          return false;
        }
        if (ReferenceEquals(other, this)) {
          return true;
        }
        // Compares the seven counters in field order, then the unknown fields.
        if (Gold != other.Gold) return false;
        if (Spelldust != other.Spelldust) return false;
        if (Crystal != other.Crystal) return false;
        if (Skillpoints != other.Skillpoints) return false;
        if (ShivaraPoints != other.ShivaraPoints) return false;
        if (StrangewoodPoints != other.StrangewoodPoints) return false;
        if (RhimfrostPoints != other.RhimfrostPoints) return false;
        return Equals(_unknownFields, other._unknownFields);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public override int GetHashCode() {
        int hash = 1;
        // Zero counters are skipped, so a record with every counter at 0 and no unknown fields
        // hashes to exactly 1.
        if (Gold != 0) hash ^= Gold.GetHashCode();
        if (Spelldust != 0) hash ^= Spelldust.GetHashCode();
        if (Crystal != 0) hash ^= Crystal.GetHashCode();
        if (Skillpoints != 0) hash ^= Skillpoints.GetHashCode();
        if (ShivaraPoints != 0) hash ^= ShivaraPoints.GetHashCode();
        if (StrangewoodPoints != 0) hash ^= StrangewoodPoints.GetHashCode();
        if (RhimfrostPoints != 0) hash ^= RhimfrostPoints.GetHashCode();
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
        // Tags 8, 16, 24, 32, 40, 48 and 56 are fields 1 to 7 shifted left by 3, with wire type 0.
        if (Gold != 0) {
          output.WriteRawTag(8);
          output.WriteUInt32(Gold);
        }
        if (Spelldust != 0) {
          output.WriteRawTag(16);
          output.WriteUInt32(Spelldust);
        }
        if (Crystal != 0) {
          output.WriteRawTag(24);
          output.WriteUInt32(Crystal);
        }
        if (Skillpoints != 0) {
          output.WriteRawTag(32);
          output.WriteUInt32(Skillpoints);
        }
        if (ShivaraPoints != 0) {
          output.WriteRawTag(40);
          output.WriteUInt32(ShivaraPoints);
        }
        if (StrangewoodPoints != 0) {
          output.WriteRawTag(48);
          output.WriteUInt32(StrangewoodPoints);
        }
        if (RhimfrostPoints != 0) {
          output.WriteRawTag(56);
          output.WriteUInt32(RhimfrostPoints);
        }
        if (_unknownFields != null) {
          _unknownFields.WriteTo(output);
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public int CalculateSize() {
        int size = 0;
        // Example: Gold = 100 fits in one varint byte and adds 1 + 1 = 2, while Gold = 200 needs
        // two bytes and adds 3.
        if (Gold != 0) {
          size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Gold);
        }
        if (Spelldust != 0) {
          size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Spelldust);
        }
        if (Crystal != 0) {
          size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Crystal);
        }
        if (Skillpoints != 0) {
          size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Skillpoints);
        }
        if (ShivaraPoints != 0) {
          size += 1 + pb::CodedOutputStream.ComputeUInt32Size(ShivaraPoints);
        }
        if (StrangewoodPoints != 0) {
          size += 1 + pb::CodedOutputStream.ComputeUInt32Size(StrangewoodPoints);
        }
        if (RhimfrostPoints != 0) {
          size += 1 + pb::CodedOutputStream.ComputeUInt32Size(RhimfrostPoints);
        }
        if (_unknownFields != null) {
          size += _unknownFields.CalculateSize();
        }
        return size;
      }

      /// <summary>
      /// A counter of 0 in other leaves this object's value untouched, so a merge cannot zero a
      /// balance; non-zero values replace the current ones rather than being added to them.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public void MergeFrom(OldWallet other) {
        if (other == null) {
          return;
        }
        if (other.Gold != 0) {
          Gold = other.Gold;
        }
        if (other.Spelldust != 0) {
          Spelldust = other.Spelldust;
        }
        if (other.Crystal != 0) {
          Crystal = other.Crystal;
        }
        if (other.Skillpoints != 0) {
          Skillpoints = other.Skillpoints;
        }
        if (other.ShivaraPoints != 0) {
          ShivaraPoints = other.ShivaraPoints;
        }
        if (other.StrangewoodPoints != 0) {
          StrangewoodPoints = other.StrangewoodPoints;
        }
        if (other.RhimfrostPoints != 0) {
          RhimfrostPoints = other.RhimfrostPoints;
        }
        _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
      }

      /// <summary>
      /// Parses the seven varint counters; a later occurrence of the same tag replaces the earlier
      /// value.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public void MergeFrom(pb::CodedInputStream input) {
        uint tag;
        while ((tag = input.ReadTag()) != 0) {
          switch(tag) {
            default:
              _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
              break;
            // Tag 8 is field 1 with wire type 0; the remaining cases follow in steps of 8.
            case 8: {
              Gold = input.ReadUInt32();
              break;
            }
            case 16: {
              Spelldust = input.ReadUInt32();
              break;
            }
            case 24: {
              Crystal = input.ReadUInt32();
              break;
            }
            case 32: {
              Skillpoints = input.ReadUInt32();
              break;
            }
            case 40: {
              ShivaraPoints = input.ReadUInt32();
              break;
            }
            case 48: {
              StrangewoodPoints = input.ReadUInt32();
              break;
            }
            case 56: {
              RhimfrostPoints = input.ReadUInt32();
              break;
            }
          }
        }
      }

      private static readonly pb::MessageParser<global::CynoNix.Spelldust.V1.User.User.Types.OldWallet> _parser = new pb::MessageParser<global::CynoNix.Spelldust.V1.User.User.Types.OldWallet>(() => new global::CynoNix.Spelldust.V1.User.User.Types.OldWallet());
    }

    /// <summary>
    /// Record whose only field is a uint-to-uint map at field 1, so any number of keyed amounts fit
    /// without new fields. It is User's field 10 and the value type of User's field-11 map.
    /// </summary>
    public sealed class Wallet : pb::IMessage<Wallet> {
      private pb::UnknownFieldSet _unknownFields;

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public static pb::MessageParser<Wallet> Parser { get { return _parser; } }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public static pbr::MessageDescriptor Descriptor {
        get { return global::CynoNix.Spelldust.V1.User.User.Descriptor.NestedTypes[2]; }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      pbr::MessageDescriptor pb::IMessage.Descriptor {
        get { return Descriptor; }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public Wallet() {
      }

      /// <summary>
      /// The map is cloned so the copy's entries can change independently of other's.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public Wallet(Wallet other) : this() {
        currencies_ = other.currencies_.Clone();
        _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public Wallet Clone() {
        return new Wallet(this);
      }

      /// <summary>Field number for the "Currencies" field.</summary>
      public const int CurrenciesFieldNumber = 1;
      /// <summary>
      /// Keys and values are both uint varints. The map is never null and is exposed only through
      /// its getter.
      /// </summary>
      private readonly pbc::MapField<uint, uint> currencies_ = new pbc::MapField<uint, uint>();
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public pbc::MapField<uint, uint> Currencies {
        get { return currencies_; }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public override bool Equals(object other) {
        return Equals(other as Wallet);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public bool Equals(Wallet other) {
        if (ReferenceEquals(other, null)) {
          return false;
        }
        if (ReferenceEquals(other, this)) {
          return true;
        }
        // Map equality ignores insertion order, so the same key-value pairs compare equal in any
        // order.
        if (!Currencies.Equals(other.Currencies)) return false;
        return Equals(_unknownFields, other._unknownFields);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public override int GetHashCode() {
        int hash = 1;
        hash ^= Currencies.GetHashCode();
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
        // Each entry is written as a tag-10 record holding the key under tag 8 and the value under
        // tag 16; an empty map writes nothing.
        currencies_.WriteTo(output, _map_currencies_codec);
        if (_unknownFields != null) {
          _unknownFields.WriteTo(output);
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public int CalculateSize() {
        int size = 0;
        // The codec counts the tag and length prefix of every entry record as well as its
        // contents.
        size += currencies_.CalculateSize(_map_currencies_codec);
        if (_unknownFields != null) {
          size += _unknownFields.CalculateSize();
        }
        return size;
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public void MergeFrom(Wallet other) {
        if (other == null) {
          return;
        }
        // Merging works key by key through the map, unlike OldWallet, which merges one named
        // counter at a time.
        currencies_.Add(other.currencies_);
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
            // Tag 10 is field 1 with wire type 2. Each record carries one key-value pair, and a
            // later record with the same key replaces the earlier value.
            case 10: {
              currencies_.AddEntriesFrom(input, _map_currencies_codec);
              break;
            }
          }
        }
      }

      /// <summary>
      /// Backs Parser; each parse starts from a new empty Wallet.
      /// </summary>
      private static readonly pb::MessageParser<global::CynoNix.Spelldust.V1.User.User.Types.Wallet> _parser = new pb::MessageParser<global::CynoNix.Spelldust.V1.User.User.Types.Wallet>(() => new global::CynoNix.Spelldust.V1.User.User.Types.Wallet());
      /// <summary>
      /// Declared after the methods that use it, which is harmless because static readonly fields
      /// are initialised before the class is first used. Entries use tag 10, keys tag 8 (1 &lt;&lt;
      /// 3 | 0) and values tag 16 (2 &lt;&lt; 3 | 0).
      /// </summary>
      private static readonly pbc::MapField<uint, uint>.Codec _map_currencies_codec
          = new pbc::MapField<uint, uint>.Codec(pb::FieldCodec.ForUInt32(8), pb::FieldCodec.ForUInt32(16), 10);
    }

  }
  #endregion

}

}

#endregion Designer generated code
