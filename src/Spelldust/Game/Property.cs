/*
 * Holds one game property value, either a plain property message or an ability property, as a base
 * copy plus a runtime copy that the getters read. Add collects timed or permanent modifiers, and
 * UpdateCurrent replays them onto the runtime copy whenever a write has marked the object dirty. A
 * level index picks which per-level value is live, and -1 means the metadata value is used
 * instead. Synchronize swaps in an incoming runtime value, drops the modifiers and stops local
 * aggregation from then on. Choose and ModifyFloat apply ability properties to other values,
 * checking unit state and valid ranges.
 */
using System;
using System.Collections.Generic;

using UnityEngine;

using CynoNix.Spelldust.V1;
using Google.Protobuf.Collections;

using Spelldust.Utils;
using Spelldust.Configuration;

namespace Spelldust.Game
{
	/// <summary>
	/// Each constructor sets one pair of fields: the base and runtime copies of either the plain
	/// form or the ability form. The getters use runtimeProperty whenever it is non-null.
	/// </summary>
	public class Property
	{
		/// <summary>
		/// Specifies how properties should be aggregated.
		/// </summary>
		[Flags]
		public enum AggregationType
		{
			/// <summary>
			/// UpdateCurrent tests these flags in the order Add, Substract, Absolute. A modifier
			/// that passes an earlier test is never tested for a later one.
			/// </summary>
			Absolute = 1 << 0,
			Add = 1 << 1,
			Substract = 1 << 2,
			/// <summary>
			/// Combined with Add or Substract, this flag turns the step into a multiplication of
			/// numbers and TTLs. Enum values ignore it.
			/// </summary>
			Percentage = 1 << 3,
		}

		/// <summary>
		/// A single aggregated change held in aggregatedProperties. UpdateCurrent replays its Type
		/// and its Number or Enum amount, and a positive Ttl removes it through OnTtlExpired when
		/// its delay fires.
		/// </summary>
		private class Modifier
		{
			/// <summary>
			/// Type of the specified modification.
			/// </summary>
			public AggregationType Type = AggregationType.Add;
			/// <summary>
			/// Type of the property being modified.
			/// </summary>
			public PropertyIdentifier Identifier;
			/// <summary>
			/// Float value used for modification.
			/// </summary>
			public float Number;
			/// <summary>
			/// Enum(Bitwise) value used for modification.
			/// </summary>
			public UInt32 Enum;
			/// <summary>
			/// Time to live in miliseconds.
			/// </summary>
			protected int ttl;
			/// <summary>
			/// Delay data reference is stored in order to abort it on early destruction.
			/// </summary>
			protected Delay.Data delayData;

			/// <summary>
			/// Delegate called once TTL expires
			/// </summary>
			/// <param name="mod">Expired </param>
			public delegate void OnTtlExpiredDelegate(Modifier mod);
			/// <summary>
			/// AddAndSubscribe sets this only for positive TTLs, and the handler removes the
			/// modifier from its owner's list.
			/// </summary>
			public OnTtlExpiredDelegate OnTtlExpired;

			/// <summary>
			/// Writing Ttl starts a delay at once, and writing zero cancels any pending one
			/// instead. Add assigns it inside the object initializer, before AddAndSubscribe
			/// attaches the expiry handler.
			/// </summary>
			public int Ttl {
				get => ttl;
				set {
					ttl = value;
					StartTimer(value);
				}
			}


			~Modifier() {
			}

			protected void StartTimer(int msec)
			{
				if (msec == 0) {
					if (delayData != null) {
						delayData.abort = true;
					}

					delayData = null;

					return;
				}

				// The callback reads OnTtlExpired only when it fires, so a handler attached after
				// the timer has started is still invoked.
				delayData = BaseObject.Delay.Wait(msec, () => {
					OnTtlExpired?.Invoke(this);
				});
			}

			/// <summary>
			/// Synchronize calls this before clearing the list, and Cleanup calls it too. It sets
			/// the abort flag on any pending delay and forgets that delay, leaving OnTtlExpired
			/// attached.
			/// </summary>
			public void Stop()
			{
				if (delayData != null) {
					delayData.abort = true;
				}

				delayData = null;
			}
		}

		#region BASE PROPERTY

		/// <summary>
		/// Base copy of a plain property. SetNumber and AddNumber write here, and UpdateCurrent
		/// resets the runtime slots from it through Original.
		/// </summary>
		private CynoNix.Spelldust.V1.Property property;
		/// <summary>
		/// The copy the getters read: the base value with the modifiers replayed, or the value
		/// passed to Synchronize.
		/// </summary>
		private CynoNix.Spelldust.V1.Property runtimeProperty;

		/// <summary>
		/// Base and runtime copies for the ability form, used the same way as the two fields above.
		/// Only the runtime copy carries the modified TTL.
		/// </summary>
		private CynoNix.Spelldust.V1.AbilityProperty abilityProperty;
		private CynoNix.Spelldust.V1.AbilityProperty runtimeAbilityProperty;

		public CynoNix.Spelldust.V1.Property RuntimeProperty {
			get => runtimeProperty;
		}
		public CynoNix.Spelldust.V1.AbilityProperty AbilityProperty {
			get => abilityProperty;
		}
		public CynoNix.Spelldust.V1.AbilityProperty RuntimeAbilityProperty {
			get => runtimeAbilityProperty;
		}
		public int Level {
			get => level;
		}

