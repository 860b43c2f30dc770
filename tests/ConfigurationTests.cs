/*
 * Tests the static Factory registry and the helper extensions that read it. Setup loads a backend
 * configuration into lookups by identifier for cards, items, summoner, game, tasks and store
 * offers. RegisterCard and RegisterItem add allocators and stat builders that stay in place when
 * Setup runs again, and later lookups read the new data through them. Other helpers search card,
 * item and property messages in a fixed order. Prop, Backend and CardCfg build the protocol
 * messages here and are also used by DeckManaClockTests to set up the registry.
 */
using System;
using System.Collections.Generic;
using CynoNix.Spelldust.V1;
using CynoNix.Spelldust.V1.Configuration;
using CynoNix.Spelldust.V1.Store;
using CynoNix.Spelldust.V1.User;
using Spelldust.Configuration;
using Xunit;
using Ability = CynoNix.Spelldust.V1.Ability;
using BaseObject = Spelldust.Game.BaseObject;
using Card = CynoNix.Spelldust.V1.Card;
using Item = CynoNix.Spelldust.V1.Item;
using Stats = Spelldust.Game.Stats;
using Cfg = CynoNix.Spelldust.V1.Configuration.Configuration;
using Factory = Spelldust.Configuration.Factory;
using V1Property = CynoNix.Spelldust.V1.Property;

[Collection("Match")]
public class ConfigurationTests
{
    /// <summary>
    /// Adds one Number level per argument, in order; with no arguments the property has no levels.
    /// </summary>
    internal static V1Property Prop(PropertyIdentifier id, params float[] levels)
    {
        var p = new V1Property { Identifier = id };
        foreach (var n in levels)
            p.Levels.Add(new Value { Number = n });
        return p;
    }

    internal static BackendConfiguration Backend(params Cfg[] entries)
    {
        // The Speed map gets a single entry, and the hash "h1" is what ValidConfig is checked
        // against below.
        var game = new GameConfiguration { Speed = { { 3, 2.0f } } };
        var b = new BackendConfiguration { Configurations = new Configurations { Game = game }, Items = new ItemsContainer(), Hash = "h1" };
        b.Configurations.Configuration.Add(entries);
        return b;
    }

    internal static Cfg CardCfg(CardIdentifier id, params V1Property[] props) =>
        new Cfg { Card = new CardConfiguration { Identifier = id, Properties = { props } } };

    [Fact]
    public void SetupFillsTheRegistryThatLookupsStatsAndAllocateRead()
    {
        UnityEngine.Host.Reset();
        var bound = new List<uint>();
        // The stat builder reads the card's first property, so the Gnomes configuration needs at
        // least one (Health 30 here).
        Factory.RegisterCard<BaseObject>(CardIdentifier.Gnomes, null, "", c => new List<Stats> { new Stats(c.Card.Properties[0]) });
        // The item allocator records the identifier it is bound with, which is checked after
        // allocation.
        Factory.RegisterItem<BaseObject>(ItemIdentifier.LargeChest, null, null, "", (o, id) => bound.Add(id));
        var summoner = new SummonerConfiguration();
        var gnomes = CardCfg(CardIdentifier.Gnomes, Prop(PropertyIdentifier.Health, 30));
        // A disabled card is still stored and still counted by GetAllCards (2 cards: Gnomes and
        // Ogre).
        gnomes.State = new Cfg.Types.State { Current = ConfigStateEnum.DisabledConfigState };
        var backend = Backend(new Cfg { Summoner = summoner }, gnomes, CardCfg(CardIdentifier.Ogre),
            new Cfg { Item = new ItemConfiguration { Identifier = ItemIdentifier.LargeChest } });
        backend.Configurations.TaskConfiguration = new TaskConfigurations { Tasks = { new TaskConfiguration { Identifier = "t1" } } };
        var cardOffer = new SpecificItem { CardIdentifier = CardIdentifier.Gnomes };
        var itemOffer = new SpecificItem { ItemIdentifier = ItemIdentifier.LargeChest };
        // Offers keyed by a card identifier and by an item identifier are kept apart and found
        // through separate GetSpecificItem overloads.
        backend.Items.Items.Add(new ItemsContainer.Types.Item { SpecificItem = cardOffer });
        backend.Items.Items.Add(new ItemsContainer.Types.Item { SpecificItem = itemOffer });

        Factory.Setup(backend);

        Assert.True(Factory.ValidConfig("h1"));
        Assert.Same(summoner, Factory.GetSummonerConfig());
        Assert.Same(backend.Configurations.Game, Factory.GetGameConfig());
        Assert.Equal("t1", Factory.GetTask("t1").Identifier);
        Assert.Equal(2, Factory.GetAllCards().Count);
        Assert.Same(gnomes.Card, Factory.GetCardConfiguration(CardIdentifier.Gnomes));
        Assert.Equal(ConfigStateEnum.DisabledConfigState, Factory.GetState(CardIdentifier.Gnomes).Current);
        Assert.Equal(ItemIdentifier.LargeChest, Factory.GetItemConfiguration(ItemIdentifier.LargeChest).Identifier);
        Assert.Same(cardOffer, Factory.GetSpecificItem(CardIdentifier.Gnomes));
        Assert.Same(itemOffer, Factory.GetSpecificItem(ItemIdentifier.LargeChest));
        Assert.Equal(30f, Factory.GetStats(CardIdentifier.Gnomes)[0].Property.Levels[0].Number);
        // A card with no registered stat builder yields an empty list, not null.
        Assert.Empty(Factory.GetStats(CardIdentifier.SnowGiant));

        var go = new UnityEngine.GameObject();
        // Allocate adds the registered component to the given game object and returns that
        // component.
        var obj = Factory.Allocate(go, new Card { Identifier = CardIdentifier.Gnomes });
        Assert.Same(obj, go.GetComponent<BaseObject>());
        // A card without a registered allocator gives null instead of throwing.
        Assert.Null(Factory.Allocate(go, new Card { Identifier = CardIdentifier.SnowGiant }));
        Assert.NotNull(Factory.Allocate(go, new Item { Identifier = ItemIdentifier.LargeChest }));
        Assert.Equal(new[] { (uint)ItemIdentifier.LargeChest }, bound);

        // A reload replaces the configurations but keeps the allocators, which get the new config.
        Factory.Setup(Backend(CardCfg(CardIdentifier.Gnomes, Prop(PropertyIdentifier.Health, 40))));
        // The reload dropped Ogre and the summoner entry, while Gnomes now reports Health 40
        // through the builder registered before.
        Assert.Null(Factory.GetCardConfiguration(CardIdentifier.Ogre));
        Assert.Null(Factory.GetSummonerConfig());
        Assert.Equal(40f, Factory.GetStats(CardIdentifier.Gnomes)[0].Property.Levels[0].Number);
    }

