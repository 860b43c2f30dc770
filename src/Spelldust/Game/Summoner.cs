/*
 * Implements the player's own unit, which holds its team, deck, mana, end-game statistics and
 * spawn point, and turns played cards into objects in the match. Setup must run first: it builds
 * the configuration from a clone of the global summoner config plus overrides, item and level
 * bonuses, creates deck and mana, and subscribes the handler that calls OnSpawn on each new
 * object. OnSpawn spawns the spawnable items, and both Spawn overloads allocate card objects, call
 * their Setup inside frame-scheduled actions and record them in the spawned dictionary until they
 * are destroyed. An optional abstraction built in Awake receives Init at the end of Setup and
 * HandleCastSpell on every cast.
 */
using Google.Protobuf.Collections;
using CynoNix.Spelldust.V1;
using Spelldust.Configuration;
using Spelldust.Game.Abilities;
using Spelldust.Interfaces;
using Spelldust.Utils;
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Factory = Spelldust.Configuration.Factory;

namespace Spelldust.Game
{
	public class Summoner : Unit
	{
		public delegate void OnSpawnedObjectDelegate(BaseObject obj);
		public delegate void OnWillSpawnObjectDelegate(BaseObject obj, Vector3 pos);

		public event OnSpawnedObjectDelegate OnSpawnedObject;
		public event OnWillSpawnObjectDelegate OnWillSpawnObject;
		public delegate void CanCastStatusChangedDelegate(bool canCast);
		public event CanCastStatusChangedDelegate OnCanCastStatusChanged;
		/// <summary>
		/// The setter raises OnCanCastStatusChanged only when the value actually changes.
		/// </summary>
		public bool CanCast
		{
			get {  return canCast; }
			set
			{
				if(canCast != value)
				{
					canCast = value;
					OnCanCastStatusChanged?.Invoke(canCast);
				}
			}
		}
		/// <summary>
		/// Init is called last in Setup; HandleCastSpell is called at the start of each Spawn
		/// overload, before anything is scheduled.
		/// </summary>
		public interface SummonerAbstraction
		{
			void Init(Summoner summoner);
			void HandleCastSpell(Summoner summoner, CynoNix.Spelldust.V1.Card card);
		}

		/// <summary>
		/// Must be assigned before Awake runs, since Awake calls it once; if it is null, all
		/// abstraction calls are skipped.
		/// </summary>
		public Func<SummonerAbstraction> NewSummonerAbstraction;
		private SummonerAbstraction Abstraction;

		/// <summary>
		/// Stays uint.MaxValue until Setup assigns the real team.
		/// </summary>
		private uint team = uint.MaxValue;
		public override uint Team => team;
		public GameObject SpawnPoint => spawnPoint;

		public CynoNix.Spelldust.V1.Summoner Internal => summoner;

		public CynoNix.Spelldust.V1.Game.EndGameStatistics.Types.Statistics Statistics => statistics;

		public Deck Deck => deck;

		public Mana Mana => mana;

		public GameObject ProjectileSpawn
		{
			get
			{
				return projectileSpawn;
			}
		}

		private GameObject spawnPoint;
		private CynoNix.Spelldust.V1.Summoner summoner;
		private CynoNix.Spelldust.V1.Game.EndGameStatistics.Types.Statistics statistics;
		private Deck deck;
		private Mana mana;
		/// <summary>
		/// Keyed by object guid; Dictionary.Add throws if the same guid is registered twice.
		/// </summary>
		private Dictionary<System.Guid, BaseObject> spawned = new Dictionary<System.Guid, BaseObject>();
		private GameObject projectileSpawn;
		private bool canCast = true;