		/// <summary>
		/// Every change to the base value or to the modifier list sets this flag, and UpdateCurrent
		/// recomputes only while it is set.
		/// </summary>
		private bool dirty = false;
		/// <summary>
		/// Index into Levels, fixed at construction. It is -1 when the source had no levels, which
		/// means the metadata value is used. An index past the end reads the last level.
		/// </summary>
		private int level = -1;
		/// <summary>
		/// Only Synchronize sets this, and nothing in this class clears it. Once it is true, Add
		/// and Remove return early and UpdateCurrent leaves the runtime copy alone.
		/// </summary>
		private bool isSynchronized = false;
		/// <summary>
		/// UpdateCurrent replays these in insertion order.
		/// </summary>
		private List<Modifier> aggregatedProperties = new List<Modifier>();

		/// <summary>
		/// Read from the base copy, so Synchronize does not change it. InvalidIdentifier is the
		/// fallback when neither base copy is set.
		/// </summary>
		public PropertyIdentifier Identifier {
			get {
				if (property != null) {
					return property.Identifier;
				} else if (abilityProperty != null) {
					return abilityProperty.Value.Identifier;
				}

				return PropertyIdentifier.InvalidIdentifier;
			}
		}
		/// <summary>
		/// The base value message: the plain property, or the ability property's Value. Copies and
		/// the resets in UpdateCurrent start from here.
		/// </summary>
		public CynoNix.Spelldust.V1.Property Original {
			get {
				if (property == null) {
					return abilityProperty.Value;
				}
				return property;
			}
		}

		/// <summary>
		/// Delegate called once property changes.
		/// </summary>
		/// <param name="property">Changed property</param>
		public delegate void OnPropertyChangedDelegate(Property property);
		/// <summary>
		/// Raised after SetNumber, AddNumber, Add, Remove, a Synchronize that changes the value,
		/// and each TTL expiry. The getters bring the value up to date on demand.
		/// </summary>
		public OnPropertyChangedDelegate OnPropertyChanged;

		/// <summary>
		/// Delegate called just before property changes.
		/// Notice: target can't be changed. Only mod can be debugged or changed within this delegate.
		/// </summary>
		/// <param name="target">Property being changed</param>
		/// <param name="mod">Property containing a modification</param>
		public delegate void OnPropertyWillChangeDelegate(Property target, ref Property mod);
		public OnPropertyWillChangeDelegate OnPropertyWillChange;


		/// <summary>
		/// Delegate called just before property changes number. It is intended to append/remove any value to target change.
		/// </summary>
		/// <param name="target">Property being changed</param>
		/// <param name="diff">Relative modification to original value</param>
		public delegate void OnPropertyWillChangeNumberDelegate(Property target, ref float diff);
		public OnPropertyWillChangeNumberDelegate OnPropertyWillChangeNumber;


		/// <summary>
		/// Recomputes the runtime copy and then returns its Value message itself, not a copy. At
		/// level -1 it returns the runtime metadata, which may be null. A level below -1 yields
		/// null.
		/// </summary>
		public CynoNix.Spelldust.V1.Value CurrentValue {
			get {
				UpdateCurrent();

				if (level != -1) {
					RepeatedField<CynoNix.Spelldust.V1.Value> levels = runtimeProperty != null ? runtimeProperty.Levels : runtimeAbilityProperty.Value.Levels;
					if (level >= 0 && level < levels.Count) { // VALID INDEX FOUND
						return levels[level];
					} else if (level >= levels.Count) { // LEVEL OUT OF BOUNDS => LAST ONE IS USED
						return levels[levels.Count - 1];
					} else { // ERROR
						return null;
					}
				} else {
					return runtimeProperty != null ? runtimeProperty.Metadata : runtimeAbilityProperty.Value.Metadata;
				}
			}
		}

		/// <summary>
		/// Represents a property as a float number.
		/// Use this only for metadata, uses SetNumber and Number for levels.
		/// </summary>
		/// <value>Current value as a float</value>
		public float CurrentNumber {
			// Uses the same level selection as CurrentValue. A missing metadata message or a level
			// below -1 reads as 0.
			get {
				UpdateCurrent();

				if (level != -1) {
					RepeatedField<CynoNix.Spelldust.V1.Value> levels = runtimeProperty != null ? runtimeProperty.Levels : runtimeAbilityProperty.Value.Levels;
					if (level >= 0 && level < levels.Count) { // VALID INDEX FOUND
						return levels[level].Number;
					} else if (level >= levels.Count) { // LEVEL OUT OF BOUNDS => LAST ONE IS USED
						return levels[levels.Count - 1].Number;
					} else { // ERROR
						return 0;
					}
				} else {
					return (runtimeProperty != null ? (runtimeProperty.Metadata != null ? runtimeProperty.Metadata.Number : 0) : (runtimeAbilityProperty.Value.Metadata != null ? runtimeAbilityProperty.Value.Metadata.Number : 0));
				}
			}
			set {
				SetNumber(value);
			}
		}
		/// <summary>
		/// Writes the base copy, not the runtime one, then recomputes so the modifiers stay on top
		/// of the new base. this.level decides between metadata and levels, while the level
		/// argument picks the slot. The argument -1, or any index past the end, means the last
		/// level: with three levels, both -1 and 7 write index 2.
		/// </summary>
		public void SetNumber(float value, int level = -1)
		{
			CynoNix.Spelldust.V1.Value val = null;

			if (this.level == -1) { // GET METADATA
				if (property != null) {
					val = property.Metadata;
				} else {
					val = abilityProperty.Value.Metadata;
				}
			} else { // GET LEVELS
				RepeatedField<CynoNix.Spelldust.V1.Value> levels = property != null ? property.Levels : abilityProperty.Value.Levels;
				if (level == -1 || level >= levels.Count) {
					level = levels.Count - 1;
				}

				val = levels[level];
			}

			// Hooks see and may rewrite the change, not the target value. Example: the old value
			// is 10 and the new one 25, so diff is 15; a hook that halves it leaves 17.5.
			float diff = value - val.Number;
			OnPropertyWillChangeNumber?.Invoke(this, ref diff);
			val.Number += diff;

			// While synchronized, UpdateCurrent does nothing, so the write stays in the base copy
			// and the value the getters read does not change.
			dirty = true;
			UpdateCurrent();
			OnPropertyChanged?.Invoke(this);
		}

