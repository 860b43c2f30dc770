using System;
using System.Collections.Generic;
using System.Linq;
using CynoNix.Spelldust.V1;
using Shape = CynoNix.V1.Shape;
using Spelldust.Game.Abilities;
using UnityEngine;
using V1 = CynoNix.Spelldust.V1;

namespace Spelldust.Game
{
    /// <summary>
    /// Base of every object in a match: holds its properties and abilities, and runs the
    /// abilities each frame that the match steps it.
    /// </summary>
    public class BaseObject : MonoBehaviour
    {
        /// <summary>
        /// Target flags with no member in the generated Targets enum. AreaOfEffect is its
        /// GroundTarget ("act like StAoE"); Global and Switch keep targets whatever their range
        /// and sit above the sixteen Targets bits, so AllTargets does not include them.
        /// </summary>
        public enum TargetEnum : uint
        {
            AreaOfEffect = Targets.GroundTarget,
            Global = 1u << 16,
            Switch = 1u << 17,
        }

        public delegate void OnObjectDestroyedDelegate(BaseObject obj);
        public delegate void OnTargetsChangedDelegate(bool replace, IEnumerable<BaseObject> newTargets);

        public event OnObjectDestroyedDelegate OnObjectDestroyed;
        public event OnTargetsChangedDelegate OnTargetsChanged;

        /// <summary>
        /// Timers not owned by one ability (modifier lifetimes, bots); the match updates it once a
        /// frame.
        /// </summary>
        public static Delay Delay = new Delay();

        protected List<Property> properties = new List<Property>();
        protected List<Ability> abilities = new List<Ability>();
        protected Match.Instance matchInstance;
        protected Summoner mySummoner;
        protected System.Guid guid;
        protected Vector3 attackDir;
        protected int numberOfExecutions;
        protected bool playDeathAnimation = true;
        protected V1.Card card;
        protected CynoNix.Spelldust.V1.Configuration.Configuration config;

        public V1.Card Card => card;
        public CynoNix.Spelldust.V1.Configuration.Configuration Config => config;
        public float Cost => config?.Card?.Cost ?? 0;
        public Match.Instance MatchInstance => matchInstance;
        public Summoner MySummoner => mySummoner;
        public System.Guid Guid => guid;
        public UnifiedCollider Collider { get; set; }
        public Health Health => gameObject.GetComponent<Health>();
        public List<Ability> AllAbilities => abilities;
        public bool CanExecuteAbilities { get; set; } = true;
        public Vector3 AttackDirection => attackDir;
        public int NumberOfExecutions => numberOfExecutions;
        public float DestroyEffectScale { get; set; }
        public string HitSound { get; private set; }

        /// <summary>
        /// Destroyed objects and units whose Health reports death are not alive; objects without
        /// Health (spells) live until destroyed.
        /// </summary>
        public bool IsAlive => this != null && (Health == null ? !IsUnit() : !Health.IsDead());
        public bool IsSpell => this is Spell;
        public bool IsSummoner => this is Summoner;
        public bool IsMinion => this is Minion;
        public virtual uint Team => mySummoner != null ? mySummoner.Team : uint.MaxValue;

        /// <summary>
        /// The size from UnitSize: an enum indexes the game size table, a number is used as is,
        /// and none means 1.
        /// </summary>
        public float SizeScale
        {
            get
            {
                var size = FindProperty(PropertyIdentifier.UnitSize);
                return size == null ? 1 : size.IsEnum ? Configuration.Factory.GetGameConfig().Size[size.CurrentEnum] : size.CurrentNumber;
            }
        }

        protected virtual void Awake()
        {
            // Without a model, the object itself stands for the tagged spawn point that
            // ProjectileAttack fires from.
            gameObject.tag = Tags.ProjectileSpawn;
        }

        /// <summary>
        /// Builds the properties and abilities of a card, summoner or item configuration. Levels
        /// start at 1; property levels are indexed from 0.
        /// </summary>
        protected virtual void SetConfiguration(CynoNix.Spelldust.V1.Configuration.Configuration newConfig, int level)
        {
            config = newConfig;
            var props = newConfig.Card?.Properties ?? newConfig.Summoner?.Properties ?? newConfig.Item?.Properties.Select(p => p.Value);
            var abilityConfigs = newConfig.Card?.Abilities ?? newConfig.Summoner?.Abilities ?? newConfig.Item?.Abilities;
            foreach (var prop in props)
            {
                properties.Add(new Property(prop, level - 1));
            }

            foreach (var abilityConfig in abilityConfigs)
            {
                // Abilities get their own copy, since some (Taunt) edit it in Setup.
                var ability = Abilities.Factory.Allocate(this, abilityConfig.Clone(), level - 1);
                if (ability != null)
                {
                    abilities.Add(ability);
                }
            }
        }

