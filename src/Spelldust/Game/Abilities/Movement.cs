/*
 * Moves its parent toward the closest hostile object through the RVO simulator instead of writing
 * the transform directly. Evaluate chooses the target and raises shouldChangeVelocity when the
 * target changes. Execute turns the direction to the target into a preferred velocity for the
 * minion's agent. HandleRVOStep, subscribed to the simulator's OnStepDone, copies the agent's
 * resulting position back into the transform and reports the speed to the abstraction. GroundSpeed
 * sets both the agent's maximum speed and UpdateInterval, and Pause and Resume switch that maximum
 * between 0 and groundSpeed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Serilog;
using Spelldust.Interfaces;
using RVO;
using UnityEngine;
using Spelldust.Utils;
using Task = System.Threading.Tasks.Task;
using Vector2 = RVO.Vector2;


// ReSharper disable once CheckNamespace
namespace Spelldust.Game.Abilities
{
    public class Movement : Ability
    {
        public static Func<MovementAbstraction> NewMovementAbstraction;

        public Movement()
        { }

        private MovementAbstraction Abstraction;
        /// <summary>
        /// Set whenever the target list, the chosen target or the speed changes. It is cleared once
        /// Execute has pushed a new preferred velocity; while it is false, the agent keeps its old
        /// velocity.
        /// </summary>
        private bool shouldChangeVelocity = true;
        /// <summary>
        /// Becomes true the first time the minion heads straight for a summoner and stays true
        /// until the next Setup, so that switch forces only one velocity update.
        /// </summary>
        private bool closeToSummoner = false;
        /// <summary>
        /// Distance beyond which a summoner that lies behind, against its attack direction, is not
        /// chased directly.
        /// </summary>
        private const float WALK_TOWARDS_SUMMONER_DISTANCE = 8f;
        /// <summary>
        /// Last non-zero velocity reported by the simulator, stored as x and z.
        /// </summary>
        private Vector3 prevVel = new Vector3(0, 0, 0);
        private float groundSpeed;
        /// <summary>
        /// Time of the last debug log in milliseconds; HandleRVOStep logs at most once per 1000.
        /// </summary>
        protected long lastTs = 0;
        /// <summary>
        /// Index of the simulator agent, with -1 while none is assigned. Execute sets it for
        /// minions, and a kill resets it, which stops Move and HandleRVOStep from touching the
        /// agent.
        /// </summary>
        private int rvoIndex = -1;
        private System.Random random = new System.Random();

        static Movement()
        {
            Factory.RegisterAbility<Movement>(CynoNix.Spelldust.V1.AbilityIdentifier.Move);
        }

        /// <summary>
        /// Unsubscribes the same step handler that Setup added for units.
        /// </summary>
        public override void Cleanup()
        {
            base.Cleanup();
            if (parent.IsUnit())
            {
                parent.MatchInstance.Simulator.OnStepDone -= HandleRVOStep;
            }
        }

        /// <summary>
        /// Any new target forces a velocity update on the next Execute.
        /// </summary>
        public override void AddTarget(BaseObject target)
        {
            base.AddTarget(target);
            shouldChangeVelocity = true;
        }

        public override void Setup(BaseObject parent, CynoNix.Spelldust.V1.Ability ability, int level)
        {
            base.Setup(parent, ability, level);
            evaluateBeforeExecute = true;
            shouldChangeVelocity = true;
            closeToSummoner = false;

            // Turns the parent 90 degrees about the vertical axis on every Setup.
            parent.transform.Rotate(new Vector3(0, 90, 0));

            Property speedProp = FindProperty(CynoNix.Spelldust.V1.PropertyIdentifier.GroundSpeed);
            if (speedProp != null)
            {
                // UpdateInterval is the reciprocal of the speed, so a speed of 4 gives 0.25.
                UpdateInterval = 1 / speedProp.CurrentNumber;
                groundSpeed = speedProp.CurrentNumber;
                // The change handler keeps UpdateInterval, groundSpeed and, while the agent is
                // moving, its maximum speed in step with the property.
                speedProp.OnPropertyChanged += delegate(Property property)
                {
                    UpdateInterval = 1 / property.CurrentNumber;
                    groundSpeed = property.CurrentNumber;

                    // The agent only follows the new speed while moving; Resume reapplies
                    // groundSpeed otherwise.
                    if (rvoIndex != -1 && !paused && running)
                    {
                        parent.MatchInstance.Simulator.setAgentMaxSpeed(rvoIndex, groundSpeed);
                    }

                    shouldChangeVelocity = true;
                };
            }

            if (parent.IsUnit())
            {
                ((Unit)parent).OnUnitKilled += delegate(Unit unit)
                {
                    // After death the agent index is dropped; the OnStepDone subscription stays
                    // until Cleanup.
                    rvoIndex = -1;
                };

                parent.MatchInstance.Simulator.OnStepDone += HandleRVOStep;
            }


            Abstraction = NewMovementAbstraction?.Invoke();
            Abstraction?.Init(this);
        }

        /// <summary>
        /// Teleports both the simulator agent and the transform, mapping x and z to the agent's 2D
        /// position. Without an agent nothing moves.
        /// </summary>
        public void Move(Vector3 position, Vector3 rotation)
        {
            if (rvoIndex != -1)
            {
                parent.MatchInstance.Simulator.setAgentPosition(rvoIndex, new Vector2(position.x, position.z));
                parent.transform.position = position;
                parent.transform.eulerAngles = rotation;
            }
        }

        /// <summary>
        /// Prunes the current targets and returns the closest among them and all new candidates, or
        /// null when none remain. Targets itself is changed here: entries that are out of view,
        /// dead or not hostile to the parent's summoner are removed.
        /// </summary>
        public override List<BaseObject> Evaluate(List<BaseObject> objects)
        {
            List<BaseObject> poi;
            BaseObject newTarget = null;
            float distance = 0;

            // emp
            if (Targets.Count > 0)
            {
                Property emp = parent.FindProperty (CynoNix.Spelldust.V1.PropertyIdentifier.AddUnitState);

                // While the parent has the CantAct state, the current targets are kept unchanged.
                if (emp != null && BaseObject.CheckEnum(emp.CurrentEnum, (uint)UnitStateFlags.CantAct))
                {
                    return new List<BaseObject>(Targets);
                }
            }

            if (Targets.Count > 0)
            {
                for (int i = Targets.Count - 1; i >= 0; --i)
                {
                    if (!BaseObject.InView(parent, Targets[i]) || !Targets[i].IsAlive || !Targets[i].IsHostile(parent.MySummoner))
                    {
                        Targets.RemoveAt(i);
                    }
                }
                
                // Search for new Targets (choose the closest one)
                poi = new List<BaseObject>(Targets);
            }
            else
            {
                poi = new List<BaseObject>(); 
            }
            foreach (BaseObject obj in objects)
            {
                if (obj == parent || !obj.IsAlive || obj.IsSpell || !obj.IsHostile(parent.MySummoner))
                {
                    continue;
                }

                // Summoners skip the MatchTarget and view checks, so a living, hostile summoner is
                // a candidate wherever it is. An Internal.Target of 0 disables MatchTarget for
                // every other object.
                if (!obj.IsSummoner)
                {
                    if (Internal.Target != 0 && !BaseObject.MatchTarget(obj, parent, this))
                    {
                        continue;
                    }

                    if (!BaseObject.InView(parent, obj))
                    {
                        continue;
                    }
                }

                poi.Add(obj);
            }

            newTarget = null;
            distance = Single.MaxValue;
            // A retained target may also appear in objects and be listed twice; this does not
            // change which object is closest.
            foreach (BaseObject obj in poi)
            {
                float dist = (parent.transform.position - obj.transform.position).magnitude;
                if (dist < distance)
                {
                    distance = dist;
                    newTarget = obj;
                }
            }

            if (newTarget != null)
            {
                // A different closest target, or a first one, forces a velocity update.
                if ((Targets.Count > 0 && Targets[0] != newTarget) ||
                    Targets.Count == 0)
                {
                    shouldChangeVelocity = true;
                }

                List<BaseObject> ret = new List<BaseObject>();
                ret.Add(newTarget);

                return ret;
            }

            return null;
        }

        public override void Execute()
        {
            // Only minions get an agent index on the first call with targets. For other parents
            // rvoIndex stays -1, and the steering below is skipped.
            if (!running && Targets.Count > 0)
            {
                running = true;
                if (parent.IsMinion)
                {
                    rvoIndex = ((Minion)parent).RVOIndex;
                    parent.MatchInstance.Simulator.setAgentMaxSpeed(rvoIndex, groundSpeed);
                }
                
                base.Execute();
            }

            if (running && Targets.Count > 0 && rvoIndex != -1)
            {
                Vector3 chasedTargetPosition = Targets[0].transform.position;

                // avoid minions from following the summoners to the back
                if (Targets[0].IsSummoner)
                {
                    // When the summoner is more than 8 away and the direction to it points against
                    // its AttackDirection (negative dot product), the chase point keeps the
                    // minion's own z, so it moves only along x. Within 8, or in front, it heads
                    // straight at the summoner.
                    Vector3 directionToTarget = Targets[0].transform.position - parent.transform.position;
                    if (directionToTarget.magnitude > WALK_TOWARDS_SUMMONER_DISTANCE &&
                        Vector3.Dot(directionToTarget.normalized, Targets[0].AttackDirection) < 0)
                    {
                        chasedTargetPosition.z = parent.transform.position.z;
                    }
                    else
                    {
                        if (!closeToSummoner)
                        {
                            closeToSummoner = true;
                            shouldChangeVelocity = true;
                        }
                    }
                }

                if (shouldChangeVelocity)
                {
                    // The velocity is the flattened unit direction times groundSpeed. A target 3
                    // away along x and 4 along z, with a speed of 2, gives (1.2, 1.6).
                    Vector3 force = chasedTargetPosition - parent.transform.position;

                    // do not move in height
                    force.y = 0;

                    // normalize direction
                    force.Normalize();

                    // add speed first
                    force *= groundSpeed;

                    float magnitude = prevVel.magnitude;
                    Vector2 newVel = new Vector2(force.x, force.z);
                    parent.MatchInstance.Simulator.setAgentPrefVelocity(rvoIndex, newVel);

                    shouldChangeVelocity = false;
                }
            }
            else if (Targets.Count == 0)
            {
                // An empty target list aborts, whether or not an agent exists.
                Abort();
            }
        }

        protected void UpdateVelocity()
        {
        }

        public override void Abort()
        {
            // Zeroing the preferred velocity and reporting speed 0 happen only while running with
            // an agent; base.Abort runs in every case.
            if (running)
            {
                if (rvoIndex != -1)
                {
                    parent.MatchInstance.Simulator.setAgentPrefVelocity(rvoIndex, new Vector2(0, 0));
                    Abstraction?.HandleSpeedChange(this, 0);
                }
            }

            base.Abort();
        }

        public override void Pause()
        {
            // Does not call base.Pause. It sets the flag and drops the agent's maximum speed to 0,
            // leaving its preferred velocity in place for Resume.
            if (running)
            {
                paused = true;
                if (rvoIndex != -1)
                {
                    parent.MatchInstance.Simulator.setAgentMaxSpeed(rvoIndex, 0);
                }
            }
        }

        public override void Resume()
        {
            if (running)
            {
                paused = false;
                if (rvoIndex != -1)
                {
                    parent.MatchInstance.Simulator.setAgentMaxSpeed(rvoIndex, groundSpeed);
                }
            }
        }

        // ReSharper disable once SuggestBaseTypeForParameter
        protected void HandleRVOStep(Simulator sim)
        {
            // Runs after every simulator step and does nothing until an agent is assigned.
            if (rvoIndex != -1 && parent != null)
            {
                Vector2 vel = sim.getAgentVelocity(rvoIndex);

                UnityEngine.Vector2 total = new UnityEngine.Vector2(vel.x(), vel.y());
                float speed = total.magnitude;

                Abstraction?.HandleSpeedChange(this, speed);

                Vector2 pos = parent.MatchInstance.Simulator.getAgentPosition(rvoIndex);
                // The agent's 2D x and y become world x and z, and the current height is kept.
                var newPos = new Vector3(pos.x (), parent.transform.position.y, pos.y ());

                var oldPos = parent.transform.position;
                var oldRotPos = parent.transform.eulerAngles;

                // rotate
                if (running)
                {
                    // Turning only happens while running, even though the position below is
                    // updated in every case.
                    parent.transform.LookAt(newPos, TimeManager.TargetFrameTime * 10);
                }

                // finally move
                parent.transform.position = newPos;
                parent.MatchInstance.SyncDebugLogger?.LogMovement(parent, oldPos, oldRotPos, running);

                // Updated only while moving, so prevVel holds the last non-zero velocity.
                if (speed > 0)
                {
                    prevVel = new Vector3(vel.x(), 0, vel.y());
                }

                if (TimeManager.LocalDateTimeInMilliseconds - lastTs >= 1000)
                {
                    lastTs = TimeManager.LocalDateTimeInMilliseconds;
                    Log.Debug("{Unit} moves to {Position} at {Speed:0.0}, chasing {Target}", parent, newPos, speed, Targets.FirstOrDefault());
                }
            }
        }

        public MovementAbstraction GetMovementAbstraction()
        {
            return Abstraction;
        }

        /// <summary>
        /// Init receives the movement in Setup, and HandleSpeedChange gets the agent's speed after
        /// every step and 0 on abort.
        /// </summary>
        public interface MovementAbstraction
        {
            void Init(Movement movement);

            void HandleSpeedChange(Movement movement, float newSpeed);
        }
    }
}
