/*
 * Defines protocol buffer messages for an in-game store. ItemsContainer holds an ordered list of
 * nested Item entries, a Refresh message, a version number and a hash string. Rewards pairs a
 * RewardTypeEnum value with a list of ItemBundle messages. Each class writes itself with WriteTo
 * and CalculateSize and reads with MergeFrom(CodedInputStream), and its static Parser hands the
 * library a fresh empty instance to fill. Item keeps two oneof groups, each stored as an object
 * field plus a case enum that every accessor checks. Unrecognised tags are kept in an
 * UnknownFieldSet and written back out, so such data passes through unchanged.
 */
namespace CynoNix.Spelldust.V1.Store {

  public sealed class ItemsContainer : Google.Protobuf.IMessage<ItemsContainer> {
    /// <summary>
    /// Stays null until a tag not handled by MergeFrom is read or merged in; WriteTo, CalculateSize
    /// and GetHashCode check for null before using it, so a message with no unknown data adds
    /// nothing to size or hash.
    /// </summary>
    private Google.Protobuf.UnknownFieldSet _unknownFields;

    public const int ItemsFieldNumber = 1;
    /// <summary>
    /// Readonly, so callers edit the list in place through Items rather than replacing it; the copy
    /// constructor is the only place that assigns a different list.
    /// </summary>
    private readonly Google.Protobuf.Collections.RepeatedField<ItemsContainer.Types.Item> items_ = new Google.Protobuf.Collections.RepeatedField<ItemsContainer.Types.Item>();


    public const int RefreshFieldNumber = 2;
    /// <summary>
    /// Null means the field is absent: WriteTo and CalculateSize skip it, and GetHashCode leaves it
    /// out.
    /// </summary>
    private Refresh refresh_;


    public const int VersionFieldNumber = 3;
    /// <summary>
    /// Zero is the default and is not written, so a receiver cannot tell an explicit 0 from a
    /// missing field.
    /// </summary>
    private uint version_;