		/// <summary>
		/// Each read builds a new snapshot: every property is refreshed with UpdateCurrent and its
		/// runtime message cloned, and properties without a runtime message are left out.
		/// </summary>
		public CynoNix.Spelldust.V1.Configuration.SummonerConfiguration SummonerConfiguration
		{
			get
			{
				CynoNix.Spelldust.V1.Configuration.SummonerConfiguration config = new CynoNix.Spelldust.V1.Configuration.SummonerConfiguration();

				foreach (Property p in properties)
				{
					if (p.RuntimeProperty != null)
					{
						p.UpdateCurrent();
						config.Properties.Add(p.RuntimeProperty.Clone());
					}
				}

				foreach (Ability ability in abilities)
				{
					CynoNix.Spelldust.V1.Ability clone = ability.Internal.Clone();
					// The cloned ability keeps its other fields, but its properties are replaced
					// with the refreshed runtime ability properties.
					clone.Properties.Clear();

					foreach (Property p in ability.Properties)
					{
						if (p.RuntimeAbilityProperty != null)
						{
							p.UpdateCurrent();
							clone.Properties.Add(p.RuntimeAbilityProperty.Clone());
						}
					}
					config.Abilities.Add(clone);
				}

				return config;
			}
		}

		protected override void Awake()
		{
			base.Awake();
			Abstraction = NewSummonerAbstraction?.Invoke();
		}

		public virtual void Setup(Match.Instance match, uint team, CynoNix.Spelldust.V1.Summoner summoner, GameObject spawnPoint)
		{
			guid = new Guid(summoner.Guid.ToByteArray());
			matchInstance = match;
			this.team = team;
			this.summoner = summoner;
			this.spawnPoint = spawnPoint;
			mySummoner = this;
			attackDir = spawnPoint.transform.right;
			statistics = new CynoNix.Spelldust.V1.Game.EndGameStatistics.Types.Statistics()
			{
				SpawnedMinion = 0,
				SpawnedEffects = 0,
				DamageDone = 0
			};

			// Cloned so that the overrides below do not change the shared global configuration.
			CynoNix.Spelldust.V1.Configuration.SummonerConfiguration config = Factory.GetSummonerConfig().Clone();

			foreach (CynoNix.Spelldust.V1.Property prop in summoner.OverrideProperties)
			{
				// Overrides with no levels are skipped, and only a Number value in the first level
				// is copied; other value kinds are ignored. For example, an override whose first
				// level holds 500 sets the matching config property's first level to 500, so that
				// property needs at least one level.
				if (prop.Levels.Count != 0)
				{
					foreach (CynoNix.Spelldust.V1.Property configProperty in config.Properties)
					{
						if (configProperty.Identifier == prop.Identifier)
						{
							switch (prop.Levels[0].ValueCase)
							{
							case Value.ValueOneofCase.Number:
								configProperty.Levels[0].Number = prop.Levels[0].Number;
								break;
							}
						}
					}
				}
			}

			// Always applied at level 1; the summoner's own level is added further down as
			// bonuses.
			SetConfiguration(new CynoNix.Spelldust.V1.Configuration.Configuration { Summoner = config }, 1);

			transform.position = spawnPoint.transform.position;
			transform.Rotate(spawnPoint.transform.rotation.eulerAngles);
			Property size = FindProperty(PropertyIdentifier.UnitSize);
			// An enum size indexes the game config's Size table, a number is used directly, and a
			// missing property gives scale 1.
			float scale = size != null ? (size.IsEnum ? Factory.GetGameConfig().Size[size.CurrentEnum] : size.CurrentNumber) : 1;
			transform.localScale = new Vector3(scale, scale, scale);
			// Fewer than three chosen items replace the whole list with the base robe, hat and
			// staff at level 1; for example, two chosen items are both discarded. This changes the
			// protobuf summoner passed in.
			if (summoner.ChoosenItems.Count < 3)
			{
				summoner.ChoosenItems.Clear();
				summoner.ChoosenItems.Add(new CynoNix.Spelldust.V1.Item { Identifier = ItemIdentifier.BaseRobe, Level = 1 });
				summoner.ChoosenItems.Add(new CynoNix.Spelldust.V1.Item { Identifier = ItemIdentifier.BaseHat, Level = 1 });
				summoner.ChoosenItems.Add(new CynoNix.Spelldust.V1.Item { Identifier = ItemIdentifier.BaseStaff, Level = 1 });
			}

			foreach (CynoNix.Spelldust.V1.Item item in summoner.ChoosenItems)
			{
				CynoNix.Spelldust.V1.Configuration.ItemConfiguration itemConfig = Factory.GetItemConfiguration(item.Identifier);
				// Non-spawnable items are attached here, spawnable ones are spawned later in
				// OnSpawn, and items with no configuration are ignored.
				if (itemConfig != null && !itemConfig.Spawnable)
				{
					AttachItem(item, false);
				}
			}

			deck = new Deck();
			mana = gameObject.AddComponent<Mana>();

			// Level 2 reads Levels[0], level 3 reads Levels[1] and so on, adding each bonus to the
			// matching property; levels 0 and 1 get no bonus, and bonuses for properties the
			// summoner lacks are skipped.
			if (summoner.Level >= 2)
			{
				var summonerConfig = Factory.GetSummonerConfig();
				foreach (CynoNix.Spelldust.V1.Property prop in summonerConfig.Levels[(int)summoner.Level - 2].Properties)
				{
					Property p = FindProperty(prop.Identifier);
					p?.Add(prop, Property.AggregationType.Add);
				}
			}

			Property startHp = FindProperty(PropertyIdentifier.Health);
			if (startHp != null)
			{
				Health.SetMaxHealth(startHp.CurrentNumber, true);
			}
			Property resource = FindProperty(PropertyIdentifier.Mana);
			if (resource != null)
			{
				// Each change adds the property's whole current value to CurMana; for example, a
				// change to 5 raises CurMana by 5.
				resource.OnPropertyChanged += (Property property) =>
				{
					mana.CurMana += property.CurrentNumber;
				};
			}

			
			var startRate = FindProperty(PropertyIdentifier.ManaBoost);
			if(startRate != null)
			{
				startRate.OnPropertyChanged += (Property property) =>
				{
					if(mana != null) { mana.ManaRate = property.CurrentNumber; }
				};
				// Set once here, because the handler above only runs on later changes.
				mana.ManaRate = startRate.CurrentNumber;
			}

			Property unitState = FindProperty(PropertyIdentifier.AddUnitState);
			if (unitState != null)
			{
				// Casting is blocked while the Stunned or Silenced bit is set. The field is
				// written directly, bypassing the CanCast setter, so the event is raised here by
				// hand on a change; non-enum values are ignored.
				unitState.OnPropertyChanged += (Property property) =>
				{
					if (property.IsEnum)
					{
						var couldCast = canCast;
						canCast = !CheckEnum(property.CurrentEnum, (uint)UnitStateFlags.Stunned) && !CheckEnum(property.CurrentEnum, (uint)UnitStateFlags.Silenced);
						if (couldCast != canCast)
						{
							OnCanCastStatusChanged?.Invoke(canCast);
						}
					}
				};
			}

			// Objects with no abilities are destroyed and never get OnSpawn.
			OnSpawnedObject += (BaseObject obj) =>
			{
				// Hackfix for removing Summon Updates
				if (obj.AllAbilities.Count == 0)
				{
					obj.DestroySelf();
					return;
				}
				obj.OnSpawn();
			};
			SetHitSound("WizAttack_HIT");
			projectileSpawn = ProjectileAttack.FindProjectileSpawn(this);
			Abstraction?.Init(this);
		}

