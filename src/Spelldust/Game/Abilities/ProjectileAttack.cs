/*
 * Fires projectiles for a ranged ability and applies their damage on a timer that runs apart from
 * the flying object. Projectile is a per-object component that steps toward a unit or a ground
 * point each FixedUpdate, optionally along a sine arch, then invokes its hit handlers and
 * deactivates itself. ProjectileAttack picks targets in Evaluate, and Execute schedules DoDamage
 * at half the attack interval. DoDamage spawns one Projectile per live target, or one toward the
 * stored ground point for area attacks, and through ProjectileRoutine queues the damage for the
 * travel time, distance divided by speed. A taunted owner keeps its forced target because Evaluate
 * checks TauntedState before choosing anew.
 */
using CynoNix.Spelldust.V1;
using System;
using System.Collections.Generic;
using System.Linq;
using Serilog;
using Spelldust.Interfaces;
using UnityEngine;
using static Spelldust.Game.BaseObject;

namespace Spelldust.Game.Abilities
{
    /// <summary>
    /// The first tick with a live target records the launch height and horizontal distance that the
    /// arch uses.
    /// </summary>
    public class Projectile : MonoBehaviour
    {
        /// <summary>
        /// Creation hook used by ProjectileAttack.AllocateProjectile; the static Abstraction field
        /// below holds the instance in use and can be replaced.
        /// </summary>
        public interface ProjectileAbstraction
        {
            Projectile NewProjectile(GameObject parent, Ability ability);
        }

        public static Projectile.ProjectileAbstraction Abstraction = new DefaultProjectileAbstraction();

        /// <summary>
        /// Units per second; the per-tick step is speed times TimeManager.TargetFrameTime. Left at
        /// float.MaxValue, the step exceeds any distance, so the first FixedUpdate lands the hit.
        /// </summary>
        public float speed = float.MaxValue;
        public float damage;

        /// <summary>
        /// When true, the target point and the facing take this object's own height, so travel and
        /// turning stay level.
        /// </summary>
        public bool lockYAxis = true;
        /// <summary>
        /// Set from the ArchedTrajectory property by AllocateProjectile.
        /// </summary>
        public bool arch = false;
        // When the projectile is the thrower itself
        public bool thrower = false;

        /// <summary>
        /// A null or inactive target makes the next FixedUpdate deactivate the projectile without
        /// raising a hit.
        /// </summary>
        private GameObject target;

        /// <summary>
        /// -1000 marks "not yet measured"; SetupArch fills startDist and FixedUpdate fills startY
        /// on the first tick, and DestroyProjectile puts both back.
        /// </summary>
        private float startDist = -1000f;
        private float startY = -1000f;
        private bool initialized = false;
        protected virtual void Awake() { }

        public delegate void OnHit(GameObject target);
        private event OnHit hitCallback;
        /// <summary>
        /// Adding a handler that is already in the invocation list is ignored, so a handler
        /// subscribed twice still runs once per hit; Delegate equality compares target and method.
        /// </summary>
        public event OnHit HitCallback
        {
            add
            {
                if (this.hitCallback == null || 
                    !Enumerable.Contains<Delegate>(this.hitCallback.GetInvocationList(), value))
                {
                    this.hitCallback += value;
                }
            }
            remove
            {
                this.hitCallback -= value;
            }
        }

        public void SetTarget(GameObject target)
        {
            this.target = target;
            LookAtTarget();
        }

        /// <summary>
        /// Ground points get a temporary empty GameObject as the target; a handler added straight
        /// to hitCallback destroys that marker when the hit fires.
        /// </summary>
        public void SetTarget(Vector3 target)
        {
            var groundTarget = new GameObject();
            groundTarget.transform.position = target;
            this.hitCallback += (_target) => { Destroy(groundTarget); };
            this.target = groundTarget;
            LookAtTarget();
        }

