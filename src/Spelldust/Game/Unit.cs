/*
 * Base for card-game units that adds unit state on top of Card: at configuration it adds armor,
 * unit-state and line-of-sight properties, a Health component and a collider, and forwards every
 * property change through OnPropertyChanged. At spawn it adds a CurrentHealth property, registers
 * the unit with the match's RVO simulator and wires death handling that aborts abilities and
 * removes the object. Synchronize applies a server unit snapshot to properties, abilities, targets
 * and active abilities. Visual or platform reactions go through an optional UnitAbstraction
 * created by the static NewUnitAbstraction factory.
 */
using UnityEngine;
using System;

using System.Linq;
using SpelldustEnums = CynoNix.Spelldust;
using V1 = CynoNix.Spelldust.V1;
using Spelldust.Game.Abilities;

namespace Spelldust.Game
{
    /// <summary>
    /// Represents a unit in a spelldust card game
    /// (Can be summoners and spawnable units/cards, see subclasses)
    /// </summary>
    public abstract class Unit : Card
    {

        // group for the ability resistance use
        public int GroupIndex;
        public int startLayer;
        public bool highlighted;
        protected GameObject unit_go;
        protected int rvoIndex = -1;

        /// <summary>
        /// Factory set from outside; if it is null, Abstraction stays null and every abstraction
        /// hook is skipped.
        /// </summary>
        public static System.Func<UnitAbstraction> NewUnitAbstraction;
        private UnitAbstraction Abstraction;

        protected Unit()
        {
        }

        public delegate void OnPropertyChangedDelegate(Unit unit, Property property);

        public event OnPropertyChangedDelegate OnPropertyChanged;

        public delegate void OnUnitKilledDelegate(Unit unit);

        public event OnUnitKilledDelegate OnUnitKilled;

        /// <summary>
        /// Remembers the last flinch state, so HandleFlinched runs only when flinching starts or
        /// stops.
        /// </summary>
        protected bool didFlinch;

        public int RVOIndex
        {
            get
            {
                return this.rvoIndex;
            }
        }

        public bool IsDead
        {
            // A unit without a Health component counts as dead.
            get { return this.Health?.IsDead() ?? true; }
        }



        protected override void Awake()
        {
            base.Awake();
            // Awake runs before SetConfiguration and OnSpawn, so the abstraction exists before
            // Init and the state handlers use it.
            this.Abstraction = (NewUnitAbstraction?.Invoke());
            this.startLayer = gameObject.layer;
        }

