/*
 * Tests that put one side of a running match under bot control and check when, where and what it
 * casts. The first test strips every card from the shipped configuration and adds two melee
 * minions. It then checks that the bot, given no deck, holds both cards and plays the stronger one
 * near its summoner only after three seconds. The second test calls CastSpellCheck by hand while
 * changing mana and the units on the field. ScoringBot opens up the move scoring so the third test
 * can score a spell against one deafened enemy.
 */
using System.Collections.Generic;
using System.Linq;
using CynoNix.Spelldust.V1;
using Spelldust.Bot;
using Spelldust.Configuration;
using Spelldust.Game;
using Xunit;
using V1 = CynoNix.Spelldust.V1;
using static Kit;

/// <summary>
/// xUnit does not run tests in one collection in parallel, so the match and configuration state
/// these tests share is never touched by two of them at once.
/// </summary>
[Collection("Match")]
public class BotTests
{
    [Fact]
    public void BotCastsItsStrongestMinionInFrontOfItsSummonerOnceTheMatchHasRunThreeSeconds()
    {
        var b = Shipped();
        var list = b.Configurations.Configuration;
        // ToList takes a snapshot first, so entries can be removed from the same list that is
        // being filtered.
        foreach (var c in list.Where(c => c.Card != null).ToList())
            list.Remove(c);
        Card(b, CardIdentifier.Ogre, CardType.MinionCardType, 3, Melee(2, 1.5f, 5));
        // Both minions cost 3 and differ only in the last Melee argument (5 against 20); the card
        // with 20 is the one expected to be cast.
        Card(b, CardIdentifier.HillGiant, CardType.MinionCardType, 3, Melee(2, 1.5f, 20));
        var m = Match(b);
        Side(m, 0);
        var data = Data();
        // The aggressiveness set here feeds the placement distance checked at the end of the test.
        data.Bot = new V1.Summoner.Types.Bot { Aggresiveness = 0.5f, DelayBetweenAttacks = 1 };
        var bot = Side(m, 1, data);
        // The deck is asserted right after Init and before StartMatch, so the fallback deck is
        // already built by Init.
        bot.gameObject.AddComponent<Opponent>().Init(m);
        // Without a deck of its own, the bot gets one of every usable card.
        Assert.Equal(new[] { CardIdentifier.HillGiant, CardIdentifier.Ogre }, bot.Deck.Hand.Select(c => c.Identifier).OrderByDescending(id => id));
        m.StartMatch();

        // At 2.9 s there is still no minion, which shows the bot waits the full three seconds.
        Run(2.9f);
        Assert.DoesNotContain(m.AllUnits.Values, u => u.IsMinion);
        Run(1.2f);    // cast at 3 s, joined a spawn delay later
        var minion = Assert.Single(m.AllUnits.Values, u => u.IsMinion);
        Assert.Equal(CardIdentifier.HillGiant, minion.Card.Identifier);
        Assert.Same(bot, minion.MySummoner);
        // 1 to 4.5 plus 4.5 times the aggressiveness along its right (-x), turned by up to 45 degrees
        Assert.InRange(minion.transform.position.x, 8.2f, 12.8f);
        Assert.InRange(minion.transform.position.z, -4.8f, 4.8f);
    }