		public override void OnSpawn()
		{
			base.OnSpawn();
			// Step 2: Spawn abilities and summons
			foreach (CynoNix.Spelldust.V1.Item item in summoner.ChoosenItems)
			{
				CynoNix.Spelldust.V1.Configuration.ItemConfiguration itemConfig = Factory.GetItemConfiguration(item.Identifier);
				if (itemConfig != null && itemConfig.Type != ItemType.RobeItemType && itemConfig.Spawnable)
				{
					// Robe items are never spawned here; each spawned item faces along the spawn
					// point's rotation and right vector.
					BaseObject obj = SpawnItem(item, SpawnPoint.transform.rotation, SpawnPoint.transform.right).GetComponentInChildren<BaseObject>();
					obj.OnObjectDestroyed += (BaseObject destroyed) => spawned.Remove(destroyed.Guid);
					spawned.Add(obj.Guid, obj);
					OnSpawnedObject?.Invoke(obj);
				}
			}
		}

		public virtual void Spawn(CynoNix.Spelldust.V1.Card card, Vector3 pos, Quaternion rotation, long spawnFrame)
		{
			Abstraction?.HandleCastSpell(this, card);

			// Group members are created TimeToFrames(750) frames before spawnFrame, clamped at
			// frame 0, so setup runs ahead of registration.
			long realSpawnFrame = Math.Max(0, spawnFrame - Spelldust.Interfaces.TimeManager.TimeToFrames(750));

			Serilog.Log.Information("Spawning card at {@Pos} at {@Framenumber} Diff: {@Diff}. Cast frame: {@Castframe}, SpawnPoint: {@Spawn} (Dir: {@Dir}, right: {@Right}))", pos.ToString(), spawnFrame, spawnFrame - TimeManager.CurrentFrameNumber, realSpawnFrame, SpawnPoint.transform.position.ToString(), SpawnPoint.transform.eulerAngles.ToString(), SpawnPoint.transform.right.ToString());

			CynoNix.Spelldust.V1.Configuration.CardConfiguration cardConfig = Factory.GetCardConfiguration(card.Identifier);

			// Step 1: Get number of minions that need to be spawned. 1 if the config defines no group count
			int numberOfMinions = 1;
			foreach (var property in cardConfig.Properties)
			{
				if(property.Identifier == PropertyIdentifier.GroupCount)
				{
					// The level index is clamped to the last entry; for example, with three levels
					// a level-5 card reads Levels[2]. card.Level must be at least 1.
					numberOfMinions = (int)property.Levels[card.Level - 1 < property.Levels.Count ? card.Level - 1 : property.Levels.Count - 1].Number;
				}
			}
			
			// Hack: Assume that the server prepared enough guids
			numberOfMinions = Math.Min(numberOfMinions, card.Guid.Count);

			// Shared by all scheduled actions; the first one to run becomes the reference member
			// for group offsets.
			BaseObject firstObj = null;
			// Step 2: Spawn loop
			for (int i = numberOfMinions - 1; i >= 0; --i)
			{
				// The for variable is shared across iterations, so each closure needs its own
				// copy.
				int groupIndex = i;
				// Member i runs at realSpawnFrame - n + 1 + i; with n = 3 and realSpawnFrame 100,
				// members 0, 1 and 2 run at frames 98, 99 and 100. Member 0 therefore runs first,
				// before any later member.
				RunAtFrame(() =>
				{
					GameObject go = new GameObject(cardConfig.Type == CardType.MinionCardType ?
						"Minion" : "Spell");
					go.transform.SetParent(matchInstance.transform);
					BaseObject obj = Factory.Allocate(go, card);
					var baseOffset = pos;
					if (CardExtension.GetConfig(card).Type == CardType.MinionCardType)
					{
						baseOffset.y = 0.0f;
					}
					if (firstObj != null && firstObj.Collider != null)
					{
						// The first member gets no offset because firstObj is still null when it
						// runs; later members are spread by 1.5 times its collider radius.
						baseOffset += Minion.GetGroupOffset(groupIndex, firstObj.Collider.Radius * 1.5f);
					}
					if (obj.IsUnit())
					{
						((Unit)obj).GroupIndex = groupIndex;
					}

					// Step 3: Setup the allocated object
					((Card)obj).Setup(matchInstance, this, card, baseOffset, rotation, SpawnPoint.transform.right);
					obj.OnObjectDestroyed += (BaseObject destroyed) => spawned.Remove(destroyed.Guid);
					// Listeners receive the requested position, not the offset or clamped one.
					OnWillSpawnObject?.Invoke(obj, pos);

					var arenaShape = Factory.GetGameConfig().ArenaShape;
					if (arenaShape != null)
					{
						var objRadius = obj.Collider.Radius;
						var bounds = arenaShape.ToBounds();
						// The bounds are shrunk by the object's radius on X and Z so that the
						// whole collider stays inside the arena. Only minions are clamped; for
						// example, with centre x 0, extent 10 and radius 1, an x of 12 becomes 9.
						bounds.extents = bounds.extents.SubX(objRadius).SubZ(objRadius);

						if (CardExtension.GetConfig(card).Type == CardType.MinionCardType)
						{
							Vector3 okPosition = obj.transform.position;

							var maxX = bounds.center.x + bounds.extents.x;
							var minX = bounds.center.x - bounds.extents.x;

							var maxZ = bounds.center.z + bounds.extents.z;
							var minZ = bounds.center.z - bounds.extents.z;

							if (okPosition.z < minZ)
							{
								okPosition.z = minZ;
							}
							if (okPosition.z > maxZ)
							{
								okPosition.z = maxZ;
							}
							if (okPosition.x < minX)
							{
								okPosition.x = minX;
							}
							if (okPosition.x > maxX)
							{
								okPosition.x = maxX;
							}

							obj.transform.position = okPosition;
						}
					}

					if (firstObj == null)
					{
						firstObj = obj;
					}

					// Step 4: Register object (local simulation) and invoke OnSpawn event
					if (spawnFrame == 0)
					{
						spawned.Add(obj.Guid, obj);
						OnSpawnedObject?.Invoke(obj);
					}
					else
					{
						// Registration waits until spawnFrame itself; if it runs on another frame,
						// the spawn is counted as late.
						RunAtFrame(() =>
						{
							spawned.Add(obj.Guid, obj);
							OnSpawnedObject?.Invoke(obj);

							if (TimeManager.CurrentFrameNumber != spawnFrame)
							{
								matchInstance.PerfStats.LateSpawnCounter.Add(1);
							}
						}, spawnFrame);
					}
				}, Math.Max(0, realSpawnFrame - numberOfMinions + (1 + i)));
			}
		}