        /// <summary>
        /// Joins the match and gives each ability its OnSpawn with every object of the match.
        /// </summary>
        public virtual void OnSpawn()
        {
            matchInstance.Register(this);
            // The owner lets its fire burn from the spawn on.
            abilities.OfType<Fire>().ToList().ForEach(fire => fire.ShouldRun = true);
            var objects = matchInstance.AllObjects.Values.ToList();
            foreach (var ability in abilities.ToList())
            {
                ability.OnSpawn(objects);
            }
        }

        /// <summary>
        /// One frame of the abilities. Each one's delay runs; one without a trigger (Trigger 0)
        /// evaluates its targets and executes whenever CanExecute allows, while triggered ones
        /// only run on their trigger (OnSpawn, or a click). Movement pauses while an attack runs.
        /// </summary>
        public void UpdateAbilities(List<BaseObject> objects)
        {
            foreach (var ability in abilities.ToList())
            {
                ability.Loop();
                if (!CanExecuteAbilities || !IsAlive)
                {
                    continue;
                }

                if (ability.AffectsArea)
                {
                    ability.EvaluateArea(objects);
                }

                if (ability.Trigger != 0 || !ability.CanExecute())
                {
                    continue;
                }

                var found = ability.Evaluate(objects);
                if (found != null)
                {
                    ability.SetTargets(found);
                }

                if (found != null || ability.IsRunning || ability.IsActive)
                {
                    ability.Execute();
                }
            }

            var movement = FindAbility<Movement>();
            if (movement != null)
            {
                bool attacking = abilities.Any(a => (a is MeleeAttack || a is ProjectileAttack) && a.IsRunning);
                if (attacking && !movement.IsPaused)
                {
                    movement.Pause();
                }
                else if (!attacking && movement.IsPaused)
                {
                    movement.Resume();
                }
            }
        }

        public virtual bool IsUnit()
        {
            return false;
        }

        /// <summary>
        /// Card (or object) name and the guid's first digits, for log lines.
        /// </summary>
        public override string ToString() => (card != null ? card.Identifier.ToString() : gameObject.name) + "#" + guid.ToString().Substring(0, 4);

        public virtual bool CanMove()
        {
            return true;
        }

        public virtual void Move(Vector3 position, Vector3 rotation)
        {
            transform.position = position;
            transform.eulerAngles = rotation;
        }

        public bool IsHostile(BaseObject other)
        {
            return other != null && Team != other.Team;
        }

        /// <summary>
        /// The object's own property first, then the abilities' (only the given ability's, when
        /// one is given), unless ownOnly.
        /// </summary>
        public Property FindProperty(PropertyIdentifier id, bool ownOnly = false, Ability ability = null)
        {
            var prop = properties.Find(p => p.Identifier == id);
            if (prop != null || ownOnly)
            {
                return prop;
            }

            foreach (var a in ability != null ? new List<Ability> { ability } : abilities)
            {
                prop = a.FindProperty(id);
                if (prop != null)
                {
                    return prop;
                }
            }

            return null;
        }

        public Ability FindAbility(AbilityIdentifier id)
        {
            return abilities.Find(a => a.Internal.Identifier == id);
        }

        public T FindAbility<T>() where T : Ability
        {
            return abilities.OfType<T>().FirstOrDefault();
        }

        /// <summary>
        /// Adds the property as a modifier to the same property of the target ability, or of this
        /// object when no ability is named. Objects without that property are left unchanged.
        /// </summary>
        public void ApplyProperty(Property property, AbilityIdentifier targetAbility, Property.AggregationType type, int ttl = 0)
        {
            var target = targetAbility != AbilityIdentifier.InvalidAbility
                ? FindAbility(targetAbility)?.FindProperty(property.Identifier)
                : FindProperty(property.Identifier);
            target?.Add(property, type, ttl);
        }

        public void RemoveProperty(Property property)
        {
            foreach (var prop in properties.Concat(abilities.SelectMany(a => a.Properties)).Where(p => p.Identifier == property.Identifier).ToList())
            {
                prop.Remove(property);
            }
        }

        public void AbortAllAttacks()
        {
            foreach (var ability in abilities.Where(a => (a is MeleeAttack || a is ProjectileAttack) && (a.IsRunning || a.IsActive)).ToList())
            {
                ability.Abort();
            }
        }

        public void SetTargets(List<BaseObject> targets)
        {
            OnTargetsChanged?.Invoke(true, targets);
        }

        public void AddCastTarget(BaseObject target)
        {
            OnTargetsChanged?.Invoke(false, new List<BaseObject> { target });
        }

        public void SetHitSound(string sound)
        {
            HitSound = sound;
            abilities.ForEach(a => a.HitSound = sound);
        }

        public void RunAtFrame(Action action, long frame)
        {
            matchInstance.RunAtFrame(action, frame, Guid);
        }