    [Fact]
    public void BotCastsSpellsOnlyAtEnemyUnitsAndOnlyWhenItCanPay()
    {
        var b = Shipped();
        Dummy(b);
        Card(b, CardIdentifier.PoolOfDrool, CardType.SpellCardType, 3, Ab(AbilityIdentifier.Generic, HostileMinion, Area(1)).OnSpawn(3000))
            .CastTarget = 256 | (uint)HostileMinion;   // at the target's position
        Card(b, CardIdentifier.GrowTarget, CardType.SpellCardType, 2, Ab(AbilityIdentifier.Boost, Targets.FriendlyTarget | Targets.MinionTarget).OnSpawn())
            .CastTarget = (uint)(Targets.FriendlyTarget | Targets.MinionTarget);   // on the unit
        var m = Match(b);
        var me = Side(m, 0);
        var side = Side(m, 1, Data(1, CardIdentifier.PoolOfDrool, CardIdentifier.GrowTarget));
        m.StartMatch();
        // The bot is built directly rather than through Init, so spell checks happen only when the
        // test calls them.
        var bot = new ClassicBot(side.gameObject.AddComponent<Opponent>(), m);
        Run(0.1f);

        bot.CastSpellCheck();   // no enemy minion: neither spell is worth a cast
        var enemy = Put(me, CardIdentifier.Stalker, 2, 1);
        // One mana is below both spell costs (3 and 2), so the next check must not cast.
        side.Mana.CurMana = 1;
        bot.CastSpellCheck();   // too dear
        Run(1.1f);
        Assert.Empty(m.AllObjects.Values.OfType<Spell>());
        Assert.False(bot.IsCasting());

        side.Mana.FillManaBar();
        bot.CastSpellCheck();
        Assert.True(bot.IsCasting());
        // Only the cost of the Pool of Drool (3) has been taken, compared to three decimals.
        Assert.Equal(side.Mana.MaxMana - 3, side.Mana.CurMana, 3);
        Run(1.1f);
        // After 1.1 s the cast is over and the spell object is in the match.
        Assert.False(bot.IsCasting());
        var pool = Assert.Single(m.AllObjects.Values.OfType<Spell>());
        Assert.Equal(CardIdentifier.PoolOfDrool, pool.Card.Identifier);
        // The spell is placed exactly on the enemy, which follows from its cast target.
        Assert.Equal(enemy.transform.position, pool.transform.position);

        var friend = Put(side, CardIdentifier.Stalker, 6, -2);
        // Leaving only Grow Target in the spell deck makes it the sole choice once a friendly
        // minion is present.
        side.Deck.SpellDeck = new V1.Deck { Cards = { new V1.Card { Identifier = CardIdentifier.GrowTarget, Level = 1 } } };
        bot.CastSpellCheck();
        Run(1.1f);
        var grow = Assert.Single(m.AllObjects.Values.OfType<Spell>(), o => o.Card.Identifier == CardIdentifier.GrowTarget);
        Assert.Equal(friend.transform.position, grow.transform.position);
        Assert.Equal(new BaseObject[] { friend }, grow.FindAbility<Spelldust.Game.Abilities.Boost>().Targets);
    }

    class ScoringBot : ClassicBot
    {
        public ScoringBot(Opponent opponent, Spelldust.Game.Match.Instance match) : base(opponent, match) { }
        /// <summary>
        /// The bot is scored with no own units and the one enemy, and the enemy's value and card
        /// cost are passed as the enemy side's totals.
        /// </summary>
        public float Score(V1.Card card, Unit enemy) => CalculateMoveStrength(card, new List<Unit>(), new List<Unit> { enemy }, 0, 0, GetUnitValue(enemy.Card), enemy.Card.GetConfig().Cost);
    }

    [Fact]
    public void EarthshakeTakesEachDeafenedEnemysOwnValueOffTheirSide()
    {
        var b = Shipped();
        Dummy(b);
        // Every Stalker now carries the Deafened state from its card properties, including the one
        // put down below.
        b.Configurations.Configuration.First(c => c.Card?.Identifier == CardIdentifier.Stalker).Card.Properties
            .Add(new V1.Property { Identifier = PropertyIdentifier.AddUnitState, Levels = { new V1.Value { Enum = (uint)UnitStateFlags.Deafened } } });
        var m = Match(b);
        var me = Side(m, 0);
        var bot = new ScoringBot(Side(m, 1).gameObject.AddComponent<Opponent>(), m);
        m.StartMatch();
        var enemy = (Unit)Put(me, CardIdentifier.Stalker, 2);

        // The only enemy is deafened: their side is left with nothing.
        Assert.Equal(0f, bot.Score(new V1.Card { Identifier = CardIdentifier.Earthshake, Level = 1 }, enemy));
    }
}
