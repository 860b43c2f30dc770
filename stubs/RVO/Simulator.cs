// Stand-in for the collision-avoidance library's simulator (namespace RVO), written from its
// callers, not a rebuild of the library: each step moves every agent at its preferred velocity,
// capped at its maximum speed, then pushes apart agents that overlap by their radii, the lighter
// one giving way more. One simulator belongs to one match.
using System;
using System.Collections.Generic;

namespace RVO
{
    public class Simulator
    {
        private class Agent
        {
            public Vector2 position, velocity, prefVelocity;
            public float radius, weight, maxSpeed;
        }

        private readonly List<Agent> agents = new List<Agent>();
        /// <summary>Seconds per step; the game runs 30 frames a second.</summary>
        private float timeStep = 1f / 30;

        /// <summary>Raised after every step, when the agents' new positions and velocities can be read.</summary>
        public event Action<Simulator> OnStepDone;

        /// <summary>
        /// Adds an agent and returns its index. The stand-in uses the position, radius, weight, maximum
        /// speed and velocity; the neighbour count, the two look-ahead times and the collider radius
        /// are taken for the callers' sake only.
        /// </summary>
        public int addAgent(Vector2 position, float radius, int neighbours, float lookAhead, float lookAheadObstacles,
            float colliderRadius, float weight, float maxSpeed, Vector2 velocity)
        {
            agents.Add(new Agent { position = position, radius = radius, weight = weight, maxSpeed = maxSpeed, velocity = velocity });
            return agents.Count - 1;
        }

        public void setTimeStep(float seconds) => timeStep = seconds;

        public void setAgentMaxSpeed(int agent, float speed) => agents[agent].maxSpeed = speed;

        public void setAgentPosition(int agent, Vector2 position) => agents[agent].position = position;

        public void setAgentPrefVelocity(int agent, Vector2 velocity) => agents[agent].prefVelocity = velocity;

        public Vector2 getAgentVelocity(int agent) => agents[agent].velocity;

        public Vector2 getAgentPosition(int agent) => agents[agent].position;

        public void doStep()
        {
            var start = new Vector2[agents.Count];
            for (int i = 0; i < agents.Count; i++)
            {
                var a = agents[i];
                start[i] = a.position;
                float speed = a.prefVelocity.Length();
                var velocity = speed > a.maxSpeed ? a.prefVelocity * (speed > 0 ? a.maxSpeed / speed : 0) : a.prefVelocity;
                a.position += velocity * timeStep;
            }

            for (int i = 0; i < agents.Count; i++)
            {
                for (int j = i + 1; j < agents.Count; j++)
                {
                    Agent a = agents[i], b = agents[j];
                    var apart = b.position - a.position;
                    float distance = apart.Length(), overlap = a.radius + b.radius - distance;
                    if (overlap <= 0)
                        continue;
                    // Agents on one spot are parted along x.
                    var direction = distance > 1e-5f ? apart * (1 / distance) : new Vector2(1, 0);
                    float share = b.weight / (a.weight + b.weight);
                    a.position -= direction * (overlap * share);
                    b.position += direction * (overlap * (1 - share));
                }
            }

            // The velocity reported is the one the agent moved at, pushes included.
            for (int i = 0; i < agents.Count; i++)
                agents[i].velocity = (agents[i].position - start[i]) * (1 / timeStep);
            OnStepDone?.Invoke(this);
        }
    }
}