    public const int HashFieldNumber = 4;
    /// <summary>
    /// Starts as the empty string and the setter rejects null, so Hash.Length can be read anywhere
    /// without a null check.
    /// </summary>
    private string hash_ = "";

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static Google.Protobuf.MessageParser<ItemsContainer> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static Google.Protobuf.Reflection.MessageDescriptor Descriptor {
      // Found by position in the file's reflection data, so the index must match the order in
      // which message types are registered there.
      get { return global::CynoNix.Spelldust.V1.Store.InGameStoreReflection.Descriptor.MessageTypes[5]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ItemsContainer() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ItemsContainer(ItemsContainer other) : this() {
      // Cloning a RepeatedField of messages also clones each Item, so the copy can be edited
      // without touching the source list.
      items_ = other.items_.Clone();
      // Refresh is cloned only when present, so an absent field stays null in the copy.
      refresh_ = other.refresh_ != null ? other.refresh_.Clone() : null;
      version_ = other.version_;
      // Strings are immutable, so sharing the reference needs no copy.
      hash_ = other.hash_;
      _unknownFields = Google.Protobuf.UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ItemsContainer Clone() {
      return new ItemsContainer(this);
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Google.Protobuf.Collections.RepeatedField<ItemsContainer.Types.Item> Items {
      get { return items_; }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Refresh Refresh {
      get { return refresh_; }
      set {
        refresh_ = value;
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Version {
      get { return version_; }
      set {
        version_ = value;
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Hash {
      get { return hash_; }
      set {
        hash_ = Google.Protobuf.ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ItemsContainer);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ItemsContainer other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // RepeatedField equality compares element by element in order, so the same items in a
      // different order make the containers unequal.
      if(!items_.Equals(other.items_)) return false;
      // The static object.Equals treats two null Refresh values as equal and otherwise defers to
      // Refresh.Equals.
      if (!object.Equals(Refresh, other.Refresh)) return false;
      if (Version != other.Version) return false;
      if (Hash != other.Hash) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in each field's hash; fields at their default are skipped, matching
      // what WriteTo omits, so equal messages produce the same value.
      int hash = 1;
      hash ^= items_.GetHashCode();
      if (refresh_ != null) hash ^= Refresh.GetHashCode();
      if (Version != 0) hash ^= Version.GetHashCode();
      if (Hash.Length != 0) hash ^= Hash.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(Google.Protobuf.CodedOutputStream output) {
      // The codec writes each Item under tag 10, which is field 1 shifted left three bits with
      // wire type 2 for length-delimited data; an empty list writes nothing.
      items_.WriteTo(output, _repeated_items_codec);
      if (refresh_ != null) {
        // 18 is field 2 with wire type 2; WriteMessage puts the length prefix before the nested
        // bytes.
        output.WriteRawTag(18);
        output.WriteMessage(Refresh);
      }
      if (Version != 0) {
        // 24 is field 3 with wire type 0, a varint.
        output.WriteRawTag(24);
        output.WriteUInt32(Version);
      }
      if (Hash.Length != 0) {
        // 34 is field 4, a length-delimited UTF-8 string.
        output.WriteRawTag(34);
        output.WriteString(Hash);
      }
      if (_unknownFields != null) {
        // Unknown fields go out last, after every known field.
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must match WriteTo byte for byte, because the library uses this size for the length prefix
      // when this message is nested inside another. Each present field costs one tag byte, since
      // field numbers below 16 fit in a one-byte tag, plus its encoded value.
      int size = 0;
      size += items_.CalculateSize(_repeated_items_codec);
      if (refresh_ != null) {
        size += 1 + Google.Protobuf.CodedOutputStream.ComputeMessageSize(Refresh);
      }
      if (Version != 0) {
        // Example: Version 300 needs two varint bytes, so the field adds 1 + 2 = 3.
        size += 1 + Google.Protobuf.CodedOutputStream.ComputeUInt32Size(Version);
      }
      if (Hash.Length != 0) {
        // Example: a Hash of abc adds 1 tag byte, 1 length byte and 3 data bytes, 5 in all.
        size += 1 + Google.Protobuf.CodedOutputStream.ComputeStringSize(Hash);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ItemsContainer other) {
      // A null source is ignored instead of raising an error.
      if (other == null) {
        return;
      }
      // Items from other are appended after the existing ones; nothing is deduplicated or matched.
      items_.Add(other.items_);
      // Refresh is merged field by field into the existing message, which is created first when
      // absent, rather than being replaced.
      if (other.refresh_ != null) {
        if (refresh_ == null) {
          refresh_ = new Refresh();
        }
        Refresh.MergeFrom(other.Refresh);
      }
      // Zero and empty values in the source count as unset, so a merge never resets Version or
      // Hash to their defaults.
      if (other.Version != 0) {
        Version = other.Version;
      }
      if (other.Hash.Length != 0) {
        Hash = other.Hash;
      }
      _unknownFields = Google.Protobuf.UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Google.Protobuf.CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or of a nested message's limit, which ends the
      // loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any tag not listed below is stored as unknown so a later WriteTo reproduces it. This
            // includes a known field number that arrives with an unexpected wire type, because
            // cases match whole tag values.
            _unknownFields = Google.Protobuf.UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            // Each tag 10 appends one Item, so entries accumulate across the stream and across
            // repeated MergeFrom calls.
            items_.AddEntriesFrom(input, _repeated_items_codec);
            break;
          }
          case 18: {
            // A second Refresh occurrence merges into the first, following protobuf rules for
            // repeated embedded messages.
            if (refresh_ == null) {
              refresh_ = new Refresh();
            }
            input.ReadMessage(refresh_);
            break;
          }
          case 24: {
            // For scalar fields the last value read wins.
            Version = input.ReadUInt32();
            break;
          }
          case 34: {
            Hash = input.ReadString();
            break;
          }
        }
      }
    }

    /// <summary>
    /// Factory behind Parser; every parse starts from an empty container.
    /// </summary>
    private static readonly Google.Protobuf.MessageParser<ItemsContainer> _parser = new Google.Protobuf.MessageParser<ItemsContainer>(() => new ItemsContainer());
    /// <summary>
    /// Tag 10 ties this codec to field 1, so list writes and reads use the same tag as the case in
    /// MergeFrom.
    /// </summary>
    private static readonly Google.Protobuf.FieldCodec<ItemsContainer.Types.Item> _repeated_items_codec
        = Google.Protobuf.FieldCodec.ForMessage(10, ItemsContainer.Types.Item.Parser);

    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static class Types {
      /// <summary>
      /// One store entry: at most one of Bundle, SpecificItem or RandomItem, a Guid byte string, a
      /// SummonerLevel number and at most one availability value.
      /// </summary>
      public sealed class Item : Google.Protobuf.IMessage<Item> {
        private Google.Protobuf.UnknownFieldSet _unknownFields;

        /// <summary>
        /// Holds whichever message itemCase_ names. The two must change together, because the
        /// getters cast item_ only after checking the case.
        /// </summary>
        object item_;
        /// <summary>Enum of possible cases for the "item" oneof.</summary>
        public enum ItemOneofCase {
          None = 0,
          Bundle = 1,
          SpecificItem = 2,
          RandomItem = 3,
        }
        private ItemOneofCase itemCase_ = ItemOneofCase.None;

        public const int BundleFieldNumber = 1;

        public const int SpecificItemFieldNumber = 2;

        public const int RandomItemFieldNumber = 3;

        public const int GuidFieldNumber = 4;
        /// <summary>
        /// Defaults to ByteString.Empty and is never null; an empty value is treated as absent on
        /// the wire.
        /// </summary>
        private Google.Protobuf.ByteString guid_ = Google.Protobuf.ByteString.Empty;


        public const int SummonerLevelFieldNumber = 5;
        private uint summonerLevel_;

        /// <summary>
        /// Holds a boxed long for the selected availability case, or null when none is set.
        /// </summary>
        object availability_;
        /// <summary>Enum of possible cases for the "availability" oneof.</summary>
        public enum AvailabilityOneofCase {
          None = 0,
          AvailableForSinceRegistration = 6,
          AvailableAfterRegistration = 7,
        }
        private AvailabilityOneofCase availabilityCase_ = AvailabilityOneofCase.None;

        public const int AvailableForSinceRegistrationFieldNumber = 6;

        public const int AvailableAfterRegistrationFieldNumber = 7;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static Google.Protobuf.MessageParser<Item> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static Google.Protobuf.Reflection.MessageDescriptor Descriptor {
          // Taken as the first nested type of the ItemsContainer descriptor.
          get { return global::CynoNix.Spelldust.V1.Store.ItemsContainer.Descriptor.NestedTypes[0]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor {
          get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public Item() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public Item(Item other) : this() {
          // ByteString is immutable, so sharing the reference needs no copy.
          guid_ = other.guid_;
          summonerLevel_ = other.summonerLevel_;
          // Only the selected member is cloned, and assigning it through its setter also sets
          // itemCase_ to match.
          switch (other.ItemCase) {
            case ItemOneofCase.Bundle:
              Bundle = other.Bundle.Clone();
              break;
            case ItemOneofCase.SpecificItem:
              SpecificItem = other.SpecificItem.Clone();
              break;
            case ItemOneofCase.RandomItem:
              RandomItem = other.RandomItem.Clone();
              break;
          }

          // Availability values are longs and copy by value; the setter records which case is
          // selected.
          switch (other.AvailabilityCase) {
            case AvailabilityOneofCase.AvailableForSinceRegistration:
              AvailableForSinceRegistration = other.AvailableForSinceRegistration;
              break;
            case AvailabilityOneofCase.AvailableAfterRegistration:
              AvailableAfterRegistration = other.AvailableAfterRegistration;
              break;
          }

          _unknownFields = Google.Protobuf.UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public Item Clone() {
          return new Item(this);
        }


        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public ItemBundle Bundle {
          // Returns null instead of throwing when another case is selected, so callers check
          // ItemCase or null before use.
          get { return itemCase_ == ItemOneofCase.Bundle ? (ItemBundle) item_ : null; }
          set {
            // Setting a member replaces whatever member was held before. Assigning null clears the
            // whole oneof, even when a different member was selected.
            item_ = value;
            itemCase_ = value == null ? ItemOneofCase.None : ItemOneofCase.Bundle;
          }
        }


        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public SpecificItem SpecificItem {
          get { return itemCase_ == ItemOneofCase.SpecificItem ? (SpecificItem) item_ : null; }
          set {
            item_ = value;
            itemCase_ = value == null ? ItemOneofCase.None : ItemOneofCase.SpecificItem;
          }
        }


        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public RandomItem RandomItem {
          get { return itemCase_ == ItemOneofCase.RandomItem ? (RandomItem) item_ : null; }
          set {
            item_ = value;
            itemCase_ = value == null ? ItemOneofCase.None : ItemOneofCase.RandomItem;
          }
        }


        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public Google.Protobuf.ByteString Guid {
          get { return guid_; }
          set {
            guid_ = Google.Protobuf.ProtoPreconditions.CheckNotNull(value, "value");
          }
        }


        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public uint SummonerLevel {
          get { return summonerLevel_; }
          set {
            summonerLevel_ = value;
          }
        }


        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public long AvailableForSinceRegistration {
          // Reads 0 when the other case or none is selected, so a 0 alone does not show which case
          // is set.
          get { return availabilityCase_ == AvailabilityOneofCase.AvailableForSinceRegistration ? (long) availability_ : 0L; }
          set {
            // Unlike the message members, setting 0 still selects this case, and WriteTo will then
            // write an explicit 0.
            availability_ = value;
            availabilityCase_ = AvailabilityOneofCase.AvailableForSinceRegistration;
          }
        }


        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public long AvailableAfterRegistration {
          // Same rules as AvailableForSinceRegistration, for field 7.
          get { return availabilityCase_ == AvailabilityOneofCase.AvailableAfterRegistration ? (long) availability_ : 0L; }
          set {
            availability_ = value;
            availabilityCase_ = AvailabilityOneofCase.AvailableAfterRegistration;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public ItemOneofCase ItemCase {
          get { return itemCase_; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void ClearItem() {
          // Resets both the case and the stored object, so item_ no longer keeps the old member.
          itemCase_ = ItemOneofCase.None;
          item_ = null;
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public AvailabilityOneofCase AvailabilityCase {
          get { return availabilityCase_; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void ClearAvailability() {
          // Clears both the availability case and the boxed value together.
          availabilityCase_ = AvailabilityOneofCase.None;
          availability_ = null;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other) {
          return Equals(other as Item);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(Item other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          // Getters return null or 0 for unselected members, so these comparisons cannot tell an
          // explicit 0 from no availability; the case checks below settle that.
          if (!object.Equals(Bundle, other.Bundle)) return false;
          if (!object.Equals(SpecificItem, other.SpecificItem)) return false;
          if (!object.Equals(RandomItem, other.RandomItem)) return false;
          if (Guid != other.Guid) return false;
          if (SummonerLevel != other.SummonerLevel) return false;
          if (AvailableForSinceRegistration != other.AvailableForSinceRegistration) return false;
          if (AvailableAfterRegistration != other.AvailableAfterRegistration) return false;
          if (ItemCase != other.ItemCase) return false;
          if (AvailabilityCase != other.AvailabilityCase) return false;
          return Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode() {
          int hash = 1;
          // Only the selected members contribute, and the case numbers are mixed in below.
          if (itemCase_ == ItemOneofCase.Bundle) hash ^= Bundle.GetHashCode();
          if (itemCase_ == ItemOneofCase.SpecificItem) hash ^= SpecificItem.GetHashCode();
          if (itemCase_ == ItemOneofCase.RandomItem) hash ^= RandomItem.GetHashCode();
          if (Guid.Length != 0) hash ^= Guid.GetHashCode();
          if (SummonerLevel != 0) hash ^= SummonerLevel.GetHashCode();
          if (availabilityCase_ == AvailabilityOneofCase.AvailableForSinceRegistration) hash ^= AvailableForSinceRegistration.GetHashCode();
          if (availabilityCase_ == AvailabilityOneofCase.AvailableAfterRegistration) hash ^= AvailableAfterRegistration.GetHashCode();
          // Mixing in the cases separates equal values under different cases. Example:
          // availability 5 under case 6 gives 1 ^ 5 ^ 6 = 2, while under case 7 it gives 1 ^ 5 ^ 7
          // = 3.
          hash ^= (int) itemCase_;
          hash ^= (int) availabilityCase_;
          if (_unknownFields != null) {
            hash ^= _unknownFields.GetHashCode();
          }
          return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override string ToString() {
          return Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void WriteTo(Google.Protobuf.CodedOutputStream output) {
          // Fields are written in field-number order: oneof messages 1 to 3 under tags 10, 18 and
          // 26, then Guid as bytes under 34 and SummonerLevel as a varint under 40.
          if (itemCase_ == ItemOneofCase.Bundle) {
            output.WriteRawTag(10);
            output.WriteMessage(Bundle);
          }
          if (itemCase_ == ItemOneofCase.SpecificItem) {
            output.WriteRawTag(18);
            output.WriteMessage(SpecificItem);
          }
          if (itemCase_ == ItemOneofCase.RandomItem) {
            output.WriteRawTag(26);
            output.WriteMessage(RandomItem);
          }
          if (Guid.Length != 0) {
            output.WriteRawTag(34);
            output.WriteBytes(Guid);
          }
          if (SummonerLevel != 0) {
            output.WriteRawTag(40);
            output.WriteUInt32(SummonerLevel);
          }
          // Availability is written whenever its case is selected, even for 0; tags 48 and 56 are
          // fields 6 and 7 with varint wire type.
          if (availabilityCase_ == AvailabilityOneofCase.AvailableForSinceRegistration) {
            output.WriteRawTag(48);
            output.WriteInt64(AvailableForSinceRegistration);
          }
          if (availabilityCase_ == AvailabilityOneofCase.AvailableAfterRegistration) {
            output.WriteRawTag(56);
            output.WriteInt64(AvailableAfterRegistration);
          }
          if (_unknownFields != null) {
            _unknownFields.WriteTo(output);
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize() {
          int size = 0;
          // Each branch mirrors one in WriteTo, and a change to one must be made in the other, or
          // enclosing length prefixes will disagree with the bytes written.
          if (itemCase_ == ItemOneofCase.Bundle) {
            size += 1 + Google.Protobuf.CodedOutputStream.ComputeMessageSize(Bundle);
          }
          if (itemCase_ == ItemOneofCase.SpecificItem) {
            size += 1 + Google.Protobuf.CodedOutputStream.ComputeMessageSize(SpecificItem);
          }
          if (itemCase_ == ItemOneofCase.RandomItem) {
            size += 1 + Google.Protobuf.CodedOutputStream.ComputeMessageSize(RandomItem);
          }
          if (Guid.Length != 0) {
            size += 1 + Google.Protobuf.CodedOutputStream.ComputeBytesSize(Guid);
          }
          if (SummonerLevel != 0) {
            size += 1 + Google.Protobuf.CodedOutputStream.ComputeUInt32Size(SummonerLevel);
          }
          if (availabilityCase_ == AvailabilityOneofCase.AvailableForSinceRegistration) {
            // A negative long always takes ten varint bytes, so a value of -1 makes this field 11
            // bytes.
            size += 1 + Google.Protobuf.CodedOutputStream.ComputeInt64Size(AvailableForSinceRegistration);
          }
          if (availabilityCase_ == AvailabilityOneofCase.AvailableAfterRegistration) {
            size += 1 + Google.Protobuf.CodedOutputStream.ComputeInt64Size(AvailableAfterRegistration);
          }
          if (_unknownFields != null) {
            size += _unknownFields.CalculateSize();
          }
          return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(Item other) {
          if (other == null) {
            return;
          }
          // Guid and SummonerLevel are overwritten only by non-default source values.
          if (other.Guid.Length != 0) {
            Guid = other.Guid;
          }
          if (other.SummonerLevel != 0) {
            SummonerLevel = other.SummonerLevel;
          }
          // When the target already holds the same member, the source merges into it. Otherwise
          // the getter returns null, so a new instance replaces the other member and the source
          // merges into that.
          switch (other.ItemCase) {
            case ItemOneofCase.Bundle:
              if (Bundle == null) {
                Bundle = new ItemBundle();
              }
              Bundle.MergeFrom(other.Bundle);
              break;
            case ItemOneofCase.SpecificItem:
              if (SpecificItem == null) {
                SpecificItem = new SpecificItem();
              }
              SpecificItem.MergeFrom(other.SpecificItem);
              break;
            case ItemOneofCase.RandomItem:
              if (RandomItem == null) {
                RandomItem = new RandomItem();
              }
              RandomItem.MergeFrom(other.RandomItem);
              break;
          }

          // Availability is replaced, not merged, and the case switches to the source's; a source
          // with no availability leaves the target unchanged.
          switch (other.AvailabilityCase) {
            case AvailabilityOneofCase.AvailableForSinceRegistration:
              AvailableForSinceRegistration = other.AvailableForSinceRegistration;
              break;
            case AvailabilityOneofCase.AvailableAfterRegistration:
              AvailableAfterRegistration = other.AvailableAfterRegistration;
              break;
          }

          _unknownFields = Google.Protobuf.UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(Google.Protobuf.CodedInputStream input) {
          uint tag;
          while ((tag = input.ReadTag()) != 0) {
            switch(tag) {
              default:
                _unknownFields = Google.Protobuf.UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
                break;
              case 10: {
                // The builder is first filled from the current bundle, if one is selected, and
                // then from the stream. Repeated occurrences of field 1 therefore merge, while a
                // different member selected earlier is dropped.
                ItemBundle subBuilder = new ItemBundle();
                if (itemCase_ == ItemOneofCase.Bundle) {
                  subBuilder.MergeFrom(Bundle);
                }
                input.ReadMessage(subBuilder);
                Bundle = subBuilder;
                break;
              }
              case 18: {
                SpecificItem subBuilder = new SpecificItem();
                if (itemCase_ == ItemOneofCase.SpecificItem) {
                  subBuilder.MergeFrom(SpecificItem);
                }
                input.ReadMessage(subBuilder);
                SpecificItem = subBuilder;
                break;
              }
              case 26: {
                RandomItem subBuilder = new RandomItem();
                if (itemCase_ == ItemOneofCase.RandomItem) {
                  subBuilder.MergeFrom(RandomItem);
                }
                input.ReadMessage(subBuilder);
                RandomItem = subBuilder;
                break;
              }
              case 34: {
                // Guid is replaced by each occurrence; bytes are not appended.
                Guid = input.ReadBytes();
                break;
              }
              case 40: {
                SummonerLevel = input.ReadUInt32();
                break;
              }
              case 48: {
                // Reading field 7 after field 6, or the reverse, switches the case, so the last
                // availability field in the stream wins.
                AvailableForSinceRegistration = input.ReadInt64();
                break;
              }
              case 56: {
                AvailableAfterRegistration = input.ReadInt64();
                break;
              }
            }
          }
        }

        /// <summary>
        /// Factory behind Parser; every parse starts from an empty Item.
        /// </summary>
        private static readonly Google.Protobuf.MessageParser<Item> _parser = new Google.Protobuf.MessageParser<Item>(() => new Item());
      }

    }
    #endregion

  }

  /// <summary>
  /// Pairs one RewardTypeEnum value with an ordered list of ItemBundle messages.
  /// </summary>
  public sealed class Rewards : Google.Protobuf.IMessage<Rewards> {
    private Google.Protobuf.UnknownFieldSet _unknownFields;

    public const int TypeFieldNumber = 1;
    /// <summary>
    /// InvalidReward is the starting value and counts as unset when writing, sizing, hashing and
    /// merging.
    /// </summary>
    private global::CynoNix.Spelldust.V1.RewardTypeEnum type_ = global::CynoNix.Spelldust.V1.RewardTypeEnum.InvalidReward;


    public const int RewardFieldNumber = 2;
    /// <summary>
    /// Readonly, so callers edit the list through Reward; only the copy constructor assigns a
    /// different list.
    /// </summary>
    private readonly Google.Protobuf.Collections.RepeatedField<global::CynoNix.Spelldust.V1.Store.ItemBundle> reward_ = new Google.Protobuf.Collections.RepeatedField<global::CynoNix.Spelldust.V1.Store.ItemBundle>();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static Google.Protobuf.MessageParser<Rewards> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static Google.Protobuf.Reflection.MessageDescriptor Descriptor {
      // Found by position in the file's reflection data, like ItemsContainer's descriptor.
      get { return global::CynoNix.Spelldust.V1.Store.InGameStoreReflection.Descriptor.MessageTypes[6]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Rewards() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Rewards(Rewards other) : this() {
      type_ = other.type_;
      // Cloning the list also clones each ItemBundle, so the copy can be edited without touching
      // the source.
      reward_ = other.reward_.Clone();
      _unknownFields = Google.Protobuf.UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Rewards Clone() {
      return new Rewards(this);
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::CynoNix.Spelldust.V1.RewardTypeEnum Type {
      get { return type_; }
      set {
        type_ = value;
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Google.Protobuf.Collections.RepeatedField<global::CynoNix.Spelldust.V1.Store.ItemBundle> Reward {
      get { return reward_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Rewards);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Rewards other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Type != other.Type) return false;
      // Bundles are compared in order, so reordering them makes two messages unequal.
      if(!reward_.Equals(other.reward_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // InvalidReward is the default and is never written, so it is skipped here as in WriteTo.
      if (Type != global::CynoNix.Spelldust.V1.RewardTypeEnum.InvalidReward) hash ^= Type.GetHashCode();
      hash ^= reward_.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(Google.Protobuf.CodedOutputStream output) {
      if (Type != global::CynoNix.Spelldust.V1.RewardTypeEnum.InvalidReward) {
        // Tag 8 is field 1 as a varint; the enum goes out as its integer value.
        output.WriteRawTag(8);
        output.WriteEnum((int) Type);
      }
      // Each bundle is written under tag 18, field 2 length-delimited; an empty list writes
      // nothing.
      reward_.WriteTo(output, _repeated_reward_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Type != global::CynoNix.Spelldust.V1.RewardTypeEnum.InvalidReward) {
        // The enum is sized as its integer varint plus one tag byte.
        size += 1 + Google.Protobuf.CodedOutputStream.ComputeEnumSize((int) Type);
      }
      size += reward_.CalculateSize(_repeated_reward_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Rewards other) {
      if (other == null) {
        return;
      }
      if (other.Type != global::CynoNix.Spelldust.V1.RewardTypeEnum.InvalidReward) {
        Type = other.Type;
      }
      // Bundles are appended. Type is replaced only when the source is not InvalidReward.
      reward_.Add(other.reward_);
      _unknownFields = Google.Protobuf.UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Google.Protobuf.CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            _unknownFields = Google.Protobuf.UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            // The integer is cast straight to the enum, so a number with no named member is kept
            // as that number rather than rejected.
            type_ = (global::CynoNix.Spelldust.V1.RewardTypeEnum) input.ReadEnum();
            break;
          }
          case 18: {
            // Each tag 18 appends one bundle, so repeated occurrences accumulate.
            reward_.AddEntriesFrom(input, _repeated_reward_codec);
            break;
          }
        }
      }
    }

    /// <summary>
    /// Factory behind Parser; every parse starts from an empty Rewards.
    /// </summary>
    private static readonly Google.Protobuf.MessageParser<Rewards> _parser = new Google.Protobuf.MessageParser<Rewards>(() => new Rewards());
    /// <summary>
    /// Tag 18 ties this codec to field 2, matching the case in MergeFrom.
    /// </summary>
    private static readonly Google.Protobuf.FieldCodec<global::CynoNix.Spelldust.V1.Store.ItemBundle> _repeated_reward_codec
        = Google.Protobuf.FieldCodec.ForMessage(18, global::CynoNix.Spelldust.V1.Store.ItemBundle.Parser);

  }

}
