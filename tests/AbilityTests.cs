/*
 * Runs each ability type inside a live match and checks its effect by the numbers it leaves
 * behind. Every test starts from Shipped(), gives one card the ability under test, opens a match
 * with Play, places objects with Put at an x and an optional z, then advances time with Run and
 * reads health, speed, damage, position or targets. Most Run lengths fall just before and just
 * after an expected event, so each pair of checks pins down when it happens. The class sits in an
 * xUnit collection, so its tests do not run in parallel with other classes of that collection,
 * which matters because the stub engine's Host and Time are static.
 */
using System.Collections.Generic;
using System.Linq;
using CynoNix.Spelldust.V1;
using Spelldust.Game;
using Spelldust.Game.Abilities;
using UnityEngine;
using Xunit;
using V1 = CynoNix.Spelldust.V1;
using static Kit;

/// <summary>
/// Each ability type doing its effect in a running match. Our side (s) is team 0, the enemy (foe)
/// team 1; every minion has 100 health and a collider radius of 0.7.
/// </summary>
[Collection("Match")]
public class AbilityTests
{
    static float Hp(BaseObject o) => o.Health.CurHealth;

    [Fact]
    public void MeleeHitsTheNearestHostileInRangeWhenTheSwingLands()
    {
        var b = Shipped();
        Dummy(b);
        // The checks below fit 10 damage a blow and a 1.5 s attack time: the first blow lands at
        // 0.5 s, between the 0.45 s and 0.55 s checks, and the next at 2.0 s gives 80 by 2.05 s.
        Card(b, CardIdentifier.Ogre, CardType.MinionCardType, 3, Melee(2, 1.5f, 10));
        var (m, s, foe) = Play(b);
        var friend = Put(s, CardIdentifier.Stalker, -1.5f);
        var further = Put(foe, CardIdentifier.Stalker, 3.2f);
        var near = Put(foe, CardIdentifier.Stalker, 2);
        var outOfRange = Put(foe, CardIdentifier.Stalker, 0, 4);
        Put(s, CardIdentifier.Ogre, 0);

        Run(0.45f);   // the swing lands a third of the attack time after it starts
        Assert.Equal(100f, Hp(near));
        Run(0.1f);
        // Only the nearest hostile is struck: further at 3.2 and outOfRange at (0, 4) keep full
        // health, and so does friend, which is nearer but on our side.
        Assert.Equal(new[] { 90f, 100f, 100f, 100f }, new[] { near, further, outOfRange, friend }.Select(Hp));
        Run(1.5f);
        Assert.Equal(80f, Hp(near));
    }

    [Fact]
    public void ProjectileAttackLaunchesAProjectileThatDamagesOnArrival()
    {
        var b = Shipped();
        Dummy(b);
        Card(b, CardIdentifier.Firepuker, CardType.MinionCardType, 4, Ab(AbilityIdentifier.ProjectileAttack, HostileUnit,
            AP(PropertyIdentifier.GroundRange, 6), AP(PropertyIdentifier.GroundAttackSpeed, 1), AP(PropertyIdentifier.GroundDamage, 12), AP(PropertyIdentifier.GroundSpeed, 10)));
        var (m, s, foe) = Play(b);
        var target = Put(foe, CardIdentifier.Stalker, 5);
        var shots = new List<Projectile>();
        // Subscribing before any Run collects each projectile the attacker launches, so the single
        // shot can be inspected mid-flight.
        Put(s, CardIdentifier.Firepuker, 0).FindAbility<ProjectileAttack>().onProjectileSpawn += shots.Add;

        Run(0.6f);    // launched half a swing after the start, 5 units at 10 a second to go
        var shot = Assert.Single(shots);
        Assert.True(shot.gameObject.activeSelf);
        // At 0.6 s the shot has flown about 0.1 s, roughly 1 unit, so an x strictly between the
        // two ends shows it is still in flight.
        Assert.InRange(shot.transform.position.x, 0.1f, 4.9f);
        Assert.Equal(100f, Hp(target));
        Run(0.5f);
        // Launched at 0.5 s, it needs 0.5 s for 5 units at 10 a second, so by 1.1 s it has landed:
        // 100 - 12 = 88.
        Assert.Equal(88f, Hp(target));
        // The spent projectile is left inactive and rests at the target's x of 5, compared to
        // three decimal places.
        Assert.False(shot.gameObject.activeSelf);
        Assert.Equal(5f, shot.transform.position.x, 3);
    }