		/// <summary>
		/// Works like SetNumber but is relative. The hook receives the amount itself by ref, and
		/// the slot rule for the level argument is the same.
		/// </summary>
		public void AddNumber(float value, int level = -1)
		{
			OnPropertyWillChangeNumber?.Invoke(this, ref value);

			if (this.level == -1) { // GET METADATA
				if (property != null) {
					property.Metadata.Number += value;
				} else {
					abilityProperty.Value.Metadata.Number += value;
				}
			} else { // GET LEVELS
				RepeatedField<CynoNix.Spelldust.V1.Value> levels = property != null ? property.Levels : abilityProperty.Value.Levels;
				if (level == -1 || level >= levels.Count) {
					level = levels.Count - 1;
				}

				levels[level].Number += value;
			}

			dirty = true;
			UpdateCurrent();

			OnPropertyChanged?.Invoke(this);
		}

		/// <summary>
		/// Reads the runtime copy without calling UpdateCurrent first. The level argument, not
		/// this.level, picks the slot; this.level only decides between metadata and levels.
		/// </summary>
		public float Number(int level = -1)
		{
			if (this.level == -1) { // GET METADATA
				return (runtimeProperty != null ? (runtimeProperty.Metadata != null ? runtimeProperty.Metadata.Number : 0) : (runtimeAbilityProperty.Value.Metadata != null ? runtimeAbilityProperty.Value.Metadata.Number : 0));
			} else { // GET LEVELS
				RepeatedField<CynoNix.Spelldust.V1.Value> levels = runtimeProperty != null ? runtimeProperty.Levels : runtimeAbilityProperty.Value.Levels;
				// After this remap, a level below -1 falls to the last branch and returns 0.
				if (level == -1 || level >= levels.Count) {
					level = levels.Count - 1;
				}

				if (level >= 0 && level < levels.Count) { // VALID INDEX FOUND
					return levels[level].Number;
				} else if (level >= levels.Count) { // LEVEL OUT OF BOUNDS => LAST ONE IS USED
					return levels[levels.Count - 1].Number;
				} else { // ERROR
					return 0;
				}
			}
		}

		/// <summary>
		/// Unlike the other Current getters, this one does not call UpdateCurrent, so it returns
		/// the runtime copy as last recomputed. Errors and missing metadata read as an empty
		/// string.
		/// </summary>
		public string CurrentString {
			get {
				if (level != -1) {
					RepeatedField<CynoNix.Spelldust.V1.Value> levels = runtimeProperty != null ? runtimeProperty.Levels : runtimeAbilityProperty.Value.Levels;
					if (level >= 0 && level < levels.Count) { // VALID INDEX FOUND
						return levels[level].String;
					} else if (level >= levels.Count) { // LEVEL OUT OF BOUNDS => LAST ONE IS USED
						return levels[levels.Count - 1].String;
					} else { // ERROR
						return "";
					}
				} else {
					return (runtimeProperty != null ? (runtimeProperty.Metadata != null ? runtimeProperty.Metadata.String : "") : (runtimeAbilityProperty.Value.Metadata != null ? runtimeAbilityProperty.Value.Metadata.String : ""));
				}
			}
		}

		/// <summary>
		/// Represents a property as a enum number.
		/// </summary>
		/// <value>Current value as an enum number</value>
		public UInt32 CurrentEnum {
			get {
				UpdateCurrent();

				if (level != -1) {
					RepeatedField<CynoNix.Spelldust.V1.Value> levels = runtimeProperty != null ? runtimeProperty.Levels : runtimeAbilityProperty.Value.Levels;
					if (level >= 0 && level < levels.Count) { // VALID INDEX FOUND
						return levels[level].Enum;
					} else if (level >= levels.Count) { // LEVEL OUT OF BOUNDS => LAST ONE IS USED
						return levels[levels.Count - 1].Enum;
					} else { // ERROR
						return 0;
					}
				} else {
					return (runtimeProperty != null ? (runtimeProperty.Metadata != null ? runtimeProperty.Metadata.Enum : 0) : (runtimeAbilityProperty.Value.Metadata != null ? runtimeAbilityProperty.Value.Metadata.Enum : 0));
				}
			}
		}


		/// <summary>
		/// Represents a property as a bool number.
		/// </summary>
		/// <value>Current value as a bool number</value>
		public bool CurrentBool {
			get {
				UpdateCurrent();

				if (level != -1) {
					RepeatedField<CynoNix.Spelldust.V1.Value> levels = runtimeProperty != null ? runtimeProperty.Levels : runtimeAbilityProperty.Value.Levels;
					if (level >= 0 && level < levels.Count) { // VALID INDEX FOUND
						return levels[level].Bool;
					} else if (level >= levels.Count) { // LEVEL OUT OF BOUNDS => LAST ONE IS USED
						return levels[levels.Count - 1].Bool;
					} else { // ERROR
						return false;
					}
				} else {
					return (runtimeProperty != null ? (runtimeProperty.Metadata != null ? runtimeProperty.Metadata.Bool : false) : (runtimeAbilityProperty.Value.Metadata != null ? runtimeAbilityProperty.Value.Metadata.Bool : false));
				}
			}
		}

