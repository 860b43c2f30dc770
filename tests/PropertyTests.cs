/*
 * Tests the game's Property modifiers: building properties from configuration messages, stacking
 * modifiers with aggregation flags, removing them, expiring timed modifiers through the frame
 * clock, and letting a server value take over. Num and Bits build number and enum properties, and
 * Frames advances the static frame counter and the Delay queue, which is how timed modifiers
 * lapse. The Match collection stops xUnit from running these tests in parallel with the other
 * tests that share the static frame clock.
 */
using CynoNix.Spelldust.V1;
using Spelldust.Interfaces;
using Xunit;
using Agg = Spelldust.Game.Property.AggregationType;
using BaseObject = Spelldust.Game.BaseObject;
using Factory = Spelldust.Configuration.Factory;
using Property = Spelldust.Game.Property;
using V1Property = CynoNix.Spelldust.V1.Property;

[Collection("Match")]
public class PropertyTests
{
    /// <summary>
    /// Builds a numeric property at level 0; the GroundDamage default matches the property it
    /// modifies.
    /// </summary>
    static Property Num(float n, PropertyIdentifier id = PropertyIdentifier.GroundDamage) => new Property(ConfigurationTests.Prop(id, n), 0);

    /// <summary>
    /// An AddUnitState property whose single level is an enum value, used as a bit mask.
    /// </summary>
    static Property Bits(uint e) => new Property(new V1Property { Identifier = PropertyIdentifier.AddUnitState, Levels = { new Value { Enum = e } } }, 0);

    /// <summary>
    /// Each step raises the frame number before updating Delay, so a scheduled removal sees the new
    /// frame.
    /// </summary>
    static void Frames(int n)
    {
        for (int i = 0; i < n; i++)
        {
            TimeManager.CurrentFrameNumber++;
            BaseObject.Delay.Update();
        }
    }

    [Theory]
    [InlineData(10f, 12f, Agg.Add, 2f)]                       // flat add
    [InlineData(10f, 15f, Agg.Add | Agg.Percentage, 1.5f)]    // percentage multiplies
    [InlineData(-5f, -7f, Agg.Add, 2f)]                       // a flat add follows the original's sign
    [InlineData(10f, 8f, Agg.Substract, 2f)]
    [InlineData(10f, 6f, Agg.Add, 2f, Agg.Absolute, 5f, Agg.Add, 1f)] // absolute overwrites what came before it
    public void ModifiersAggregateInTheOrderAdded(float start, float expected, Agg t1, float v1, Agg t2 = 0, float v2 = 0, Agg t3 = 0, float v3 = 0)
    {
        // Worked row: 10 plus 2 gives 12, Absolute 5 replaces it, and a further 1 gives 6.
        var p = Num(start);
        int changed = 0;
        p.OnPropertyChanged += _ => changed++;
        // Unused slots keep type 0 and are skipped, so a row can give one, two or three modifiers.
        foreach (var (t, v) in new[] { (t1, v1), (t2, v2), (t3, v3) })
            if (t != 0)
                p.Add(Num(v), t);

        Assert.Equal(expected, p.CurrentNumber);
        // Modifiers change only CurrentNumber; the configured level in Original stays as built.
        Assert.Equal(start, p.Original.Levels[0].Number);
        Assert.True(changed > 0);
        p.Remove(Num(0));
        Assert.Equal(start, p.CurrentNumber);
    }

    [Fact]
    public void EnumModifiersSetClearAndReplaceBits()
    {
        // 0b0011 with 0b0100 added is 0b0111; subtracting 0b0001 clears bit 0 to give 0b0110;
        // Absolute then replaces the whole mask.
        var p = Bits(0b0011);
        p.Add(Bits(0b0100), Agg.Add);
        p.Add(Bits(0b0001), Agg.Substract);
        Assert.Equal(0b0110u, p.CurrentEnum);
        p.Add(Bits(0b1000), Agg.Absolute);
        Assert.Equal(0b1000u, p.CurrentEnum);
    }