    [Fact]
    public void MovementWalksToTheNearestHostileAndPausesWhileAttacking()
    {
        var b = Shipped();
        Dummy(b);
        Card(b, CardIdentifier.DevilPack, CardType.MinionCardType, 3,
            Ab(AbilityIdentifier.Move, HostileUnit, AP(PropertyIdentifier.GroundSpeed, 3)), Melee(1.5f, 1, 5));
        var (m, s, foe) = Play(b);
        var target = Put(foe, CardIdentifier.Stalker, 6, 1);
        var walker = Put(s, CardIdentifier.DevilPack, 0);

        Run(0.5f);
        float x = walker.transform.position.x;
        Assert.InRange(x, 0.3f, 1.5f);          // about speed times the time since it started
        // The target stands at z = 1, so a walker heading for it gains positive z.
        Assert.True(walker.transform.position.z > 0);
        Run(1.5f);
        Assert.True(Hp(target) < 100);
        // Once the walker is attacking, its x over the next second must not change beyond three
        // decimal places, which is how the pause is checked.
        x = walker.transform.position.x;
        Run(1f);
        Assert.Equal(x, walker.transform.position.x, 3);
        Assert.True((walker.transform.position - target.transform.position).magnitude < 3);
    }

    [Fact]
    public void GenericAppliesItsPropertiesToHostilesInItsAreaEachIntervalUntilItsTtl()
    {
        var b = Shipped();
        Dummy(b);
        Card(b, CardIdentifier.Frostblast, CardType.SpellCardType, 3, Ab(AbilityIdentifier.Generic, HostileMinion, Area(2),
            AP(PropertyIdentifier.Interval, 1), AP(PropertyIdentifier.GroundSpeed, 0.5f, Magnitude.Percentage, 500), AP(PropertyIdentifier.GroundDamage, 15)).OnSpawn(2500));
        var (m, s, foe) = Play(b);
        var inside = Put(foe, CardIdentifier.Stalker, 1);
        var outside = Put(foe, CardIdentifier.Stalker, 4);
        var friend = Put(s, CardIdentifier.Stalker, -1);
        var spell = Put(s, CardIdentifier.Frostblast, 0);
        float Speed(BaseObject o) => o.FindProperty(PropertyIdentifier.GroundSpeed).CurrentNumber;

        Run(0.9f);
        // Before the first tick the inside Stalker still has 100 health and ground speed 2.
        Assert.Equal((100f, 2f), (Hp(inside), Speed(inside)));
        Run(0.2f);    // the first tick, a second after the cast
        // The tick deals 15 and the 0.5 percentage halves speed 2 to 1, only for the hostile
        // inside the area.
        Assert.Equal((85f, 1f), (Hp(inside), Speed(inside)));
        Assert.Equal(new[] { 100f, 100f }, new[] { outside, friend }.Select(Hp));
        Assert.Equal(new[] { 2f, 2f }, new[] { outside, friend }.Select(Speed));
        Run(0.6f);    // the slow lasts its own ttl
        // These figures fit a slow of 500 ms: applied at 1.0 s and gone by 1.7 s, while the damage
        // stays.
        Assert.Equal((85f, 2f), (Hp(inside), Speed(inside)));
        Run(1f);
        // The second tick at 2.0 s brings health to 70; a third at 3.0 s would come after the 2500
        // ms given to OnSpawn, and by 2.7 s the spell is gone.
        Assert.Equal(70f, Hp(inside));
        Assert.True(spell == null);
        // The reference is still held after the spell is destroyed, so its Guid can be read to
        // show the match no longer lists it.
        Assert.False(m.AllObjects.ContainsKey(spell.Guid));
    }

    [Fact]
    public void GenericTargetsOnlyAHostileInItsGroundRangeAndTicksAtMostItsMaximum()
    {
        var b = Shipped();
        Dummy(b);
        Card(b, CardIdentifier.Earthshake, CardType.SpellCardType, 3, Ab(AbilityIdentifier.Generic, HostileMinion,
            AP(PropertyIdentifier.GroundRange, 2), AP(PropertyIdentifier.GroundDamage, 15)).OnSpawn(500));
        var ticks = Ab(AbilityIdentifier.Generic, HostileMinion, Area(2), AP(PropertyIdentifier.Interval, 1), AP(PropertyIdentifier.GroundDamage, 10)).OnSpawn(5000);
        ticks.MaxNumberOfExecutions = 2;
        Card(b, CardIdentifier.Frostblast, CardType.SpellCardType, 3, ticks);
        var (m, s, foe) = Play(b);
        var far = Put(foe, CardIdentifier.Stalker, 5);
        var near = Put(foe, CardIdentifier.Stalker, 1);

        Put(s, CardIdentifier.Earthshake, 0);
        Run(0.1f);
        // With no area but GroundRange 2, the spell hits near at 1 and leaves far at 5 untouched.
        Assert.True(Hp(near) < 100);
        Assert.Equal(100f, Hp(far));
        Put(s, CardIdentifier.Frostblast, 5);
        Run(4f);
        // In 4 s at an interval of 1 the second spell could tick four times, but
        // MaxNumberOfExecutions of 2 stops it at 2 × 10 = 20 damage, leaving 80.
        Assert.Equal(80f, Hp(far));
    }