        /// <summary>
        /// The hit test compares the remaining distance with one step: with speed 25 and a
        /// TargetFrameTime of 0.02 the step is 0.5, so with 0.4 units left the projectile snaps to
        /// the target, invokes hitCallback, then deactivates.
        /// </summary>
        public void FixedUpdate()
        {
            if (target != null && target.activeSelf)
            {
                Vector3 targetPos = GetTargetPosition();

                Vector3 distanceVector = targetPos - this.transform.position;
                float checkDistance = distanceVector.magnitude;

                // Initialization waits for the first tick with a live target, so the arch is
                // measured from where the projectile starts flying, not from where it was created.
                if (!this.initialized)
                {
                    this.startY = this.transform.position.y;
                    this.SetupArch(this.transform.position, targetPos);
                    this.initialized = true;
                }

                // For arches the distance is measured flat at startY, since the current height is
                // the arch offset and would distort both the step direction and the remaining
                // distance.
                if (this.arch)
                {
                    Vector3 newPosition = new Vector3(this.transform.position.x, this.startY, this.transform.position.z);
                    distanceVector = new Vector3(targetPos.x, this.startY, targetPos.z) - newPosition;
                    checkDistance = distanceVector.magnitude;
                }

                Vector3 displacement = distanceVector.normalized * this.speed * TimeManager.TargetFrameTime;

                if (checkDistance > displacement.magnitude)
                {
                    // A thrower never moves horizontally; it reaches the hit branch only once the
                    // target comes within one step of it.
                    if (!this.thrower)
                    {
                        this.transform.position += displacement;
                    }

                    // The facing looks one step ahead along the arch; the height is then set from
                    // the remaining horizontal distance.
                    if (arch)
                    {
                        this.transform.LookAt(new Vector3(this.transform.position.x,
                            startY + GetYinArch(startDist, checkDistance),
                            this.transform.position.z) + displacement);

                        this.transform.position = new Vector3(this.transform.position.x,
                            startY + GetYinArch(startDist, checkDistance),
                            this.transform.position.z);
                    }
                }
                else
                {
                    if (!this.thrower)
                    {
                       
                        this.transform.position = targetPos;
                    }
                    this.hitCallback?.Invoke(this.target);
                    DestroyProjectile();
                }

                // Non-arched projectiles re-aim every tick, so a moving unit target is followed;
                // arched ones keep the facing set above.
                if (!arch)
                {
                    LookAtTarget();
                }
            }
            else
            {
                DestroyProjectile();
            }
        }

        private void LookAtTarget()
        {
            if (target != null)
            {
                Vector3 lookPos = target.transform.position;
                if (lockYAxis)
                {
                    lookPos.y = this.transform.position.y;
                }
                this.transform.LookAt(lookPos);
            }
        }

        /// <summary>
        /// Stores the launch horizontal distance in startDist; both points are flattened to startY
        /// so a height difference does not add to it.
        /// </summary>
        private void SetupArch(Vector3 start, Vector3 end)
        {
            Vector3 start_v = new Vector3(start.x, this.startY, start.z);
            Vector3 end_v = new Vector3(end.x, this.startY, end.z);
            Vector3 distanceVector = end_v - start_v;

            float checkDistance = distanceVector.magnitude;

            this.startDist = checkDistance;
        }

        /// <summary>
        /// Height above startY is a sine of the remaining fraction: with startDist 10, pos 10 gives
        /// sin 180° = 0, pos 5 gives sin 90° = 1 and so height 5, and pos 0 returns to 0. The peak
        /// is half the launch distance.
        /// </summary>
        private float GetYinArch(float start, float pos)
        {
            return Mathf.Sin((pos / start * 180) * Mathf.Deg2Rad) * ((this.startDist / 2));
        }

        /// <summary>
        /// Falls back to this object's own position when there is no target, which yields a zero
        /// distance.
        /// </summary>
        private Vector3 GetTargetPosition()
        {
            Vector3 targetPos = this.transform.position;
            if (target != null)
            {
                targetPos = target.transform.position;
                if (lockYAxis)
                {
                    targetPos.y = this.transform.position.y;
                }
            }
            return targetPos;
        }