        /// <summary>
        /// An item that is not spawned gets its object as a child of this one, if the item type
        /// is registered.
        /// </summary>
        public void AttachItem(V1.Item item, bool lowPoly)
        {
            SpawnItem(item, transform.rotation, attackDir).transform.SetParent(transform);
        }

        public GameObject SpawnItem(V1.Item item, Quaternion rotation, Vector3 direction)
        {
            var go = new GameObject(item.Identifier.ToString());
            go.transform.position = transform.position;
            go.transform.rotation = rotation;
            var obj = Configuration.Factory.Allocate(go, item);
            if (obj != null)
            {
                obj.matchInstance = matchInstance;
                obj.mySummoner = mySummoner;
                obj.guid = System.Guid.NewGuid();
                obj.attackDir = direction;
                obj.SetConfiguration(new CynoNix.Spelldust.V1.Configuration.Configuration { Item = Configuration.Factory.GetItemConfiguration(item.Identifier) }, item.Level);
            }

            return go;
        }

        public void KillObject(Action<BaseObject> onKilled = null)
        {
            matchInstance?.SyncDebugLogger?.LogKilled(this);
            onKilled?.Invoke(this);
            DestroySelf();
        }

        public void DestroySelf()
        {
            Destroy(gameObject);
        }

        protected virtual void OnDestroy()
        {
            foreach (var ability in abilities.ToList())
            {
                ability.Cleanup();
            }

            matchInstance?.Unregister(this);
            OnObjectDestroyed?.Invoke(this);
        }

        //
        // Static helpers
        //

        /// <summary>
        /// True when any of the flags is set in the value.
        /// </summary>
        public static bool CheckEnum(uint value, uint flags)
        {
            return (value & flags) != 0;
        }

        public static bool CheckEnum(Property.AggregationType value, Property.AggregationType flags)
        {
            return (value & flags) != 0;
        }

        public static bool MatchTarget(BaseObject target, BaseObject caster, Ability ability)
        {
            return MatchTarget(target, caster, ability.Internal.Target);
        }

        /// <summary>
        /// Matches the Targets flags: SelfTarget for the caster itself; otherwise the target's
        /// side (friendly or hostile, or damaged of either) and kind (summoner or minion; other
        /// objects such as spells are neither). A group with no flag set does not restrict.
        /// </summary>
        public static bool MatchTarget(BaseObject target, BaseObject caster, uint flags)
        {
            if (target == caster)
            {
                return CheckEnum(flags, (uint)Targets.SelfTarget);
            }

            bool hostile = target.IsHostile(caster);
            bool damaged = target.Health != null && target.Health.CurHealthPercentage < 1;
            uint sides = (uint)(Targets.FriendlyTarget | Targets.FriendlyDamagedTarget | Targets.HostileTarget | Targets.HostileDamagedTarget);
            bool side = !CheckEnum(flags, sides) || (hostile
                ? CheckEnum(flags, (uint)Targets.HostileTarget) || damaged && CheckEnum(flags, (uint)Targets.HostileDamagedTarget)
                : CheckEnum(flags, (uint)Targets.FriendlyTarget) || damaged && CheckEnum(flags, (uint)Targets.FriendlyDamagedTarget));
            bool kind = !CheckEnum(flags, (uint)(Targets.SummonerTarget | Targets.MinionTarget))
                || target.IsSummoner && CheckEnum(flags, (uint)Targets.SummonerTarget)
                || target.IsMinion && CheckEnum(flags, (uint)Targets.MinionTarget);
            return side && kind;
        }

        /// <summary>
        /// Distance on the ground plane between the colliders' edges (centres without colliders).
        /// A negative range is unlimited.
        /// </summary>
        public static bool InRange(BaseObject obj, BaseObject target, float range)
        {
            if (range < 0)
            {
                return true;
            }

            var d = target.transform.position - obj.transform.position;
            float distance = Mathf.Sqrt(d.x * d.x + d.z * d.z) - (obj.Collider?.Radius ?? 0) - (target.Collider?.Radius ?? 0);
            return distance <= range;
        }

        /// <summary>
        /// Every target must be in range, so an empty list passes.
        /// </summary>
        public static bool InRange(BaseObject obj, List<BaseObject> targets, float range)
        {
            return targets.All(t => InRange(obj, t, range));
        }

        /// <summary>
        /// Containment of the object's position in the shape at its Position, widened by range.
        /// </summary>
        public static bool InRange(BaseObject obj, Shape shape, float range)
        {
            return UnifiedCollider.Contains(shape, shape.Position?.ToVector3() ?? Vector3.zero, obj.transform.position, range);
        }

        /// <summary>
        /// The target is within the object's LineOfSight; an object without one sees everything.
        /// </summary>
        public static bool InView(BaseObject obj, BaseObject target)
        {
            var lineOfSight = obj.FindProperty(PropertyIdentifier.LineOfSight, true);
            return lineOfSight == null || InRange(obj, target, lineOfSight.CurrentNumber);
        }
    }
}