    [Fact]
    public void DuplicateIdentifiersThrow()
    {
        // Two entries with the same card identifier in one backend make Setup throw, and
        // registering an allocator twice for one card also throws.
        Assert.Throws<ArgumentException>(() => Factory.Setup(Backend(CardCfg(CardIdentifier.Ogre), CardCfg(CardIdentifier.Ogre))));
        Factory.RegisterCard<BaseObject>(CardIdentifier.Coneling, null, "");
        // Coneling stays registered from the line above, so this second registration is the
        // duplicate.
        Assert.Throws<ArgumentException>(() => Factory.RegisterCard<BaseObject>(CardIdentifier.Coneling, null, ""));
    }

    [Fact]
    public void SetupWidensTheBoxesOfBreathOfTheNorthAndAddsItsInterval()
    {
        // The box starts at depth 3, width 4 and height 1.
        var aoe = new V1Property { Identifier = PropertyIdentifier.AreaOfEffect, Levels = { new Value { Shape = new CynoNix.V1.Shape { Box = new CynoNix.V1.Shape.Types.Box { Depth = 3, Width = 4, Height = 1 } } } } };
        var breath = new Cfg { Card = new CardConfiguration { Identifier = CardIdentifier.BreathOfTheNorth } };
        breath.Card.Abilities.Add(new Ability { Identifier = AbilityIdentifier.Generic, Properties = { new AbilityProperty { Value = aoe } } });

        Factory.Setup(Backend(breath));

        var generic = Factory.GetCardConfiguration(CardIdentifier.BreathOfTheNorth).FindAbility(AbilityIdentifier.Generic);
        var box = generic.Properties[0].Value.Levels[0].Shape.Box;
        // Setup doubled depth and width (3 to 6, 4 to 8) and left the height at 1.
        Assert.Equal((6f, 8f, 1f), (box.Depth, box.Width, box.Height));
        // The added Interval property comes second in the ability, after the area of effect, with
        // the number 1.
        Assert.Equal(1f, generic.Properties[1].Value.Levels[0].Number);
        Assert.Equal(PropertyIdentifier.Interval, generic.Properties[1].Value.Identifier);
    }

    [Fact]
    public void CardHelpersReadTheRegistry()
    {
        // GroupCount has levels 1 and 2.5, and the two upgrade costs are empty placeholders used
        // only for identity.
        var groups = CardCfg(CardIdentifier.DevilPack, Prop(PropertyIdentifier.GroupCount, 1, 2.5f));
        groups.Card.UpgradeCost.Add(new Cost());
        groups.Card.UpgradeCost.Add(new Cost());
        Factory.Setup(Backend(groups, CardCfg(CardIdentifier.Ogre), new Cfg { Item = new ItemConfiguration { Identifier = ItemIdentifier.SmallChest } }));

        var pack = new Card { Identifier = CardIdentifier.DevilPack, Level = 2 };
        pack.InitGuid();
        // Level 2 reads the second level, 2.5, which gives 3 GUIDs.
        Assert.Equal(3, pack.Guid.Count); // a fractional count rounds up
        var ogre = new Card { Identifier = CardIdentifier.Ogre, Level = 1 };
        ogre.InitGuid();
        // Ogre has no GroupCount property and gets one GUID.
        Assert.Single(ogre.Guid);
        // For level 2 the upgrade cost is the second entry (index 1).
        Assert.Same(groups.Card.UpgradeCost[1], pack.GetUpgradeCost());
        Assert.Same(Factory.GetCardConfiguration(CardIdentifier.Ogre), ogre.GetConfig());
        Assert.Equal(ItemIdentifier.SmallChest, new Item { Identifier = ItemIdentifier.SmallChest }.GetConfig().Identifier);
    }