		/// <summary>
		/// Shows whether the ability property is standalone.
		/// </summary>
		/// <value>Bool</value>
		public bool IsStandalone {
			// True for any plain property, and for an ability property whose Type is
			// StandaloneProperty.
			get => (abilityProperty == null || abilityProperty.Type == PropertyType.StandaloneProperty);
		}

		/// <summary>
		/// Inspects the base copy, not the runtime one. A level that the constructor converted from
		/// an enum reports Number here, not Enum.
		/// </summary>
		public bool IsEnum {
			get {
				CynoNix.Spelldust.V1.Value val = null;

				if (level != -1) {
					RepeatedField<CynoNix.Spelldust.V1.Value> levels = property != null ? property.Levels : (abilityProperty != null ? abilityProperty.Value.Levels : null);
					if (levels != null) {
						if (level >= 0 && level < levels.Count) { // VALID INDEX FOUND
							val = levels[level];
						} else if (level >= levels.Count) { // LEVEL OUT OF BOUNDS => LAST ONE IS USED
							val = levels[levels.Count - 1];
						}
					}
				} else {
					val = property != null ? property.Metadata : abilityProperty.Value.Metadata;
				}

				return val != null && val.ValueCase == CynoNix.Spelldust.V1.Value.ValueOneofCase.Enum;
			}
		}

		public bool IsNumber {
			get {
				CynoNix.Spelldust.V1.Value val = null;

				if (level != -1) {
					RepeatedField<CynoNix.Spelldust.V1.Value> levels = property != null ? property.Levels : (abilityProperty != null ? abilityProperty.Value.Levels : null);
					if (levels != null) {
						if (level >= 0 && level < levels.Count) { // VALID INDEX FOUND
							val = levels[level];
						} else if (level >= levels.Count) { // LEVEL OUT OF BOUNDS => LAST ONE IS USED
							val = levels[levels.Count - 1];
						}
					}
				} else {
					val = property != null ? property.Metadata : abilityProperty.Value.Metadata;
				}

				return val != null && val.ValueCase == CynoNix.Spelldust.V1.Value.ValueOneofCase.Number;
			}
		}

		/// <summary>
		/// Copies the source's base value and level. Its modifiers, hooks and sync state are not
		/// copied, and an ability property's copy is a plain property holding its value.
		/// </summary>
		public Property(Property prop) : this(prop.Original, prop.level)
		{

		}

		/// <summary>
		/// A property at its first level.
		/// </summary>
		public Property(CynoNix.Spelldust.V1.Property property) : this(property, 0)
		{
		}

		/// <summary>
		/// The generated PropertyType has no passive member; this is the next value after its last.
		/// </summary>
		private const PropertyType PassiveProperty = (PropertyType)3;

		/// <summary>
		/// Clones the message, so later changes never reach the caller's object. For the three
		/// ground identifiers, an enum value at the chosen level is replaced by the number found in
		/// the game config table under that enum. Enum and Number share a oneof, so the slot
		/// becomes a Number value. Only that one level is converted, and the conversion happens
		/// before the runtime clone is taken, so the base and runtime copies agree.
		/// </summary>
		public Property(CynoNix.Spelldust.V1.Property property, int lvl)
		{
			this.property = property.Clone();

			// Example: with three levels and lvl 5, level stays 5 and reads use index 2. With no
			// levels, level is -1 whatever lvl is.
			level = property.Levels == null || property.Levels.Count == 0 ? -1 : lvl;

			if (level != -1) {
				CynoNix.Spelldust.V1.Value val = null;

				if (level >= 0 && level < this.property.Levels.Count) { // VALID INDEX FOUND
					val = this.property.Levels[level];
				} else if (level >= this.property.Levels.Count) { // LEVEL OUT OF BOUNDS => LAST ONE IS USED
					val = this.property.Levels[this.property.Levels.Count - 1];
				}

				switch (this.property.Identifier) {
					case PropertyIdentifier.GroundSpeed:
						if (val.ValueCase == CynoNix.Spelldust.V1.Value.ValueOneofCase.Enum) {
							val.Number = Configuration.Factory.GetGameConfig().Speed[val.Enum];
						}
						break;

					case PropertyIdentifier.GroundRange:
						if (val.ValueCase == CynoNix.Spelldust.V1.Value.ValueOneofCase.Enum) {
							val.Number = Configuration.Factory.GetGameConfig().Range[val.Enum];
						}
						break;

					case PropertyIdentifier.GroundAttackSpeed:
						if (val.ValueCase == CynoNix.Spelldust.V1.Value.ValueOneofCase.Enum) {
							val.Number = Configuration.Factory.GetGameConfig().AttackSpeed[val.Enum];
						}
						break;
				}
			}

			runtimeProperty = this.property.Clone();
		}