        /// <summary>
        /// Only deactivates and resets state; the GameObject is not destroyed, and the reset fields
        /// let a reactivated instance measure its arch again.
        /// </summary>
        protected virtual void DestroyProjectile()
        {
            startDist = -1000f;
            startY = -1000f;
            initialized = false;
            this.enabled = false;
            this.gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// Ranged attack ability: Execute schedules DoDamage, which fires projectiles and queues their
    /// damage through ProjectileRoutine.
    /// </summary>
    public class ProjectileAttack : Ability
    {
        public interface ProjectileAttackAbstraction : Ability.AbilityAbstraction
        {
            void HandleCrit(Ability ability, BaseObject target);
        }

        /// <summary>
        /// Optional factory run in Setup; when it is unset, Abstraction stays null and every call
        /// on it is skipped.
        /// </summary>
        public static Func<ProjectileAttackAbstraction> NewProjectileAttackAbstraction;

        private ProjectileAttackAbstraction Abstraction;

        /// <summary>
        /// attackSpeed keeps the last GroundAttackSpeed value seen in Execute; it stays 0 until
        /// that property exists, which makes the DoDamage wait zero.
        /// </summary>
        private float attackAnimationLength = 0f;
        private float attackSpeed = 0f;
        // Time when the last projectile hit its target
        private float projecthitTime = 0f;

        // The spawn for the projectiles
        private GameObject projectileSpawn;

        //Current spawned projectile
        private Projectile currentProjectile;

        /// <summary>
        /// Captured from the first target's position in Execute for AoE attacks, and used by
        /// DoDamage as the landing point.
        /// </summary>
        protected Vector3 groundTarget;

        public delegate void OnProjectileSpawnDelegate(Projectile projectile);
        public event OnProjectileSpawnDelegate onProjectileSpawn;

        public GameObject ProjectileSpawn
        {
            get
            {
                return projectileSpawn;
            }
        }

        public Vector3 GoundTarget
        {
            get
            {
                return groundTarget;
            }
        }

        /// <summary>
        /// Replaceable hook that creates an empty GameObject at the spawn position to hold a new
        /// projectile.
        /// </summary>
        public Func<Vector3, GameObject> AllocateProjectileContainer = spawnPosition => {
            return new GameObject() { transform = { position = spawnPosition } };
        };

        /// <summary>
        /// Replaceable hook: speed comes from GroundSpeed, or 25 when the ability has none, and
        /// arch defaults to false when ArchedTrajectory is missing. DoDamage overwrites damage
        /// right after.
        /// </summary>
        public Func<GameObject, Ability, Projectile> AllocateProjectile = (GameObject parent, Ability ability) =>
        {
            var newProjectile = Projectile.Abstraction?.NewProjectile(parent, ability);
            var projSpeed = ability.FindProperty(PropertyIdentifier.GroundSpeed);
            newProjectile.speed = projSpeed != null ? projSpeed.CurrentNumber : 25;
            newProjectile.damage = ability.FindProperty(PropertyIdentifier.GroundDamage).CurrentNumber;
            newProjectile.arch = ability.FindProperty(PropertyIdentifier.ArchedTrajectory)?.CurrentBool ?? false;

            return newProjectile;
        };

        /// <summary>
        /// Registers the type with Factory under AbilityIdentifier.ProjectileAttack when the class
        /// is first used.
        /// </summary>
        static ProjectileAttack()
        {
            Factory.RegisterAbility<ProjectileAttack>(AbilityIdentifier.ProjectileAttack);
        }

        public delegate void OnGroundHitDelegate(UnityEngine.Vector3 target, float damage);
        public event OnGroundHitDelegate OnGroundHit;

        public override void Setup(BaseObject parent, CynoNix.Spelldust.V1.Ability ability, int level)
        {
            base.Setup(parent, ability, level);
            // Abstraction is created per ability instance after base setup, so Init sees a
            // configured ability.
            Abstraction = NewProjectileAttackAbstraction?.Invoke();
            Abstraction?.Init(this);
        }

        public override void OnSpawn(List<BaseObject> objects)
        {
            // Units without their own tagged spawn point fire from their summoner's spawn point, if
            // they have a summoner.
            projectileSpawn = FindProjectileSpawn(this.parent);
            if (projectileSpawn == null && parent.MySummoner != null)
            {
                projectileSpawn = FindProjectileSpawn(parent.MySummoner);
            }

            base.OnSpawn(objects);
        }

        /// <summary>
        /// Returns the current Targets unchanged if the ability is self-targeted, the owner is
        /// taunted, or any current target still passes the checks; otherwise it returns the single
        /// closest valid object, or null when none pass.
        /// </summary>
        public override List<BaseObject> Evaluate(List<BaseObject> objects)
        {
            if (Targets.Count > 0)
            {
                
                Property addUnitStateToCheck = parent.FindProperty(PropertyIdentifier.AddUnitState, true, null);
                // A taunted owner keeps the target list set by Taunt.Execute, whatever its range
                // or visibility.
                if (CheckEnum(Internal.Target, (uint)CynoNix.Spelldust.V1.Targets.SelfTarget) ||
                    addUnitStateToCheck != null && CheckEnum(addUnitStateToCheck.CurrentEnum, (uint)UnitState.TauntedState))
                {
                    return new List<BaseObject>(Targets);
                }

                // One passing target is enough to keep the whole list, including any other entries
                // that fail these checks.
                foreach (var target in Targets)
                {
                    if (target == parent)
                    {
                        continue;
                    }

                    if (!target.IsAlive)
                    {
                        continue;
                    }

                    if (target.IsSpell)
                    {
                        continue;
                    }

                    if (!InRange(this.parent, target, GetGroundRange()))
                    {
                        continue;
                    }

                    if (!MatchTarget(target, this.parent, this))
                    {
                        continue;
                    }

                    if (!InView(parent, target))
                    {
                        continue;
                    }
                    
                    return new List<BaseObject>(Targets);
                }
            }

            var newList = new List<BaseObject>();
            foreach (var newTarget in objects)
            {
                if (newTarget == parent)
                {
                    continue;
                }

                if (!newTarget.IsAlive)
                {
                    continue;
                }

                if (newTarget.IsSpell)
                {
                    continue;
                }

                if (!InRange(this.parent, newTarget, GetGroundRange()))
                {
                    continue;
                }

                if (!MatchTarget(newTarget, this.parent, this))
                {
                    continue;
                }

                if (!InView(parent, newTarget))
                {
                    continue;
                }

                newList.Add(newTarget);
            }

            // Strict less-than keeps the first object seen when distances are equal; candidates at
            // 8 and 5 units yield the one at 5.
            BaseObject closestTarget = null;
            var distance = float.MaxValue;
            foreach (var listTarget in newList)
            {
                float magnitude = (this.parent.transform.position - listTarget.transform.position).magnitude;
                if (magnitude < distance)
                {
                    distance = magnitude;
                    closestTarget = listTarget;
                }
            }

            if (closestTarget != null)
            {
                return new List<BaseObject>() { closestTarget };
            }

            // Null, not an empty list, signals no target; AbortOnAnimationEnd aborts on it.
            return null;
        }

        public override void Execute()
        {
            if (this.CanExecute())
            {
                if (!CheckEnum(Internal.Target, (uint)CynoNix.Spelldust.V1.Targets.SelfTarget))
                {
                    // Iterates backwards so RemoveTarget doesn't shift entries not yet visited;
                    // each target is cast to Unit, so targets must be units here.
                    for (var i = Targets.Count - 1; i >= 0; --i)
                    {
                        var target = (Unit) Targets[i];
                        if (!MatchTarget(target, this.parent, this))
                        {
                            RemoveTarget(target);
                        }
                    }
                }

                if (Targets.Count == 0)
                {
                    Abort();
                    return;
                }

                // Abilities whose owner is a spell skip the range check.
                bool directCast = this.parent.IsSpell;
                if (directCast || InRange(this.parent, this.Targets, GetGroundRange()))
                {
                    this.running = true;
                    if (this.AoE)
                    {
                        // Store the ground target
                        this.groundTarget = this.targets[0].transform.position;
                    }

                    // Example: a GroundAttackSpeed of 1.2 sets UpdateInterval to 1.2 and schedules
                    // DoDamage 0.6 after Execute.
                    var swingTime = this.FindProperty(PropertyIdentifier.GroundAttackSpeed);
                    if (swingTime != null)
                    {
                        this.UpdateInterval = swingTime.CurrentNumber;
                        this.attackSpeed = swingTime.CurrentNumber;
                    }

                    float wait = attackSpeed / 2;

                    float animationLength = FindProperty(PropertyIdentifier.AttackAnimationLength)?.CurrentNumber ?? 0f;
                    // AbortOnAnimationEnd is queued for the animation length, separately from the
                    // DoDamage wait.
                    if (animationLength > 0f)
                    {
                        this.delay.Wait(animationLength, new Action(AbortOnAnimationEnd));
                    }

                    this.delay.Wait(wait, new Action(DoDamage));
                    
                    base.Execute();
                }
                else
                {
                    Abort();
                }
                
            }

            // Turns toward the target on every Execute call while running or active, even when
            // CanExecute failed.
            if (this.IsRunning || this.IsActive)
            {
                LookAtTarget();
            }
        }

        /// <summary>
        /// Re-runs Evaluate over every object in the match and aborts if nothing qualifies or the
        /// result is out of ground range.
        /// </summary>
        private void AbortOnAnimationEnd()
        {
            var objects = Evaluate(parent.MatchInstance.AllObjects.Values.ToList());
            if (objects == null)
            {
                Abort();
            }
            else
            {
                var groundRange = GetGroundRange();
                if (!InRange(this.parent, objects, groundRange))
                {
                    Abort();
                }
            }

        }

        /// <summary>
        /// Applies the damage for one projectile after wait, the computed travel time, on
        /// Ability._delay and independently of the visual Projectile; a GroundDamage value changed
        /// during flight replaces the captured amount.
        /// </summary>
        protected void ProjectileRoutine(float wait, Unit target, float damage)
        {
            Ability._delay.Wait(wait, () =>
            {
                if (target != null)
                {
                    var damageProp = FindProperty(PropertyIdentifier.GroundDamage);
                    if (damageProp != null && Math.Abs(damageProp.CurrentNumber - damage) > float.Epsilon)
                    {
                        damage = damageProp.CurrentNumber;
                    }
                    if (this.OnDoDamage != null)
                        this.OnDoDamage(target, damage);

                    this.parent.MatchInstance.SyncDebugLogger?.LogAttack("ProjectileHit", this.parent, target, damage);
                    Serilog.Log.Debug("{Attacker}'s projectile hits {Target}", this.parent, target);
                    // Kill and hit callbacks from the match's DoDamage are forwarded as
                    // OnUnitKilled and OnHit with the unit.
                    this.parent.MatchInstance.DoDamage(target, damage,
                        delegate (GameObject obj)
                        {
                            this.OnUnitKilled?.Invoke(target);
                        },
                        delegate (BaseObject obj)
                        {
                            this.OnHit?.Invoke(target);
                        });

                    this.OnDidDoDamage?.Invoke(this);
                    // projecthitTime records real time since startup, not game time.
                    projecthitTime = UnityEngine.Time.realtimeSinceStartup;
                }
            });
        }

        /// <summary>
        /// Ground-point version: raises OnGroundHit, then damages each object inside the
        /// AreaOfEffect shape around the point that passes MatchTarget.
        /// </summary>
        protected void ProjectileRoutine(float wait, Vector3 target, float damage)
        {
            Ability._delay.Wait(wait, () => {

                var damageProp = FindProperty(PropertyIdentifier.GroundDamage);
                if (damageProp != null && Math.Abs(damageProp.CurrentNumber - damage) > float.Epsilon)
                {
                    damage = damageProp.CurrentNumber;
                }

                OnGroundHit?.Invoke(target, damage);

                var areaOfEffectShape = FindProperty(PropertyIdentifier.AreaOfEffect).CurrentValue.Shape;
                foreach (var obj in parent.MatchInstance.GetAllInRange(target, areaOfEffectShape))
                {
                    if ( MatchTarget(obj, this.parent, this))
                    {
                        this.parent.MatchInstance.SyncDebugLogger?.LogAttack("AoeProjectileHit", this.parent, obj, damage);
                        this.parent.MatchInstance.DoDamage(obj, damage);
                    }                    
                }
                projecthitTime = UnityEngine.Time.realtimeSinceStartup;
            }
            );
        }

        /// <summary>
        /// Runs after the Execute wait. Because &amp;&amp; binds tighter than ||, it returns when a
        /// non-AoE attack has no targets, or whenever the owner can't execute abilities.
        /// </summary>
        public void DoDamage()
        {
            if (!this.AoE && Targets.Count == 0 || !parent.CanExecuteAbilities)
            {
                return;
            }

            // A non-spell owner that is out of range loses its targets instead of firing; AoE
            // attacks skip this check.
            if (!this.parent.IsSpell && !this.AoE && !InRange(this.parent, this.Targets, GetGroundRange()))
            {
                this.ClearTargets();
                return;
            }

            var damageProp = FindProperty(PropertyIdentifier.GroundDamage);
            // Without a GroundDamage property the projectiles carry 0 damage.
            var damage = 0f;

            if (damageProp != null)
            {
                damage = damageProp.CurrentNumber;
            }
            
            if (this.AoE)
            {
                currentProjectile = AllocateProjectile(AllocateProjectileContainer(projectileSpawn.transform.position), this);
                if (currentProjectile != null)
                {
                    currentProjectile.damage = damage;
                    var projectileVector = groundTarget - parent.transform.position;
                    // Travel time uses the distance from the owner, not from the spawn point: 20
                    // units at speed 25 gives 0.8 s until ProjectileRoutine applies the damage.
                    var projectileTime = projectileVector.magnitude / currentProjectile.speed;
                    currentProjectile.SetTarget(groundTarget);

                    this.parent.MatchInstance.SyncDebugLogger?.LogAttack("ProjectileFire", this.parent, null, damage);

                    ProjectileRoutine(projectileTime, groundTarget, damage);

                    onProjectileSpawn?.Invoke(currentProjectile);
                }
            }
            else
            {
                // One projectile per live target; dead units are removed, walking backwards so
                // indices stay valid. currentProjectile ends up holding the last one fired.
                for (var i = Targets.Count - 1; i >= 0; --i)
                {
                    var unit = (Unit)Targets[i];
                    if ((unit.IsDead))
                    {
                        RemoveTarget(unit);
                        continue;
                    }

                    currentProjectile = AllocateProjectile(AllocateProjectileContainer(projectileSpawn.transform.position), this);

                    if (currentProjectile != null)
                    {
                          currentProjectile.damage = damage;
                    
                        var projectileVector = unit.gameObject.transform.position - parent.transform.position;
                        var projectileTime = projectileVector.magnitude / currentProjectile.speed;

                        this.parent.MatchInstance.SyncDebugLogger?.LogAttack("ProjectileFire", this.parent, null, damage);

                        currentProjectile.SetTarget(unit.gameObject);
                    
                        ProjectileRoutine(projectileTime, unit, damage);

                        onProjectileSpawn?.Invoke(currentProjectile);
                    }

                }

                // An empty list here means the loop above found every target dead.
                if (Targets.Count == 0)
                {
                    this.abortOnExecute = true;
                }
            }
        }

        /// <summary>
        /// Returns the first transform tagged ProjectileSpawn in GetComponentsInChildren order,
        /// which includes p's own transform, or null if none has the tag.
        /// </summary>
        public static GameObject FindProjectileSpawn(BaseObject p)
        {
            GameObject spawn = null;
            foreach (Transform child in p.GetComponentsInChildren<Transform>())
            {
                if (child.CompareTag("ProjectileSpawn"))
                {
                    spawn = child.gameObject;
                    break;
                }
            }

            return spawn;
        }

        /// <summary>
        /// Clearing delay drops the pending DoDamage and AbortOnAnimationEnd that Execute
        /// scheduled.
        /// </summary>
        public override void Pause()
        {
            base.Pause();
            this.delay.Clear();
        }
    }
}
