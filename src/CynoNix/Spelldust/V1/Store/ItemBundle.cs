/*
 * Defines the ItemBundle protocol buffer message and its nested Item message, each with copying,
 * equality, hashing, size and binary read/write members built on the Google.Protobuf library.
 * Bytes come in through Parser or MergeFrom(CodedInputStream), which switch on each wire tag and
 * route the value to a property, a list or the unknown-field set. WriteTo emits the set fields in
 * field-number order, and CalculateSize must count exactly those bytes. ItemBundle keeps a
 * "resource" oneof (Asset string or Image bytes) in one shared object plus a case marker. Each
 * Item has its own "item" oneof (SpecificItem or RandomItem) and a float Chance.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace CynoNix.Spelldust.V1.Store {

#region Messages
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public sealed partial class ItemBundle : pb::IMessage<ItemBundle> {
  /// <summary>
  /// The shared parser creates each message with the parameterless constructor and then fills it
  /// through MergeFrom(CodedInputStream).
  /// </summary>
  private static readonly pb::MessageParser<ItemBundle> _parser = new pb::MessageParser<ItemBundle>(() => new ItemBundle());
  /// <summary>
  /// Holds fields read with tags this class does not match; it stays null until one arrives, and
  /// WriteTo and CalculateSize add it after the known fields so it survives a round trip.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<ItemBundle> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // The descriptor is found by position, so index 1 must match ItemBundle's place among the
    // top-level messages of the InGameStoreReflection file descriptor.
    get { return global::CynoNix.Spelldust.V1.Store.InGameStoreReflection.Descriptor.MessageTypes[1]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ItemBundle() {
  }

  /// <summary>
  /// Deep copy: strings and ByteString are immutable and shared, while Cost and the Items list with
  /// its messages are cloned, so edits on the copy do not reach the original.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ItemBundle(ItemBundle other) : this() {
    name_ = other.name_;
    identifier_ = other.identifier_;
    realStoreIdentifier_ = other.realStoreIdentifier_;
    uniqueIdentifier_ = other.uniqueIdentifier_;
    cost_ = other.cost_ != null ? other.cost_.Clone() : null;
    description_ = other.description_;
    bought_ = other.bought_;
    items_ = other.items_.Clone();
    maxItems_ = other.maxItems_;
    validUntil_ = other.validUntil_;
    // The oneof is copied through its property setter so resourceCase_ is set along with
    // resource_; when the source case is None nothing is copied and the new message stays None.
    switch (other.ResourceCase) {
      case ResourceOneofCase.Asset:
        Asset = other.Asset;
        break;
      case ResourceOneofCase.Image:
        Image = other.Image;
        break;
    }

    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ItemBundle Clone() {
    // Returns a deep copy made by the copy constructor.
    return new ItemBundle(this);
  }

  /// <summary>Field number for the "name" field.</summary>
  public const int NameFieldNumber = 1;
  private string name_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string Name {
    get { return name_; }
    set {
      // Setting null throws ArgumentNullException; an unset string is the empty string, which
      // WriteTo skips.
      name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "identifier" field.</summary>
  public const int IdentifierFieldNumber = 2;
  /// <summary>
  /// The enum starts at 0, the proto3 default, which WriteTo, CalculateSize and GetHashCode treat
  /// as not set.
  /// </summary>
  private global::CynoNix.Spelldust.V1.ItemIdentifier identifier_ = 0;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::CynoNix.Spelldust.V1.ItemIdentifier Identifier {
    get { return identifier_; }
    set {
      identifier_ = value;
    }
  }

  /// <summary>Field number for the "realStoreIdentifier" field.</summary>
  public const int RealStoreIdentifierFieldNumber = 3;
  private string realStoreIdentifier_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string RealStoreIdentifier {
    get { return realStoreIdentifier_; }
    set {
      realStoreIdentifier_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "uniqueIdentifier" field.</summary>
  public const int UniqueIdentifierFieldNumber = 10;
  private string uniqueIdentifier_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string UniqueIdentifier {
    get { return uniqueIdentifier_; }
    set {
      uniqueIdentifier_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "cost" field.</summary>
  public const int CostFieldNumber = 4;
  /// <summary>
  /// Null means no cost was received; unlike the string properties this setter accepts null, and
  /// WriteTo then omits field 4.
  /// </summary>
  private global::CynoNix.Spelldust.V1.Store.Cost cost_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::CynoNix.Spelldust.V1.Store.Cost Cost {
    get { return cost_; }
    set {
      cost_ = value;
    }
  }

  /// <summary>Field number for the "description" field.</summary>
  public const int DescriptionFieldNumber = 5;
  private string description_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string Description {
    get { return description_; }
    set {
      description_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "bought" field.</summary>
  public const int BoughtFieldNumber = 6;
  private bool bought_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Bought {
    get { return bought_; }
    set {
      bought_ = value;
    }
  }

  /// <summary>Field number for the "asset" field.</summary>
  public const int AssetFieldNumber = 7;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string Asset {
    // Asset and Image share resource_; reading Asset while Image or nothing is set returns the
    // empty string instead of failing the cast.
    get { return resourceCase_ == ResourceOneofCase.Asset ? (string) resource_ : ""; }
    set {
      // Assigning Asset replaces any Image held in resource_, since the oneof keeps one value at a
      // time; null is rejected.
      resource_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      resourceCase_ = ResourceOneofCase.Asset;
    }
  }

  /// <summary>Field number for the "image" field.</summary>
  public const int ImageFieldNumber = 8;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pb::ByteString Image {
    // Returns ByteString.Empty when the oneof holds an Asset or nothing.
    get { return resourceCase_ == ResourceOneofCase.Image ? (pb::ByteString) resource_ : pb::ByteString.Empty; }
    set {
      resource_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      resourceCase_ = ResourceOneofCase.Image;
    }
  }

  /// <summary>Field number for the "items" field.</summary>
  public const int ItemsFieldNumber = 9;
  /// <summary>
  /// 74 is the wire tag for field 9 with wire type 2 (9 &lt;&lt; 3 | 2 = 74); each Item is written
  /// as its own length-prefixed record under this tag.
  /// </summary>
  private static readonly pb::FieldCodec<global::CynoNix.Spelldust.V1.Store.ItemBundle.Types.Item> _repeated_items_codec
      = pb::FieldCodec.ForMessage(74, global::CynoNix.Spelldust.V1.Store.ItemBundle.Types.Item.Parser);
  /// <summary>
  /// Readonly and never null: callers change Items in place, since there is no setter to replace
  /// the list.
  /// </summary>
  private readonly pbc::RepeatedField<global::CynoNix.Spelldust.V1.Store.ItemBundle.Types.Item> items_ = new pbc::RepeatedField<global::CynoNix.Spelldust.V1.Store.ItemBundle.Types.Item>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<global::CynoNix.Spelldust.V1.Store.ItemBundle.Types.Item> Items {
    get { return items_; }
  }

  /// <summary>Field number for the "maxItems" field.</summary>
  public const int MaxItemsFieldNumber = 11;
  private uint maxItems_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint MaxItems {
    get { return maxItems_; }
    set {
      maxItems_ = value;
    }
  }

  /// <summary>Field number for the "validUntil" field.</summary>
  public const int ValidUntilFieldNumber = 12;
  private long validUntil_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public long ValidUntil {
    get { return validUntil_; }
    set {
      validUntil_ = value;
    }
  }

  /// <summary>
  /// Holds a string when the case is Asset or a ByteString when it is Image; the getters cast
  /// according to resourceCase_.
  /// </summary>
  private object resource_;
  /// <summary>Enum of possible cases for the "resource" oneof.</summary>
  public enum ResourceOneofCase {
    /// <summary>
    /// Case values equal the members' field numbers, with 0 for no value; GetHashCode folds this
    /// number into the hash.
    /// </summary>
    None = 0,
    Asset = 7,
    Image = 8,
  }
  private ResourceOneofCase resourceCase_ = ResourceOneofCase.None;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ResourceOneofCase ResourceCase {
    get { return resourceCase_; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearResource() {
    // Resets both the case and the stored object so the old value is not kept alive.
    resourceCase_ = ResourceOneofCase.None;
    resource_ = null;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as ItemBundle);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(ItemBundle other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Fields are compared through their properties, so an unset oneof member reads as "" or empty
    // bytes on both sides.
    if (Name != other.Name) return false;
    if (Identifier != other.Identifier) return false;
    if (RealStoreIdentifier != other.RealStoreIdentifier) return false;
    if (UniqueIdentifier != other.UniqueIdentifier) return false;
    // object.Equals handles null on either side: two null costs are equal, while one null and one
    // set are not.
    if (!object.Equals(Cost, other.Cost)) return false;
    if (Description != other.Description) return false;
    if (Bought != other.Bought) return false;
    if (Asset != other.Asset) return false;
    if (Image != other.Image) return false;
    // RepeatedField equality compares counts and then each element in order.
    if(!items_.Equals(other.items_)) return false;
    if (MaxItems != other.MaxItems) return false;
    if (ValidUntil != other.ValidUntil) return false;
    // Needed because the getters hide the case: an Asset set to "" and no resource at all both
    // read Asset as "" and Image as empty.
    if (ResourceCase != other.ResourceCase) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    // Each field is XORed in only when it differs from its default, matching Equals, where a
    // default value and an unset one compare equal.
    int hash = 1;
    if (Name.Length != 0) hash ^= Name.GetHashCode();
    if (Identifier != 0) hash ^= Identifier.GetHashCode();
    if (RealStoreIdentifier.Length != 0) hash ^= RealStoreIdentifier.GetHashCode();
    if (UniqueIdentifier.Length != 0) hash ^= UniqueIdentifier.GetHashCode();
    if (cost_ != null) hash ^= Cost.GetHashCode();
    if (Description.Length != 0) hash ^= Description.GetHashCode();
    if (Bought != false) hash ^= Bought.GetHashCode();
    if (resourceCase_ == ResourceOneofCase.Asset) hash ^= Asset.GetHashCode();
    if (resourceCase_ == ResourceOneofCase.Image) hash ^= Image.GetHashCode();
    hash ^= items_.GetHashCode();
    if (MaxItems != 0) hash ^= MaxItems.GetHashCode();
    if (ValidUntil != 0L) hash ^= ValidUntil.GetHashCode();
    // Separates messages whose oneof values read alike but whose cases differ, such as Asset ""
    // (case 7) against None (case 0).
    hash ^= (int) resourceCase_;
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    // Renders the message as JSON text for debugging output.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    // Each raw tag is (field number << 3) | wire type: 10 is field 1 length-delimited, 16 is field
    // 2 varint, 48 is field 6 varint, 58 is field 7 length-delimited. Fields equal to their
    // default are not written.
    if (Name.Length != 0) {
      output.WriteRawTag(10);
      output.WriteString(Name);
    }
    if (Identifier != 0) {
      output.WriteRawTag(16);
      output.WriteEnum((int) Identifier);
    }
    if (RealStoreIdentifier.Length != 0) {
      output.WriteRawTag(26);
      output.WriteString(RealStoreIdentifier);
    }
    if (cost_ != null) {
      output.WriteRawTag(34);
      output.WriteMessage(Cost);
    }
    if (Description.Length != 0) {
      output.WriteRawTag(42);
      output.WriteString(Description);
    }
    if (Bought != false) {
      output.WriteRawTag(48);
      output.WriteBool(Bought);
    }
    if (resourceCase_ == ResourceOneofCase.Asset) {
      output.WriteRawTag(58);
      output.WriteString(Asset);
    }
    if (resourceCase_ == ResourceOneofCase.Image) {
      output.WriteRawTag(66);
      output.WriteBytes(Image);
    }
    // Writes nothing for an empty list, otherwise one tag-74 record per Item.
    items_.WriteTo(output, _repeated_items_codec);
    // UniqueIdentifier has field number 10, so it is written after Items (field 9) to keep output
    // in field-number order, even though its property sits beside the other identifiers.
    if (UniqueIdentifier.Length != 0) {
      output.WriteRawTag(82);
      output.WriteString(UniqueIdentifier);
    }
    if (MaxItems != 0) {
      output.WriteRawTag(88);
      output.WriteUInt32(MaxItems);
    }
    if (ValidUntil != 0L) {
      output.WriteRawTag(96);
      output.WriteInt64(ValidUntil);
    }
    // Unknown fields are appended after all known fields.
    if (_unknownFields != null) {
      _unknownFields.WriteTo(output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    // Must count exactly the bytes WriteTo emits; each "1 +" is a one-byte tag, which holds
    // because every field number here is below 16.
    int size = 0;
    if (Name.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
    }
    if (Identifier != 0) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Identifier);
    }
    if (RealStoreIdentifier.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(RealStoreIdentifier);
    }
    if (UniqueIdentifier.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(UniqueIdentifier);
    }
    if (cost_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Cost);
    }
    if (Description.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Description);
    }
    if (Bought != false) {
      // A bool takes one tag byte plus one varint byte.
      size += 1 + 1;
    }
    if (resourceCase_ == ResourceOneofCase.Asset) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Asset);
    }
    if (resourceCase_ == ResourceOneofCase.Image) {
      size += 1 + pb::CodedOutputStream.ComputeBytesSize(Image);
    }
    // Includes the tag and length prefix of each Item.
    size += items_.CalculateSize(_repeated_items_codec);
    if (MaxItems != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(MaxItems);
    }
    if (ValidUntil != 0L) {
      size += 1 + pb::CodedOutputStream.ComputeInt64Size(ValidUntil);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(ItemBundle other) {
    // A null source leaves this message unchanged.
    if (other == null) {
      return;
    }
    // Scalars are copied only when the source value is not the default, so a merge cannot clear a
    // field: merging a source whose Name is "" keeps this message's Name.
    if (other.Name.Length != 0) {
      Name = other.Name;
    }
    if (other.Identifier != 0) {
      Identifier = other.Identifier;
    }
    if (other.RealStoreIdentifier.Length != 0) {
      RealStoreIdentifier = other.RealStoreIdentifier;
    }
    if (other.UniqueIdentifier.Length != 0) {
      UniqueIdentifier = other.UniqueIdentifier;
    }
    // Cost is merged field by field into the existing Cost, creating one first when needed,
    // instead of being replaced.
    if (other.cost_ != null) {
      if (cost_ == null) {
        cost_ = new global::CynoNix.Spelldust.V1.Store.Cost();
      }
      Cost.MergeFrom(other.Cost);
    }
    if (other.Description.Length != 0) {
      Description = other.Description;
    }
    if (other.Bought != false) {
      Bought = other.Bought;
    }
    // Items are appended, not replaced: merging a bundle with 2 items into one with 3 leaves 5.
    items_.Add(other.items_);
    if (other.MaxItems != 0) {
      MaxItems = other.MaxItems;
    }
    if (other.ValidUntil != 0L) {
      ValidUntil = other.ValidUntil;
    }
    // A set source case wins and replaces whichever member this message held; a source with None
    // leaves the resource untouched.
    switch (other.ResourceCase) {
      case ResourceOneofCase.Asset:
        Asset = other.Asset;
        break;
      case ResourceOneofCase.Image:
        Image = other.Image;
        break;
    }

    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // ReadTag returns 0 at the end of the input, which ends the loop.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Any tag not listed below, including a known field number arriving with another wire
          // type, is kept in _unknownFields instead of being dropped.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
          break;
        case 10: {
          Name = input.ReadString();
          break;
        }
        case 16: {
          // Assigns the field directly from the cast int, so numbers outside the declared
          // ItemIdentifier members are kept as they are.
          identifier_ = (global::CynoNix.Spelldust.V1.ItemIdentifier) input.ReadEnum();
          break;
        }
        case 26: {
          RealStoreIdentifier = input.ReadString();
          break;
        }
        case 34: {
          // A second Cost record merges into the Cost already read instead of replacing it.
          if (cost_ == null) {
            cost_ = new global::CynoNix.Spelldust.V1.Store.Cost();
          }
          input.ReadMessage(cost_);
          break;
        }
        case 42: {
          Description = input.ReadString();
          break;
        }
        case 48: {
          Bought = input.ReadBool();
          break;
        }
        // Later oneof records override earlier ones: reading Image after Asset leaves only Image
        // set.
        case 58: {
          Asset = input.ReadString();
          break;
        }
        case 66: {
          Image = input.ReadBytes();
          break;
        }
        case 74: {
          // Each tag-74 record adds one parsed Item to the end of the list.
          items_.AddEntriesFrom(input, _repeated_items_codec);
          break;
        }
        case 82: {
          UniqueIdentifier = input.ReadString();
          break;
        }
        case 88: {
          MaxItems = input.ReadUInt32();
          break;
        }
        case 96: {
          ValidUntil = input.ReadInt64();
          break;
        }
      }
    }
  }

  #region Nested types
  /// <summary>Container for nested types declared in the ItemBundle message type.</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static partial class Types {
    public sealed partial class Item : pb::IMessage<Item> {
      private static readonly pb::MessageParser<Item> _parser = new pb::MessageParser<Item>(() => new Item());
      private pb::UnknownFieldSet _unknownFields;

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public static pb::MessageParser<Item> Parser { get { return _parser; } }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public static pbr::MessageDescriptor Descriptor {
        // Item is the first nested type in ItemBundle's descriptor, so index 0 depends on that
        // order.
        get { return global::CynoNix.Spelldust.V1.Store.ItemBundle.Descriptor.NestedTypes[0]; }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      pbr::MessageDescriptor pb::IMessage.Descriptor {
        get { return Descriptor; }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public Item() {
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public Item(Item other) : this() {
        chance_ = other.chance_;
        // The oneof member is cloned, so the copy owns its own SpecificItem or RandomItem.
        switch (other.ItemCase) {
          case ItemOneofCase.SpecificItem:
            SpecificItem = other.SpecificItem.Clone();
            break;
          case ItemOneofCase.RandomItem:
            RandomItem = other.RandomItem.Clone();
            break;
        }

        _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public Item Clone() {
        return new Item(this);
      }

      /// <summary>Field number for the "specificItem" field.</summary>
      public const int SpecificItemFieldNumber = 1;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public global::CynoNix.Spelldust.V1.Store.SpecificItem SpecificItem {
        get { return itemCase_ == ItemOneofCase.SpecificItem ? (global::CynoNix.Spelldust.V1.Store.SpecificItem) item_ : null; }
        set {
          item_ = value;
          // Setting null returns the oneof to None; setting a value switches the case and drops
          // any RandomItem held in item_.
          itemCase_ = value == null ? ItemOneofCase.None : ItemOneofCase.SpecificItem;
        }
      }

      /// <summary>Field number for the "randomItem" field.</summary>
      public const int RandomItemFieldNumber = 2;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public global::CynoNix.Spelldust.V1.Store.RandomItem RandomItem {
        get { return itemCase_ == ItemOneofCase.RandomItem ? (global::CynoNix.Spelldust.V1.Store.RandomItem) item_ : null; }
        set {
          item_ = value;
          itemCase_ = value == null ? ItemOneofCase.None : ItemOneofCase.RandomItem;
        }
      }

      /// <summary>Field number for the "chance" field.</summary>
      public const int ChanceFieldNumber = 3;
      private float chance_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public float Chance {
        get { return chance_; }
        set {
          chance_ = value;
        }
      }

      /// <summary>
      /// Holds a SpecificItem or a RandomItem, with itemCase_ recording which.
      /// </summary>
      private object item_;
      /// <summary>Enum of possible cases for the "item" oneof.</summary>
      public enum ItemOneofCase {
        None = 0,
        SpecificItem = 1,
        RandomItem = 2,
      }
      private ItemOneofCase itemCase_ = ItemOneofCase.None;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public ItemOneofCase ItemCase {
        get { return itemCase_; }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public void ClearItem() {
        itemCase_ = ItemOneofCase.None;
        item_ = null;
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
        if (!object.Equals(SpecificItem, other.SpecificItem)) return false;
        if (!object.Equals(RandomItem, other.RandomItem)) return false;
        // Chance is compared by bit pattern, so two NaN values with the same bits count as equal
        // while 0.0 and -0.0 do not.
        if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Chance, other.Chance)) return false;
        if (ItemCase != other.ItemCase) return false;
        return Equals(_unknownFields, other._unknownFields);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public override int GetHashCode() {
        int hash = 1;
        if (itemCase_ == ItemOneofCase.SpecificItem) hash ^= SpecificItem.GetHashCode();
        if (itemCase_ == ItemOneofCase.RandomItem) hash ^= RandomItem.GetHashCode();
        // Uses the same bitwise comparer's hash so hashing agrees with Equals.
        if (Chance != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Chance);
        hash ^= (int) itemCase_;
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
        if (itemCase_ == ItemOneofCase.SpecificItem) {
          output.WriteRawTag(10);
          output.WriteMessage(SpecificItem);
        }
        if (itemCase_ == ItemOneofCase.RandomItem) {
          // 18 is field 2 with wire type 2; Chance uses 29, field 3 with wire type 5, a fixed
          // 4-byte value.
          output.WriteRawTag(18);
          output.WriteMessage(RandomItem);
        }
        if (Chance != 0F) {
          output.WriteRawTag(29);
          output.WriteFloat(Chance);
        }
        if (_unknownFields != null) {
          _unknownFields.WriteTo(output);
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public int CalculateSize() {
        int size = 0;
        if (itemCase_ == ItemOneofCase.SpecificItem) {
          size += 1 + pb::CodedOutputStream.ComputeMessageSize(SpecificItem);
        }
        if (itemCase_ == ItemOneofCase.RandomItem) {
          size += 1 + pb::CodedOutputStream.ComputeMessageSize(RandomItem);
        }
        if (Chance != 0F) {
          // One tag byte plus four bytes for the fixed-width float, whatever its value.
          size += 1 + 4;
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
        // Chance is copied only when non-zero, so merging cannot reset it to 0.
        if (other.Chance != 0F) {
          Chance = other.Chance;
        }
        // If this Item holds a RandomItem and the source a SpecificItem, the SpecificItem getter
        // reads null, so a new one is created and set, which drops the RandomItem; if both hold a
        // SpecificItem, their fields merge.
        switch (other.ItemCase) {
          case ItemOneofCase.SpecificItem:
            if (SpecificItem == null) {
              SpecificItem = new global::CynoNix.Spelldust.V1.Store.SpecificItem();
            }
            SpecificItem.MergeFrom(other.SpecificItem);
            break;
          case ItemOneofCase.RandomItem:
            if (RandomItem == null) {
              RandomItem = new global::CynoNix.Spelldust.V1.Store.RandomItem();
            }
            RandomItem.MergeFrom(other.RandomItem);
            break;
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
              // A fresh instance is built and the current SpecificItem merged into it only when
              // the case already matches, so repeated field-1 records merge while a record after a
              // RandomItem replaces it.
              global::CynoNix.Spelldust.V1.Store.SpecificItem subBuilder = new global::CynoNix.Spelldust.V1.Store.SpecificItem();
              if (itemCase_ == ItemOneofCase.SpecificItem) {
                subBuilder.MergeFrom(SpecificItem);
              }
              input.ReadMessage(subBuilder);
              SpecificItem = subBuilder;
              break;
            }
            case 18: {
              global::CynoNix.Spelldust.V1.Store.RandomItem subBuilder = new global::CynoNix.Spelldust.V1.Store.RandomItem();
              if (itemCase_ == ItemOneofCase.RandomItem) {
                subBuilder.MergeFrom(RandomItem);
              }
              input.ReadMessage(subBuilder);
              RandomItem = subBuilder;
              break;
            }
            // ReadFloat reads the four fixed bytes that follow tag 29.
            case 29: {
              Chance = input.ReadFloat();
              break;
            }
          }
        }
      }

    }

  }
  #endregion

}

#endregion Messages

}

#endregion Designer generated code