		/// <summary>
		/// Applies the same conversion as the plain constructor, here to the ability property's
		/// Value. The null check covers a level below -1, which selects no slot.
		/// </summary>
		public Property(CynoNix.Spelldust.V1.AbilityProperty property, int lvl)
		{
			this.abilityProperty = property.Clone();

			level = property.Value.Levels == null || property.Value.Levels.Count == 0 ? -1 : lvl;

			if (level != -1) {
				CynoNix.Spelldust.V1.Value val = null;

				if (level >= 0 && level < this.abilityProperty.Value.Levels.Count) { // VALID INDEX FOUND
					val = this.abilityProperty.Value.Levels[level];
				} else if (level >= this.abilityProperty.Value.Levels.Count) { // LEVEL OUT OF BOUNDS => LAST ONE IS USED
					val = this.abilityProperty.Value.Levels[this.abilityProperty.Value.Levels.Count - 1];
				}

				if (val != null) {
					switch (this.abilityProperty.Value.Identifier) {
						case PropertyIdentifier.GroundSpeed:
							if (val.ValueCase == CynoNix.Spelldust.V1.Value.ValueOneofCase.Enum) {
								val.Number = Configuration.Factory.GetGameConfig().Speed[val.Enum];
							}
							break;

						case PropertyIdentifier.GroundRange:
							if (val.ValueCase == CynoNix.Spelldust.V1.Value.ValueOneofCase.Enum) {
								val.Number = Configuration.Factory.GetGameConfig().Range[val.Enum];
							}
							break;

						case PropertyIdentifier.GroundAttackSpeed:
							if (val.ValueCase == CynoNix.Spelldust.V1.Value.ValueOneofCase.Enum) {
								val.Number = Configuration.Factory.GetGameConfig().AttackSpeed[val.Enum];
							}
							break;
					}
				}
			}

			runtimeAbilityProperty = this.abilityProperty.Clone();
		}

		/// <summary>
		/// Returns false and changes nothing when the recomputed runtime value already equals the
		/// incoming message. Otherwise it adopts a clone of the message, stops and drops all
		/// modifiers, and raises OnPropertyChanged.
		/// </summary>
		public bool Synchronize(CynoNix.Spelldust.V1.Property property)
		{
			// Recomputes first so that the equality test compares against the value the getters
			// would report.
			UpdateCurrent();
			if (property.Equals(this.runtimeProperty)) {
				return false;
			}

			this.runtimeProperty = property.Clone();
			isSynchronized = true;

			// Timers are aborted before the list is cleared, because clearing alone would leave
			// them pending.
			foreach (var mod in aggregatedProperties) {
				mod.Stop();
			}

			aggregatedProperties.Clear();

			if (OnPropertyChanged != null) {
				OnPropertyChanged(this);
			}

			return true;
		}


		/// <summary>
		/// Ability counterpart of the method above; the incoming value is compared and stored as an
		/// AbilityProperty.
		/// </summary>
		public bool Synchronize(CynoNix.Spelldust.V1.AbilityProperty property)
		{
			UpdateCurrent();
			if (property.Equals(this.runtimeAbilityProperty)) {
				return false;
			}

			this.runtimeAbilityProperty = property.Clone();
			isSynchronized = true;

			foreach (var mod in aggregatedProperties) {
				mod.Stop();
			}

			aggregatedProperties.Clear();

			if (OnPropertyChanged != null) {
				OnPropertyChanged(this);
			}

			return true;
		}       

		/// <summary>
		/// Aborts every modifier's timer but keeps the modifiers, so their effects stay in place
		/// and no TTL removes them.
		/// </summary>
		public void Cleanup()
		{
			foreach (var mod in aggregatedProperties) {
				mod.Stop();
			}
		}

		//Private method to encapsulate delegate subscribe
		private void AddAndSubscribe(Modifier mod)
		{
			// Only positive TTLs get the removal handler; a zero TTL keeps the modifier until
			// Remove or Synchronize. The handler marks the object dirty without recomputing, so
			// the next read applies the removal.
			if (mod.Ttl > 0) {
				mod.OnTtlExpired += (Modifier modifier) => {
					aggregatedProperties.Remove(modifier);
					dirty = true;

					if (OnPropertyChanged != null) {
						OnPropertyChanged(this);
					}
				};
			}

			aggregatedProperties.Add(mod);
		}

		/// <summary>
		/// Adds the source's value as a modifier. A percentage-magnitude ability source gets the
		/// Percentage flag, so Add becomes a multiplication. When an OnPropertyWillChange hook is
		/// set, the source is copied first, so the hook can alter or replace the copy without
		/// touching the caller's object. The copy carries no modifiers, so the amount then comes
		/// from its base value.
		/// </summary>
		public void Add(Property property, AggregationType type, int ttl = 0)
		{
			if (isSynchronized || (property.abilityProperty != null && property.abilityProperty.Type == PassiveProperty) || level == -1) { // PassiveProperty can only be added to the Unit-owner, i.e. trigger phase occurance is not as expected.
				return;
			}

			if (property.abilityProperty != null && property.abilityProperty.Magnitude == Magnitude.Percentage) {
				type |= AggregationType.Percentage;
			}


			// Picks the source's base value at this property's level, or its last level when this
			// one is past the end. Only its value case is used here, to choose between enum and
			// number. The stored amount comes from the source's own current value at its own
			// level.
			var val = (level >= 0 && level < property.Original.Levels.Count) ? property.Original.Levels[level] : property.Original.Levels[property.Original.Levels.Count - 1];

			var modifiedProperty = property;

			if (OnPropertyWillChange != null) {
				modifiedProperty = new Property(property);
				OnPropertyWillChange(this, ref modifiedProperty);
			}

			// Bool and string sources add no modifier, yet the property is still marked dirty and
			// OnPropertyChanged still fires.
			if (val.ValueCase == CynoNix.Spelldust.V1.Value.ValueOneofCase.Enum) {
				AddAndSubscribe(new Modifier { Type = type, Identifier = modifiedProperty.Identifier, Enum = modifiedProperty.CurrentEnum, Ttl = ttl });
			} else if (val.ValueCase == CynoNix.Spelldust.V1.Value.ValueOneofCase.Number) {
				AddAndSubscribe(new Modifier { Type = type, Identifier = modifiedProperty.Identifier, Number = modifiedProperty.CurrentNumber, Ttl = ttl });
			}

			dirty = true;

			if (OnPropertyChanged != null) {
				OnPropertyChanged(this);
			}
		}