    [Fact]
    public void FireBurnsHostilesInItsAreaEachAttackIntervalUntilItsTtl()
    {
        var b = Shipped();
        Dummy(b);
        var fire = Ab(AbilityIdentifier.Fire, HostileMinion, Area(2), AP(PropertyIdentifier.GroundDamage, 6), AP(PropertyIdentifier.GroundAttackSpeed, 1));
        fire.Ttl = 2500;    // no trigger: it burns by itself each interval
        Card(b, CardIdentifier.PoolOfDrool, CardType.SpellCardType, 3, fire);
        var (m, s, foe) = Play(b);
        var inside = Put(foe, CardIdentifier.Stalker, 2.5f);
        var outside = Put(foe, CardIdentifier.Stalker, 0, 3);
        var friend = Put(s, CardIdentifier.Stalker, -1);
        var pool = Put(s, CardIdentifier.PoolOfDrool, 0);

        // The first burn comes at placement, before any Run, so inside is already at 94.
        Assert.Equal(new[] { 94f, 100f, 100f }, new[] { inside, outside, friend }.Select(Hp));
        Run(0.9f);
        Assert.Equal(94f, Hp(inside));
        Run(0.2f);
        Assert.Equal(88f, Hp(inside));
        Run(1.5f);
        // Burns follow each second at attack speed 1: 88 by 1.1 s and 82 by 2.6 s, with no burn at
        // 3.0 s because the 2500 ms ttl has ended and the pool is gone.
        Assert.Equal(82f, Hp(inside));
        Assert.True(pool == null);
        Assert.Equal(new[] { 100f, 100f }, new[] { outside, friend }.Select(Hp));
    }

    [Fact]
    public void ExplodeDamagesAndPushesBackHostilesInItsAreaAfterItsDelays()
    {
        var b = Shipped();
        Dummy(b);
        Card(b, CardIdentifier.DevilPack, CardType.MinionCardType, 3, Ab(AbilityIdentifier.Move, HostileUnit, AP(PropertyIdentifier.GroundSpeed, 1)));
        Card(b, CardIdentifier.Earthshake, CardType.SpellCardType, 4, Ab(AbilityIdentifier.Explode, HostileMinion, Area(3),
            AP(PropertyIdentifier.GroundDamage, 40), AP(PropertyIdentifier.Delay, 400), AP(PropertyIdentifier.AttackAnimationLength, 0.3f)).OnSpawn(1500));
        var (m, s, foe) = Play(b);
        var walker = Put(foe, CardIdentifier.DevilPack, 0);   // walks along x toward our summoner
        var outside = Put(foe, CardIdentifier.Stalker, 5, 3);
        Run(0.5f);
        // The blast is placed one unit along -z from the walker's current spot, so the push on the
        // walker is mostly along +z.
        var blast = Put(s, CardIdentifier.Earthshake, walker.transform.position.x, -1);

        Run(0.6f);    // 0.4 s of delay, then 0.3 s for the blow
        Assert.Equal(100f, Hp(walker));
        Run(0.2f);
        // By 0.8 s the 0.4 s delay and the 0.3 s blow have both passed: 100 - 40 = 60.
        Assert.Equal(60f, Hp(walker));
        Run(0.5f);    // pushed two units away from the blast, which was mostly along z
        Assert.InRange(walker.transform.position.z, 1.5f, 2f);
        Assert.Equal(100f, Hp(outside));
        Run(0.7f);
        // 2.0 s after placement, past the 1500 ms given to OnSpawn, the blast is gone.
        Assert.True(blast == null);
    }

