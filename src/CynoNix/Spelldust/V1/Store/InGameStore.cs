/*
 * Defines two protocol buffer messages for the in-game store: SpecificItem, which describes one
 * store item with three oneof groups, and Refresh, which pairs a NextRefresh number with an
 * optional Cost. Both follow the same cycle: the static Parser creates an empty instance and
 * MergeFrom(CodedInputStream) fills it by dispatching on wire tags. WriteTo emits non-default
 * fields in ascending field-number order, and CalculateSize must count exactly those bytes. Fields
 * that are not recognized while reading are kept in _unknownFields and written back out, so they
 * survive a round trip. Equality, hashing, cloning and message merging all walk the same field
 * list.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages
namespace CynoNix.Spelldust.V1.Store {

  /// <summary>
  /// An item in the store that has a specific asset configured. Enough for client application to
  /// produce a view of that item.
  /// </summary>
  public sealed class SpecificItem : pb::IMessage<SpecificItem>
      , pb::IMessage
      , global::System.IEquatable<SpecificItem>
      , pb::IDeepCloneable<SpecificItem>
  {
    /// <summary>
    /// The parser's factory creates an empty SpecificItem, which MergeFrom(CodedInputStream) then
    /// fills; the Parser property exposes this one shared instance.
    /// </summary>
    private static readonly pb::MessageParser<SpecificItem> _parser = new pb::MessageParser<SpecificItem>(() => new SpecificItem());
    /// <summary>
    /// Collects any fields whose tags MergeFrom does not recognize and stays null until one is
    /// read; WriteTo appends its contents, so those fields survive a parse-and-write round trip.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// Message-typed fields such as cost_ and generatedFrom_ use null to mean unset, because they
    /// have no empty default like strings do; WriteTo, CalculateSize and GetHashCode therefore test
    /// them against null.
    /// </summary>
    private Cost cost_;
    private bool fetchMetadata_;
    private bool consumable_;
    private bool bought_;
    private bool disallowDuplicates_;
    private RandomItem generatedFrom_;

    /// <summary>
    /// Holds the boxed value of whichever identifier member is set, and identifierCase_ records
    /// which one it is. The typed getters only unbox the value when the case matches, so the two
    /// fields must always be updated together.
    /// </summary>
    private object identifier_;
    /// <summary>Enum of possible cases for the "identifier" oneof.</summary>
    public enum IdentifierOneofCase {
      None = 0,
      ItemIdentifier = 2,
      CardIdentifier = 3,
    }
    /// <summary>
    /// Starts at None, so a fresh item reports no identifier and both identifier getters return
    /// their invalid defaults.
    /// </summary>
    private IdentifierOneofCase identifierCase_ = IdentifierOneofCase.None;
    /// <summary>
    /// One slot serves both the string asset and the ByteString image; resourceCase_ says which
    /// type is currently stored.
    /// </summary>
    private object resource_;
    /// <summary>Enum of possible cases for the "resource" oneof.</summary>
    public enum ResourceOneofCase {
      None = 0,
      Asset = 9,
      Image = 10,
    }
    private ResourceOneofCase resourceCase_ = ResourceOneofCase.None;
    /// <summary>
    /// Holds either a boxed ItemIdentifier or a boxed uint level; prerequisiteCase_ tells the
    /// getters which cast is valid.
    /// </summary>
    private object prerequisite_;
    /// <summary>Enum of possible cases for the "prerequisite" oneof.</summary>
    public enum PrerequisiteOneofCase {
      None = 0,
      PreviousItem = 11,
      SummonerLevel = 12,
    }
    private PrerequisiteOneofCase prerequisiteCase_ = PrerequisiteOneofCase.None;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SpecificItem> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 3 selects this message's descriptor from the file-level descriptor that
      // InGameStoreReflection builds; it must match the message's position in that file
      // descriptor.
      get { return global::CynoNix.Spelldust.V1.Store.InGameStoreReflection.Descriptor.MessageTypes[3]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SpecificItem() {
    }

    /// <summary>
    /// Copy constructor used by Clone. Nested messages are cloned, so edits to the copy's Cost or
    /// GeneratedFrom do not reach the source, while immutable strings are shared. Each oneof switch
    /// copies only the member that is set, through the public setter, so the copy's case field
    /// matches. A None case leaves the copy's slot empty.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SpecificItem(SpecificItem other) : this() {
      name_ = other.name_;
      realStoreIdentifier_ = other.realStoreIdentifier_;
      cost_ = other.cost_ != null ? other.cost_.Clone() : null;
      description_ = other.description_;
      detailDescription_ = other.detailDescription_;
      fetchMetadata_ = other.fetchMetadata_;
      consumable_ = other.consumable_;
      bought_ = other.bought_;
      disallowDuplicates_ = other.disallowDuplicates_;
      // Clone gives the copy its own list, so adding or removing properties on one item does not
      // change the other.
      properties_ = other.properties_.Clone();
      generatedFrom_ = other.generatedFrom_ != null ? other.generatedFrom_.Clone() : null;
      switch (other.IdentifierCase) {
        case IdentifierOneofCase.ItemIdentifier:
          ItemIdentifier = other.ItemIdentifier;
          break;
        case IdentifierOneofCase.CardIdentifier:
          CardIdentifier = other.CardIdentifier;
          break;
      }

      switch (other.ResourceCase) {
        case ResourceOneofCase.Asset:
          Asset = other.Asset;
          break;
        case ResourceOneofCase.Image:
          Image = other.Image;
          break;
      }

      switch (other.PrerequisiteCase) {
        case PrerequisiteOneofCase.PreviousItem:
          PreviousItem = other.PreviousItem;
          break;
        case PrerequisiteOneofCase.SummonerLevel:
          SummonerLevel = other.SummonerLevel;
          break;
      }

      // Copies the preserved unknown fields and keeps null when the source had none.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SpecificItem Clone() {
      return new SpecificItem(this);
    }

    /// <summary>Field number for the "name" field.</summary>
    public const int NameFieldNumber = 1;
    private string name_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Name {
      get { return name_; }
      set {
        // CheckNotNull throws on null, which keeps name_ from ever being null. Unset is
        // represented by the empty string instead, and the Length checks in WriteTo, CalculateSize
        // and MergeFrom rely on that.
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "item_identifier" field.</summary>
    public const int ItemIdentifierFieldNumber = 2;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::CynoNix.Spelldust.V1.ItemIdentifier ItemIdentifier {
      // Returns InvalidItem when the other identifier member is set or when none is set. A caller
      // therefore cannot tell an unset identifier from one explicitly set to InvalidItem without
      // checking IdentifierCase.
      get { return identifierCase_ == IdentifierOneofCase.ItemIdentifier ? (global::CynoNix.Spelldust.V1.ItemIdentifier) identifier_ : global::CynoNix.Spelldust.V1.ItemIdentifier.InvalidItem; }
      // Setting this member replaces any card identifier. For example, after ItemIdentifier = x
      // and then CardIdentifier = y, ItemIdentifier reads InvalidItem and IdentifierCase is
      // CardIdentifier.
      set {
        identifier_ = value;
        identifierCase_ = IdentifierOneofCase.ItemIdentifier;
      }
    }

    /// <summary>Field number for the "card_identifier" field.</summary>
    public const int CardIdentifierFieldNumber = 3;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::CynoNix.Spelldust.V1.CardIdentifier CardIdentifier {
      get { return identifierCase_ == IdentifierOneofCase.CardIdentifier ? (global::CynoNix.Spelldust.V1.CardIdentifier) identifier_ : global::CynoNix.Spelldust.V1.CardIdentifier.InvalidCard; }
      set {
        identifier_ = value;
        identifierCase_ = IdentifierOneofCase.CardIdentifier;
      }
    }

    /// <summary>Field number for the "real_store_identifier" field.</summary>
    public const int RealStoreIdentifierFieldNumber = 4;
    private string realStoreIdentifier_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string RealStoreIdentifier {
      get { return realStoreIdentifier_; }
      set {
        realStoreIdentifier_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "cost" field.</summary>
    public const int CostFieldNumber = 5;
    /// <summary>
    /// Assigning null clears the cost. The setter stores the caller's instance without copying it,
    /// so later changes to that instance show through this item.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Cost Cost {
      get { return cost_; }
      set {
        cost_ = value;
      }
    }

    /// <summary>Field number for the "description" field.</summary>
    public const int DescriptionFieldNumber = 6;
    private string description_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Description {
      get { return description_; }
      set {
        description_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "detail_description" field.</summary>
    public const int DetailDescriptionFieldNumber = 15;
    private string detailDescription_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string DetailDescription {
      get { return detailDescription_; }
      set {
        detailDescription_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "fetch_metadata" field.</summary>
    public const int FetchMetadataFieldNumber = 16;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool FetchMetadata {
      get { return fetchMetadata_; }
      set {
        fetchMetadata_ = value;
      }
    }

    /// <summary>Field number for the "consumable" field.</summary>
    public const int ConsumableFieldNumber = 7;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Consumable {
      get { return consumable_; }
      set {
        consumable_ = value;
      }
    }

    /// <summary>Field number for the "bought" field.</summary>
    public const int BoughtFieldNumber = 8;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Bought {
      get { return bought_; }
      set {
        bought_ = value;
      }
    }

    /// <summary>Field number for the "disallow_duplicates" field.</summary>
    public const int DisallowDuplicatesFieldNumber = 14;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool DisallowDuplicates {
      get { return disallowDuplicates_; }
      set {
        disallowDuplicates_ = value;
      }
    }

    /// <summary>Field number for the "asset" field.</summary>
    public const int AssetFieldNumber = 9;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Asset {
      // Returns the empty string when the resource is an image or is unset.
      get { return resourceCase_ == ResourceOneofCase.Asset ? (string) resource_ : ""; }
      set {
        // Assigning an asset discards any stored image bytes, because both members share
        // resource_.
        resource_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        resourceCase_ = ResourceOneofCase.Asset;
      }
    }

    /// <summary>Field number for the "image" field.</summary>
    public const int ImageFieldNumber = 10;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pb::ByteString Image {
      // Returns ByteString.Empty unless the resource case is Image, so an unset resource and an
      // empty image read the same; ResourceCase tells them apart.
      get { return resourceCase_ == ResourceOneofCase.Image ? (pb::ByteString) resource_ : pb::ByteString.Empty; }
      set {
        resource_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        resourceCase_ = ResourceOneofCase.Image;
      }
    }

    /// <summary>Field number for the "previous_item" field.</summary>
    public const int PreviousItemFieldNumber = 11;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::CynoNix.Spelldust.V1.ItemIdentifier PreviousItem {
      get { return prerequisiteCase_ == PrerequisiteOneofCase.PreviousItem ? (global::CynoNix.Spelldust.V1.ItemIdentifier) prerequisite_ : global::CynoNix.Spelldust.V1.ItemIdentifier.InvalidItem; }
      set {
        prerequisite_ = value;
        prerequisiteCase_ = PrerequisiteOneofCase.PreviousItem;
      }
    }

    /// <summary>Field number for the "summoner_level" field.</summary>
    public const int SummonerLevelFieldNumber = 12;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint SummonerLevel {
      // Yields 0 unless the prerequisite is a summoner level, so a level explicitly set to 0 reads
      // the same as no prerequisite. PrerequisiteCase distinguishes the two.
      get { return prerequisiteCase_ == PrerequisiteOneofCase.SummonerLevel ? (uint) prerequisite_ : 0; }
      set {
        prerequisite_ = value;
        prerequisiteCase_ = PrerequisiteOneofCase.SummonerLevel;
      }
    }

    /// <summary>Field number for the "properties" field.</summary>
    public const int PropertiesFieldNumber = 13;
    /// <summary>
    /// Tag 106 is field 13 with the length-delimited wire type (13 × 8 + 2). The codec writes one
    /// tagged Property per element and parses each occurrence with Property.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<Property> _repeated_properties_codec
        = pb::FieldCodec.ForMessage(106, Property.Parser);
    /// <summary>
    /// Readonly and never null; because Properties has no setter, callers change the collection in
    /// place.
    /// </summary>
    private readonly pbc::RepeatedField<Property> properties_ = new pbc::RepeatedField<Property>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<Property> Properties {
      get { return properties_; }
    }

    /// <summary>Field number for the "generated_from" field.</summary>
    public const int GeneratedFromFieldNumber = 18;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RandomItem GeneratedFrom {
      get { return generatedFrom_; }
      set {
        generatedFrom_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public IdentifierOneofCase IdentifierCase {
      get { return identifierCase_; }
    }

    /// <summary>
    /// Once the case is None, the identifier getters fall back to InvalidItem and InvalidCard, and
    /// WriteTo omits fields 2 and 3.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearIdentifier() {
      identifierCase_ = IdentifierOneofCase.None;
      identifier_ = null;
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResourceOneofCase ResourceCase {
      get { return resourceCase_; }
    }

    /// <summary>
    /// Drops the stored asset or image; Asset then reads "" and Image reads ByteString.Empty.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearResource() {
      resourceCase_ = ResourceOneofCase.None;
      resource_ = null;
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PrerequisiteOneofCase PrerequisiteCase {
      get { return prerequisiteCase_; }
    }

    /// <summary>
    /// Drops the stored prerequisite; PreviousItem then reads InvalidItem and SummonerLevel reads
    /// 0.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearPrerequisite() {
      prerequisiteCase_ = PrerequisiteOneofCase.None;
      prerequisite_ = null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as SpecificItem);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SpecificItem other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Name != other.Name) return false;
      if (!object.Equals(ItemIdentifier, other.ItemIdentifier)) return false;
      if (!object.Equals(CardIdentifier, other.CardIdentifier)) return false;
      if (RealStoreIdentifier != other.RealStoreIdentifier) return false;
      if (!object.Equals(Cost, other.Cost)) return false;
      if (Description != other.Description) return false;
      if (DetailDescription != other.DetailDescription) return false;
      if (FetchMetadata != other.FetchMetadata) return false;
      if (Consumable != other.Consumable) return false;
      if (Bought != other.Bought) return false;
      if (DisallowDuplicates != other.DisallowDuplicates) return false;
      if (Asset != other.Asset) return false;
      if (!object.Equals(Image, other.Image)) return false;
      if (!object.Equals(PreviousItem, other.PreviousItem)) return false;
      if (SummonerLevel != other.SummonerLevel) return false;
      // RepeatedField equality compares elements in order, so the same properties in a different
      // order make two items unequal.
      if(!properties_.Equals(other.properties_)) return false;
      if (!object.Equals(GeneratedFrom, other.GeneratedFrom)) return false;
      if (IdentifierCase != other.IdentifierCase) return false;
      if (ResourceCase != other.ResourceCase) return false;
      if (PrerequisiteCase != other.PrerequisiteCase) return false;
      // The static object.Equals overload also handles the cases where either set is null.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (identifierCase_ == IdentifierOneofCase.ItemIdentifier) hash ^= ItemIdentifier.GetHashCode();
      if (identifierCase_ == IdentifierOneofCase.CardIdentifier) hash ^= CardIdentifier.GetHashCode();
      if (RealStoreIdentifier.Length != 0) hash ^= RealStoreIdentifier.GetHashCode();
      if (cost_ != null) hash ^= Cost.GetHashCode();
      if (Description.Length != 0) hash ^= Description.GetHashCode();
      if (DetailDescription.Length != 0) hash ^= DetailDescription.GetHashCode();
      if (FetchMetadata != false) hash ^= FetchMetadata.GetHashCode();
      if (Consumable != false) hash ^= Consumable.GetHashCode();
      if (Bought != false) hash ^= Bought.GetHashCode();
      if (DisallowDuplicates != false) hash ^= DisallowDuplicates.GetHashCode();
      if (resourceCase_ == ResourceOneofCase.Asset) hash ^= Asset.GetHashCode();
      if (resourceCase_ == ResourceOneofCase.Image) hash ^= Image.GetHashCode();
      if (prerequisiteCase_ == PrerequisiteOneofCase.PreviousItem) hash ^= PreviousItem.GetHashCode();
      if (prerequisiteCase_ == PrerequisiteOneofCase.SummonerLevel) hash ^= SummonerLevel.GetHashCode();
      hash ^= properties_.GetHashCode();
      if (generatedFrom_ != null) hash ^= GeneratedFrom.GetHashCode();
      // XORing in the case numbers separates an item whose identifier is set to InvalidItem from
      // one with no identifier, which matches what Equals distinguishes.
      hash ^= (int) identifierCase_;
      hash ^= (int) resourceCase_;
      hash ^= (int) prerequisiteCase_;
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces protobuf JSON text meant for diagnostics.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Name.Length != 0) {
        // Tag 10 is field 1 with wire type 2, which is length-delimited: 1 × 8 + 2.
        output.WriteRawTag(10);
        output.WriteString(Name);
      }
      if (identifierCase_ == IdentifierOneofCase.ItemIdentifier) {
        // Tag 16 is field 2 with the varint wire type; the enum is written as its integer value.
        output.WriteRawTag(16);
        output.WriteEnum((int) ItemIdentifier);
      }
      if (identifierCase_ == IdentifierOneofCase.CardIdentifier) {
        output.WriteRawTag(24);
        output.WriteEnum((int) CardIdentifier);
      }
      if (RealStoreIdentifier.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(RealStoreIdentifier);
      }
      if (cost_ != null) {
        output.WriteRawTag(42);
        output.WriteMessage(Cost);
      }
      if (Description.Length != 0) {
        output.WriteRawTag(50);
        output.WriteString(Description);
      }
      if (Consumable != false) {
        output.WriteRawTag(56);
        output.WriteBool(Consumable);
      }
      if (Bought != false) {
        output.WriteRawTag(64);
        output.WriteBool(Bought);
      }
      if (resourceCase_ == ResourceOneofCase.Asset) {
        output.WriteRawTag(74);
        output.WriteString(Asset);
      }
      if (resourceCase_ == ResourceOneofCase.Image) {
        output.WriteRawTag(82);
        output.WriteBytes(Image);
      }
      if (prerequisiteCase_ == PrerequisiteOneofCase.PreviousItem) {
        output.WriteRawTag(88);
        output.WriteEnum((int) PreviousItem);
      }
      if (prerequisiteCase_ == PrerequisiteOneofCase.SummonerLevel) {
        output.WriteRawTag(96);
        output.WriteUInt32(SummonerLevel);
      }
      // Sits between fields 12 and 14 to keep the ascending order; an empty list writes nothing.
      properties_.WriteTo(output, _repeated_properties_codec);
      if (DisallowDuplicates != false) {
        output.WriteRawTag(112);
        output.WriteBool(DisallowDuplicates);
      }
      if (DetailDescription.Length != 0) {
        output.WriteRawTag(122);
        output.WriteString(DetailDescription);
      }
      if (FetchMetadata != false) {
        // Field 16 as a varint gives tag 16 × 8 = 128. That value needs two varint bytes, 0x80
        // 0x01, which are written here as 128, 1.
        output.WriteRawTag(128, 1);
        output.WriteBool(FetchMetadata);
      }
      if (generatedFrom_ != null) {
        // Field 18, length-delimited, gives 18 × 8 + 2 = 146, which is encoded as the two bytes
        // 146, 1.
        output.WriteRawTag(146, 1);
        output.WriteMessage(GeneratedFrom);
      }
      // Unknown fields are written last, after all known ones.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Name.Length != 0) {
        // ComputeStringSize counts the length prefix plus the UTF-8 bytes. For a five-character
        // ASCII name that is 1 + 5, so with the tag the field totals 7 bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (identifierCase_ == IdentifierOneofCase.ItemIdentifier) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) ItemIdentifier);
      }
      if (identifierCase_ == IdentifierOneofCase.CardIdentifier) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) CardIdentifier);
      }
      if (RealStoreIdentifier.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(RealStoreIdentifier);
      }
      if (cost_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Cost);
      }
      if (Description.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Description);
      }
      if (DetailDescription.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(DetailDescription);
      }
      if (FetchMetadata != false) {
        size += 2 + 1;
      }
      if (Consumable != false) {
        size += 1 + 1;
      }
      if (Bought != false) {
        size += 1 + 1;
      }
      if (DisallowDuplicates != false) {
        size += 1 + 1;
      }
      if (resourceCase_ == ResourceOneofCase.Asset) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Asset);
      }
      if (resourceCase_ == ResourceOneofCase.Image) {
        size += 1 + pb::CodedOutputStream.ComputeBytesSize(Image);
      }
      if (prerequisiteCase_ == PrerequisiteOneofCase.PreviousItem) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) PreviousItem);
      }
      if (prerequisiteCase_ == PrerequisiteOneofCase.SummonerLevel) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(SummonerLevel);
      }
      // Adds one tag byte per element on top of each element's length-prefixed size, so an empty
      // list adds 0.
      size += properties_.CalculateSize(_repeated_properties_codec);
      if (generatedFrom_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(GeneratedFrom);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SpecificItem other) {
      if (other == null) {
        return;
      }
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      if (other.RealStoreIdentifier.Length != 0) {
        RealStoreIdentifier = other.RealStoreIdentifier;
      }
      if (other.cost_ != null) {
        if (cost_ == null) {
          cost_ = new global::CynoNix.Spelldust.V1.Store.Cost();
        }
        // Merges into the existing Cost instead of replacing it, so fields that are set here but
        // unset in other.Cost are kept.
        Cost.MergeFrom(other.Cost);
      }
      if (other.Description.Length != 0) {
        Description = other.Description;
      }
      if (other.DetailDescription.Length != 0) {
        DetailDescription = other.DetailDescription;
      }
      if (other.FetchMetadata != false) {
        FetchMetadata = other.FetchMetadata;
      }
      if (other.Consumable != false) {
        Consumable = other.Consumable;
      }
      if (other.Bought != false) {
        Bought = other.Bought;
      }
      if (other.DisallowDuplicates != false) {
        DisallowDuplicates = other.DisallowDuplicates;
      }
      // Appends rather than replaces, so merging two items with two properties each yields four,
      // duplicates included.
      properties_.Add(other.properties_);
      if (other.generatedFrom_ != null) {
        if (generatedFrom_ == null) {
          generatedFrom_ = new RandomItem();
        }
        GeneratedFrom.MergeFrom(other.GeneratedFrom);
      }
      // A oneof group is only touched when other has a case set; an unset group in other leaves
      // this item's choice unchanged.
      switch (other.IdentifierCase) {
        case IdentifierOneofCase.ItemIdentifier:
          ItemIdentifier = other.ItemIdentifier;
          break;
        case IdentifierOneofCase.CardIdentifier:
          CardIdentifier = other.CardIdentifier;
          break;
      }

      switch (other.ResourceCase) {
        case ResourceOneofCase.Asset:
          Asset = other.Asset;
          break;
        case ResourceOneofCase.Image:
          Image = other.Image;
          break;
      }

      switch (other.PrerequisiteCase) {
        case PrerequisiteOneofCase.PreviousItem:
          PreviousItem = other.PreviousItem;
          break;
        case PrerequisiteOneofCase.SummonerLevel:
          SummonerLevel = other.SummonerLevel;
          break;
      }

      // Combines both unknown-field sets, creating a set when this item had none.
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
            Name = input.ReadString();
            break;
          }
          case 16: {
            // Stores the raw number from ReadEnum directly in the oneof slot without going through
            // the setter. Numbers outside the enum's defined members are therefore kept and
            // written back unchanged.
            identifier_ = input.ReadEnum();
            identifierCase_ = IdentifierOneofCase.ItemIdentifier;
            break;
          }
          case 24: {
            identifier_ = input.ReadEnum();
            identifierCase_ = IdentifierOneofCase.CardIdentifier;
            break;
          }
          case 34: {
            RealStoreIdentifier = input.ReadString();
            break;
          }
          case 42: {
            // A second occurrence of field 5 merges into the Cost already read instead of starting
            // a new one.
            if (cost_ == null) {
              cost_ = new global::CynoNix.Spelldust.V1.Store.Cost();
            }
            input.ReadMessage(cost_);
            break;
          }
          case 50: {
            Description = input.ReadString();
            break;
          }
          case 56: {
            Consumable = input.ReadBool();
            break;
          }
          case 64: {
            Bought = input.ReadBool();
            break;
          }
          case 74: {
            Asset = input.ReadString();
            break;
          }
          case 82: {
            Image = input.ReadBytes();
            break;
          }
          case 88: {
            prerequisite_ = input.ReadEnum();
            prerequisiteCase_ = PrerequisiteOneofCase.PreviousItem;
            break;
          }
          // Unlike the enum cases, the level goes through the setter, which also sets the case.
          case 96: {
            SummonerLevel = input.ReadUInt32();
            break;
          }
          case 106: {
            // Reads one Property for this occurrence of tag 106 and appends it; later occurrences
            // keep appending.
            properties_.AddEntriesFrom(input, _repeated_properties_codec);
            break;
          }
          case 112: {
            DisallowDuplicates = input.ReadBool();
            break;
          }
          case 122: {
            DetailDescription = input.ReadString();
            break;
          }
          // The switch sees the decoded tag value 128, not its first byte, so this case matches
          // the two-byte tag that WriteTo emits for FetchMetadata.
          case 128: {
            FetchMetadata = input.ReadBool();
            break;
          }
          // Decoded tag 146 is field 18; as with Cost, repeated occurrences merge into one
          // RandomItem.
          case 146: {
            if (generatedFrom_ == null) {
              generatedFrom_ = new RandomItem();
            }
            input.ReadMessage(generatedFrom_);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  ///  Store refresh specification.
  /// </summary>
  public sealed class Refresh : pb::IMessage<Refresh>
      , pb::IMessage
      , global::System.IEquatable<Refresh>
      , pb::IDeepCloneable<Refresh>
  {
    /// <summary>
    /// Refresh carries a 64-bit NextRefresh value and an optional Cost. Its parser, like
    /// SpecificItem's, creates an empty instance and fills it through MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<Refresh> _parser = new pb::MessageParser<Refresh>(() => new Refresh());
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Refresh> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 4 selects this message's descriptor from the same file-level descriptor list that
      // SpecificItem indexes with 3.
      get { return global::CynoNix.Spelldust.V1.Store.InGameStoreReflection.Descriptor.MessageTypes[4]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Refresh() {
    }

    /// <summary>
    /// Copies NextRefresh and clones Cost so the copy owns its own instance; a null Cost stays
    /// null.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Refresh(Refresh other) : this() {
      nextRefresh_ = other.nextRefresh_;
      cost_ = other.cost_ != null ? other.cost_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Refresh Clone() {
      return new Refresh(this);
    }

    /// <summary>Field number for the "next_refresh" field.</summary>
    public const int NextRefreshFieldNumber = 1;
    /// <summary>
    /// Zero is the default and counts as unset: WriteTo omits it and MergeFrom(Refresh) never
    /// copies it, so a merge cannot reset a nonzero value to 0.
    /// </summary>
    private long nextRefresh_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long NextRefresh {
      get { return nextRefresh_; }
      set {
        nextRefresh_ = value;
      }
    }

    /// <summary>Field number for the "cost" field.</summary>
    public const int CostFieldNumber = 2;
    private Cost cost_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Cost Cost {
      get { return cost_; }
      set {
        cost_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Refresh);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Refresh other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (NextRefresh != other.NextRefresh) return false;
      if (!object.Equals(Cost, other.Cost)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (NextRefresh != 0L) hash ^= NextRefresh.GetHashCode();
      if (cost_ != null) hash ^= Cost.GetHashCode();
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
      if (NextRefresh != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(NextRefresh);
      }
      if (cost_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(Cost);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (NextRefresh != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(NextRefresh);
      }
      if (cost_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Cost);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Refresh other) {
      if (other == null) {
        return;
      }
      if (other.NextRefresh != 0L) {
        NextRefresh = other.NextRefresh;
      }
      if (other.cost_ != null) {
        if (cost_ == null) {
          cost_ = new global::CynoNix.Spelldust.V1.Store.Cost();
        }
        Cost.MergeFrom(other.Cost);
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
          case 8: {
            NextRefresh = input.ReadInt64();
            break;
          }
          case 18: {
            if (cost_ == null) {
              cost_ = new global::CynoNix.Spelldust.V1.Store.Cost();
            }
            input.ReadMessage(cost_);
            break;
          }
        }
      }
    }

  }

}

#endregion Messages
#endregion Designer generated code