		/// <summary>
		/// Raw-message variant, with no passive check and no Percentage flag. The message is
		/// wrapped at level 1, so the amount comes from its second level, or from the last when it
		/// has only one: levels [5, 8, 12] give 8, and levels [5] give 5.
		/// </summary>
		public void Add(CynoNix.Spelldust.V1.Property property, AggregationType type, int ttl = 0)
		{
			if (isSynchronized || level == -1) {
				return;
			}

			Property modifiedProperty = new Property(property, 1);
			if (OnPropertyWillChange != null) {
				OnPropertyWillChange(this, ref modifiedProperty);
			}

			// PropertyExtension.FirstValue on the raw message decides between enum and number.
			if (PropertyExtension.FirstValue(property).ValueCase == CynoNix.Spelldust.V1.Value.ValueOneofCase.Enum) {
				AddAndSubscribe(new Modifier { Type = type, Identifier = modifiedProperty.Identifier, Enum = modifiedProperty.CurrentEnum, Ttl = ttl });
			} else if (PropertyExtension.FirstValue(property).ValueCase == CynoNix.Spelldust.V1.Value.ValueOneofCase.Number) {
				AddAndSubscribe(new Modifier { Type = type, Identifier = modifiedProperty.Identifier, Number = modifiedProperty.CurrentNumber, Ttl = ttl });
			}

			dirty = true;

			if (OnPropertyChanged != null) {
				OnPropertyChanged(this);
			}
		}

		/// <summary>
		/// Drops every modifier whose Identifier equals the given property's. They are collected
		/// first because a List cannot be changed while it is being enumerated. Their timers are
		/// not stopped, so a later expiry finds nothing to remove but still raises
		/// OnPropertyChanged.
		/// </summary>
		public void Remove(Property property)
		{
			if (isSynchronized) {
				return;
			}

			var collect = new List<Modifier>();

			foreach (var mod in aggregatedProperties) {
				if (mod.Identifier == property.Identifier) {
					collect.Add(mod);
				}
			}

			foreach (var mod in collect) {
				aggregatedProperties.Remove(mod);
			}

			dirty = true;

			if (OnPropertyChanged != null) {
				OnPropertyChanged(this);
			}
		}

		/// <summary>
		/// Picks between this ability property and otherProp for the object bo. It returns this
		/// whenever the two are not both ability properties or bo is not a unit.
		/// </summary>
		public Property Choose(Property otherProp, BaseObject bo)
		{
			if (abilityProperty != null && otherProp.abilityProperty != null && bo.IsUnit()) {
				Unit unit = (Unit)bo;

				// A conditional variant wins when its If state is found in the unit's AddUnitState
				// value, and this one is checked first. Failing that, an unconditional otherProp
				// wins; otherwise this is kept.
				if (abilityProperty.If != UnitState.NormalState || otherProp.abilityProperty.If != UnitState.NormalState) {
					var addUnitState = unit.FindProperty(PropertyIdentifier.AddUnitState);

					if (abilityProperty.If != UnitState.NormalState && BaseObject.CheckEnum(addUnitState.CurrentEnum, (UInt32)abilityProperty.If)) {
						return this;
					}

					if (otherProp.abilityProperty.If != UnitState.NormalState && BaseObject.CheckEnum(addUnitState.CurrentEnum, (UInt32)otherProp.abilityProperty.If)) {
						return otherProp;
					}

					if (otherProp.abilityProperty.If == UnitState.NormalState) {
						return otherProp;
					}
				} else if (abilityProperty.Affects.Count > 0 || otherProp.abilityProperty.Affects.Count > 0) {
					var properties = new List<Property>();
					properties.Add(this);
					properties.Add(otherProp);

					foreach (var prop in properties) {
						bool hit = false;

						foreach (var affects in prop.abilityProperty.Affects) {
							Property lookupProp = bo.FindProperty(affects.TargetProperty);

							if (lookupProp != null && affects.Value != null) {
								switch (affects.Value.ValueCase) {
									case Value.ValueOneofCase.Number:
										if (lookupProp.CurrentNumber == affects.Value.Number) {
											hit = true;
										}
										break;

									case Value.ValueOneofCase.Enum:
										switch (affects.Operation) {
											case BitwiseOperationEnum.EqualBitwiseOperation:
												if (lookupProp.CurrentEnum == affects.Value.Enum) {
													hit = true;
												}
												break;

											case BitwiseOperationEnum.AndBitwiseOperation:
												// AndBitwiseOperation tests through
												// BaseObject.CheckEnum rather than equality. Any
												// other operation never matches.
												if (BaseObject.CheckEnum(lookupProp.CurrentEnum, affects.Value.Enum)) {
													hit = true;
												}
												break;
										}
										break;

									case Value.ValueOneofCase.String:
										if (lookupProp.CurrentString == affects.Value.String) {
											hit = true;
										}
										break;
								}
							}
						}

						if (hit) {
							return prop;
						}
					}
				}

				// With no condition or affects match, this is kept.
				return this;
			} else {
				return this;
			}
		}