        protected override void SetConfiguration(CynoNix.Spelldust.V1.Configuration.Configuration newConfig, int level)
        {
            base.SetConfiguration(newConfig, level);

            gameObject.AddComponent<Health>();


            this.properties.Add(new Property(new V1.Property
            {
                Identifier = SpelldustEnums.V1.PropertyIdentifier.Armor,
                Levels = { new V1.Value { Number = 0 } }
            }));

            this.properties.Add(new Property(new V1.Property
            {
                Identifier = SpelldustEnums.V1.PropertyIdentifier.AddUnitState,
                Levels = { new V1.Value { Enum = 0 } }
            }));


            // Handler on the AddUnitState property just added; freeze and flinch both block
            // abilities, and freeze and stealth are reported to the abstraction on every change.
            this.properties.Last().OnPropertyChanged += (property) =>
            {
                var freezed = CheckEnum(property.CurrentEnum, (uint)V1.UnitState.FreezeState);
                var stealthed = CheckEnum(property.CurrentEnum, (uint)V1.UnitState.StealthState);
                var flinched = CheckEnum(property.CurrentEnum, (uint)V1.UnitState.FlinchState);

                this.CanExecuteAbilities = !freezed && !flinched;

                Abstraction?.HandleFreezed(this, freezed);

                // Edge-triggered, so repeated state changes while flinched do not restart the
                // flinch handling.
                if (flinched && !this.didFlinch)
                {
                    this.didFlinch = true;
                    this.Abstraction?.HandleFlinched(this, true);
                }
                else if (!flinched && this.didFlinch)
                {
                    this.didFlinch = false;
                    this.Abstraction?.HandleFlinched(this, false);
                }

                this.Abstraction?.HandledStealthed(this, stealthed);
            };

            var prop = FindProperty(SpelldustEnums.V1.PropertyIdentifier.LineOfSight);

            if (prop == null)
            {

                var groundPr = FindProperty(SpelldustEnums.V1.PropertyIdentifier.GroundRange);

                // A missing line of sight defaults to the ground range when that is above 5,
                // otherwise to 5: GroundRange 8 gives 8, GroundRange 3 or none gives 5.
                prop = new Property(new V1.Property()
                {
                    Identifier = SpelldustEnums.V1.PropertyIdentifier.LineOfSight,
                    Levels = { new V1.Value { Number = groundPr != null && groundPr.CurrentNumber > 5 ? groundPr.CurrentNumber : 5 } }
                });

                this.properties.Add(prop);
            }

            if (this.Collider == null)
            {
                // Used only when no collider was set earlier; the virtual radius is SizeScale
                // minus 0.3.
                this.Collider = new UnifiedCollider()
                {
                    virtualCollider = new UnifiedCollider.VirtualCollider(SizeScale - 0.3f, transform)
                };
            }


            // Subscribes after all configuration properties are added, so each of them, including
            // the ones created above, forwards changes with this unit as sender.
            foreach (var ownProperty in this.properties)
            {
                ownProperty.OnPropertyChanged += (property) => this.OnPropertyChanged?.Invoke(this, property);
            }

            foreach (var ability in this.abilities)
            {
                foreach (var abilityProperty in ability.Properties)
                {
                    abilityProperty.OnPropertyChanged += (property) => this.OnPropertyChanged?.Invoke(this, property);
                }
            }
            this.Abstraction?.Init(this);
        }

        /// <summary>
        /// Creates CurrentHealth from the Health property value, or 0 if there is none, before
        /// base.OnSpawn runs.
        /// </summary>
        public override void OnSpawn()
        {
            var curNum = this.FindProperty(SpelldustEnums.V1.PropertyIdentifier.Health)
                                                                                ?.CurrentNumber ?? 0;

            var currentHealth = new Property(new V1.Property
            {
                Identifier = V1.PropertyIdentifier.CurrentHealth,
                Levels = { new V1.Value { Number = curNum } }
            }
                                          );

            // CurrentHealth is added after the forwarding loop in SetConfiguration, so it needs
            // its own subscription.
            currentHealth.OnPropertyChanged += (property) => this.OnPropertyChanged?.Invoke(this, property);

            this.properties.Add(currentHealth);

            base.OnSpawn();
            this.playDeathAnimation = false;

            var size = Spelldust.Configuration.Factory.GetGameConfig().Size[(uint)V1.SizeEnum.HugeSize];
            size += 0.3f;
            // Registers an RVO agent at the unit's x/z position, which the simulator treats as its
            // 2D plane; the returned index is kept for later use through RVOIndex.
            this.rvoIndex = this.matchInstance.Simulator.addAgent(new RVO.Vector2(transform.position.x, transform.position.z), size + Collider.Radius, 20, 1.0f, 10f, Collider.Radius, Mathf.Pow(5000, Collider.Radius), 0.0f, new RVO.Vector2(0, 0));
            // Health reads and changes the CurrentHealth property, so damage appears as property
            // changes on this unit.
            this.Health.Setup(this.FindProperty(V1.PropertyIdentifier.CurrentHealth));
            // On death: notify listeners, block abilities, abort any active or running ability,
            // then remove the object with the abstraction's handler, which is null when there is
            // no abstraction.
            this.Health.onDeathCallback += (health) =>
            {
                Serilog.Log.Debug("{Unit} dies", this);
                OnUnitKilled?.Invoke(this);
                CanExecuteAbilities = false;
                foreach (var ability in this.AllAbilities)
                {
                    if (ability.IsRunning || ability.IsActive)
                        ability.Abort();
                }

                this.KillObject(this.Abstraction?.HandleKillObject(this));
            };
        }