    [Fact]
    public void TauntTurnsHostilesInRangeOnTheTrollWhoseEnhancementHalvesTheDamage()
    {
        var b = Shipped();
        Dummy(b);
        Card(b, CardIdentifier.Firepuker, CardType.MinionCardType, 4, Ab(AbilityIdentifier.ProjectileAttack, HostileMinion,
            AP(PropertyIdentifier.GroundRange, 6), AP(PropertyIdentifier.GroundAttackSpeed, 1), AP(PropertyIdentifier.GroundDamage, 12), AP(PropertyIdentifier.GroundSpeed, 20)));
        var halve = AP(PropertyIdentifier.CurrentHealth, 0.5f, Magnitude.Percentage);
        // Limiting the halving to changes between -100000 and 0 makes it act on losses only, so a
        // gain passes at full value.
        halve.Value.Levels[0].ValidRange = new Value.Types.Range { Min = -100000, Max = 0 };
        var taunt = Ab(AbilityIdentifier.Taunt, HostileMinion, AP(PropertyIdentifier.GroundRange, 6)).OnSpawn();
        taunt.MaxNumberOfExecutions = 1;
        Card(b, CardIdentifier.BoulderTroll, CardType.MinionCardType, 5, taunt, Ab(AbilityIdentifier.Enhancement, Targets.SelfTarget, halve));
        var (m, s, foe) = Play(b);
        var bait = Put(s, CardIdentifier.Stalker, 1);
        var archer = Put(foe, CardIdentifier.Firepuker, 3);
        var farArcher = Put(foe, CardIdentifier.Firepuker, 3, 9);
        // The troll is placed last so its taunt, run on spawn, finds both archers on the field:
        // the one at 3 is 5.5 away, inside range 6, and the one at (3, 9) about 10.5 away, outside
        // it.
        var troll = Put(s, CardIdentifier.BoulderTroll, -2.5f);

        // AddUnitState holds UnitState flags as an enum value, so the taunt shows as a set bit and
        // the far archer's value stays 0.
        var state = (UnitState)archer.FindProperty(PropertyIdentifier.AddUnitState, true).CurrentEnum;
        Assert.True(state.HasFlag(UnitState.TauntedState));
        Assert.Equal(0u, farArcher.FindProperty(PropertyIdentifier.AddUnitState, true).CurrentEnum);
        Assert.Equal(new BaseObject[] { troll }, archer.FindAbility<ProjectileAttack>().Targets);
        Run(1.5f);    // the archer shoots the troll though the bait is nearer
        // The bait is 2 from the archer against the troll's 5.5, yet only the troll is hit, and
        // the 12 damage is halved to 6.
        Assert.Equal((100f, 94f), (Hp(bait), Hp(troll)));
        Assert.Equal(new BaseObject[] { troll }, archer.FindAbility<ProjectileAttack>().Targets);
        troll.FindProperty(PropertyIdentifier.CurrentHealth, true).AddNumber(4); // a gain is outside the range it halves
        // The gain of 4 is not halved: 94 + 4 = 98.
        Assert.Equal(98f, Hp(troll));
    }

    [Fact]
    public void BoostCastOnAFriendlyMinionRaisesItsDamageUntilTheTtl()
    {
        var b = Shipped();
        Card(b, CardIdentifier.Ogre, CardType.MinionCardType, 3, Melee(2, 1.2f, 10));
        var grow = Ab(AbilityIdentifier.Boost, Targets.FriendlyTarget | Targets.MinionTarget, AP(PropertyIdentifier.GroundDamage, 1.5f, Magnitude.Percentage, 1000)).OnSpawn();
        grow.MaxNumberOfExecutions = 1;
        Card(b, CardIdentifier.GrowTarget, CardType.SpellCardType, 2, grow).CastTarget = (uint)(Targets.FriendlyTarget | Targets.MinionTarget);
        var timed = Ab(AbilityIdentifier.Boost, Targets.FriendlyTarget | Targets.MinionTarget, AP(PropertyIdentifier.GroundDamage, 1.5f, Magnitude.Percentage)).OnSpawn(1500);
        timed.MaxNumberOfExecutions = 1;
        Card(b, CardIdentifier.Frostblast, CardType.SpellCardType, 2, timed).CastTarget = (uint)(Targets.FriendlyTarget | Targets.MinionTarget);
        var (m, s, foe) = Play(b);
        var ogre = Put(s, CardIdentifier.Ogre, 0);
        var other = Put(s, CardIdentifier.Ogre, 0, -3);
        float Damage(BaseObject o) => o.FindProperty(PropertyIdentifier.GroundDamage).CurrentNumber;

        // The ogre's Guid is passed as the cast target, which CastTarget allows because it names a
        // friendly minion.
        m.Spawn(s, new V1.Card { Identifier = CardIdentifier.GrowTarget, Level = 1 }, ogre.Guid);
        Run(1.1f);
        // A 1.5 percentage takes 10 to 15 on the targeted ogre only; other keeps 10.
        Assert.Equal((15f, 10f), (Damage(ogre), Damage(other)));
        Run(1f);
        // By 2.1 s damage is back to 10, which fits the 1000 given to the property itself.
        Assert.Equal(10f, Damage(ogre));

        // A boost whose own ttl ends strips what it applied.
        m.Spawn(s, new V1.Card { Identifier = CardIdentifier.Frostblast, Level = 1 }, other.Guid);
        Run(1.1f);
        Assert.Equal(15f, Damage(other));
        Run(1.6f);
        // This property has no time of its own, so damage stays 15 at 1.1 s and returns to 10 only
        // by 2.7 s, past the 1500 ms ttl.
        Assert.Equal(10f, Damage(other));
    }
}
