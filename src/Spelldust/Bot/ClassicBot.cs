/*
 * Chooses and casts a card from the bot's hand by scoring how each card would change a
 * value-per-cost ratio for both sides. CastSpellCheck calls CalculateBestMove, which splits the
 * non-summoner units into friendly and hostile lists and totals their weighted values and costs.
 * CalculateMoveStrength then adjusts copies of those totals as if each hand card were played, and
 * the card with the largest gain over the current difference is cast once mana covers its cost.
 * Unit values come from GetWeightedUnitValue, using weights looked up through weightsID in a
 * static dictionary that all instances share, with defaultWeights as the fallback.
 * TriggerAbilitiesCheck separately lets friendly Timberhulks unroot through HandleUnrootAbility.
 */
using System.Collections.Generic;
using System.Linq;

namespace Spelldust.Bot
{
    using Game;
    using CynoNix.Spelldust.V1;
    using Configuration;
    using UnityEngine;
    using Game.Match;
    using Utils;
    using CardConfiguration = CynoNix.Spelldust.V1.Configuration.CardConfiguration;
    using Card = CynoNix.Spelldust.V1.Card;
    using Ability = Spelldust.Game.Ability;
    using Property = Spelldust.Game.Property;

    public class ClassicBot : BaseBot
    {
        /// <summary>
        /// Shared by every ClassicBot instance and filled through AddWeights. An id must be
        /// registered before a bot is given that id, otherwise the WeightsID setter stores 0
        /// instead.
        /// </summary>
        protected static Dictionary<int, UnitValueWeights> weightsDictionary = new Dictionary<int, UnitValueWeights>();
        /// <summary>
        /// Defaults to 0. GetWeights uses the dictionary entry under this id if one exists, and
        /// otherwise uses defaultWeights.
        /// </summary>
        protected int weightsID;
        /// <summary>
        /// GetWeightedUnitValue reads damage, attackRange, attackSpeed, cost, currentHealth, boost
        /// and explode from these weights. Because the cost weight is negative, a pricier card
        /// scores lower when its other stats are equal.
        /// </summary>
        protected UnitValueWeights defaultWeights = new UnitValueWeights()
        {
            attackRange = 1.3f,
            attackSpeed = 1.75f,
            cost = -1.5f,
            currentHealth = 1f,
            damage = 2.5f,
            defence = 1.4f,
            healer = 1f,
            leadership = 3f,
            taunt = 3,
            boost = 4f,
            explode = 1,
        };

        /// <summary>
        /// The chosen card to cast.
        /// </summary>
        /// This value is set by CastSpellCheck. if it is null, don't cast.
        /// CastSpell is called every x seconds if the bot is not currently casting a spell.
        private CynoNix.Spelldust.V1.Card chosenCard = null;

        /// <summary>
        /// The choice is recomputed on every call. If the best card costs more than the current
        /// mana, nothing is cast, and the next check picks again from scratch.
        /// </summary>
        public override void CastSpellCheck()
        {
            chosenCard = CalculateBestMove();

            if (chosenCard != null)
            {
                if (mySummoner.Mana.CurMana >= chosenCard.GetConfig().Cost)
                {
                    CastSpell(chosenCard);

                    return;
                }
            }
        }

        public ClassicBot(Opponent botOpponent, Instance instance) : base(botOpponent, instance)
        {

        }

        /// <summary>
        /// Assignment goes through the WeightsID setter, so an id not yet added with AddWeights
        /// becomes 0.
        /// </summary>
        public ClassicBot(Opponent botOpponent, Instance instance, int weightsID) : base(botOpponent, instance)
        {
            WeightsID = weightsID;
        }

        /// <summary>
        /// Called by CastSpells if the spell was successfull
        /// </summary>
        protected override void MinionSpawned(Card card)
        {
            //Reset the chosen card
            chosenCard = null;
        }

