/*
 * Plays small matches built by Kit on the shipped configuration and checks the game rules by
 * stepping the engine frame by frame. The rules covered are summoner setup (level bonus, overrides
 * and items), spawning (mana cost, hand draw and the delayed join on the spawn frame) and the
 * order in which groups cast for the same frame form. It also covers refused casts, clamping into
 * the arena, unit state flags, and damage, death and the end of the match. Each test builds its
 * own configuration and match, and Kit.Match resets the engine host and the static ability delays
 * first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CynoNix.Spelldust.V1;
using CynoNix.Spelldust.V1.Configuration;
using Spelldust.Configuration;
using Spelldust.Game;
using Spelldust.Interfaces;
using UnityEngine;
using Xunit;
using Cfg = CynoNix.Spelldust.V1.Configuration.Configuration;
using Factory = Spelldust.Configuration.Factory;
using Property = Spelldust.Game.Property;
using Summoner = Spelldust.Game.Summoner;
using V1 = CynoNix.Spelldust.V1;

[Collection("Match")]
public class MatchTests
{
    /// <summary>
    /// The card has no guid, so tests that pass a card straight to Summoner.Spawn call InitGuid on
    /// it first.
    /// </summary>
    static V1.Card Card(CardIdentifier id, int level = 1) => new V1.Card { Identifier = id, Level = level };

    /// <summary>
    /// Builds an AddUnitState property with one level whose enum holds the flag set. Passed 0, it
    /// carries no flags, as in the removal of the stun below.
    /// </summary>
    static V1.Property State(UnitState flags) => new V1.Property { Identifier = PropertyIdentifier.AddUnitState, Levels = { new Value { Enum = (uint)flags } } };

    /// <summary>
    /// Only IsMinion units count, so the two summoners are left out, as the zero count after the
    /// refused casts confirms.
    /// </summary>
    static int Minions(Spelldust.Game.Match.Instance m) => m.AllUnits.Values.Count(u => u.IsMinion);

    [Fact]
    public void SummonerSetupTakesTheConfigurationOverridesLevelBonusItemsAndDeck()
    {
        // The summoner's level table is replaced by a single entry worth 100 health and 0.25 mana
        // boost. That bonus shows up on the level-2 summoner and not on the level-1 one.
        var b = Kit.Shipped();
        var summoner = b.Configurations.Configuration.First(c => c.Summoner != null).Summoner;
        summoner.Levels.Clear();
        summoner.Levels.Add(new SummonerConfiguration.Types.Level { Properties = { Kit.P(PropertyIdentifier.Health, 100), Kit.P(PropertyIdentifier.ManaBoost, 0.25f) } });
        // rate and shared are read from the shared configuration before any summoner exists, so
        // the assertions can compare both sides against these base values.
        var rate = summoner.Properties.First(p => p.Identifier == PropertyIdentifier.ManaBoost).Levels[0].Number;
        var shared = summoner.Properties.First(p => p.Identifier == PropertyIdentifier.Health).Levels[0].Number;
        var hat = new V1.Ability { Identifier = AbilityIdentifier.Enhancement };
        b.Configurations.Configuration.Add(new[]
        {
            new Cfg { Item = new ItemConfiguration { Identifier = ItemIdentifier.BaseStaff, Type = ItemType.StaffItemType } },
            new Cfg { Item = new ItemConfiguration { Identifier = ItemIdentifier.BaseHat, Type = ItemType.HatItemType, Spawnable = true, Abilities = { hat } } },
            new Cfg { Item = new ItemConfiguration { Identifier = ItemIdentifier.BaseRobe, Type = ItemType.RobeItemType, Spawnable = true, Abilities = { hat } } },
        });
        // The factory's registry is static, so each identifier is registered only if no earlier
        // test in the process already did it.
        foreach (var id in new[] { ItemIdentifier.BaseStaff, ItemIdentifier.BaseHat, ItemIdentifier.BaseRobe }.Where(id => !Factory.CanAllocateItem(id)))
            Factory.RegisterItem<BaseObject>(id, null, null, "");
        var m = Kit.Match(b);
        // The summoner is level 2 and has six deck cards; the hand takes five of them, so one
        // stays in the deck.
        var data = Kit.Data(2, CardIdentifier.Ogre, CardIdentifier.DevilPack, CardIdentifier.Firepuker, CardIdentifier.BoulderTroll, CardIdentifier.PoolOfDrool, CardIdentifier.Earthshake);
        // Only one item is chosen, fewer than three, which is why the base robe, hat and staff
        // appear below instead.
        data.ChoosenItems.Add(new V1.Item { Identifier = ItemIdentifier.StormHat, Level = 1 });
        data.OverrideProperties.Add(Kit.P(PropertyIdentifier.Health, 300));

        // The team-1 side is set up before team 0, showing that the team and not the order picks x
        // = 15 and the facing toward -x.
        var s = Kit.Side(m, 1, data);
        var first = Kit.Side(m, 0);

        Assert.Equal((uint)1, s.Team);
        Assert.Equal(new Vector3(15, 0, 0), s.transform.position);
        Assert.True((s.AttackDirection - new Vector3(-1, 0, 0)).magnitude < 1e-4);
        Assert.Equal(400f, s.Health.MaxHealth);   // the override plus the level-2 bonus
        Assert.Equal(400f, s.Health.CurHealth);
        Assert.Equal(shared, first.Health.MaxHealth); // level 1: no bonus, and the override never reached the shared configuration
        // The level-2 summoner's rate is the base rate plus the 0.25 ManaBoost. The floats are
        // compared to four decimals.
        Assert.Equal(rate + 0.25f, s.Mana.ManaRate, 4);
        Assert.Equal(rate, first.Mana.ManaRate, 4);
        Assert.Equal(5, s.Deck.Hand.Count);
        Assert.All(s.Deck.Hand, c => Assert.Contains(c, data.ChoosenDeck.Cards));
        // Fewer than three items: the base robe, hat and staff instead. The staff is attached, the
        // hat spawned into the match, the robe never.
        Assert.Equal(new[] { ItemIdentifier.BaseRobe, ItemIdentifier.BaseHat, ItemIdentifier.BaseStaff }, s.Internal.ChoosenItems.Select(i => i.Identifier));
        Assert.Contains(s.GetComponentsInChildren<BaseObject>(), o => o.Config?.Item?.Identifier == ItemIdentifier.BaseStaff);
        var items = m.AllObjects.Values.Where(o => o.Config?.Item != null && o.MySummoner == s).Select(o => o.Config.Item.Identifier);
        Assert.Equal(new[] { ItemIdentifier.BaseHat }, items);
        // HasSpawnedObject follows the hat spawned into the match, so destroying that hat turns it
        // false.
        Assert.True(s.HasSpawnedObject());
        m.AllObjects.Values.First(o => o.Config?.Item != null && o.MySummoner == s).DestroySelf();
        Assert.False(s.HasSpawnedObject());
    }

    [Fact]
    public void SpawnPaysDrawsAndJoinsTheGroupAndTheSpellOnTheSpawnFrame()
    {
        var b = Kit.Shipped();
        // DevilAssassins becomes a 3-cost melee minion with a two-level GroupCount table of 2 and
        // 3.
        Kit.Card(b, CardIdentifier.DevilAssassins, CardType.MinionCardType, 3, Kit.Melee(1, 1, 1))
            .Properties.Add(new V1.Property { Identifier = PropertyIdentifier.GroupCount, Levels = { new Value { Number = 2 }, new Value { Number = 3 } } });
        // Frostblast becomes a 2-cost spell whose Generic ability targets hostile minions for 3000
        // ms after it spawns.
        Kit.Card(b, CardIdentifier.Frostblast, CardType.SpellCardType, 2, Kit.Ab(AbilityIdentifier.Generic, Kit.HostileMinion).OnSpawn(3000));
        Kit.Dummy(b);
        var (m, s, foe) = Kit.Play(b);
        // The foe's dummy at (3, 0, 2) is the spell's target.
        var target = Kit.Put(foe, CardIdentifier.Stalker, 3, 2);
        var hand = new[] { CardIdentifier.DevilAssassins, CardIdentifier.Frostblast, CardIdentifier.Ogre, CardIdentifier.DevilPack, CardIdentifier.Firepuker };
        // The deck and hand are set directly so the draws are known: the deck is the five hand
        // cards plus BoulderTroll.
        s.Deck.SpellDeck = new V1.Deck { Cards = { hand.Append(CardIdentifier.BoulderTroll).Select(id => Card(id, 1)) } };
        s.Deck.Hand = hand.Select(id => Card(id, 1)).ToList();
        float mana = s.Mana.CurMana;

        m.Spawn(s, Card(CardIdentifier.DevilAssassins, 3), new Vector3(-2, 4, 0)); // level 3: past the table, the last count
        // This spell is cast at a unit guid rather than a position, so it is placed on that unit.
        m.Spawn(s, Card(CardIdentifier.Frostblast), target.Guid);
        // Both casts join on this frame: the current frame plus SpawnDelay converted to frames.
        long spawnFrame = TimeManager.CurrentFrameNumber + TimeManager.TimeToFrames(TimeManager.SpawnDelay);

        // Mana drops by 3 + 2 = 5 at the moment of casting, before the spawn frame.
        Assert.Equal(mana - 5, s.Mana.CurMana, 3);
        // Each cast slot is refilled in place: BoulderTroll takes the first, then DevilAssassins,
        // the card cast just before, takes the second.
        Assert.Equal(new[] { CardIdentifier.BoulderTroll, CardIdentifier.DevilAssassins }, s.Deck.Hand.Take(2).Select(c => c.Identifier));
        // Steps up to one frame short of the spawn frame.
        while (TimeManager.CurrentFrameNumber < spawnFrame - 1)
            UnityEngine.Host.Step(TimeManager.TargetFrameTime);
        // One frame early, only the foe's dummy has joined as a minion.
        Assert.Equal(1, Minions(m));
        Assert.Equal(4, m.transform.GetComponentsInChildren<Minion>().Length); // the group is created ahead, not yet joined
        // This step reaches the spawn frame, where the group and the spell join.
        UnityEngine.Host.Step(TimeManager.TargetFrameTime);

        var group = m.AllUnits.Values.OfType<Minion>().Where(u => u.MySummoner == s).ToList();
        Assert.Equal(3, group.Count);
        // The cast height of 4 is dropped, so every member stands on the ground.
        Assert.All(group, u => Assert.Equal(0f, u.transform.position.y));
        Assert.All(group, u => Assert.Equal(s.Team, u.Team));
        // The members are placed apart at three distinct positions.
        Assert.Equal(3, group.Select(u => u.transform.position).Distinct().Count());
        // Every member shares one card, whose guid list is exactly the guids of the whole group.
        Assert.Equal(group.Select(u => u.Guid).OrderBy(g => g), group[0].Card.Guid.Select(g => new Guid(g.ToByteArray())).OrderBy(g => g));
        var spell = Assert.Single(m.AllObjects.Values.OfType<Spell>());
        Assert.Equal(target.transform.position, spell.transform.position);
        Assert.Equal(target, spell.FindAbility<Spelldust.Game.Abilities.Generic>().Targets.Single());
        Assert.Equal((3u, 1u), (s.Statistics.SpawnedMinion, s.Statistics.SpawnedEffects));
        // Both casts joined on time, so no late spawn was counted.
        Assert.Equal(0, m.PerfStats.LateSpawnCounter.Value);
    }

    [Fact]
    public void AGroupCastLateFormsAsOneCastEarlyWithIndexZeroAtTheCastPosition()
    {
        var b = Kit.Shipped();
        // The minion here does nothing and forms a group of 2.
        Kit.Card(b, CardIdentifier.DevilAssassins, CardType.MinionCardType, 3, Kit.Ab(AbilityIdentifier.Enhancement, 0))
            .Properties.Add(new V1.Property { Identifier = PropertyIdentifier.GroupCount, Levels = { new Value { Number = 2 } } });
        var (m, s, _) = Kit.Play(b);
        foreach (var (lead, pos) in new[] { (30, new Vector3(-5, 0, -5)), (10, new Vector3(-5, 0, 5)) }) // 10: both members due at once
        {
            var card = Card(CardIdentifier.DevilAssassins);
            card.InitGuid();
            // The last argument is the absolute spawn frame, lead frames from now.
            s.Spawn(card, pos, s.SpawnPoint.transform.rotation, TimeManager.CurrentFrameNumber + lead);
            // Steps exactly to the spawn frame.
            for (int i = 0; i < lead; i++)
                UnityEngine.Host.Step(TimeManager.TargetFrameTime);

            var group = card.Guid.Select(g => m.AllUnits[new Guid(g.ToByteArray())]).ToList();
            // Whether cast 30 or 10 frames ahead, member 0 sits exactly at the cast position and
            // member 1 is placed elsewhere.
            Assert.Equal(new[] { 0, 1 }, group.Select(u => u.GroupIndex));
            Assert.Equal(pos, group[0].transform.position);
            Assert.NotEqual(pos, group[1].transform.position);
        }
    }

    [Fact]
    public void CastsOfBothSummonersForOneFrameFormInOneOrderWhicheverArrivesFirst()
    {
        var b = Kit.Shipped();
        Kit.Dummy(b);
        Kit.Card(b, CardIdentifier.DevilAssassins, CardType.MinionCardType, 3, Kit.Ab(AbilityIdentifier.Enhancement, 0))
            .Properties.Add(new V1.Property { Identifier = PropertyIdentifier.GroupCount, Levels = { new Value { Number = 2 } } });
        // Both runs reuse the same two summoner data objects, so the summoners keep the same guids
        // and only the arrival order of the casts differs.
        var data = new[] { Kit.Data(), Kit.Data() };
        var ids = new[] { CardIdentifier.DevilAssassins, CardIdentifier.Stalker };
        // Order [0, 1] casts side 0 first and [1, 0] casts side 1 first; both casts are for frame
        // 30.
        var held = new[] { new[] { 0, 1 }, new[] { 1, 0 } }.Select(order =>
        {
            var m = Kit.Match(b);
            var sides = new[] { Kit.Side(m, 0, data[0]), Kit.Side(m, 1, data[1]) };
            m.StartMatch();
            foreach (var i in order)
            {
                var card = Card(ids[i]);
                card.InitGuid();
                sides[i].Spawn(card, new Vector3(i == 0 ? -5 : 5, 0, 0), sides[i].SpawnPoint.transform.rotation, 30);
            }
            Kit.Run(1.5f);
            // Lists the minions in AllUnits order with their group index, so equal strings mean
            // the same members formed in the same order.
            return string.Join(", ", m.AllUnits.Values.Where(u => u.IsMinion).Select(u => u.Card.Identifier + " " + u.GroupIndex));
        }).ToList();
        // The count is three: two DevilAssassins and one Stalker.
        Assert.Equal(3, held[0].Split(", ").Length);
        Assert.Equal(held[0], held[1]);
    }

    [Fact]
    public void SpawnIsRefusedWithoutManaOrWhileStunnedAndKeepsMinionsInTheArena()
    {
        var b = Kit.Shipped();
        Kit.Dummy(b);
        // This Frostblast carries a radius-1 area of effect.
        Kit.Card(b, CardIdentifier.Frostblast, CardType.SpellCardType, 2, Kit.Ab(AbilityIdentifier.Generic, Kit.HostileMinion, Kit.Area(1)).OnSpawn(3000));
        var (m, s, _) = Kit.Play(b);

        // With 0.5 mana, the 1-cost Stalker is refused.
        s.Mana.CurMana = 0.5f;
        m.Spawn(s, Card(CardIdentifier.Stalker), Vector3.zero);
        s.Mana.FillManaBar();
        // The mana is full, but the Stunned flag added to the state makes CanCast false.
        s.FindProperty(PropertyIdentifier.AddUnitState, true).Add(new V1.Property { Identifier = PropertyIdentifier.AddUnitState, Levels = { new Value { Enum = (uint)UnitStateFlags.Stunned } } }, Property.AggregationType.Add);
        Assert.False(s.CanCast);
        m.Spawn(s, Card(CardIdentifier.Stalker), Vector3.zero);
        // The stunned cast left the mana at its maximum, untouched.
        Assert.Equal(s.Mana.MaxMana, s.Mana.CurMana);
        // Removing with an empty flag set restores CanCast, as asserted next.
        s.FindProperty(PropertyIdentifier.AddUnitState, true).Remove(new Property(State(0)));
        Assert.True(s.CanCast);
        m.Spawn(s, Card(CardIdentifier.Frostblast), Guid.NewGuid()); // no such unit: nothing spawns
        // After the spawn delay, neither the refused casts nor the spell with no target has
        // produced anything.
        Kit.Run(1.5f);
        Assert.Equal(0, Minions(m));
        Assert.Empty(m.AllObjects.Values.OfType<Spell>());

        // The cast point lies far outside the 40 by 40 arena, whose half-width is 20.
        m.Spawn(s, Card(CardIdentifier.Stalker), new Vector3(100, 0, -100));
        m.Spawn(s, Card(CardIdentifier.Frostblast), new Vector3(100, 0, -100));
        Kit.Run(1.1f);
        var minion = m.AllUnits.Values.Single(u => u.IsMinion);
        // The minion is drawn inward until its collider fits, so each coordinate is clamped to 20
        // minus the radius. For example, a radius of 0.5 would give (19.5, 0, -19.5).
        float edge = 20 - minion.Collider.Radius;
        Assert.Equal(new Vector3(edge, 0, -edge), minion.transform.position);
        // The spell is not clamped and stays at the cast point.
        Assert.Equal(new Vector3(100, 0, -100), m.AllObjects.Values.OfType<Spell>().Single().transform.position);

        // A spawn whose frame has passed joins at once, counted as late.
        var late = Card(CardIdentifier.Stalker);
        late.InitGuid();
        // The spawn frame is three frames in the past.
        s.Spawn(late, Vector3.zero, s.transform.rotation, TimeManager.CurrentFrameNumber - 3);
        // A single StepFrame joins it, and the counter records one late spawn.
        m.StepFrame();
        Assert.Equal(2, Minions(m));
        Assert.Equal(1, m.PerfStats.LateSpawnCounter.Value);
    }

    /// <summary>
    /// Records the presentation callbacks a unit raises, keeping only flinch changes and kills.
    /// </summary>
    class Presentation : Unit.UnitAbstraction
    {
        public readonly List<string> Seen = new List<string>();
        public void Init(Unit unit) { }
        public void HandleFreezed(Unit unit, bool freezed) { }
        public void HandleFlinched(Unit unit, bool start) => Seen.Add("flinch " + start);
        public void HandledStealthed(Unit unit, bool stealthed) { }
        public Action<BaseObject> HandleKillObject(Unit unit) => obj => Seen.Add("killed");
    }

    [Fact]
    public void StateFlagsFreezeFlinchAndStealthGateTheUnitsAbilities()
    {
        var b = Kit.Shipped();
        Kit.Card(b, CardIdentifier.Ogre, CardType.MinionCardType, 3, Kit.Melee(2, 1.2f, 10));
        var (m, s, foe) = Kit.Play(b);
        var shown = new Presentation();
        // The factory is set only around the first Put, so only that ogre gets this presentation.
        // The finally block resets it even if Put throws.
        Unit.NewUnitAbstraction = () => shown;
        BaseObject ogre;
        try
        {
            ogre = Kit.Put(s, CardIdentifier.Ogre, 0);
        }
        finally
        {
            Unit.NewUnitAbstraction = null;
        }
        // The enemy ogre stands 2 units away, within the 2-unit melee range of both ogres.
        var enemy = Kit.Put(foe, CardIdentifier.Ogre, 2);
        var state = ogre.FindProperty(PropertyIdentifier.AddUnitState, true);

        // The freeze lasts 1000 ms.
        state.Add(State(UnitState.FreezeState), Property.AggregationType.Add, 1000);
        Assert.False(ogre.CanExecuteAbilities);
        // Within 0.9 s the enemy ogre hits once for 10 (100 to 90), while the frozen ogre's swing
        // lands nothing.
        Kit.Run(0.9f);
        Assert.Equal(100f, enemy.Health.CurHealth); // the frozen ogre's swing does no damage
        Assert.Equal(90f, ogre.Health.CurHealth);
        Kit.Run(1f);                                 // thawed after a second, it swings again
        Assert.True(ogre.CanExecuteAbilities);
        // Once thawed, its swing takes the enemy from 100 to 90.
        Assert.Equal(90f, enemy.Health.CurHealth);

        // Flinch is added twice, the second time together with stealth, and abilities are blocked
        // while flinched.
        state.Add(State(UnitState.FlinchState), Property.AggregationType.Add);
        state.Add(State(UnitState.FlinchState | UnitState.StealthState), Property.AggregationType.Add);
        Assert.False(ogre.CanExecuteAbilities);
        // One removal lifts the flinch even though it was added twice, and stealth alone does not
        // block abilities.
        state.Remove(new Property(State(UnitState.FlinchState)));
        state.Add(State(UnitState.StealthState), Property.AggregationType.Add);
        Assert.True(ogre.CanExecuteAbilities);
        // The presentation saw one flinch start and one end, despite the two adds.
        Assert.Equal(new[] { "flinch True", "flinch False" }, shown.Seen);
    }

    [Fact]
    public void DamageLessArmorKillsOnceAndTheDeadLeaveTheMatch()
    {
        var b = Kit.Shipped();
        Kit.Dummy(b);
        Kit.Card(b, CardIdentifier.Ogre, CardType.MinionCardType, 3, Kit.Melee(2, 1.2f, 10));
        var (m, s, foe) = Kit.Play(b);
        var ogre = Kit.Put(s, CardIdentifier.Ogre, 0);
        // The foe's dummy has 100 health and stands 2 units from the ogre.
        var dummy = (Unit)Kit.Put(foe, CardIdentifier.Stalker, 2);
        var melee = ogre.FindAbility<Spelldust.Game.Abilities.MeleeAttack>();
        int killed = 0, hits = 0;
        dummy.OnUnitKilled += u => killed++;
        var ended = new List<Spelldust.Game.Match.Instance>();
        m.OnMatchEnd += ended.Add;

        // Armor is set to an absolute 50.
        dummy.FindProperty(PropertyIdentifier.Armor, true).Add(Kit.P(PropertyIdentifier.Armor, 50), Property.AggregationType.Absolute);
        // The 40 damage leaves 80 of 100 health, so armor 50 cut the hit to 20.
        m.DoDamage(dummy, 40);
        Assert.Equal(80f, dummy.Health.CurHealth);
        // The ogre's melee has already taken the dummy as its target.
        Assert.Equal(new BaseObject[] { dummy }, melee.Targets);
        // The killing hit calls both callbacks. The later 10 damage to the dead dummy fires
        // neither the kill event nor its hit callback, so both counters stay at 1.
        m.DoDamage(dummy, 1000, go => Assert.Same(dummy.gameObject, go), t => hits++);
        m.DoDamage(dummy, 10, null, t => hits++);

        Assert.Equal((1, 1), (killed, hits));
        // Unity's overloaded == reports the destroyed object as null, while its Guid is still
        // readable on the next line.
        Assert.True(dummy == null);
        Assert.False(m.AllUnits.ContainsKey(dummy.Guid) || m.AllObjects.ContainsKey(dummy.Guid));
        Assert.False(foe.HasSpawnedObject());
        // Death also removes the dummy from the melee target list.
        Assert.Empty(melee.Targets);
        Assert.False(m.IsMatchOver);

        // Damage of ten times the foe summoner's maximum health kills it and ends the match with s
        // as the winner.
        m.DoDamage(foe, foe.Health.MaxHealth * 10);
        Assert.True(m.IsMatchOver);
        Assert.Same(s, m.Winner);
        Assert.Equal(new[] { m }, ended);
        // Once the match is over, engine frames no longer advance the frame number.
        long frame = TimeManager.CurrentFrameNumber;
        Kit.Run(0.5f);
        Assert.Equal(frame, TimeManager.CurrentFrameNumber);
    }
}