		/// <summary>
		/// Modifies a float number using modifier.
		/// </summary>
		/// <param name="number">Source number</param>
		/// <returns>Modified number</returns>
		public float ModifyFloat(float number)
		{
			// A number outside the valid range, or the lack of an ability property, returns the
			// input unchanged. Example with a range of 0 to 100: Percentage with a current number
			// of 1.5 turns 40 into 60. Additive with a current number of 80 turns 40 into 120,
			// which the clamp brings down to 100. Any other magnitude only clamps.
			if (RuntimeAbilityProperty == null || !IsWithinClamp(number)) {
				return number;
			}

			switch (RuntimeAbilityProperty.Magnitude) {
				case Magnitude.Additive:
					number += CurrentNumber;
					break;

				case Magnitude.Absolute:
					number = CurrentNumber;
					break;
			
				case Magnitude.Percentage:
					number *= CurrentNumber;
					break;
			}

			return ClampFloat(number);
		}

		/// <summary>
		/// Returns false without an ability property. A missing range accepts any number, and the
		/// bounds are inclusive.
		/// </summary>
		public bool IsWithinClamp(float number)
		{
			if (RuntimeAbilityProperty == null) {
				return false;
			}


			// A level past the end uses the last level, matching UpdateCurrent; level -1 uses the
			// metadata.
			var index = level < RuntimeAbilityProperty.Value.Levels.Count ? level : RuntimeAbilityProperty.Value.Levels.Count - 1;
			var range = level == -1 ? RuntimeAbilityProperty.Value.Metadata?.ValidRange : RuntimeAbilityProperty.Value.Levels[index].ValidRange;

			if (range == null) {
				return true;
			}

			return number >= range.Min && number <= range.Max;
		}

		/// <summary>
		/// Uses the same range lookup as IsWithinClamp. Without an ability property or a range, the
		/// number passes through unchanged.
		/// </summary>
		public float ClampFloat(float number)
		{
			if (RuntimeAbilityProperty == null) {
				return number;
			}

			var index = level < RuntimeAbilityProperty.Value.Levels.Count ? level : RuntimeAbilityProperty.Value.Levels.Count - 1;
			var range = level == -1 ? RuntimeAbilityProperty.Value.Metadata?.ValidRange : RuntimeAbilityProperty.Value.Levels[index].ValidRange;

			if (range == null) {
				return number;
			}

			return Mathf.Clamp(number, range.Min, range.Max);
		}

		/// <summary>
		/// Zero for plain properties. Otherwise it is the runtime TTL after UpdateCurrent has
		/// applied the TimeToLive modifiers in order: base 3000, then Add 500 gives 3500, then Add
		/// with Percentage 2 gives 7000.
		/// </summary>
		public int Ttl {
			get {
				UpdateCurrent();

				return abilityProperty != null ? runtimeAbilityProperty.Ttl : 0;
			}
		}

		/// <summary>
		/// Shows how the ability property should be aggregated.
		/// </summary>
		/// <value>Magnitude of the value</value>
		public Magnitude Magnitude {
			// Plain properties report Absolute.
			get => abilityProperty != null ? abilityProperty.Magnitude : Magnitude.Absolute;
		}

