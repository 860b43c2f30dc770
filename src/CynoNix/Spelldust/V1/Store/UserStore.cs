/*
 * Holds a user's store state as a Protocol Buffers message tree built on the Google.Protobuf
 * runtime. UserStore sits at the root and owns two item containers, a daily chest, a set of
 * special offers, a daily ladder of missions, pending reward bundles and a list of purchase
 * transactions. Each message class follows the same cycle: a static parser creates empty
 * instances, MergeFrom(CodedInputStream) fills them tag by tag, and CalculateSize and WriteTo turn
 * them back into bytes. Clone gives deep copies, Equals and GetHashCode compare by field values,
 * and MergeFrom(other) combines two instances. Every descriptor is found through
 * InGameStoreReflection, either directly for UserStore or through the nested-type list of a
 * parent.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace CynoNix.Spelldust.V1.Store {

  /// <summary>
  /// User-specific store state.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class UserStore : pb::IMessage<UserStore> {
    /// <summary>
    /// One parser per message type, shared by all callers; its factory lambda builds a blank
    /// UserStore that the parser then fills from input.
    /// </summary>
    private static readonly pb::MessageParser<UserStore> _parser = new pb::MessageParser<UserStore>(() => new UserStore());
    /// <summary>
    /// Keeps fields whose tags this class does not recognise, so that reading and then writing a
    /// message passes them through unchanged; it stays null until the first such field arrives.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<UserStore> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Picks this message by its position in the reflection class's list of message types, so the
      // index has to match where UserStore sits in that list.
      get { return global::CynoNix.Spelldust.V1.Store.InGameStoreReflection.Descriptor.MessageTypes[7]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public UserStore() {
      // Calls a partial method hook; if no other part of this partial class gives it a body, the
      // language drops the call.
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public UserStore(UserStore other) : this() {
      // Nested messages are cloned rather than shared, so editing the copy never changes the
      // source; a null field (absent) stays null.
      current_ = other.current_ != null ? other.current_.Clone() : null;
      bought_ = other.bought_ != null ? other.bought_.Clone() : null;
      dailyChest_ = other.dailyChest_ != null ? other.dailyChest_.Clone() : null;
      specialOffers_ = other.specialOffers_ != null ? other.specialOffers_.Clone() : null;
      ladder_ = other.ladder_ != null ? other.ladder_.Clone() : null;
      // Repeated fields are always non-null (readonly and initialised at declaration), so they are
      // cloned with no null check.
      pendingRewards_ = other.pendingRewards_.Clone();
      transactions_ = other.transactions_.Clone();
      // Unknown fields are copied too, which lets a clone serialise to the same bytes as its
      // source.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public UserStore Clone() {
      // Goes through the copy constructor, so the result is a deep copy of every nested message
      // and list.
      return new UserStore(this);
    }

    /// <summary>Field number for the "current" field.</summary>
    public const int CurrentFieldNumber = 1;
    /// <summary>
    /// A null value means the field is absent: WriteTo and CalculateSize skip it, and MergeFrom
    /// creates it on demand.
    /// </summary>
    private global::CynoNix.Spelldust.V1.Store.ItemsContainer current_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::CynoNix.Spelldust.V1.Store.ItemsContainer Current {
      get { return current_; }
      set {
        // Setters for message fields accept null, which clears the field; no copy is made, so the
        // caller and this object share the assigned instance.
        current_ = value;
      }
    }

    /// <summary>Field number for the "bought" field.</summary>
    public const int BoughtFieldNumber = 2;
    private global::CynoNix.Spelldust.V1.Store.ItemsContainer bought_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::CynoNix.Spelldust.V1.Store.ItemsContainer Bought {
      get { return bought_; }
      set {
        bought_ = value;
      }
    }

    /// <summary>Field number for the "daily_chest" field.</summary>
    public const int DailyChestFieldNumber = 4;
    /// <summary>
    /// Field numbers run 1, 2, 4, 5, 6, 7 for the singular and reward fields and 3 for
    /// transactions; the wire tags below follow the numbers, not the declaration order.
    /// </summary>
    private global::CynoNix.Spelldust.V1.Store.UserStore.Types.DailyChest dailyChest_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::CynoNix.Spelldust.V1.Store.UserStore.Types.DailyChest DailyChest {
      get { return dailyChest_; }
      set {
        dailyChest_ = value;
      }
    }

    /// <summary>Field number for the "special_offers" field.</summary>
    public const int SpecialOffersFieldNumber = 5;
    private global::CynoNix.Spelldust.V1.Store.UserStore.Types.SpecialOffers specialOffers_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::CynoNix.Spelldust.V1.Store.UserStore.Types.SpecialOffers SpecialOffers {
      get { return specialOffers_; }
      set {
        specialOffers_ = value;
      }
    }

    /// <summary>Field number for the "ladder" field.</summary>
    public const int LadderFieldNumber = 6;
    private global::CynoNix.Spelldust.V1.Store.UserStore.Types.DailyLadder ladder_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::CynoNix.Spelldust.V1.Store.UserStore.Types.DailyLadder Ladder {
      get { return ladder_; }
      set {
        ladder_ = value;
      }
    }

    /// <summary>Field number for the "pending_rewards" field.</summary>
    public const int PendingRewardsFieldNumber = 7;
    /// <summary>
    /// Tag 58 is field 7 shifted left three bits with wire type 2 (length-delimited): 7 * 8 + 2 =
    /// 58, the same value MergeFrom switches on.
    /// </summary>
    private static readonly pb::FieldCodec<global::CynoNix.Spelldust.V1.Store.ItemBundle> _repeated_pendingRewards_codec
        = pb::FieldCodec.ForMessage(58, global::CynoNix.Spelldust.V1.Store.ItemBundle.Parser);
    /// <summary>
    /// Readonly list with no setter: callers change the contents but can never replace or null the
    /// list itself.
    /// </summary>
    private readonly pbc::RepeatedField<global::CynoNix.Spelldust.V1.Store.ItemBundle> pendingRewards_ = new pbc::RepeatedField<global::CynoNix.Spelldust.V1.Store.ItemBundle>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<global::CynoNix.Spelldust.V1.Store.ItemBundle> PendingRewards {
      get { return pendingRewards_; }
    }

    /// <summary>Field number for the "transactions" field.</summary>
    public const int TransactionsFieldNumber = 3;
    /// <summary>
    /// Tag 26 is field 3 with wire type 2: 3 * 8 + 2 = 26.
    /// </summary>
    private static readonly pb::FieldCodec<global::CynoNix.Spelldust.V1.Store.UserStore.Types.Transaction> _repeated_transactions_codec
        = pb::FieldCodec.ForMessage(26, global::CynoNix.Spelldust.V1.Store.UserStore.Types.Transaction.Parser);
    private readonly pbc::RepeatedField<global::CynoNix.Spelldust.V1.Store.UserStore.Types.Transaction> transactions_ = new pbc::RepeatedField<global::CynoNix.Spelldust.V1.Store.UserStore.Types.Transaction>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<global::CynoNix.Spelldust.V1.Store.UserStore.Types.Transaction> Transactions {
      get { return transactions_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      // The `as` cast yields null for any other type, and the typed overload returns false for
      // null.
      return Equals(other as UserStore);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(UserStore other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals treats two nulls as equal and a null against a non-null as unequal, then
      // defers to the nested message's own Equals.
      if (!object.Equals(Current, other.Current)) return false;
      if (!object.Equals(Bought, other.Bought)) return false;
      if (!object.Equals(DailyChest, other.DailyChest)) return false;
      if (!object.Equals(SpecialOffers, other.SpecialOffers)) return false;
      if (!object.Equals(Ladder, other.Ladder)) return false;
      // RepeatedField equality compares count and each element in order, so the same entries in a
      // different order are not equal.
      if(!pendingRewards_.Equals(other.pendingRewards_)) return false;
      if(!transactions_.Equals(other.transactions_)) return false;
      // Static object.Equals copes with either unknown-field set being null, so two instances with
      // no unknown fields still compare equal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      // XOR of the field hashes starting from 1; absent message fields add nothing, which keeps
      // equal objects hashing alike.
      int hash = 1;
      if (current_ != null) hash ^= Current.GetHashCode();
      if (bought_ != null) hash ^= Bought.GetHashCode();
      if (dailyChest_ != null) hash ^= DailyChest.GetHashCode();
      if (specialOffers_ != null) hash ^= SpecialOffers.GetHashCode();
      if (ladder_ != null) hash ^= Ladder.GetHashCode();
      // Repeated fields are hashed even when empty, because they are never null.
      hash ^= pendingRewards_.GetHashCode();
      hash ^= transactions_.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      // Produces JSON-style diagnostic text through the library formatter, for logging and
      // debugging rather than for storage.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 10 is field 1 with wire type 2 (1 * 8 + 2); WriteMessage then writes the nested
      // message's length followed by its bytes.
      if (current_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(Current);
      }
      if (bought_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(Bought);
      }
      // Transactions are field 3, so they are written here between field 2 and field 4 to keep the
      // output in ascending field-number order; each entry gets its own tag 26.
      transactions_.WriteTo(output, _repeated_transactions_codec);
      if (dailyChest_ != null) {
        output.WriteRawTag(34);
        output.WriteMessage(DailyChest);
      }
      if (specialOffers_ != null) {
        output.WriteRawTag(42);
        output.WriteMessage(SpecialOffers);
      }
      if (ladder_ != null) {
        output.WriteRawTag(50);
        output.WriteMessage(Ladder);
      }
      // Field 7 comes last among the known fields; an empty list writes nothing.
      pendingRewards_.WriteTo(output, _repeated_pendingRewards_codec);
      // Unknown fields go after all known ones, preserving whatever the reader skipped.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      // Must agree byte for byte with WriteTo: each present singular message costs one tag byte
      // plus its length prefix and body.
      int size = 0;
      if (current_ != null) {
        // The leading 1 is the tag size; tags 10 through 58 all fit in a single varint byte
        // because they are below 128.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Current);
      }
      if (bought_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Bought);
      }
      if (dailyChest_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(DailyChest);
      }
      if (specialOffers_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(SpecialOffers);
      }
      if (ladder_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Ladder);
      }
      // The repeated-field codec counts a tag and length prefix for each element, so an empty list
      // adds 0.
      size += pendingRewards_.CalculateSize(_repeated_pendingRewards_codec);
      size += transactions_.CalculateSize(_repeated_transactions_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(UserStore other) {
      // Merging null does nothing rather than throwing.
      if (other == null) {
        return;
      }
      if (other.current_ != null) {
        if (current_ == null) {
          current_ = new global::CynoNix.Spelldust.V1.Store.ItemsContainer();
        }
        // Nested messages merge field by field instead of being replaced; a missing target is
        // first created empty so the source's values land in it.
        Current.MergeFrom(other.Current);
      }
      if (other.bought_ != null) {
        if (bought_ == null) {
          bought_ = new global::CynoNix.Spelldust.V1.Store.ItemsContainer();
        }
        Bought.MergeFrom(other.Bought);
      }
      if (other.dailyChest_ != null) {
        if (dailyChest_ == null) {
          dailyChest_ = new global::CynoNix.Spelldust.V1.Store.UserStore.Types.DailyChest();
        }
        DailyChest.MergeFrom(other.DailyChest);
      }
      if (other.specialOffers_ != null) {
        if (specialOffers_ == null) {
          specialOffers_ = new global::CynoNix.Spelldust.V1.Store.UserStore.Types.SpecialOffers();
        }
        SpecialOffers.MergeFrom(other.SpecialOffers);
      }
      if (other.ladder_ != null) {
        if (ladder_ == null) {
          ladder_ = new global::CynoNix.Spelldust.V1.Store.UserStore.Types.DailyLadder();
        }
        Ladder.MergeFrom(other.Ladder);
      }
      // Repeated fields are appended, not replaced: merging a store with 2 pending rewards into
      // one with 3 leaves 5, duplicates included.
      pendingRewards_.Add(other.pendingRewards_);
      transactions_.Add(other.transactions_);
      // Unknown fields from both sides are combined, with the result kept in this instance.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or at the end of an enclosing length-delimited
      // message, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any tag without a case, including a known field number sent with an unexpected wire
            // type (for example field 1 as tag 8), is kept as an unknown field rather than
            // dropped.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            if (current_ == null) {
              current_ = new global::CynoNix.Spelldust.V1.Store.ItemsContainer();
            }
            // ReadMessage merges into the existing instance, so if field 1 appears twice in the
            // input the two occurrences are combined rather than the second replacing the first.
            input.ReadMessage(current_);
            break;
          }
          case 18: {
            if (bought_ == null) {
              bought_ = new global::CynoNix.Spelldust.V1.Store.ItemsContainer();
            }
            input.ReadMessage(bought_);
            break;
          }
          case 26: {
            // Each tag 26 adds one Transaction to the end of the list; entries already in the list
            // are kept.
            transactions_.AddEntriesFrom(input, _repeated_transactions_codec);
            break;
          }
          case 34: {
            if (dailyChest_ == null) {
              dailyChest_ = new global::CynoNix.Spelldust.V1.Store.UserStore.Types.DailyChest();
            }
            input.ReadMessage(dailyChest_);
            break;
          }
          case 42: {
            if (specialOffers_ == null) {
              specialOffers_ = new global::CynoNix.Spelldust.V1.Store.UserStore.Types.SpecialOffers();
            }
            input.ReadMessage(specialOffers_);
            break;
          }
          case 50: {
            if (ladder_ == null) {
              ladder_ = new global::CynoNix.Spelldust.V1.Store.UserStore.Types.DailyLadder();
            }
            input.ReadMessage(ladder_);
            break;
          }
          case 58: {
            // Same append behaviour as transactions: reading into a store that already has rewards
            // adds to them.
            pendingRewards_.AddEntriesFrom(input, _repeated_pendingRewards_codec);
            break;
          }
        }
      }
    }

    #region Nested types
    /// <summary>Container for nested types declared in the UserStore message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static partial class Types {
      /// <summary>
      /// Active special offer.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed partial class SpecialOffer : pb::IMessage<SpecialOffer> {
        /// <summary>
        /// Shared parser for offers; the SpecialOffers codec uses it for each list element.
        /// </summary>
        private static readonly pb::MessageParser<SpecialOffer> _parser = new pb::MessageParser<SpecialOffer>(() => new SpecialOffer());
        private pb::UnknownFieldSet _unknownFields;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static pb::MessageParser<SpecialOffer> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static pbr::MessageDescriptor Descriptor {
          // The descriptor comes from UserStore's nested-type list by position; index 0 ties this
          // class to the first nested message declared there.
          get { return global::CynoNix.Spelldust.V1.Store.UserStore.Descriptor.NestedTypes[0]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
          get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public SpecialOffer() {
          OnConstruction();
        }

        partial void OnConstruction();

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public SpecialOffer(SpecialOffer other) : this() {
          // ValidUntil and Consumable are value types and Guid is an immutable ByteString, so
          // plain assignment is a full copy; only Bundle needs cloning.
          validUntil_ = other.validUntil_;
          // The bundle is cloned so that edits to one offer's bundle do not show up in the other.
          bundle_ = other.bundle_ != null ? other.bundle_.Clone() : null;
          consumable_ = other.consumable_;
          guid_ = other.guid_;
          _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public SpecialOffer Clone() {
          return new SpecialOffer(this);
        }

        /// <summary>Field number for the "valid_until" field.</summary>
        public const int ValidUntilFieldNumber = 1;
        /// <summary>
        /// A 64-bit integer written as a plain varint; 0 is the default and is never written.
        /// </summary>
        private long validUntil_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public long ValidUntil {
          get { return validUntil_; }
          set {
            validUntil_ = value;
          }
        }

        /// <summary>Field number for the "bundle" field.</summary>
        public const int BundleFieldNumber = 2;
        private global::CynoNix.Spelldust.V1.Store.ItemBundle bundle_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::CynoNix.Spelldust.V1.Store.ItemBundle Bundle {
          get { return bundle_; }
          set {
            bundle_ = value;
          }
        }

        /// <summary>Field number for the "consumable" field.</summary>
        public const int ConsumableFieldNumber = 3;
        private bool consumable_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool Consumable {
          get { return consumable_; }
          set {
            consumable_ = value;
          }
        }

        /// <summary>Field number for the "guid" field.</summary>
        public const int GuidFieldNumber = 4;
        /// <summary>
        /// Starts as the empty ByteString rather than null, so Length checks elsewhere never need a
        /// null guard.
        /// </summary>
        private pb::ByteString guid_ = pb::ByteString.Empty;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public pb::ByteString Guid {
          get { return guid_; }
          set {
            // Passing null throws ArgumentNullException; assign ByteString.Empty to clear the
            // field.
            guid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override bool Equals(object other) {
          return Equals(other as SpecialOffer);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool Equals(SpecialOffer other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          // Scalars compare by value, and Guid compares by byte content through ByteString's
          // equality operator.
          if (ValidUntil != other.ValidUntil) return false;
          if (!object.Equals(Bundle, other.Bundle)) return false;
          if (Consumable != other.Consumable) return false;
          // Two offers whose Guids hold the same bytes match even when they are separate
          // ByteString instances.
          if (Guid != other.Guid) return false;
          return Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetHashCode() {
          int hash = 1;
          // Default values add nothing to the hash, matching WriteTo, which leaves them out of the
          // output.
          if (ValidUntil != 0L) hash ^= ValidUntil.GetHashCode();
          if (bundle_ != null) hash ^= Bundle.GetHashCode();
          if (Consumable != false) hash ^= Consumable.GetHashCode();
          // An empty Guid counts as unset for hashing, writing and merging alike.
          if (Guid.Length != 0) hash ^= Guid.GetHashCode();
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
          // Tag 8 is field 1 with wire type 0 (varint): 1 * 8 + 0 = 8.
          if (ValidUntil != 0L) {
            output.WriteRawTag(8);
            output.WriteInt64(ValidUntil);
          }
          if (bundle_ != null) {
            output.WriteRawTag(18);
            output.WriteMessage(Bundle);
          }
          if (Consumable != false) {
            output.WriteRawTag(24);
            output.WriteBool(Consumable);
          }
          // Tag 34 is field 4 with wire type 2 (4 * 8 + 2); the bytes are written with a length
          // prefix.
          if (Guid.Length != 0) {
            output.WriteRawTag(34);
            output.WriteBytes(Guid);
          }
          if (_unknownFields != null) {
            _unknownFields.WriteTo(output);
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int CalculateSize() {
          int size = 0;
          if (ValidUntil != 0L) {
            // One tag byte plus the varint length of the value; a negative value always takes 10
            // bytes in this encoding.
            size += 1 + pb::CodedOutputStream.ComputeInt64Size(ValidUntil);
          }
          if (bundle_ != null) {
            size += 1 + pb::CodedOutputStream.ComputeMessageSize(Bundle);
          }
          if (Consumable != false) {
            // A true bool costs one tag byte (24) plus one value byte, so 2 in total; false is not
            // written at all.
            size += 1 + 1;
          }
          if (Guid.Length != 0) {
            size += 1 + pb::CodedOutputStream.ComputeBytesSize(Guid);
          }
          if (_unknownFields != null) {
            size += _unknownFields.CalculateSize();
          }
          return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void MergeFrom(SpecialOffer other) {
          if (other == null) {
            return;
          }
          // Scalars overwrite only when the source holds a non-default value: merging an offer
          // with ValidUntil 0 into one with 500 keeps 500, so merging alone can never reset a
          // field to zero or false.
          if (other.ValidUntil != 0L) {
            ValidUntil = other.ValidUntil;
          }
          if (other.bundle_ != null) {
            if (bundle_ == null) {
              bundle_ = new global::CynoNix.Spelldust.V1.Store.ItemBundle();
            }
            Bundle.MergeFrom(other.Bundle);
          }
          if (other.Consumable != false) {
            Consumable = other.Consumable;
          }
          // The same non-default rule applies here: an empty source Guid leaves the target's Guid
          // as it was.
          if (other.Guid.Length != 0) {
            Guid = other.Guid;
          }
          _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void MergeFrom(pb::CodedInputStream input) {
          uint tag;
          while ((tag = input.ReadTag()) != 0) {
            switch(tag) {
              default:
                _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
                break;
              case 8: {
                // A repeated tag 8 simply overwrites, so the last value in the input wins.
                ValidUntil = input.ReadInt64();
                break;
              }
              case 18: {
                if (bundle_ == null) {
                  bundle_ = new global::CynoNix.Spelldust.V1.Store.ItemBundle();
                }
                input.ReadMessage(bundle_);
                break;
              }
              case 24: {
                Consumable = input.ReadBool();
                break;
              }
              case 34: {
                // Goes through the property setter; ReadBytes always returns a ByteString, so the
                // null check passes.
                Guid = input.ReadBytes();
                break;
              }
            }
          }
        }
      }

      /// <summary>
      /// Collect of active special offers.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed partial class SpecialOffers : pb::IMessage<SpecialOffers> {
        private static readonly pb::MessageParser<SpecialOffers> _parser = new pb::MessageParser<SpecialOffers>(() => new SpecialOffers());
        private pb::UnknownFieldSet _unknownFields;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static pb::MessageParser<SpecialOffers> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static pbr::MessageDescriptor Descriptor {
          // Index 1 in UserStore's nested types identifies this collection message.
          get { return global::CynoNix.Spelldust.V1.Store.UserStore.Descriptor.NestedTypes[1]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
          get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public SpecialOffers() {
          OnConstruction();
        }

        partial void OnConstruction();

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public SpecialOffers(SpecialOffers other) : this() {
          // Each offer in the list is cloned, so the copy's offers can be edited on their own.
          offers_ = other.offers_.Clone();
          hash_ = other.hash_;
          _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public SpecialOffers Clone() {
          return new SpecialOffers(this);
        }

        /// <summary>Field number for the "offers" field.</summary>
        public const int OffersFieldNumber = 1;
        /// <summary>
        /// Tag 10 is field 1 with wire type 2; each offer is written as a separate length-delimited
        /// entry.
        /// </summary>
        private static readonly pb::FieldCodec<global::CynoNix.Spelldust.V1.Store.UserStore.Types.SpecialOffer> _repeated_offers_codec
            = pb::FieldCodec.ForMessage(10, global::CynoNix.Spelldust.V1.Store.UserStore.Types.SpecialOffer.Parser);
        private readonly pbc::RepeatedField<global::CynoNix.Spelldust.V1.Store.UserStore.Types.SpecialOffer> offers_ = new pbc::RepeatedField<global::CynoNix.Spelldust.V1.Store.UserStore.Types.SpecialOffer>();
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public pbc::RepeatedField<global::CynoNix.Spelldust.V1.Store.UserStore.Types.SpecialOffer> Offers {
          get { return offers_; }
        }

        /// <summary>Field number for the "hash" field.</summary>
        public const int HashFieldNumber = 2;
        /// <summary>
        /// Defaults to the empty string, which counts as unset and is left out of the output.
        /// </summary>
        private string hash_ = "";
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string Hash {
          get { return hash_; }
          set {
            // A null string throws ArgumentNullException; assign "" to clear the field.
            hash_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override bool Equals(object other) {
          return Equals(other as SpecialOffers);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool Equals(SpecialOffers other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          // Offers must match in count and order, after which Hash is compared as an ordinal
          // string.
          if(!offers_.Equals(other.offers_)) return false;
          if (Hash != other.Hash) return false;
          return Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetHashCode() {
          int hash = 1;
          hash ^= offers_.GetHashCode();
          // The empty-string default is skipped so that an unset Hash leaves the hash unchanged.
          if (Hash.Length != 0) hash ^= Hash.GetHashCode();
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
          // The offers (field 1) are written before Hash (field 2), keeping ascending field order;
          // an empty list writes nothing.
          offers_.WriteTo(output, _repeated_offers_codec);
          if (Hash.Length != 0) {
            output.WriteRawTag(18);
            output.WriteString(Hash);
          }
          if (_unknownFields != null) {
            _unknownFields.WriteTo(output);
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int CalculateSize() {
          int size = 0;
          // ComputeStringSize below counts UTF-8 bytes plus the length prefix, not characters.
          size += offers_.CalculateSize(_repeated_offers_codec);
          if (Hash.Length != 0) {
            size += 1 + pb::CodedOutputStream.ComputeStringSize(Hash);
          }
          if (_unknownFields != null) {
            size += _unknownFields.CalculateSize();
          }
          return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void MergeFrom(SpecialOffers other) {
          if (other == null) {
            return;
          }
          // Offers from the source are appended after existing ones; duplicates are not removed.
          offers_.Add(other.offers_);
          if (other.Hash.Length != 0) {
            Hash = other.Hash;
          }
          _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void MergeFrom(pb::CodedInputStream input) {
          uint tag;
          while ((tag = input.ReadTag()) != 0) {
            switch(tag) {
              default:
                _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
                break;
              case 10: {
                // Each occurrence of tag 10 appends one offer, so offers spread over several tags
                // all end up in the list.
                offers_.AddEntriesFrom(input, _repeated_offers_codec);
                break;
              }
              case 18: {
                // Tag 18 is field 2 with wire type 2; ReadString decodes the bytes as UTF-8.
                Hash = input.ReadString();
                break;
              }
            }
          }
        }
      }

      /// <summary>
      /// Special dialy chest.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed partial class DailyChest : pb::IMessage<DailyChest> {
        private static readonly pb::MessageParser<DailyChest> _parser = new pb::MessageParser<DailyChest>(() => new DailyChest());
        private pb::UnknownFieldSet _unknownFields;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static pb::MessageParser<DailyChest> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static pbr::MessageDescriptor Descriptor {
          // Index 2 in UserStore's nested types identifies the daily chest message.
          get { return global::CynoNix.Spelldust.V1.Store.UserStore.Descriptor.NestedTypes[2]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
          get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public DailyChest() {
          OnConstruction();
        }

        partial void OnConstruction();

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public DailyChest(DailyChest other) : this() {
          // Only Bundle is a reference to a mutable message; the other two fields are value types
          // copied by assignment.
          validUntil_ = other.validUntil_;
          bundle_ = other.bundle_ != null ? other.bundle_.Clone() : null;
          claimed_ = other.claimed_;
          _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public DailyChest Clone() {
          return new DailyChest(this);
        }

        /// <summary>Field number for the "valid_until" field.</summary>
        public const int ValidUntilFieldNumber = 1;
        private long validUntil_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public long ValidUntil {
          get { return validUntil_; }
          set {
            validUntil_ = value;
          }
        }

        /// <summary>Field number for the "bundle" field.</summary>
        public const int BundleFieldNumber = 2;
        private global::CynoNix.Spelldust.V1.Store.ItemBundle bundle_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::CynoNix.Spelldust.V1.Store.ItemBundle Bundle {
          get { return bundle_; }
          set {
            bundle_ = value;
          }
        }

        /// <summary>Field number for the "claimed" field.</summary>
        public const int ClaimedFieldNumber = 3;
        /// <summary>
        /// False is the default and is never written, so an unclaimed chest carries no bytes for
        /// this field.
        /// </summary>
        private bool claimed_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool Claimed {
          get { return claimed_; }
          set {
            claimed_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override bool Equals(object other) {
          return Equals(other as DailyChest);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool Equals(DailyChest other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          if (ValidUntil != other.ValidUntil) return false;
          if (!object.Equals(Bundle, other.Bundle)) return false;
          if (Claimed != other.Claimed) return false;
          return Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetHashCode() {
          int hash = 1;
          if (ValidUntil != 0L) hash ^= ValidUntil.GetHashCode();
          if (bundle_ != null) hash ^= Bundle.GetHashCode();
          // False adds nothing to the hash, in line with leaving it out of the output.
          if (Claimed != false) hash ^= Claimed.GetHashCode();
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
          // Tag 8 marks field 1 as a varint, as in SpecialOffer.
          if (ValidUntil != 0L) {
            output.WriteRawTag(8);
            output.WriteInt64(ValidUntil);
          }
          if (bundle_ != null) {
            output.WriteRawTag(18);
            output.WriteMessage(Bundle);
          }
          // Tag 24 is field 3 with wire type 0: 3 * 8 = 24.
          if (Claimed != false) {
            output.WriteRawTag(24);
            output.WriteBool(Claimed);
          }
          if (_unknownFields != null) {
            _unknownFields.WriteTo(output);
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int CalculateSize() {
          int size = 0;
          if (ValidUntil != 0L) {
            size += 1 + pb::CodedOutputStream.ComputeInt64Size(ValidUntil);
          }
          if (bundle_ != null) {
            size += 1 + pb::CodedOutputStream.ComputeMessageSize(Bundle);
          }
          // Two bytes when true: tag 24 plus a single value byte.
          if (Claimed != false) {
            size += 1 + 1;
          }
          if (_unknownFields != null) {
            size += _unknownFields.CalculateSize();
          }
          return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void MergeFrom(DailyChest other) {
          if (other == null) {
            return;
          }
          // Merging cannot clear ValidUntil or Claimed: a source value of 0 or false leaves the
          // target as it was.
          if (other.ValidUntil != 0L) {
            ValidUntil = other.ValidUntil;
          }
          if (other.bundle_ != null) {
            if (bundle_ == null) {
              bundle_ = new global::CynoNix.Spelldust.V1.Store.ItemBundle();
            }
            Bundle.MergeFrom(other.Bundle);
          }
          // Merging a claimed chest into an unclaimed one sets Claimed to true, but the reverse
          // leaves it true.
          if (other.Claimed != false) {
            Claimed = other.Claimed;
          }
          _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void MergeFrom(pb::CodedInputStream input) {
          uint tag;
          while ((tag = input.ReadTag()) != 0) {
            switch(tag) {
              default:
                _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
                break;
              case 8: {
                // The last occurrence of tag 8 in the input decides ValidUntil.
                ValidUntil = input.ReadInt64();
                break;
              }
              case 18: {
                if (bundle_ == null) {
                  bundle_ = new global::CynoNix.Spelldust.V1.Store.ItemBundle();
                }
                input.ReadMessage(bundle_);
                break;
              }
              case 24: {
                Claimed = input.ReadBool();
                break;
              }
            }
          }
        }
      }

      /// <summary>
      /// Daily chain ladder.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed partial class DailyLadder : pb::IMessage<DailyLadder> {
        private static readonly pb::MessageParser<DailyLadder> _parser = new pb::MessageParser<DailyLadder>(() => new DailyLadder());
        private pb::UnknownFieldSet _unknownFields;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static pb::MessageParser<DailyLadder> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static pbr::MessageDescriptor Descriptor {
          // Index 3 in UserStore's nested types identifies the ladder message.
          get { return global::CynoNix.Spelldust.V1.Store.UserStore.Descriptor.NestedTypes[3]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
          get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public DailyLadder() {
          OnConstruction();
        }

        partial void OnConstruction();

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public DailyLadder(DailyLadder other) : this() {
          validUntil_ = other.validUntil_;
          // Missions are cloned element by element; Hash is an immutable string, so it is assigned
          // directly.
          missions_ = other.missions_.Clone();
          hash_ = other.hash_;
          _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public DailyLadder Clone() {
          return new DailyLadder(this);
        }

        /// <summary>Field number for the "valid_until" field.</summary>
        public const int ValidUntilFieldNumber = 1;
        private long validUntil_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public long ValidUntil {
          get { return validUntil_; }
          set {
            validUntil_ = value;
          }
        }

        /// <summary>Field number for the "missions" field.</summary>
        public const int MissionsFieldNumber = 2;
        /// <summary>
        /// Tag 18 is field 2 with wire type 2 (2 * 8 + 2); each mission is written under its own
        /// tag.
        /// </summary>
        private static readonly pb::FieldCodec<global::CynoNix.Spelldust.V1.Store.UserStore.Types.DailyLadder.Types.Mission> _repeated_missions_codec
            = pb::FieldCodec.ForMessage(18, global::CynoNix.Spelldust.V1.Store.UserStore.Types.DailyLadder.Types.Mission.Parser);
        private readonly pbc::RepeatedField<global::CynoNix.Spelldust.V1.Store.UserStore.Types.DailyLadder.Types.Mission> missions_ = new pbc::RepeatedField<global::CynoNix.Spelldust.V1.Store.UserStore.Types.DailyLadder.Types.Mission>();
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public pbc::RepeatedField<global::CynoNix.Spelldust.V1.Store.UserStore.Types.DailyLadder.Types.Mission> Missions {
          get { return missions_; }
        }

        /// <summary>Field number for the "hash" field.</summary>
        public const int HashFieldNumber = 3;
        private string hash_ = "";
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string Hash {
          get { return hash_; }
          set {
            hash_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override bool Equals(object other) {
          return Equals(other as DailyLadder);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool Equals(DailyLadder other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          if (ValidUntil != other.ValidUntil) return false;
          if(!missions_.Equals(other.missions_)) return false;
          if (Hash != other.Hash) return false;
          return Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetHashCode() {
          int hash = 1;
          // Missions are always hashed, even when empty; ValidUntil and Hash count only when set.
          if (ValidUntil != 0L) hash ^= ValidUntil.GetHashCode();
          hash ^= missions_.GetHashCode();
          if (Hash.Length != 0) hash ^= Hash.GetHashCode();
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
          if (ValidUntil != 0L) {
            output.WriteRawTag(8);
            output.WriteInt64(ValidUntil);
          }
          // Missions (field 2) are written between ValidUntil (field 1) and Hash (field 3), in
          // ascending field order.
          missions_.WriteTo(output, _repeated_missions_codec);
          if (Hash.Length != 0) {
            output.WriteRawTag(26);
            output.WriteString(Hash);
          }
          if (_unknownFields != null) {
            _unknownFields.WriteTo(output);
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int CalculateSize() {
          int size = 0;
          if (ValidUntil != 0L) {
            size += 1 + pb::CodedOutputStream.ComputeInt64Size(ValidUntil);
          }
          // Counts a tag, a length prefix and a body for every mission in the list.
          size += missions_.CalculateSize(_repeated_missions_codec);
          if (Hash.Length != 0) {
            size += 1 + pb::CodedOutputStream.ComputeStringSize(Hash);
          }
          if (_unknownFields != null) {
            size += _unknownFields.CalculateSize();
          }
          return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void MergeFrom(DailyLadder other) {
          if (other == null) {
            return;
          }
          if (other.ValidUntil != 0L) {
            ValidUntil = other.ValidUntil;
          }
          // Missions are appended: merging a ladder with 3 missions into one with 3 gives 6, not a
          // replaced list.
          missions_.Add(other.missions_);
          if (other.Hash.Length != 0) {
            Hash = other.Hash;
          }
          _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void MergeFrom(pb::CodedInputStream input) {
          uint tag;
          while ((tag = input.ReadTag()) != 0) {
            switch(tag) {
              default:
                _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
                break;
              case 8: {
                ValidUntil = input.ReadInt64();
                break;
              }
              case 18: {
                // Each tag 18 adds one mission to the end, so their order in the input becomes
                // their order in the list.
                missions_.AddEntriesFrom(input, _repeated_missions_codec);
                break;
              }
              case 26: {
                Hash = input.ReadString();
                break;
              }
            }
          }
        }

        #region Nested types
        /// <summary>Container for nested types declared in the DailyLadder message type.</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static partial class Types {
          /// <summary>
          /// How mission looks like.
          /// </summary>
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          public sealed partial class Mission : pb::IMessage<Mission> {
            private static readonly pb::MessageParser<Mission> _parser = new pb::MessageParser<Mission>(() => new Mission());
            private pb::UnknownFieldSet _unknownFields;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static pb::MessageParser<Mission> Parser { get { return _parser; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static pbr::MessageDescriptor Descriptor {
              // Found through DailyLadder's own nested-type list, index 0, rather than through
              // UserStore.
              get { return global::CynoNix.Spelldust.V1.Store.UserStore.Types.DailyLadder.Descriptor.NestedTypes[0]; }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            pbr::MessageDescriptor pb::IMessage.Descriptor {
              get { return Descriptor; }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Mission() {
              OnConstruction();
            }

            partial void OnConstruction();

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Mission(Mission other) : this() {
              // The reward bundle is deep-copied; the two flags are plain bools.
              reward_ = other.reward_ != null ? other.reward_.Clone() : null;
              completed_ = other.completed_;
              claimed_ = other.claimed_;
              _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Mission Clone() {
              return new Mission(this);
            }

            /// <summary>Field number for the "reward" field.</summary>
            public const int RewardFieldNumber = 1;
            private global::CynoNix.Spelldust.V1.Store.ItemBundle reward_;
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::CynoNix.Spelldust.V1.Store.ItemBundle Reward {
              get { return reward_; }
              set {
                reward_ = value;
              }
            }

            /// <summary>Field number for the "completed" field.</summary>
            public const int CompletedFieldNumber = 2;
            /// <summary>
            /// Completed and Claimed are separate flags; nothing in this class links or checks the
            /// two.
            /// </summary>
            private bool completed_;
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Completed {
              get { return completed_; }
              set {
                completed_ = value;
              }
            }

            /// <summary>Field number for the "claimed" field.</summary>
            public const int ClaimedFieldNumber = 3;
            private bool claimed_;
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Claimed {
              get { return claimed_; }
              set {
                claimed_ = value;
              }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override bool Equals(object other) {
              return Equals(other as Mission);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Equals(Mission other) {
              if (ReferenceEquals(other, null)) {
                return false;
              }
              if (ReferenceEquals(other, this)) {
                return true;
              }
              if (!object.Equals(Reward, other.Reward)) return false;
              if (Completed != other.Completed) return false;
              if (Claimed != other.Claimed) return false;
              return Equals(_unknownFields, other._unknownFields);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override int GetHashCode() {
              int hash = 1;
              if (reward_ != null) hash ^= Reward.GetHashCode();
              // Each flag adds to the hash only when true, so a mission with both false hashes the
              // same as one with only Reward set.
              if (Completed != false) hash ^= Completed.GetHashCode();
              if (Claimed != false) hash ^= Claimed.GetHashCode();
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
              if (reward_ != null) {
                output.WriteRawTag(10);
                output.WriteMessage(Reward);
              }
              if (Completed != false) {
                // Tag 16 is field 2 with wire type 0: 2 * 8 = 16.
                output.WriteRawTag(16);
                output.WriteBool(Completed);
              }
              if (Claimed != false) {
                output.WriteRawTag(24);
                output.WriteBool(Claimed);
              }
              if (_unknownFields != null) {
                _unknownFields.WriteTo(output);
              }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CalculateSize() {
              int size = 0;
              if (reward_ != null) {
                size += 1 + pb::CodedOutputStream.ComputeMessageSize(Reward);
              }
              // Each true flag costs 2 bytes, so a mission with both set and no reward is 4 bytes.
              if (Completed != false) {
                size += 1 + 1;
              }
              if (Claimed != false) {
                size += 1 + 1;
              }
              if (_unknownFields != null) {
                size += _unknownFields.CalculateSize();
              }
              return size;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void MergeFrom(Mission other) {
              if (other == null) {
                return;
              }
              if (other.reward_ != null) {
                if (reward_ == null) {
                  reward_ = new global::CynoNix.Spelldust.V1.Store.ItemBundle();
                }
                Reward.MergeFrom(other.Reward);
              }
              // Merging never turns a flag off: a false source flag leaves the target unchanged.
              if (other.Completed != false) {
                Completed = other.Completed;
              }
              if (other.Claimed != false) {
                Claimed = other.Claimed;
              }
              _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void MergeFrom(pb::CodedInputStream input) {
              uint tag;
              while ((tag = input.ReadTag()) != 0) {
                switch(tag) {
                  default:
                    _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
                    break;
                  case 10: {
                    if (reward_ == null) {
                      reward_ = new global::CynoNix.Spelldust.V1.Store.ItemBundle();
                    }
                    input.ReadMessage(reward_);
                    break;
                  }
                  // Tags 16 and 24 both hold varints; a flag sent with any other wire type falls
                  // to the default branch and is kept as unknown.
                  case 16: {
                    Completed = input.ReadBool();
                    break;
                  }
                  case 24: {
                    Claimed = input.ReadBool();
                    break;
                  }
                }
              }
            }
          }

        }
        #endregion
      }

      /// <summary>
      /// In-app purchase transaction.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed partial class Transaction : pb::IMessage<Transaction> {
        private static readonly pb::MessageParser<Transaction> _parser = new pb::MessageParser<Transaction>(() => new Transaction());
        private pb::UnknownFieldSet _unknownFields;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static pb::MessageParser<Transaction> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static pbr::MessageDescriptor Descriptor {
          // Index 4 in UserStore's nested types identifies the transaction message.
          get { return global::CynoNix.Spelldust.V1.Store.UserStore.Descriptor.NestedTypes[4]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
          get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public Transaction() {
          OnConstruction();
        }

        partial void OnConstruction();

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public Transaction(Transaction other) : this() {
          // ByteString is immutable, so assigning it shares the same bytes safely and still gives
          // an independent copy.
          request_ = other.request_;
          response_ = other.response_;
          _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public Transaction Clone() {
          return new Transaction(this);
        }

        /// <summary>Field number for the "request" field.</summary>
        public const int RequestFieldNumber = 1;
        /// <summary>
        /// Opaque byte payload; this class neither reads nor checks its contents.
        /// </summary>
        private pb::ByteString request_ = pb::ByteString.Empty;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public pb::ByteString Request {
          get { return request_; }
          set {
            request_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }

        /// <summary>Field number for the "response" field.</summary>
        public const int ResponseFieldNumber = 2;
        private pb::ByteString response_ = pb::ByteString.Empty;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public pb::ByteString Response {
          get { return response_; }
          set {
            response_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override bool Equals(object other) {
          return Equals(other as Transaction);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool Equals(Transaction other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          // ByteString equality compares the bytes, so two transactions with identical payloads in
          // separate buffers are equal.
          if (Request != other.Request) return false;
          if (Response != other.Response) return false;
          return Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetHashCode() {
          int hash = 1;
          // An empty payload counts as unset and adds nothing to the hash.
          if (Request.Length != 0) hash ^= Request.GetHashCode();
          if (Response.Length != 0) hash ^= Response.GetHashCode();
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
          // Tag 10 is field 1 with wire type 2; an empty Request writes nothing, so it reads back
          // as empty.
          if (Request.Length != 0) {
            output.WriteRawTag(10);
            output.WriteBytes(Request);
          }
          if (Response.Length != 0) {
            output.WriteRawTag(18);
            output.WriteBytes(Response);
          }
          if (_unknownFields != null) {
            _unknownFields.WriteTo(output);
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int CalculateSize() {
          int size = 0;
          // Each set payload costs one tag byte, a varint length and the bytes themselves.
          if (Request.Length != 0) {
            size += 1 + pb::CodedOutputStream.ComputeBytesSize(Request);
          }
          if (Response.Length != 0) {
            size += 1 + pb::CodedOutputStream.ComputeBytesSize(Response);
          }
          if (_unknownFields != null) {
            size += _unknownFields.CalculateSize();
          }
          return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void MergeFrom(Transaction other) {
          if (other == null) {
            return;
          }
          // Only non-empty source payloads overwrite, so merging a transaction with just a
          // Response keeps the target's Request.
          if (other.Request.Length != 0) {
            Request = other.Request;
          }
          if (other.Response.Length != 0) {
            Response = other.Response;
          }
          _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void MergeFrom(pb::CodedInputStream input) {
          uint tag;
          while ((tag = input.ReadTag()) != 0) {
            switch(tag) {
              default:
                _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
                break;
              case 10: {
                // Reads a length-prefixed block of bytes; a later tag 10 replaces an earlier one.
                Request = input.ReadBytes();
                break;
              }
              case 18: {
                Response = input.ReadBytes();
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