        /// <summary>
        /// Called by CastSpells if the support was casted successfully
        /// </summary>
        protected override void SupportCasted(Card card)
        {
            chosenCard = null;
        }

        /// <summary>
        /// Clears the choice, just as the spawn and support-cast callbacks do.
        /// </summary>
        protected override void SupportFailed(Card card)
        {
            chosenCard = null;
        }

        /// <summary>
        /// Calculate the best move that we can cast given our current hand.
        /// </summary>
        /// <returns>Best card.</returns>
        protected Card CalculateBestMove()
        {
            Card bestCard = null;
            // A snapshot of all units taken at call time. It includes both summoners, which the
            // loop below filters out.
            List<Unit> units = matchInstance.AllUnits.Values.ToList();

            List<Unit> myUnits = new List<Unit>();
            List<Unit> oppUnits = new List<Unit>();

            // calculate current minions per team
            foreach (Unit unit in units)
            {
                // Summoners are left out of both teams, so team strength reflects only the
                // summoned units.
                if (unit.IsSummoner)
                {
                    continue;
                }

                // Any unit that is not hostile to our summoner counts as ours.
                if (!unit.IsHostile(mySummoner))
                {
                    myUnits.Add(unit);
                }
                else
                {
                    oppUnits.Add(unit);
                }
            }

            // calculate team strengths

            float myValue = 0;
            float myCost = 0;
            GetTeamValueAndCost(myUnits, out myValue, out myCost);

            float oppValue = 0;
            float oppCost = 0;
            GetTeamValueAndCost(oppUnits, out oppValue, out oppCost);

            float myCurrentStrength = CalculateStrength(myValue, myCost);
            float oppCurrentStrength = CalculateStrength(oppValue, oppCost);

            // The current gap between the two sides. Each candidate's post-move gap is reduced by
            // it to get the gain. Example: current strengths of 2.0 and 1.5 give 0.5; a card that
            // would yield 2.4 against 1.5 has a gap of 0.9 and a gain of 0.4.
            float baseDiff = myCurrentStrength - oppCurrentStrength;

            // A card is picked only when its gain is strictly greater than the best so far. If the
            // hand is empty, or every card returns the float.MinValue sentinel, the method returns
            // null.
            float bestDiff = float.MinValue;

            for (int i = 0; i < mySummoner.Deck.Hand.Count; i++)
            {
                Card card = mySummoner.Deck.Hand[i];

                float diff = CalculateMoveStrength(card, myUnits, oppUnits, myValue, myCost, oppValue, oppCost);

                // float.MinValue is the sentinel CalculateMoveStrength uses for a card that should
                // not be played now.
                if (diff != float.MinValue)
                {
                    diff -= baseDiff;

                    if (diff > bestDiff)
                    {
                        bestDiff = diff;
                        bestCard = card;
                    }
                }
            }

            return bestCard;
        }

        /// <summary>
        /// Determine a scale value reduce impact of minions that we have already casted
        /// </summary>
        /// <param name="myUnits">List of our units</param>
        /// <param name="move">card that we are adding</param>
        /// <returns></returns>
        protected float ScaleMoveStrengthBasedOnAlreadyCastedSpells(List<Unit> myUnits, Card move)
        {
            // Counts our units that share the move's card identifier and returns 4 raised to that
            // count. For example, 0 copies give 1 and 2 copies give 16.
            uint repetativeCast = 0;

            for (int i = 0; i < myUnits.Count; i++)
            {
                if (myUnits[i].Card.Identifier == move.Identifier)
                {
                    repetativeCast++;
                }
            }

            return Mathf.Pow(4, repetativeCast);
        }