    [Fact]
    public void ConfigurationLookupsSearchInTheirOrder()
    {
        // Wraps a one-level property in an ability property to keep the setup short.
        AbilityProperty AP(PropertyIdentifier id, float n) => new AbilityProperty { Value = Prop(id, n) };
        var card = new CardConfiguration { Properties = { Prop(PropertyIdentifier.Health, 1) } };
        card.Abilities.Add(new Ability { Identifier = AbilityIdentifier.Move, Properties = { AP(PropertyIdentifier.Health, 2), AP(PropertyIdentifier.GroundSpeed, 3) } });
        card.Abilities.Add(new Ability { Identifier = AbilityIdentifier.MeleeAttack, Properties = { AP(PropertyIdentifier.GroundDamage, 4) } });
        card.Abilities.Add(new Ability { Identifier = AbilityIdentifier.MeleeAttack, Properties = { AP(PropertyIdentifier.GroundDamage, 5) } });

        // Card-level properties are searched before abilities, so Health is 1 and not the Move
        // ability's 2.
        Assert.Equal(1f, card.FindProperty(PropertyIdentifier.Health).Number());
        // Without a card-level match, the search falls through to the abilities and finds
        // GroundSpeed 3 in Move.
        Assert.Equal(3f, card.FindProperty(PropertyIdentifier.GroundSpeed).Number());
        // FindProperties without an ability looks only at card-level properties, so the
        // GroundSpeed in Move is not found.
        Assert.Empty(card.FindProperties(PropertyIdentifier.GroundSpeed));
        Assert.Equal(2f, card.FindProperty(PropertyIdentifier.Health, AbilityIdentifier.Move).Number());
        // With an ability identifier, matches are gathered from every ability with that
        // identifier, here both MeleeAttack entries.
        Assert.Equal(2, card.FindProperties(PropertyIdentifier.GroundDamage, AbilityIdentifier.MeleeAttack).Count);
        Assert.True(card.HasAbility(AbilityIdentifier.MeleeAttack));

        var item = new ItemConfiguration { Properties = { new ItemProperty { Value = Prop(PropertyIdentifier.Health, 6) } } };
        item.Abilities.Add(new Ability { Properties = { AP(PropertyIdentifier.Health, 7), AP(PropertyIdentifier.Mana, 8) } });
        // Items also prefer their own properties (Health 6 over 7) and fall back to their
        // abilities (Mana 8).
        Assert.Equal(6f, item.FindProperty(PropertyIdentifier.Health).Number());
        Assert.Equal(8f, item.FindProperty(PropertyIdentifier.Mana).Number());
        Assert.Equal(9f, new SpecificItem { Properties = { Prop(PropertyIdentifier.Mana, 9) } }.FindProperty(PropertyIdentifier.Mana).Number());
    }

    [Fact]
    public void PropertyLevelsFallBackToTheLastLevelThenToMetadata()
    {
        var levels = new V1Property { Levels = { new Value { Number = 1 }, new Value { Enum = 6 } } };
        var meta = new V1Property { Metadata = new Value { Number = 4 } };
        // Level 5 is past the two stored levels, so the last one (Enum 6) is used.
        Assert.Equal(6u, levels.Enum(5));
        Assert.Equal(Value.ValueOneofCase.Enum, levels.ValueCase(5));
        // With no levels at all, the value comes from Metadata.
        Assert.Equal(4f, meta.Number(2));
        Assert.Equal(Value.ValueOneofCase.Number, meta.ValueCase(0));
        // FirstValue looks only at levels and ignores Metadata, so it is null here.
        Assert.Null(meta.FirstValue());
    }

    [Fact]
    public void UserAndQuestHelpersAccumulateAndComplete()
    {
        var user = new User { Stats = new Statistics() };
        user.AddStats(StatisticsEnum.WonMatchesStatistics, 1.5f);
        user.AddStats(StatisticsEnum.WonMatchesStatistics, 2f);
        user.AddSummoned(CardIdentifier.Ogre);
        user.AddSummoned(CardIdentifier.Ogre);
        // AddStats sums into the counter keyed by the enum's number: 1.5 + 2 = 3.5.
        Assert.Equal(3.5f, user.Stats.Counters[(uint)StatisticsEnum.WonMatchesStatistics]);
        Assert.Equal(2u, user.Stats.Summoned[(uint)CardIdentifier.Ogre]);

        var quest = new Quest();
        // A quest with no goals counts as completed; one unfinished goal is enough to make it
        // incomplete.
        Assert.True(quest.IsCompleted());
        quest.Goals.Add(new Quest.Types.Goal { Completed = true });
        quest.Goals.Add(new Quest.Types.Goal());
        Assert.False(quest.IsCompleted());
    }
}