		public void UpdateCurrent()
		{
			// Recomputes only the slot for the current level: the slot is reset from Original,
			// then every modifier is reapplied in the order it was added. Order matters because an
			// Absolute modifier overwrites everything applied before it, while later Add or
			// Substract modifiers still stack on top. At level -1 the metadata, which takes no
			// modifiers, is copied from Original. Once synchronized, the server value is kept
			// untouched.
			if (dirty && !isSynchronized) {
				if (level == -1) {
					(runtimeProperty ?? runtimeAbilityProperty.Value).Metadata = Original.Metadata?.Clone();
				} else if (runtimeProperty != null) {
					// Clamps the level to the last slot, as the getters do. Only this slot is
					// recomputed.
					int index = level < runtimeProperty.Levels.Count ? level : runtimeProperty.Levels.Count - 1;

					// The switch follows the runtime slot's value case and copies that field from
					// Original's slot at the same index.
					switch (runtimeProperty.Levels[index].ValueCase) {
						case Value.ValueOneofCase.Bool:
							runtimeProperty.Levels[index].Bool = Original.Levels[index].Bool;
							break;

						case Value.ValueOneofCase.Number:
							runtimeProperty.Levels[index].Number = Original.Levels[index].Number;
							break;

						case Value.ValueOneofCase.String:
							runtimeProperty.Levels[index].String = Original.Levels[index].String;
							break;

						case Value.ValueOneofCase.Enum:
							runtimeProperty.Levels[index].Enum = Original.Levels[index].Enum;
							break;
					}

					foreach (var mod in aggregatedProperties) {
						if (BaseObject.CheckEnum(mod.Type, AggregationType.Add)) {
							switch (runtimeProperty.Levels[index].ValueCase) {
								case Value.ValueOneofCase.Number:
									if (BaseObject.CheckEnum(mod.Type, AggregationType.Percentage)) {
										runtimeProperty.Levels[index].Number *= mod.Number;
									} else {
										// Non-percentage steps move the value away from zero: a
										// base of -10 with Add 3 becomes -13. Mathf.Sign returns 1
										// for zero, so a zero base becomes 3.
										runtimeProperty.Levels[index].Number += mod.Number * Mathf.Sign(Original.Levels[index].Number);
									}
									break;

								case Value.ValueOneofCase.Enum:
									// Enum modifiers treat the value as bits: Add sets the
									// modifier's bits, Substract clears them, and Absolute
									// replaces them all.
									runtimeProperty.Levels[index].Enum |= mod.Enum;
									break;
							}
						} else if (BaseObject.CheckEnum(mod.Type, AggregationType.Substract)) {
							switch (runtimeProperty.Levels[index].ValueCase) {
								case Value.ValueOneofCase.Number:
									if (BaseObject.CheckEnum(mod.Type, AggregationType.Percentage)) {
										runtimeProperty.Levels[index].Number *= -mod.Number;
									} else {
										runtimeProperty.Levels[index].Number -= mod.Number * Mathf.Sign(Original.Levels[index].Number);
									}
									break;

								case Value.ValueOneofCase.Enum:
									runtimeProperty.Levels[index].Enum &= ~mod.Enum;
									break;
							}
						} else if (BaseObject.CheckEnum(mod.Type, AggregationType.Absolute)) {
							switch (runtimeProperty.Levels[index].ValueCase) {
								case Value.ValueOneofCase.Number:
									runtimeProperty.Levels[index].Number = mod.Number;
									break;

								case Value.ValueOneofCase.Enum:
									runtimeProperty.Levels[index].Enum = mod.Enum;
									break;
							}
						}
					}
				} else if (runtimeAbilityProperty != null) {
					int index = level < runtimeAbilityProperty.Value.Levels.Count ? level : runtimeAbilityProperty.Value.Levels.Count - 1;

					switch (runtimeAbilityProperty.Value.Levels[index].ValueCase) {
						case Value.ValueOneofCase.Bool:
							runtimeAbilityProperty.Value.Levels[index].Bool = Original.Levels[index].Bool;
							break;

						case Value.ValueOneofCase.Number:
							runtimeAbilityProperty.Value.Levels[index].Number = Original.Levels[index].Number;
							break;

						case Value.ValueOneofCase.Enum:
							runtimeAbilityProperty.Value.Levels[index].Enum = Original.Levels[index].Enum;
							break;
					}

					// The TTL is reset from the base copy each time and then rebuilt by the
					// TimeToLive modifiers below.
					runtimeAbilityProperty.Ttl = abilityProperty.Ttl;

					foreach (var mod in aggregatedProperties) {
						// Modifiers that carry TimeToLive change only the TTL, never the level
						// value. All others change the level value and leave the TTL alone.
						if (mod.Identifier == PropertyIdentifier.TimeToLive) {
							if (BaseObject.CheckEnum(mod.Type, AggregationType.Add)) {
								if (BaseObject.CheckEnum(mod.Type, AggregationType.Percentage)) {
									runtimeAbilityProperty.Ttl = (int)(runtimeAbilityProperty.Ttl * mod.Number);
								} else {
									runtimeAbilityProperty.Ttl += (int)mod.Number;
								}
							} else if (BaseObject.CheckEnum(mod.Type, AggregationType.Substract)) {
								if (BaseObject.CheckEnum(mod.Type, AggregationType.Percentage)) {
									runtimeAbilityProperty.Ttl = (int)(runtimeAbilityProperty.Ttl * -mod.Number);
								} else {
									runtimeAbilityProperty.Ttl -= (int)mod.Number;
								}
							} else if (BaseObject.CheckEnum(mod.Type, AggregationType.Absolute)) {
								runtimeAbilityProperty.Ttl = (int)mod.Number;
							}
						} else {
							if (BaseObject.CheckEnum(mod.Type, AggregationType.Add)) {
								switch (runtimeAbilityProperty.Value.Levels[index].ValueCase) {
									case Value.ValueOneofCase.Number:
										if (BaseObject.CheckEnum(mod.Type, AggregationType.Percentage)) {
											runtimeAbilityProperty.Value.Levels[index].Number *= mod.Number;
										} else {
											runtimeAbilityProperty.Value.Levels[index].Number += mod.Number * Mathf.Sign(Original.Levels[index].Number);
										}
										break;

									case Value.ValueOneofCase.Enum:
										runtimeAbilityProperty.Value.Levels[index].Enum |= mod.Enum;
										break;
								}
							} else if (BaseObject.CheckEnum(mod.Type, AggregationType.Substract)) {
								switch (runtimeAbilityProperty.Value.Levels[index].ValueCase) {
									case Value.ValueOneofCase.Number:
										if (BaseObject.CheckEnum(mod.Type, AggregationType.Percentage)) {
											runtimeAbilityProperty.Value.Levels[index].Number *= -mod.Number;
										} else {
											runtimeAbilityProperty.Value.Levels[index].Number -= mod.Number * Mathf.Sign(Original.Levels[index].Number);
										}
										break;

									case Value.ValueOneofCase.Enum:
										runtimeAbilityProperty.Value.Levels[index].Enum &= ~mod.Enum;
										break;
								}
							} else if (BaseObject.CheckEnum(mod.Type, AggregationType.Absolute)) {
								switch (runtimeAbilityProperty.Value.Levels[index].ValueCase) {
									case Value.ValueOneofCase.Number:
										runtimeAbilityProperty.Value.Levels[index].Number = mod.Number;
										break;

									case Value.ValueOneofCase.Enum:
										runtimeAbilityProperty.Value.Levels[index].Enum = mod.Enum;
										break;
								}
							}
						}
					}
				}

				// Cleared only inside the guarded block, so a dirty flag set while synchronized
				// stays set.
				dirty = false;
			}
		}

		#endregion
	}
}