        protected float CalculateMoveStrength(Card card, List<Unit> myUnits, List<Unit> opponentsUnits, float myValue, float myCost,
            float oppValue, float oppCost)
        {
            // Minions add their value and cost to our side. Spells change the totals depending on
            // the card. The method returns the strength gap after the move, or float.MinValue when
            // the card is rejected.
            CardConfiguration cardConfig = Configuration.Factory.GetCardConfiguration(card.Identifier);

            if (cardConfig.Type == CynoNix.Spelldust.V1.CardType.MinionCardType)
            {
                // checking for valid combination of healer for my side
                if (card.Identifier == CynoNix.Spelldust.V1.CardIdentifier.Healer)
                {
                    int nonHealerCount = 0;
                    int healerCount = 0;
                    for (int j = 0; j < myUnits.Count; j++)
                    {
                        if (myUnits[j].Card.Identifier != CynoNix.Spelldust.V1.CardIdentifier.Healer)
                        {
                            nonHealerCount++;
                        }
                        else
                        {
                            healerCount++;
                        }
                    }

                    // A healer is rejected when we have no units or when healers already match or
                    // outnumber non-healers. Example: 2 non-healers with 2 healers is rejected,
                    // while 3 with 2 is allowed.
                    if (myUnits.Count == 0 || (healerCount >= nonHealerCount))
                        return float.MinValue;
                }

                // The new minion's weighted value and mana cost join our totals before the ratio
                // is taken.
                myValue += GetUnitValue(card);
                myCost += cardConfig.Cost;
            }
            else
            {
                // checking that the opponent has units to target
                if (opponentsUnits.Count == 0)
                    return float.MinValue;

                // Outburst hits every unit within its ground range of our own summoner, on both
                // sides.
                if (card.Identifier == CynoNix.Spelldust.V1.CardIdentifier.Outburst)
                {
                    // Property numbers are indexed by level minus one, so a level 1 card reads
                    // entry 0. The same pattern is used for every per-level property below.
                    float outburstRange = cardConfig.FindProperty(CynoNix.Spelldust.V1.PropertyIdentifier.GroundRange).Number(card.Level - 1);

                    List<Unit> unitsInOutbust = new List<Unit>();

                    foreach (KeyValuePair<System.Guid, Unit> kv in matchInstance.AllUnits)
                    {
                        if (BaseObject.InRange(mySummoner, kv.Value, outburstRange))
                            unitsInOutbust.Add(kv.Value);
                    }

                    // Our cost rises by the card's Mana property rather than by its configured
                    // Cost.
                    myCost += cardConfig.FindProperty(CynoNix.Spelldust.V1.PropertyIdentifier.Mana).Number(card.Level - 1);

                    for (int i = 0; i < unitsInOutbust.Count; i++)
                    {
                        // Our own summoner is skipped. Hostile units in range lower the opponent's
                        // value and cost, while friendly units only lower our value.
                        if (unitsInOutbust[i] == mySummoner) continue;

                        if (unitsInOutbust[i].IsHostile(mySummoner))
                        {
                            oppValue -= GetUnitValue(unitsInOutbust[i].Card);
                            oppCost -= unitsInOutbust[i].FindProperty(PropertyIdentifier.Mana).CurrentNumber;
                        }
                        else
                        {
                            myValue -= GetUnitValue(unitsInOutbust[i].Card);
                        }
                    }
                }
                else if (BaseObject.CheckEnum(cardConfig.CastTarget, (uint)Targets.MinionTarget))
                {
                    // PoolOfDrool and BreathOfTheNorth share the lane-support estimate, and
                    // Earthshake gets its own. Any other minion-targeted spell has 10000 taken
                    // from our value, which pushes its score far below other cards.
                    switch (card.Identifier)
                    {
                        case CardIdentifier.PoolOfDrool:
                        case CardIdentifier.BreathOfTheNorth:

                            CalculateLaneSupportMoveValuesAndCosts(card, ref myValue, ref myCost, ref oppValue, ref oppCost);

                            break;

                        case CardIdentifier.Earthshake:

                            CalculateEarthshakeMoveValuesAndCosts(card, opponentsUnits, ref myValue, ref myCost, ref oppValue, ref oppCost);

                            break;

                        default:
                            myValue -= 10000f;

                            break;
                    }
                }
                else
                {
                    // Find the opponent unit with the highest value to target.
                    int bestTargetIndex = int.MinValue;
                    // Any other spell is treated as hitting one target: the opponent unit with the
                    // highest weighted value. That unit's value and cost are removed from the
                    // opponent's totals.
                    float worstEnemyUnitValue = float.MinValue;

                    for (int i = 0; i < opponentsUnits.Count; i++)
                    {
                        float unitValue = GetUnitValue(opponentsUnits[i].Card);

                        // Find the unit which we want to target most for maximum dmage.
                        if (unitValue > worstEnemyUnitValue)
                        {
                            worstEnemyUnitValue = unitValue;
                            bestTargetIndex = i;
                        }
                    }

                    // The index stays at its initial value only if no unit's value rose above
                    // float.MinValue. In that case the card is rejected.
                    if (bestTargetIndex == int.MinValue)
                    {
                        return float.MinValue;
                    }

                    myCost += card.GetConfig().Cost;
                    oppValue -= GetUnitValue(opponentsUnits[bestTargetIndex].Card);
                    // If the unit's configuration has no card, the cost term falls back to 0.
                    oppCost -= opponentsUnits[bestTargetIndex].Config.Card?.Cost ?? 0;
                }
            }

            // Both sides are re-scored with the adjusted totals, so a positive result means our
            // value per mana exceeds theirs.
            float cardStrength = CalculateStrength(myValue, myCost);

            float oppStrength = CalculateStrength(oppValue, oppCost);

            return (cardStrength - oppStrength);
        }

