/*
 * Static registry that joins code-registered allocators with the backend configuration. Game code
 * first registers card and item types with RegisterCard and RegisterItem, each storing a
 * TAllocator<T> that holds its prefab, sprite path and optional stats or id-binding callback.
 * Setup then fills the card, item and summoner configuration maps and binds each card
 * configuration and store specific item to the matching allocator, so registration must come
 * before Setup for an allocator to receive them. The getters read these maps and return null or
 * empty results for unknown identifiers, and Allocate attaches the registered component type to a
 * GameObject.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using Spelldust.Game;
using CynoNix.Spelldust.V1;
using CynoNix.Spelldust.V1.Configuration;
using CynoNix.Spelldust.V1.Store;
using CynoNix.Spelldust.V1.User;
using UnityEngine;
using Serilog;
using Object = UnityEngine.Object;
using Ability = Spelldust.Game.Ability;

namespace Spelldust.Configuration {
	using Configuration = CynoNix.Spelldust.V1.Configuration.Configuration;

public class Factory {
	/// <summary>
	/// Wraps a Unity asset reference. The allocators call GetObject each time a prefab is
	/// requested, rather than storing the object themselves.
	/// </summary>
	public interface ICachedUnityObject {
		Object GetObject();
		event OnObjectChangedDelegate OnObjectChanged;
	}

	/// <summary>
	/// Registers a card type to an allocator that instantiates specific card types.
	/// </summary>
	public static void RegisterCard<T>(CardIdentifier id, ICachedUnityObject prefab, string resPath, string posterpath = "") where T : BaseObject, new() {
		// Dictionary.Add throws if the identifier is already registered, so each card can be
		// registered only once. This overload sets neither a stats function nor a bind action, so
		// GetStats returns an empty list and BindId does nothing for the card.
		allocators.Add(id, new TAllocator<T>(prefab, resPath));
	}

	public static void RegisterCard<T>(CardIdentifier id, ICachedUnityObject prefab, string resPath, Func<Configuration, List<Stats>> statsFunc) where T : BaseObject, new() {
		// The stats function is later called with whatever configuration Setup bound to this
		// allocator, which is null until then.
		allocators.Add(id, new TAllocator<T>(prefab, null, resPath, statsFunc));
	}

	/// <summary>
	/// Registers an item type to an allocator that instantiates specific item types.
	/// </summary>
	public static void RegisterItem<T>(ItemIdentifier id, ICachedUnityObject prefab, ICachedUnityObject lowpolyPrefab, string resPath, Action<BaseObject, uint> bindIdAction = null) where T : BaseObject, new() {
		// The bind action, when given, is run by Allocate with the new component and the item
		// identifier cast to uint.
		itemAllocators.Add(id, new TAllocator<T>(prefab, lowpolyPrefab, resPath, bindIdAction));
	}

	/// <summary>
	/// Associates each card with their corresponding configuration.
	/// </summary>
	private static Dictionary<CardIdentifier, Configuration> cards = new Dictionary<CardIdentifier, Configuration>();

	/// <summary>
	/// Associates each card with a corresponding allocator class.
	/// </summary>
	private static Dictionary<CardIdentifier, IAllocator> allocators = new Dictionary<CardIdentifier, IAllocator>();

	/// <summary>
	/// Associates each item with their corresponding configuration.
	/// </summary>
	private static Dictionary<ItemIdentifier, Configuration> items = new Dictionary<ItemIdentifier, Configuration>();

	/// <summary>
	/// Associates each item with a corresponding allocator class.
	/// </summary>
	private static Dictionary<ItemIdentifier, IAllocator> itemAllocators = new Dictionary<ItemIdentifier, IAllocator>();

	/// <summary>
	/// Store specific items keyed by item identifier, filled in Setup. When several store items
	/// name the same identifier, the first one read is kept.
	/// </summary>
	private static Dictionary<ItemIdentifier, SpecificItem> specificItems = new Dictionary<ItemIdentifier, SpecificItem>();

	/// <summary>
	/// Set from the last configuration entry that carries a summoner section.
	/// </summary>
	private static SummonerConfiguration summonerConfig = null;

	private static Configurations config = null;
	private static ItemsContainer allItems = null;
	private static BackendConfiguration backendConfiguration = null;
	private static RegistrationSteps registrationSteps = null;
	private static OnboardingSteps onboardingSteps = null;

	// Returns true if the configuration has been set
	public static bool HasConfig() {
		return config != null;
	}

	public static bool ValidConfig(string hash) {
		// This is false before Setup has run, and also when the stored configuration carries a
		// different hash.
		return (backendConfiguration != null) && (backendConfiguration.Hash == hash);
	}

	public static void SetRegistrationSteps(RegistrationSteps rs) {
		registrationSteps = rs;
	}

	public static void SetOnboardingSteps(OnboardingSteps os) {
		onboardingSteps = os;
	}

	/// <summary>
	/// Reads the backend configuration and bootstraps relevant classes.
	/// Special attention is made for cards that have specific store items instances associated to them.
	/// For these cases we also bootstrap the allocator for the card with the spcific item instance
	/// </summary>
	/// <param name="configs"></param>
	public static void Setup(BackendConfiguration configs) {
		Log.Information("Configuration = {@Configs}, Items = {@Items}, Version = {@Version}", configs.Configurations.Configuration.Count, configs.Items.Items.Count, configs.Configurations.Version);

		Ability.RegisterAll(Assembly.GetExecutingAssembly());

		// On a reload the card and item maps must be emptied first, because the Add calls below
		// throw on identifiers already present. Allocators are kept; their bound configurations
		// and the specific items are read anew.
		if (config != null) {
			cards.Clear();
			items.Clear();
			specificItems.Clear();
			// Every registered allocator is a TAllocator, so the cast holds. A card's specific
			// item is not reset here; it changes only if the new store items set it again.
			foreach (PrivateAllocator pa in allocators.Values) pa.SetConfig(null);
			summonerConfig = null;
		}
			
		backendConfiguration = configs;
		allItems = configs.Items;
		config = configs.Configurations;

		// Each configuration entry is classed by the first section that is non-null, checked in
		// the order card, item, summoner. An entry with none of these is skipped. A card or item
		// identifier that repeats within one configuration list makes Add throw.
		foreach (CynoNix.Spelldust.V1.Configuration.Configuration c in config.Configuration) {
			if (c.Card != null) {
				if (allocators.ContainsKey(c.Card.Identifier)) {
					PrivateAllocator pa = (PrivateAllocator)allocators[c.Card.Identifier];
					pa.SetConfig(c);
				}
				cards.Add(c.Card.Identifier, c);
			}
			else if (c.Item != null) {
				items.Add(c.Item.Identifier, c);
			}
			else if (c.Summoner != null) {
				summonerConfig = c.Summoner;
			}
		}

		foreach (CynoNix.Spelldust.V1.Store.ItemsContainer.Types.Item item in allItems.Items) {
			IAllocator allocator = null;
			// A store item is matched to a card allocator first, through a nonzero card
			// identifier. Only when no card allocator is found is the item identifier tried.
			if (item.SpecificItem != null && item.SpecificItem.CardIdentifier != 0) {
				allocators.TryGetValue(item.SpecificItem.CardIdentifier, out allocator);
			}
			if (allocator == null && item.SpecificItem != null && item.SpecificItem.ItemIdentifier != 0) {
				itemAllocators.TryGetValue(item.SpecificItem.ItemIdentifier, out allocator);
				// The specific item is recorded by item identifier even when no item allocator is
				// registered for it, so GetSpecificItem(ItemIdentifier) can still return it.
				if (!specificItems.ContainsKey(item.SpecificItem.ItemIdentifier)) {
					specificItems.Add(item.SpecificItem.ItemIdentifier, item.SpecificItem);
				}
			}
			if (allocator != null) {
				((PrivateAllocator)allocator).SetSpecificItem(item.SpecificItem);
			}
		}

		// These edits change the shared configuration objects in place, so the changes show
		// through GetCardConfiguration, GetAllCards and GetBackendConfiguration alike. For each
		// Generic ability of this card, every box-shaped area-of-effect level is doubled in both
		// depth and width; a 3 by 2 box becomes 6 by 4.
		if (cards.ContainsKey(CardIdentifier.BreathOfTheNorth) && cards[CardIdentifier.BreathOfTheNorth].Card != null) {
			for (int i = 0; i < cards[CardIdentifier.BreathOfTheNorth].Card.Abilities.Count; ++i) {
				if (cards[CardIdentifier.BreathOfTheNorth].Card.Abilities[i].Identifier == AbilityIdentifier.Generic) {
					for (int j = 0; j < cards[CardIdentifier.BreathOfTheNorth].Card.Abilities[i].Properties.Count; ++j) {
						if (cards[CardIdentifier.BreathOfTheNorth].Card.Abilities[i].Properties[j].Value.Identifier == PropertyIdentifier.AreaOfEffect) {
							for (int k = 0; k < cards[CardIdentifier.BreathOfTheNorth].Card.Abilities[i].Properties[j].Value.Levels.Count; ++k) {
								if (cards[CardIdentifier.BreathOfTheNorth].Card.Abilities[i].Properties[j].Value.Levels[k].Shape != null && cards[CardIdentifier.BreathOfTheNorth].Card.Abilities[i].Properties[j].Value.Levels[k].Shape.Box != null) {
									cards[CardIdentifier.BreathOfTheNorth].Card.Abilities[i].Properties[j].Value.Levels[k].Shape.Box.Depth *= 2.0f;
									cards[CardIdentifier.BreathOfTheNorth].Card.Abilities[i].Properties[j].Value.Levels[k].Shape.Box.Width *= 2.0f;
								}
							}
						}
					}
					// A single-level Interval property with value 1.0 is added after the property
					// loop has finished, so it is not part of that loop's checks.
					cards[CardIdentifier.BreathOfTheNorth].Card.Abilities[i].Properties.Add(new AbilityProperty {
						Value = new CynoNix.Spelldust.V1.Property {
						Identifier = PropertyIdentifier.Interval,
							Levels = { new CynoNix.Spelldust.V1.Value { Number = 1.0f }
							}
						}
					});
				}
			}
		}
	}

	public static BackendConfiguration GetBackendConfiguration() {
		return backendConfiguration;
	}

	public static SummonerConfiguration GetSummonerConfig() {
		return summonerConfig;
	}

	public static GameConfiguration GetGameConfig() {
		// This and the league getter return null until Setup has stored a configuration.
		return config == null ? null : config.Game;
	}

	public static LeagueConfiguration GetLeagueConfig() {
		return config == null ? null : config.Leagues;
	}

	public static RegistrationSteps GetRegistrationSteps() {
		return registrationSteps;
	}

	public static OnboardingSteps GetOnboardingSteps() {
		return onboardingSteps;
	}

	/// <summary>
	/// Returns the task configuration that matches the provided identifier.
	/// </summary>
	public static TaskConfiguration GetTask(string identifier) {
		// The search is linear and returns the first task whose identifier matches. It needs Setup
		// to have run, since config is read without a null check.
		foreach (TaskConfiguration tc in config.TaskConfiguration.Tasks) {
			if (tc.Identifier == identifier) {
				return tc;
			}
		}

		return null;
	}

	public static Configuration.Types.State GetState(CardIdentifier id) {
		Configuration c;
		// An identifier missing from the current configuration gives null rather than throwing.
		if (!cards.TryGetValue(id, out c)) return null;
		return c.State;
	}

	public static Configuration.Types.State GetState(ItemIdentifier id) {
		Configuration c;
		if (!items.TryGetValue(id, out c)) return null;
		return c.State;
	}

	/// <summary>
	/// Returns the configurations of all cards.
	/// </summary>
	public static List<CardConfiguration> GetAllCards() {
		// A new list is built on each call, following the dictionary's enumeration order, with one
		// entry for each card configuration held after the last Setup.
		List<CardConfiguration> returnedCards = new List<CardConfiguration>();
		foreach (KeyValuePair<CardIdentifier, Configuration> c in cards) {
			returnedCards.Add(c.Value.Card);
		}
		return returnedCards;
	}

	/// <summary>
	/// Returns the card configuration for a specific instance identifier.
	/// </summary>
	public static CardConfiguration GetCardConfiguration(CardIdentifier id) {
		Configuration c;
		if (!cards.TryGetValue(id, out c)) return null;
		return c.Card;
	}

	/// <summary>
	/// Returns the configurations of all items.
	/// </summary>
	public static List<ItemConfiguration> GetAllItems() {
		List<ItemConfiguration> returnedItems = new List<ItemConfiguration>();
		foreach (KeyValuePair<ItemIdentifier, Configuration> i in items) {
			returnedItems.Add(i.Value.Item);
		}
		return returnedItems;
	}

	public static SpecificItem GetSpecificItem(ItemIdentifier id) {
		SpecificItem item;
		if (!specificItems.TryGetValue(id, out item)) return null;
		return item;
	}

	public static SpecificItem GetSpecificItem(CardIdentifier id) {
		IAllocator allocator;
		if (!allocators.TryGetValue(id, out allocator)) return null;
		// This gives null both for an unregistered card and for a registered card that no store
		// item has been bound to.
		return allocator.GetSpecificItem();
	}

	/// <summary>
	/// Returns the item configuration for a specific Item
	/// </summary>
	public static ItemConfiguration GetItemConfiguration(ItemIdentifier id) {
		Configuration c;
		if (!items.TryGetValue(id, out c)) return null;
		return c.Item;
	}

	public static bool CanAllocateCard(CardIdentifier id) {
		return allocators.ContainsKey(id);
	}

	/// <summary>
	/// Dynamically attaches the right type of script to the provided game object parent, depending on the card identifier.
	/// </summary>
	public static BaseObject Allocate(GameObject parent, CynoNix.Spelldust.V1.Card card) {
		IAllocator a;
		// The outcome depends only on registration: a card with a registered allocator gets a
		// component even if Setup supplied no configuration for it.
		if (allocators.TryGetValue(card.Identifier, out a)) {
			BaseObject o = a.Allocate(parent);
			// Card allocators are created without a bind action, so this call has no effect for
			// cards.
			a.BindId(o, (uint)card.Identifier);
			return o;
		}
		return null;
	}

	public static bool CanAllocateItem(ItemIdentifier id) {
		return itemAllocators.ContainsKey(id);
	}

	public static BaseObject Allocate(GameObject parent, CynoNix.Spelldust.V1.Item item) {
		IAllocator allocator;
		if (itemAllocators.TryGetValue(item.Identifier, out allocator)) {
			BaseObject o = allocator.Allocate(parent);
			allocator.BindId(o, (uint)item.Identifier);
			return o;
		}
		return null;
	}

	public static Sprite GetSprite(CardIdentifier id) {
		IAllocator allocator;
		if (!allocators.TryGetValue(id, out allocator)) return null;
		// The cast holds because every registered allocator is a TAllocator.
		return ((UnityAllocator)allocator).GetSprite();
	}

	public static Object GetPrefab(CardIdentifier id) {
		IAllocator allocator;
		if (!allocators.TryGetValue(id, out allocator)) return null;
		return ((UnityAllocator)allocator).GetPrefab();
	}

	public static Sprite GetSprite(ItemIdentifier id) {
		IAllocator allocator;
		if (!itemAllocators.TryGetValue(id, out allocator)) return null;
		return ((UnityAllocator)allocator).GetSprite();
	}

	public static Object GetPrefab(ItemIdentifier id, bool lowPoly) {
		IAllocator allocator;
		if (itemAllocators.TryGetValue(id, out allocator)) {
			// Low-poly prefabs exist only for allocators made by RegisterItem; the caller chooses
			// between the two prefabs with lowPoly.
			return lowPoly ? ((UnityAllocator)allocator).GetLowPolyPrefab() : ((UnityAllocator)allocator).GetPrefab();
		}
		return null;
	}

	public static List<Stats> GetStats(CardIdentifier id) {
		IAllocator allocator;
		if (allocators.TryGetValue(id, out allocator)) {
			return ((UnityAllocator)allocator).GetStats();
		}
		// An unregistered card gets a new empty list instead of null, so callers can iterate the
		// result without checking.
		return new List<Stats>();
	}

	public delegate void OnObjectChangedDelegate(Object obj);

	/// <summary>
	/// Allocator hierarchy: this abstract base defines allocation and id binding, PrivateAllocator
	/// adds the bound configuration and specific item, UnityAllocator adds asset access, and
	/// TAllocator&lt;T&gt; implements all of it for one component type.
	/// </summary>
	private abstract class IAllocator {
		public abstract BaseObject Allocate(GameObject parent);
		public abstract SpecificItem GetSpecificItem();
		public abstract void BindId(BaseObject obj, uint id);
	}

	private abstract class PrivateAllocator : IAllocator {
		private SpecificItem specificItem;
		/// <summary>
		/// Set by Setup for card allocators whose identifier appears in the configuration, and
		/// cleared to null at the start of each later Setup.
		/// </summary>
		private Configuration config;
		protected Action<BaseObject, uint> bindIdAction;

		public SpecificItem SpecificItem {
			get { return specificItem; }
		}

		public Configuration Config {
			get { return config; }
		}

		public void SetSpecificItem(SpecificItem item) {
			specificItem = item;
		}

		public override SpecificItem GetSpecificItem() {
			return specificItem;
		}

		public void SetConfig(Configuration config) {
			this.config = config;
		}

		public override void BindId(BaseObject obj, uint id) {
			// Nothing happens when no bind action was registered or when allocation produced no
			// object.
			if (bindIdAction != null && obj != null) {
				bindIdAction(obj, id);
			}
		}
	}

	private abstract class UnityAllocator : PrivateAllocator {
		public abstract Sprite GetSprite();
		public abstract Object GetPrefab();
		public abstract Object GetLowPolyPrefab();
		public abstract List<Stats> GetStats();
	}

	private class TAllocator<T> : UnityAllocator where T : BaseObject, new() {
		private String spritePath;
		private Sprite sprite;
		private Sprite poster;
		private ICachedUnityObject prefab;
		private ICachedUnityObject lowpolyPrefab;
		private Func<Configuration, List<Stats>> statsFunc;

		public TAllocator(ICachedUnityObject prefab, string spritePath) {
			this.prefab = prefab;
			this.spritePath = spritePath;
		}

		public TAllocator(ICachedUnityObject prefab, ICachedUnityObject lowpolyPrefab, string spritePath, Func<Configuration, List<Stats>> statsFunc) {
			this.prefab = prefab;
			this.lowpolyPrefab = lowpolyPrefab;
			this.spritePath = spritePath;
			this.statsFunc = statsFunc;
		}

		public TAllocator(ICachedUnityObject prefab, ICachedUnityObject lowpolyPrefab, string spritePath, Action<BaseObject, uint> bindIdAction) {
			this.prefab = prefab;
			this.lowpolyPrefab = lowpolyPrefab;
			this.spritePath = spritePath;
			this.bindIdAction = bindIdAction;
		}

		// make sure this gives you something with disabled components for when you
		// add this to the game object parent, since it assumes start executes.
		public override BaseObject Allocate(GameObject parent) {
			return parent.AddComponent<T>();
		}

		public override Sprite GetSprite() {
			if (!string.IsNullOrEmpty(spritePath)) {
				// The sprite is loaded on the first request and then cached. If Resources.Load
				// finds nothing, the field stays null, so the load is tried again on the next
				// call.
				if (sprite == null)
					sprite = Resources.Load<Sprite>(spritePath);
			} else return null;
			return sprite;
		}

		public override Object GetPrefab() {
			return prefab.GetObject();
		}

		public override Object GetLowPolyPrefab() {
			return lowpolyPrefab.GetObject();
		}

		public override List<Stats> GetStats() {
			// The stats function receives the configuration bound by Setup; without one, an empty
			// list is returned.
			return statsFunc != null ? statsFunc.Invoke(Config) : new List<Stats>();
		}
	}
    }
}
