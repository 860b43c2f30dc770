/*
 * Holds one task's configuration as a protobuf message and converts it to and from the protobuf
 * binary format. Data comes in through Parser or MergeFrom(CodedInputStream), which reads tags
 * until the input ends. MergeFrom(TaskConfiguration) overlays another instance, and WriteTo writes
 * data out in exactly the byte count that CalculateSize reports. A scalar field counts as unset
 * while it holds its default, so default values are never written, hashed or merged. The icon is a
 * oneof: icon_ and iconCase_ together hold at most one of IconAsset or IconItem. The nested Reset
 * message follows the same pattern for a single reset rule.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace CynoNix.Spelldust.V1.User {

#region Messages
/// <summary>
/// Defines a task configuration for a task
/// </summary>
public sealed class TaskConfiguration : pb::IMessage<TaskConfiguration> {
  /// <summary>
  /// Shared parser whose factory makes a fresh empty instance for each parse, which
  /// MergeFrom(CodedInputStream) then fills.
  /// </summary>
  private static readonly pb::MessageParser<TaskConfiguration> _parser = new pb::MessageParser<TaskConfiguration>(() => new TaskConfiguration());
  /// <summary>
  /// Keeps fields read with tags this class does not handle, so they survive parsing, copying,
  /// merging and rewriting; stays null until such a field is met.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;

  [global::System.Diagnostics.DebuggerNonUserCode]
  public static pb::MessageParser<TaskConfiguration> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCode]
  public static pbr::MessageDescriptor Descriptor {
    // Looks up this message's descriptor by its position among the message types of the file's
    // descriptor, so index 3 must match that order.
    get { return global::CynoNix.Spelldust.V1.User.TasksReflection.Descriptor.MessageTypes[3]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  public TaskConfiguration() {
  }

  /// <summary>
  /// Builds a deep copy. Plain values are copied directly, while the nested messages and repeated
  /// fields are cloned so that edits to the copy do not reach other. The icon goes through its
  /// property so iconCase_ follows.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  public TaskConfiguration(TaskConfiguration other) : this() {
    identifier_ = other.identifier_;
    name_ = other.name_;
    description_ = other.description_;
    help_ = other.help_;
    category_ = other.category_;
    repeatable_ = other.repeatable_;
    doesntRequireSlot_ = other.doesntRequireSlot_;
    startFromTrigger_ = other.startFromTrigger_;
    validity_ = other.validity_;
    trigger_ = other.trigger_ != null ? other.trigger_.Clone() : null;
    goals_ = other.goals_.Clone();
    resetCriteria_ = other.resetCriteria_.Clone();
    index_ = other.index_;
    siblings_ = other.siblings_;
    reward_ = other.reward_ != null ? other.reward_.Clone() : null;
    // For IconOneofCase.None neither branch runs, and the new instance keeps its icon unset.
    switch (other.IconCase) {
      case IconOneofCase.IconAsset:
        IconAsset = other.IconAsset;
        break;
      case IconOneofCase.IconItem:
        IconItem = other.IconItem;
        break;
    }

    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  public TaskConfiguration Clone() {
    // Delegates to the copy constructor, so Clone follows the same deep-copy rules.
    return new TaskConfiguration(this);
  }

  /// <summary>Field number for the "identifier" field.</summary>
  public const int IdentifierFieldNumber = 1;
  private string identifier_ = "";
  [global::System.Diagnostics.DebuggerNonUserCode]
  public string Identifier {
    get { return identifier_; }
    set {
      // Null is rejected with an exception; an absent string is represented by the empty string,
      // which serialization, hashing and merging treat as unset.
      identifier_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "name" field.</summary>
  public const int NameFieldNumber = 2;
  private string name_ = "";
  [global::System.Diagnostics.DebuggerNonUserCode]
  public string Name {
    get { return name_; }
    set {
      name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "description" field.</summary>
  public const int DescriptionFieldNumber = 3;
  private string description_ = "";
  [global::System.Diagnostics.DebuggerNonUserCode]
  public string Description {
    get { return description_; }
    set {
      description_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "help" field.</summary>
  public const int HelpFieldNumber = 8;
  private string help_ = "";
  [global::System.Diagnostics.DebuggerNonUserCode]
  public string Help {
    get { return help_; }
    set {
      help_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "category" field.</summary>
  public const int CategoryFieldNumber = 4;
  /// <summary>
  /// Defaults to InvalidTaskCategory, the value that WriteTo, CalculateSize, GetHashCode and
  /// MergeFrom treat as not set.
  /// </summary>
  private global::CynoNix.Spelldust.V1.User.TaskCategoryEnum category_ = global::CynoNix.Spelldust.V1.User.TaskCategoryEnum.InvalidTaskCategory;
  [global::System.Diagnostics.DebuggerNonUserCode]
  public global::CynoNix.Spelldust.V1.User.TaskCategoryEnum Category {
    get { return category_; }
    set {
      category_ = value;
    }
  }

  /// <summary>Field number for the "repeatable" field.</summary>
  public const int RepeatableFieldNumber = 5;
  private bool repeatable_;
  [global::System.Diagnostics.DebuggerNonUserCode]
  public bool Repeatable {
    get { return repeatable_; }
    set {
      repeatable_ = value;
    }
  }

  /// <summary>Field number for the "doesnt_require_slot" field.</summary>
  public const int DoesntRequireSlotFieldNumber = 6;
  private bool doesntRequireSlot_;
  [global::System.Diagnostics.DebuggerNonUserCode]
  public bool DoesntRequireSlot {
    get { return doesntRequireSlot_; }
    set {
      doesntRequireSlot_ = value;
    }
  }

  /// <summary>Field number for the "start_from_trigger" field.</summary>
  public const int StartFromTriggerFieldNumber = 7;
  private bool startFromTrigger_;
  [global::System.Diagnostics.DebuggerNonUserCode]
  public bool StartFromTrigger {
    get { return startFromTrigger_; }
    set {
      startFromTrigger_ = value;
    }
  }

  /// <summary>Field number for the "validity" field.</summary>
  public const int ValidityFieldNumber = 10;
  private string validity_ = "";
  [global::System.Diagnostics.DebuggerNonUserCode]
  public string Validity {
    get { return validity_; }
    set {
      validity_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "trigger" field.</summary>
  public const int TriggerFieldNumber = 11;
  /// <summary>
  /// Null means absent: WriteTo and CalculateSize skip it, and merging creates an empty instance
  /// before filling it.
  /// </summary>
  private global::CynoNix.Spelldust.V1.User.TaskTrigger trigger_;
  [global::System.Diagnostics.DebuggerNonUserCode]
  public global::CynoNix.Spelldust.V1.User.TaskTrigger Trigger {
    get { return trigger_; }
    set {
      trigger_ = value;
    }
  }

  /// <summary>Field number for the "goals" field.</summary>
  public const int GoalsFieldNumber = 12;
  /// <summary>
  /// Codec for goal entries. 98 is the full tag: field 12 times 8 plus wire type 2 for
  /// length-delimited data (12*8+2 = 98), used both to write and to read each entry.
  /// </summary>
  private static readonly pb::FieldCodec<global::CynoNix.Spelldust.V1.User.TaskGoal> _repeated_goals_codec
      = pb::FieldCodec.ForMessage(98, global::CynoNix.Spelldust.V1.User.TaskGoal.Parser);
  /// <summary>
  /// Readonly with no setter, so callers can change the contents but never replace the list, and it
  /// is never null.
  /// </summary>
  private readonly pbc::RepeatedField<global::CynoNix.Spelldust.V1.User.TaskGoal> goals_ = new pbc::RepeatedField<global::CynoNix.Spelldust.V1.User.TaskGoal>();
  [global::System.Diagnostics.DebuggerNonUserCode]
  public pbc::RepeatedField<global::CynoNix.Spelldust.V1.User.TaskGoal> Goals {
    get { return goals_; }
  }

  /// <summary>Field number for the "reset_criteria" field.</summary>
  public const int ResetCriteriaFieldNumber = 13;
  /// <summary>
  /// Same scheme as the goals codec for field 13: 13*8+2 = 106.
  /// </summary>
  private static readonly pb::FieldCodec<global::CynoNix.Spelldust.V1.User.TaskConfiguration.Types.Reset> _repeated_resetCriteria_codec
      = pb::FieldCodec.ForMessage(106, global::CynoNix.Spelldust.V1.User.TaskConfiguration.Types.Reset.Parser);
  private readonly pbc::RepeatedField<global::CynoNix.Spelldust.V1.User.TaskConfiguration.Types.Reset> resetCriteria_ = new pbc::RepeatedField<global::CynoNix.Spelldust.V1.User.TaskConfiguration.Types.Reset>();
  [global::System.Diagnostics.DebuggerNonUserCode]
  public pbc::RepeatedField<global::CynoNix.Spelldust.V1.User.TaskConfiguration.Types.Reset> ResetCriteria {
    get { return resetCriteria_; }
  }

  /// <summary>Field number for the "index" field.</summary>
  public const int IndexFieldNumber = 17;
  private uint index_;
  /// <summary>
  /// The index of this task.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  public uint Index {
    get { return index_; }
    set {
      index_ = value;
    }
  }

  /// <summary>Field number for the "siblings" field.</summary>
  public const int SiblingsFieldNumber = 18;
  private uint siblings_;
  /// <summary>
  /// The amount of siblings in this category.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  public uint Siblings {
    get { return siblings_; }
    set {
      siblings_ = value;
    }
  }

  /// <summary>Field number for the "reward" field.</summary>
  public const int RewardFieldNumber = 14;
  /// <summary>
  /// Null means absent, with the same handling as trigger_ in writing, sizing, hashing and merging.
  /// </summary>
  private global::CynoNix.Spelldust.V1.Store.ItemBundle reward_;
  [global::System.Diagnostics.DebuggerNonUserCode]
  public global::CynoNix.Spelldust.V1.Store.ItemBundle Reward {
    get { return reward_; }
    set {
      reward_ = value;
    }
  }

  /// <summary>Field number for the "icon_asset" field.</summary>
  public const int IconAssetFieldNumber = 15;
  [global::System.Diagnostics.DebuggerNonUserCode]
  public string IconAsset {
    // Returns the empty string unless the oneof currently holds the asset, so reading it never
    // fails after IconItem was set.
    get { return iconCase_ == IconOneofCase.IconAsset ? (string) icon_ : ""; }
    set {
      // Setting either icon property replaces whatever the oneof held before and moves iconCase_
      // to that case.
      icon_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      iconCase_ = IconOneofCase.IconAsset;
    }
  }

  /// <summary>Field number for the "icon_item" field.</summary>
  public const int IconItemFieldNumber = 16;
  [global::System.Diagnostics.DebuggerNonUserCode]
  public global::CynoNix.Spelldust.V1.ItemIdentifier IconItem {
    // Falls back to InvalidItem when the item case is not active.
    get { return iconCase_ == IconOneofCase.IconItem ? (global::CynoNix.Spelldust.V1.ItemIdentifier) icon_ : global::CynoNix.Spelldust.V1.ItemIdentifier.InvalidItem; }
    set {
      icon_ = value;
      iconCase_ = IconOneofCase.IconItem;
    }
  }

  /// <summary>
  /// The active icon value, stored as object: a string for IconAsset or the item value for
  /// IconItem; it is read only through the case check on iconCase_.
  /// </summary>
  private object icon_;
  /// <summary>Enum of possible cases for the "icon" oneof.</summary>
  public enum IconOneofCase {
    /// <summary>
    /// Case values equal the field numbers of the oneof members (15 and 16), with 0 for no icon.
    /// </summary>
    None = 0,
    IconAsset = 15,
    IconItem = 16,
  }
  private IconOneofCase iconCase_ = IconOneofCase.None;
  [global::System.Diagnostics.DebuggerNonUserCode]
  public IconOneofCase IconCase {
    get { return iconCase_; }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  public void ClearIcon() {
    // Resetting both parts makes the icon getters return their defaults again.
    iconCase_ = IconOneofCase.None;
    icon_ = null;
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  public override bool Equals(object other) {
    // The as cast turns an object of another type into null, which the typed overload reports as
    // unequal.
    return Equals(other as TaskConfiguration);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  public bool Equals(TaskConfiguration other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Compares every field in turn and stops at the first difference.
    if (Identifier != other.Identifier) return false;
    if (Name != other.Name) return false;
    if (Description != other.Description) return false;
    if (Help != other.Help) return false;
    if (Category != other.Category) return false;
    if (Repeatable != other.Repeatable) return false;
    if (DoesntRequireSlot != other.DoesntRequireSlot) return false;
    if (StartFromTrigger != other.StartFromTrigger) return false;
    if (Validity != other.Validity) return false;
    if (!object.Equals(Trigger, other.Trigger)) return false;
    if(!goals_.Equals(other.goals_)) return false;
    if(!resetCriteria_.Equals(other.resetCriteria_)) return false;
    if (Index != other.Index) return false;
    if (Siblings != other.Siblings) return false;
    if (!object.Equals(Reward, other.Reward)) return false;
    // The icon getters return defaults for inactive cases, so the IconCase check below is needed:
    // an empty IconAsset and no icon give equal getter values but different cases.
    if (IconAsset != other.IconAsset) return false;
    if (IconItem != other.IconItem) return false;
    if (IconCase != other.IconCase) return false;
    // Unknown fields take part too, so two messages with equal known fields but different unknown
    // data are unequal.
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  public override int GetHashCode() {
    // Starts at 1 and XORs in only fields holding non-default values, the same notion of set that
    // Equals and WriteTo use, so equal messages get equal hashes; the repeated fields are mixed in
    // unconditionally.
    int hash = 1;
    if (Identifier.Length != 0) hash ^= Identifier.GetHashCode();
    if (Name.Length != 0) hash ^= Name.GetHashCode();
    if (Description.Length != 0) hash ^= Description.GetHashCode();
    if (Help.Length != 0) hash ^= Help.GetHashCode();
    if (Category != global::CynoNix.Spelldust.V1.User.TaskCategoryEnum.InvalidTaskCategory) hash ^= Category.GetHashCode();
    if (Repeatable != false) hash ^= Repeatable.GetHashCode();
    if (DoesntRequireSlot != false) hash ^= DoesntRequireSlot.GetHashCode();
    if (StartFromTrigger != false) hash ^= StartFromTrigger.GetHashCode();
    if (Validity.Length != 0) hash ^= Validity.GetHashCode();
    if (trigger_ != null) hash ^= Trigger.GetHashCode();
    hash ^= goals_.GetHashCode();
    hash ^= resetCriteria_.GetHashCode();
    if (Index != 0) hash ^= Index.GetHashCode();
    if (Siblings != 0) hash ^= Siblings.GetHashCode();
    if (reward_ != null) hash ^= Reward.GetHashCode();
    if (iconCase_ == IconOneofCase.IconAsset) hash ^= IconAsset.GetHashCode();
    if (iconCase_ == IconOneofCase.IconItem) hash ^= IconItem.GetHashCode();
    // The case number itself is mixed in so that the active case changes the hash even when the
    // getter values match.
    hash ^= (int) iconCase_;
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  public override string ToString() {
    // Produces JSON text of the message for display.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  public void WriteTo(pb::CodedOutputStream output) {
    // Writes present fields in ascending field-number order, each as a tag followed by its value.
    // A tag is the field number times 8 plus the wire type, so Identifier (field 1,
    // length-delimited type 2) gets 10.
    if (Identifier.Length != 0) {
      output.WriteRawTag(10);
      output.WriteString(Identifier);
    }
    if (Name.Length != 0) {
      output.WriteRawTag(18);
      output.WriteString(Name);
    }
    if (Description.Length != 0) {
      output.WriteRawTag(26);
      output.WriteString(Description);
    }
    if (Category != global::CynoNix.Spelldust.V1.User.TaskCategoryEnum.InvalidTaskCategory) {
      output.WriteRawTag(32);
      output.WriteEnum((int) Category);
    }
    if (Repeatable != false) {
      output.WriteRawTag(40);
      output.WriteBool(Repeatable);
    }
    if (DoesntRequireSlot != false) {
      output.WriteRawTag(48);
      output.WriteBool(DoesntRequireSlot);
    }
    if (StartFromTrigger != false) {
      output.WriteRawTag(56);
      output.WriteBool(StartFromTrigger);
    }
    // Help is field 8, so it comes after field 7 here even though its property is declared
    // earlier: 8*8+2 = 66.
    if (Help.Length != 0) {
      output.WriteRawTag(66);
      output.WriteString(Help);
    }
    if (Validity.Length != 0) {
      output.WriteRawTag(82);
      output.WriteString(Validity);
    }
    if (trigger_ != null) {
      output.WriteRawTag(90);
      output.WriteMessage(Trigger);
    }
    // Each goal and reset entry is written with its codec's tag, one tag per entry; an empty list
    // writes nothing.
    goals_.WriteTo(output, _repeated_goals_codec);
    resetCriteria_.WriteTo(output, _repeated_resetCriteria_codec);
    if (reward_ != null) {
      output.WriteRawTag(114);
      output.WriteMessage(Reward);
    }
    if (iconCase_ == IconOneofCase.IconAsset) {
      output.WriteRawTag(122);
      output.WriteString(IconAsset);
    }
    if (iconCase_ == IconOneofCase.IconItem) {
      // Field 16 with varint wire type gives tag 128, which as a varint needs two bytes, 128 and
      // 1. The same holds for 136 (17*8) and 144 (18*8) below.
      output.WriteRawTag(128, 1);
      output.WriteEnum((int) IconItem);
    }
    if (Index != 0) {
      output.WriteRawTag(136, 1);
      output.WriteUInt32(Index);
    }
    if (Siblings != 0) {
      output.WriteRawTag(144, 1);
      output.WriteUInt32(Siblings);
    }
    // Unknown fields are written last, after all known ones.
    if (_unknownFields != null) {
      _unknownFields.WriteTo(output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  public int CalculateSize() {
    // Must equal the byte count WriteTo emits, using the same skip conditions field by field. Each
    // 1 or 2 added is the length of the field's tag.
    int size = 0;
    if (Identifier.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Identifier);
    }
    if (Name.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
    }
    if (Description.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Description);
    }
    if (Help.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Help);
    }
    if (Category != global::CynoNix.Spelldust.V1.User.TaskCategoryEnum.InvalidTaskCategory) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Category);
    }
    if (Repeatable != false) {
      // One byte of tag plus one byte for the value true.
      size += 1 + 1;
    }
    if (DoesntRequireSlot != false) {
      size += 1 + 1;
    }
    if (StartFromTrigger != false) {
      size += 1 + 1;
    }
    if (Validity.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Validity);
    }
    if (trigger_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Trigger);
    }
    size += goals_.CalculateSize(_repeated_goals_codec);
    size += resetCriteria_.CalculateSize(_repeated_resetCriteria_codec);
    if (Index != 0) {
      // Tags of fields 16 and above take two bytes, hence 2 instead of 1.
      size += 2 + pb::CodedOutputStream.ComputeUInt32Size(Index);
    }
    if (Siblings != 0) {
      size += 2 + pb::CodedOutputStream.ComputeUInt32Size(Siblings);
    }
    if (reward_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Reward);
    }
    if (iconCase_ == IconOneofCase.IconAsset) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(IconAsset);
    }
    if (iconCase_ == IconOneofCase.IconItem) {
      size += 2 + pb::CodedOutputStream.ComputeEnumSize((int) IconItem);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  public void MergeFrom(TaskConfiguration other) {
    // A null source merges nothing.
    if (other == null) {
      return;
    }
    // Scalars are overwritten only when the source holds a non-default value, so merging can never
    // reset a field to empty, false, zero or InvalidTaskCategory.
    if (other.Identifier.Length != 0) {
      Identifier = other.Identifier;
    }
    if (other.Name.Length != 0) {
      Name = other.Name;
    }
    if (other.Description.Length != 0) {
      Description = other.Description;
    }
    if (other.Help.Length != 0) {
      Help = other.Help;
    }
    if (other.Category != global::CynoNix.Spelldust.V1.User.TaskCategoryEnum.InvalidTaskCategory) {
      Category = other.Category;
    }
    if (other.Repeatable != false) {
      Repeatable = other.Repeatable;
    }
    if (other.DoesntRequireSlot != false) {
      DoesntRequireSlot = other.DoesntRequireSlot;
    }
    if (other.StartFromTrigger != false) {
      StartFromTrigger = other.StartFromTrigger;
    }
    if (other.Validity.Length != 0) {
      Validity = other.Validity;
    }
    // A nested message is merged field by field into the existing one, which is created empty
    // first if absent, rather than being replaced.
    if (other.trigger_ != null) {
      if (trigger_ == null) {
        Trigger = new global::CynoNix.Spelldust.V1.User.TaskTrigger();
      }
      Trigger.MergeFrom(other.Trigger);
    }
    // Repeated fields append the source's entries after the existing ones; duplicates are kept.
    goals_.Add(other.goals_);
    resetCriteria_.Add(other.resetCriteria_);
    if (other.Index != 0) {
      Index = other.Index;
    }
    if (other.Siblings != 0) {
      Siblings = other.Siblings;
    }
    if (other.reward_ != null) {
      if (reward_ == null) {
        Reward = new global::CynoNix.Spelldust.V1.Store.ItemBundle();
      }
      Reward.MergeFrom(other.Reward);
    }
    // The oneof is taken as a whole: a set source case replaces this instance's icon, while None
    // leaves it unchanged.
    switch (other.IconCase) {
      case IconOneofCase.IconAsset:
        IconAsset = other.IconAsset;
        break;
      case IconOneofCase.IconItem:
        IconItem = other.IconItem;
        break;
    }

    // Unknown fields from the source are added to this instance's unknown fields.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // Reads tags until ReadTag returns 0 at the end of the input. Each known tag is handled below
    // and any other is kept in _unknownFields. If a scalar field's tag repeats, the last value
    // stays, while nested messages merge.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
          break;
        case 10: {
          Identifier = input.ReadString();
          break;
        }
        case 18: {
          Name = input.ReadString();
          break;
        }
        case 26: {
          Description = input.ReadString();
          break;
        }
        case 32: {
          // Stores the read number as the enum without checking it against the defined values.
          category_ = (global::CynoNix.Spelldust.V1.User.TaskCategoryEnum) input.ReadEnum();
          break;
        }
        case 40: {
          Repeatable = input.ReadBool();
          break;
        }
        case 48: {
          DoesntRequireSlot = input.ReadBool();
          break;
        }
        case 56: {
          StartFromTrigger = input.ReadBool();
          break;
        }
        case 66: {
          Help = input.ReadString();
          break;
        }
        case 82: {
          Validity = input.ReadString();
          break;
        }
        case 90: {
          // A repeated tag 90 merges into the trigger already read instead of replacing it.
          if (trigger_ == null) {
            trigger_ = new global::CynoNix.Spelldust.V1.User.TaskTrigger();
          }
          input.ReadMessage(trigger_);
          break;
        }
        case 98: {
          // Appends the entry that follows each occurrence of tag 98.
          goals_.AddEntriesFrom(input, _repeated_goals_codec);
          break;
        }
        case 106: {
          resetCriteria_.AddEntriesFrom(input, _repeated_resetCriteria_codec);
          break;
        }
        case 114: {
          if (reward_ == null) {
            // Created through the property so a repeated tag 114 merges into the same ItemBundle.
            Reward = new global::CynoNix.Spelldust.V1.Store.ItemBundle();
          }
          input.ReadMessage(reward_);
          break;
        }
        case 122: {
          IconAsset = input.ReadString();
          break;
        }
        case 128: {
          // Tag 128 (field 16 as varint) sets the item case directly from the read number; a later
          // tag 122 or 128 replaces it, so the last icon in the input wins.
          object value = input.ReadEnum();
          icon_ = value;
          iconCase_ = IconOneofCase.IconItem;
          break;
        }
        case 136: {
          // Tags 136 and 144 are fields 17 and 18 with varint wire type (17*8, 18*8).
          Index = input.ReadUInt32();
          break;
        }
        case 144: {
          Siblings = input.ReadUInt32();
          break;
        }
      }
    }
  }

  #region Nested types
  /// <summary>Nested types</summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  public static class Types {
    /// <summary>
    /// Describes what task events reset the given task
    /// </summary>
    public sealed class Reset : pb::IMessage<Reset> {
      /// <summary>
      /// Shared parser producing a fresh Reset for each parse.
      /// </summary>
      private static readonly pb::MessageParser<Reset> _parser = new pb::MessageParser<Reset>(() => new Reset());
      private pb::UnknownFieldSet _unknownFields;

      [global::System.Diagnostics.DebuggerNonUserCode]
      public static pb::MessageParser<Reset> Parser { get { return _parser; } }

      [global::System.Diagnostics.DebuggerNonUserCode]
      public static pbr::MessageDescriptor Descriptor {
        // Reset is the first nested type in TaskConfiguration's descriptor, so index 0 must match
        // that order.
        get { return global::CynoNix.Spelldust.V1.User.TaskConfiguration.Descriptor.NestedTypes[0]; }
      }

      [global::System.Diagnostics.DebuggerNonUserCode]
      pbr::MessageDescriptor pb::IMessage.Descriptor {
        get { return Descriptor; }
      }

      [global::System.Diagnostics.DebuggerNonUserCode]
      public Reset() {
      }

      /// <summary>
      /// Copies both values and clones the unknown fields, so the copy shares no mutable state with
      /// other.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCode]
      public Reset(Reset other) : this() {
        event_ = other.event_;
        key_ = other.key_;
        _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
      }

      [global::System.Diagnostics.DebuggerNonUserCode]
      public Reset Clone() {
        return new Reset(this);
      }

      /// <summary>Field number for the "event" field.</summary>
      public const int EventFieldNumber = 1;
      /// <summary>
      /// InvalidEvent is the default that serialization, hashing and merging treat as not set.
      /// </summary>
      private global::CynoNix.Spelldust.V1.User.EventTypeEnum event_ = global::CynoNix.Spelldust.V1.User.EventTypeEnum.InvalidEvent;
      [global::System.Diagnostics.DebuggerNonUserCode]
      public global::CynoNix.Spelldust.V1.User.EventTypeEnum Event {
        get { return event_; }
        set {
          event_ = value;
        }
      }

      /// <summary>Field number for the "key" field.</summary>
      public const int KeyFieldNumber = 2;
      private uint key_;
      [global::System.Diagnostics.DebuggerNonUserCode]
      public uint Key {
        get { return key_; }
        set {
          key_ = value;
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCode]
      public override bool Equals(object other) {
        return Equals(other as Reset);
      }

      [global::System.Diagnostics.DebuggerNonUserCode]
      public bool Equals(Reset other) {
        if (ReferenceEquals(other, null)) {
          return false;
        }
        if (ReferenceEquals(other, this)) {
          return true;
        }
        // Compares Event, then Key, then the unknown fields.
        if (Event != other.Event) return false;
        if (Key != other.Key) return false;
        return Equals(_unknownFields, other._unknownFields);
      }

      [global::System.Diagnostics.DebuggerNonUserCode]
      public override int GetHashCode() {
        int hash = 1;
        // XORs in only non-default values, so equal instances hash equally.
        if (Event != global::CynoNix.Spelldust.V1.User.EventTypeEnum.InvalidEvent) hash ^= Event.GetHashCode();
        if (Key != 0) hash ^= Key.GetHashCode();
        if (_unknownFields != null) {
          hash ^= _unknownFields.GetHashCode();
        }
        return hash;
      }

      [global::System.Diagnostics.DebuggerNonUserCode]
      public override string ToString() {
        return pb::JsonFormatter.ToDiagnosticString(this);
      }

      [global::System.Diagnostics.DebuggerNonUserCode]
      public void WriteTo(pb::CodedOutputStream output) {
        // Tag 8 is field 1 as varint (1*8+0); tag 16 is field 2 as varint (2*8+0).
        if (Event != global::CynoNix.Spelldust.V1.User.EventTypeEnum.InvalidEvent) {
          output.WriteRawTag(8);
          output.WriteEnum((int) Event);
        }
        if (Key != 0) {
          output.WriteRawTag(16);
          output.WriteUInt32(Key);
        }
        if (_unknownFields != null) {
          _unknownFields.WriteTo(output);
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCode]
      public int CalculateSize() {
        int size = 0;
        // One tag byte per field plus the varint length of the value, matching what WriteTo emits.
        if (Event != global::CynoNix.Spelldust.V1.User.EventTypeEnum.InvalidEvent) {
          size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Event);
        }
        if (Key != 0) {
          size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Key);
        }
        if (_unknownFields != null) {
          size += _unknownFields.CalculateSize();
        }
        return size;
      }

      [global::System.Diagnostics.DebuggerNonUserCode]
      public void MergeFrom(Reset other) {
        if (other == null) {
          return;
        }
        // Only non-default values overwrite, so merging never clears Event or Key.
        if (other.Event != global::CynoNix.Spelldust.V1.User.EventTypeEnum.InvalidEvent) {
          Event = other.Event;
        }
        if (other.Key != 0) {
          Key = other.Key;
        }
        _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
      }

      [global::System.Diagnostics.DebuggerNonUserCode]
      public void MergeFrom(pb::CodedInputStream input) {
        uint tag;
        // Reads until tag 0; other tags go to _unknownFields, and a repeated tag keeps the last
        // value.
        while ((tag = input.ReadTag()) != 0) {
          switch(tag) {
            default:
              _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
              break;
            case 8: {
              // Stores the read number as the enum without checking it against the defined values.
              event_ = (global::CynoNix.Spelldust.V1.User.EventTypeEnum) input.ReadEnum();
              break;
            }
            case 16: {
              Key = input.ReadUInt32();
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