        /// <summary>
        /// Returns true if this unit differs from the snapshot or was already flagged out of sync;
        /// only then are targets and active abilities taken from the snapshot.
        /// </summary>
        public bool Synchronize(SpelldustEnums.V1.Game.Sync.Types.Unit unit, bool outOfSync)
        {
            // Summoner configuration takes precedence over card configuration; when both are null
            // the property and ability checks are skipped.
            var config = unit.SummonerConfiguration != null ? unit.SummonerConfiguration.Properties : unit.CardConfiguration?.Properties;
            var abilities = unit.SummonerConfiguration != null ? unit.SummonerConfiguration.Abilities : unit.CardConfiguration?.Abilities;

            if (unit.SummonerConfiguration != null || unit.CardConfiguration != null)
            {
                foreach (var prop in config)
                {
                    // CurrentHealth is skipped here, so this pass never overwrites the locally
                    // tracked health.
                    if (prop.Identifier != V1.PropertyIdentifier.CurrentHealth && this.FindProperty(prop.Identifier)?.Synchronize(prop) == true)
                    {
                        outOfSync = true;
                    }
                }

                foreach (var ability in abilities)
                {
                    if (this.FindAbility(ability.Identifier)?.Synchronize(ability) == true)
                    {
                        outOfSync = true;
                    }
                }
            }
            if (outOfSync)
            {
                foreach (var target in unit.Targets)
                {
                    var ability = this.FindAbility((V1.AbilityIdentifier)target.Key);
                    if (ability != null)
                    {
                        // Target keys are ability identifiers and values are GUID bytes; an empty
                        // value means the ability should have no target.
                        var targetGuid = target.Value.IsEmpty ? Guid.Empty : new Guid(target.Value.ToByteArray());
                        // Targets are rebuilt only when the first target differs, so a matching
                        // target is kept and not re-added.
                        if (ability.Targets.Count < 1 || ability.Targets[0].Guid != targetGuid)
                        {
                            ability.ClearTargets();
                            if (!target.Value.IsEmpty)
                            {
                                var targetUnit = this.MatchInstance.FindUnit(new Guid(target.Value.ToByteArray()));
                                if (targetUnit != null)
                                {
                                    this.matchInstance.SyncDebugLogger?.LogSyncAbilityTarget(this, ability, targetUnit);
                                    ability.AddTarget(targetUnit);
                                }
                            }
                        }
                    }
                }

                foreach (var ab in unit.ActiveAbility)
                {
                    var ability = this.FindAbility((V1.AbilityIdentifier)ab.Key);

                    if (ability != null)
                    {
                        // Only false entries act, aborting abilities the server reports inactive;
                        // true entries do not start anything.
                        if (ab.Value == false)
                        {
                            if (ability.IsActive || ability.IsRunning)
                            {
                                this.matchInstance.SyncDebugLogger?.LogAbortAbility(this, ability);
                                ability.Abort();
                            }
                        }
                    }
                }

            }
            return outOfSync;

        }
        public override bool IsUnit()
        {
            return true;
        }
        public override void Move(Vector3 position, Vector3 rotation)
        {
            // Does nothing when the unit has no Movement ability.
            FindAbility<Movement>()?.Move(position, rotation);
        }

        public UnitAbstraction GetUnitAbstraction()
        {
            return Abstraction;
        }

        /// <summary>
        /// Hooks the unit calls on setup, on freeze, flinch and stealth changes, and at death,
        /// where it returns the action passed to KillObject.
        /// </summary>
        public interface UnitAbstraction
        {

            void Init(Unit unit);

            void HandleFreezed(Unit unit, bool freezed);

            void HandleFlinched(Unit unit, bool start);

            void HandledStealthed(Unit unit, bool stealthed);

            System.Action<BaseObject> HandleKillObject(Unit unit);
        }
    }
}