        /// <summary>
        /// A null list yields a value of 0 and a cost of 0. Cost is the configured mana cost of
        /// each unit's card.
        /// </summary>
        protected void GetTeamValueAndCost(List<Unit> units, out float value, out float cost)
        {
            float v = 0;
            float c = 0;

            if (units != null)
            {
                for (int i = 0; i < units.Count; i++)
                {
                    Unit unit = units[i];

                    v += GetUnitValue(unit.Card);
                    c += unit.Card.GetConfig().Cost;
                }
            }

            value = v;
            cost = c;
        }

        protected float CalculateStrength(float value, float cost)
        {
            // A cost of zero or below is treated as 1, which avoids division by zero. Example:
            // value 12 with cost 4 gives 3, and value 12 with cost 0 gives 12.
            return value / (cost > 0 ? cost : 1);
        }

        /// <summary>
        /// Get the strength of a unit given a card type.
        /// </summary>
        /// <param name="card"></param>
        /// <returns></returns>
        protected float GetUnitValue(Card card)
        {
            return GetWeightedUnitValue(card);
        }

        protected float GetWeightedUnitValue(Card card)
        {
            float strength = 0;

            CardConfiguration cardDescriptor = Factory.GetCardConfiguration(card.Identifier);

            UnitValueWeights weights = GetWeights();

            // Each stat is read at the card's level minus one. Health is the configured maximum,
            // not the current health of a unit on the field.
            float damage = cardDescriptor.FindProperty(PropertyIdentifier.GroundDamage).Number(card.Level - 1);
            float attackRange = cardDescriptor.FindProperty(PropertyIdentifier.GroundRange).Number(card.Level - 1);
            float attackSpeed = cardDescriptor.FindProperty(PropertyIdentifier.GroundAttackSpeed).Number(card.Level - 1);
            float cost = cardDescriptor.Cost;
            float health = cardDescriptor.FindProperty(PropertyIdentifier.Health).Number(card.Level - 1);

            // Worked example with the default weights: damage 10, range 1, speed 1, cost 3 and
            // health 50 give 25 + 1.3 + 1.75 − 4.5 + 50 = 73.55.
            strength += damage * weights.damage;
            strength += attackRange * weights.attackRange;
            strength += attackSpeed * weights.attackSpeed;
            strength += cost * weights.cost;
            strength += health * weights.currentHealth;

            // Card boost
            if (cardDescriptor.HasAbility(AbilityIdentifier.Boost))
            {
                // Abilities add a flat bonus that does not depend on the card's level.
                strength += weights.boost;
            }

            // Card explode
            if (cardDescriptor.HasAbility(AbilityIdentifier.Explode))
            {
                strength += weights.explode;
            }

            return strength;
        }