    [Fact]
    public void PercentageSourceAndDurationModifiersOfAbilityProperties()
    {
        var damage = new Property(new AbilityProperty { Value = ConfigurationTests.Prop(PropertyIdentifier.GroundDamage, 10), Ttl = 1000 }, 0);
        // The Percentage magnitude makes this modifier scale 10 by 2 to 20 even though it is added
        // with Agg.Add.
        damage.Add(new Property(new AbilityProperty { Value = ConfigurationTests.Prop(PropertyIdentifier.GroundDamage, 2), Magnitude = Magnitude.Percentage }, 0), Agg.Add);
        // A TimeToLive modifier scales Ttl rather than the number: 1000 × 1.25 = 1250.
        damage.Add(Num(1.25f, PropertyIdentifier.TimeToLive), Agg.Add | Agg.Percentage);
        Assert.Equal(20f, damage.CurrentNumber);
        Assert.Equal(1250, damage.Ttl);
    }

    [Fact]
    public void HookGetsACopyOfAnAbilityModifier()
    {
        var p = Num(10);
        // An empty hook that takes the modifier by ref; the result must still be 10 + 2.
        p.OnPropertyWillChange += (Property target, ref Property mod) => { };
        p.Add(new Property(new AbilityProperty { Value = ConfigurationTests.Prop(PropertyIdentifier.GroundDamage, 2) }, 0), Agg.Add);
        Assert.Equal(12f, p.CurrentNumber);
    }

    [Fact]
    public void MetadataOnlyAbilityPropertyChangesAndModifies()
    {
        var range = new Value.Types.Range { Min = 0, Max = 12 };
        var p = new Property(new AbilityProperty { Value = new V1Property { Identifier = PropertyIdentifier.GroundDamage, Metadata = new Value { Number = 3, ValidRange = range } }, Magnitude = Magnitude.Additive }, 0);
        Assert.Equal(12f, p.ModifyFloat(10)); // 13 clamped to the metadata's range
        p.CurrentNumber = 1;
        // AddNumber builds on a value set directly: 1 + 1 = 2.
        p.AddNumber(1);
        Assert.Equal(2f, p.CurrentNumber);
    }

    [Fact]
    public void ModifierExpiresAfterItsTtl()
    {
        var p = Num(10);
        p.Add(Num(5), Agg.Add, 100); // 100 ms is 3 frames at 30 fps
        p.Add(Num(1), Agg.Add);
        Assert.Equal(16f, p.CurrentNumber);
        // After two frames the timed 5 still applies; the third frame removes it, leaving 10 + 1.
        Frames(2);
        Assert.Equal(16f, p.CurrentNumber);
        Frames(1);
        Assert.Equal(11f, p.CurrentNumber);
    }

    [Fact]
    public void ServerValueOverridesAndDisablesLocalModifiers()
    {
        var p = Num(10);
        p.Add(Num(5), Agg.Add, 100);
        var server = ConfigurationTests.Prop(PropertyIdentifier.GroundDamage, 7);

        // Synchronize returns true when the server value changes the property and false for an
        // equal value.
        Assert.True(p.Synchronize(server));
        Assert.Equal(7f, p.CurrentNumber);
        // Once synchronized, neither a new local modifier nor the timed one expiring moves the
        // value off 7.
        p.Add(Num(3), Agg.Add);
        Frames(3);
        Assert.Equal(7f, p.CurrentNumber);
        Assert.False(p.Synchronize(server.Clone()));
    }

    [Fact]
    public void EnumTableValuesBecomeNumbersFromTheGameConfig()
    {
        // The backend configuration must be set up before the enum level 3 can be turned into the
        // number checked below.
        Factory.Setup(ConfigurationTests.Backend());
        var speed = new Property(new V1Property { Identifier = PropertyIdentifier.GroundSpeed, Levels = { new Value { Enum = 3 } } }, 0);
        Assert.Equal(2.0f, speed.CurrentNumber);
    }
}