		public virtual void Spawn(CynoNix.Spelldust.V1.Card card, Guid targetGuid, long spawnFrame)
		{
			Serilog.Log.Information("Spawning card at {@Guid} at {@Frame} ", targetGuid.ToString(), spawnFrame);

			
			Unit targetObject = null;

			// A failed lookup only logs here; the lookup is retried when the action runs.
			if (!MatchInstance.AllUnits.TryGetValue(targetGuid, out targetObject))
			{
				Serilog.Log.Information("Failed to get target for:" + targetGuid.ToString());
			}

			Abstraction?.HandleCastSpell(this, card);

			RunAtFrame(() =>
			{
				if (targetObject == null)
				{
					if (!MatchInstance.AllUnits.TryGetValue(targetGuid, out targetObject))
					{
						Serilog.Log.Information("Failed to get target second try for:" + targetGuid.ToString());
						// With no target on the second try nothing is spawned, but HandleCastSpell
						// has already been called.
						return;
					}
				}
				GameObject go = new GameObject(Factory.GetCardConfiguration(card.Identifier).Type == CardType.MinionCardType ?
					"Minion" : "Spell");
				go.transform.SetParent(matchInstance.transform);
				BaseObject obj = Factory.Allocate(go, card);
				Unit target = targetObject;

				// hack for the projectile. Will move along with the target, but needs to be spawned by a summoner
				if (CardExtension.GetConfig(card).HasAbility(AbilityIdentifier.ProjectileAttack))
				{
					// Projectile cards start at the summoner, but the real target is still passed
					// to AddCastTarget below.
					target = this;
				}
				// Step 4: Setup the allocated object
				((Card)obj).Setup(MatchInstance, this, card, target.transform.position, target.transform.rotation,
									SpawnPoint.transform.right);

				OnWillSpawnObject?.Invoke(obj, target.transform.position);
				obj.OnObjectDestroyed += (BaseObject destroyed) => spawned.Remove(destroyed.Guid);
				// Step 5: Assign cast target
				obj.AddCastTarget(targetObject);

				// Step 6: Register object (local simulation) and invoke OnSpawn event
				spawned.Add(obj.Guid, obj);
				OnSpawnedObject?.Invoke(obj);
			}, spawnFrame);
		}

		/// <summary>
		/// Returns the first match in dictionary enumeration order; when several spawned objects
		/// share the identifier, that order is not guaranteed.
		/// </summary>
		public bool TryGetSpawnedObjectOfType(CardIdentifier identifier, out BaseObject spawnedObject)
		{
			foreach (BaseObject obj in spawned.Values)
			{
				if (obj.Card.Identifier == identifier)
				{
					spawnedObject = obj;
					return true;
				}
			}

			spawnedObject = null;
			return false;
		}

		public bool HasSpawnedObject()
		{
			return spawned.Count > 0;
		}

		public override bool CanMove() => false;

		/// <summary>
		/// Only the rotation is applied, as euler angles; the position argument is ignored.
		/// </summary>
		public override void Move(Vector3 position, Vector3 rotation)
		{
			transform.eulerAngles = rotation;
		}
	}
}