        /// <summary>
        /// When ID is set check if it is in the dictionary, otherwise use the default.
        /// </summary>
        public int WeightsID
        {
            // This property has only a setter. An id missing from the dictionary is stored as 0,
            // which GetWeights resolves to defaultWeights unless id 0 is itself registered.
            set
            {
                if (weightsDictionary.ContainsKey(value))
                {
                    weightsID = value;
                }
                else
                {
                    weightsID = 0;
                }
            }
        }

        public static void AddWeights(UnitValueWeights weights, int id)
        {
            // Assigning to an existing id replaces its weights for every bot that uses that id.
            weightsDictionary[id] = weights;
        }

        protected UnitValueWeights GetWeights()
        {
            //Check if we have registered the weights with a lookup ID
            if (weightsDictionary.ContainsKey(weightsID))
            {
                return weightsDictionary[weightsID];
            }

            // Otherwise use the default values
            return defaultWeights;
        }

        /// <summary>
        /// Splits non-summoner units by hostility, then only acts on friendly Timberhulks. Each
        /// Timberhulk's Generic ability is passed to HandleUnrootAbility.
        /// </summary>
        public override void TriggerAbilitiesCheck()
        {
            List<Unit> minions = new List<Unit>();
            List<Unit> opponents = new List<Unit>();

            // calculate current minions per team
            foreach (KeyValuePair<System.Guid, Unit> unit in matchInstance.AllUnits)
            {
                if (unit.Value.IsSummoner)
                {
                    continue;
                }

                if (unit.Value.IsHostile(mySummoner))
                {
                    opponents.Add(unit.Value);
                }
                else
                {
                    minions.Add(unit.Value);
                }
            }

            for (int i = 0; i < minions.Count; i++)
            {
                if (minions[i].Card.Identifier == CardIdentifier.Timberhulk)
                {
                    foreach (Ability ability in minions[i].AllAbilities)
                    {
                        switch (ability.Internal.Identifier)
                        {
                            case AbilityIdentifier.Generic: // Unroot

                                HandleUnrootAbility(minions[i], ability);

                                break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Builds a vote and then executes the ability when a random integer from 0 to 1 is below
        /// the vote. A vote of 2 or more always fires, a vote of 1 fires half the time, and a vote
        /// of 0 or less never fires.
        /// </summary>
        protected void HandleExplosionAbility(Unit unit, Ability ability, List<Unit> enemyUnits, List<Unit> friendlyUnits)
        {
            int abilityVote = 0;

            float minionValueInRange = 0;

            float enemyAreaRange = 0;

            bool inPopHell = false;

            Property prop = ability.FindProperty(CynoNix.Spelldust.V1.PropertyIdentifier.GroundRange);

            if (prop != null)
            {
                enemyAreaRange = prop.CurrentNumber;
            }

            if (enemyAreaRange > 0)
            {
                // Number of enemies around mine.
                for (int i = 0; i < enemyUnits.Count; i++)
                {
                    // Distance is measured from this unit to each enemy against the ability's
                    // ground range. Enemy costs in range add to the net value, and an enemy
                    // summoner in range adds a vote.
                    if ((enemyUnits[i].transform.position - unit.transform.position).magnitude < enemyAreaRange)
                    {
                        inPopHell = true;

                        minionValueInRange += enemyUnits[i].Cost;

                        if (enemyUnits[i].IsSummoner)
                        {
                            abilityVote++;
                        }
                    }
                }

                // Would that kills the friendlies?
                for (int i = 0; i < friendlyUnits.Count; i++)
                {
                    if (friendlyUnits[i] == unit) continue;

                    if ((friendlyUnits[i].transform.position - unit.transform.position).magnitude < enemyAreaRange)
                    {
                        // Friendly units in range, other than this unit, subtract their cost. Our
                        // own summoner in range takes away 10 votes, which keeps the roll from
                        // succeeding.
                        minionValueInRange -= friendlyUnits[i].Cost;

                        if (friendlyUnits[i].IsSummoner)
                        {
                            // Don't do self kill
                            abilityVote -= 10;
                        }
                    }
                }

                // Easy to weigh
                if (minionValueInRange > unit.Card.GetConfig().Cost)
                {
                    // A vote is added when the net cost of enemies minus friendlies in range
                    // exceeds this unit's own card cost. Another vote is added when enemies are
                    // near and health is at or below 40%.
                    abilityVote++;
                }
            }

            // I'm getting kicked, about to die
            if (inPopHell && unit.Health.CurHealthPercentage <= 0.4f)
                abilityVote++;

            // Roll for likeliness.
            if (UnityEngine.Random.Range(0, 2) < abilityVote)
            {
                ability.Execute();
            }
        }

        protected void HandleUnrootAbility(Unit unit, Ability ability)
        {
            // Only a running ability is considered.
            if (!ability.IsRunning) return;

            // MatchClock.Ticks divided by MatchClock.StartTime. It is averaged with a random value
            // in [0, 1] and compared with the share of executions already used.
            float remainingTimeFraction = matchInstance.MatchClock.Ticks / matchInstance.MatchClock.StartTime;

            float executionFraction = (float)ability.TotalNumberOfExecutions / ability.MaxNumberOfExecutions;

            // Example: a random value of 0.6 and a clock fraction of 0.5 average 0.55, which is
            // below 3 of 5 executions (0.6), so the unit is clicked. The unit is also clicked once
            // the executions reach their maximum.
            if ((UnityEngine.Random.Range(0f, 1f) + remainingTimeFraction) / 2f < executionFraction || ability.TotalNumberOfExecutions >= ability.MaxNumberOfExecutions)
                matchInstance.Click(unit);
        }

        protected void CalculateLaneSupportMoveValuesAndCosts(Card card, ref float myValue, ref float myCost,
            ref float oppValue, ref float oppCost)
        {
            // Adds the card's cost and scales the opponent's value down by 1.25, for example 40 to
            // 32. Our value and the opponent's cost are left unchanged.
            myCost += card.GetConfig().Cost;
            oppValue /= 1.25f;
        }

        protected void CalculateEarthshakeMoveValuesAndCosts(Card card, List<Unit> opponents, ref float myValue,
            ref float myCost, ref float oppValue, ref float oppCost)
        {
            myCost += card.GetConfig().Cost;
            foreach (var unit in opponents)
            {
                // Each opponent whose AddUnitState property has the Deafened flag set loses its
                // value and card cost from the opponent totals.
                var unitState = unit.FindProperty(PropertyIdentifier.AddUnitState, true);

                if ( unitState != null && BaseObject.CheckEnum(unitState.CurrentEnum, (uint)UnitStateFlags.Deafened))
                {
                    // Each deafened opponent subtracts its own value.
                    oppValue -= GetUnitValue(unit.Card);
                    oppCost -= unit.Config.Card?.Cost ?? 0;
                }
            }
        }

        /// <summary>
        /// The weights multiply card stats, or are added as flat bonuses, in GetWeightedUnitValue.
        /// </summary>
        public struct UnitValueWeights
        {
            public float cost;
            public float damage;
            public float attackSpeed;
            public float attackRange;
            public float currentHealth;
            public float defence;
            public float leadership;
            public float taunt;
            public float healer;
            public float boost;
            public float explode;
        }
    }
}
