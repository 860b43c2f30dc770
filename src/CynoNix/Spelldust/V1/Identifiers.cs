#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pbr = global::Google.Protobuf.Reflection;

namespace CynoNix.Spelldust.V1 {
  #region Enums
  /// <summary>
  /// Card ids fall in two blocks, 1 to 23 and 1024 to 1037, with nothing in between, so code that
  /// validates or loops over card ids by range has to allow for the gap.
  /// </summary>
  public enum CardIdentifier {
    /// <summary>
    /// Zero is what a card field decodes to when it is absent, so InvalidCard also means no card
    /// was given. In proto3 a number that is not listed here is kept as its raw integer rather than
    /// rejected, so a switch over this enum should also have a default branch.
    /// </summary>
    [pbr::OriginalName("InvalidCard")] InvalidCard = 0,
    [pbr::OriginalName("Ogre")] Ogre = 1,
    [pbr::OriginalName("Healer")] Healer = 2,
    [pbr::OriginalName("HillGiant")] HillGiant = 3,
    [pbr::OriginalName("Beholder")] Beholder = 4,
    [pbr::OriginalName("DevilPack")] DevilPack = 5,
    [pbr::OriginalName("DevilAssassins")] DevilAssassins = 6,
    [pbr::OriginalName("Firepuker")] Firepuker = 7,
    [pbr::OriginalName("Devourer")] Devourer = 8,
    [pbr::OriginalName("BoulderTroll")] BoulderTroll = 9,
    [pbr::OriginalName("Stalker")] Stalker = 10,
    [pbr::OriginalName("Timberhulk")] Timberhulk = 11,
    [pbr::OriginalName("Gnomes")] Gnomes = 12,
    [pbr::OriginalName("Bonepicker")] Bonepicker = 13,
    [pbr::OriginalName("JoanTheSweeper")] JoanTheSweeper = 14,
    [pbr::OriginalName("DevilEnforcer")] DevilEnforcer = 15,
    [pbr::OriginalName("FungoHulk")] FungoHulk = 16,
    [pbr::OriginalName("TarsianWarder")] TarsianWarder = 17,
    [pbr::OriginalName("IceRat")] IceRat = 18,
    [pbr::OriginalName("PoisonPixie")] PoisonPixie = 19,
    [pbr::OriginalName("YakTheWrecker")] YakTheWrecker = 20,
    [pbr::OriginalName("Coneling")] Coneling = 21,
    [pbr::OriginalName("BarkTroll")] BarkTroll = 22,
    [pbr::OriginalName("SnowGiant")] SnowGiant = 23,
    /// <summary>
    /// As a varint, 1024 takes two bytes on the wire (0x80 0x08), while any value of 127 or less
    /// takes one. Renumbering members changes how data that was already serialized decodes.
    /// </summary>
    [pbr::OriginalName("StoneSkin")] StoneSkin = 1024,
    [pbr::OriginalName("Fireflash")] Fireflash = 1025,
    [pbr::OriginalName("Heal")] Heal = 1026,
    [pbr::OriginalName("PoolOfDrool")] PoolOfDrool = 1027,
    [pbr::OriginalName("Outburst")] Outburst = 1028,
    [pbr::OriginalName("Frostblast")] Frostblast = 1029,
    [pbr::OriginalName("BreathOfTheNorth")] BreathOfTheNorth = 1030,
    [pbr::OriginalName("Earthshake")] Earthshake = 1031,
    [pbr::OriginalName("Dispel")] Dispel = 1032,
    [pbr::OriginalName("HealingGroove")] HealingGroove = 1033,
    [pbr::OriginalName("Root")] Root = 1034,
    [pbr::OriginalName("TauntTarget")] TauntTarget = 1035,
    [pbr::OriginalName("Scarecrow")] Scarecrow = 1036,
    [pbr::OriginalName("GrowTarget")] GrowTarget = 1037,
  }

  /// <summary>
  /// Only one upgrade is defined. A new upgrade needs a fresh number, because reusing a number
  /// would make old messages decode to the new member.
  /// </summary>
  public enum CardUpgradeIdentifier {
    [pbr::OriginalName("InvalidCardUpgrade")] InvalidCardUpgrade = 0,
    [pbr::OriginalName("OgreUpgrade1")] OgreUpgrade1 = 1,
  }

  /// <summary>*
  ///AbilityIdentifier describes unique names for abilities.
  /// </summary>
  public enum AbilityIdentifier {
    [pbr::OriginalName("InvalidAbility")] InvalidAbility = 0,
    [pbr::OriginalName("MeleeAttack")] MeleeAttack = 1,
    [pbr::OriginalName("ProjectileAttack")] ProjectileAttack = 2,
    [pbr::OriginalName("HealProjectile")] HealProjectile = 3,
    [pbr::OriginalName("Generic")] Generic = 4,
    [pbr::OriginalName("Fire")] Fire = 5,
    [pbr::OriginalName("Freeze")] Freeze = 6,
    [pbr::OriginalName("Explode")] Explode = 7,
    [pbr::OriginalName("Taunt")] Taunt = 8,
    [pbr::OriginalName("Stealth")] Stealth = 9,
    [pbr::OriginalName("Boost")] Boost = 10,
    [pbr::OriginalName("Bonepicking")] Bonepicking = 11,
    [pbr::OriginalName("DispelAbility")] DispelAbility = 12,
    [pbr::OriginalName("Move")] Move = 13,
    [pbr::OriginalName("Enhancement")] Enhancement = 14,
  }

  /// <summary>*
  ///AbilityType describes, whether the ability is attached when the card is cast, when it is hit or never.
  /// </summary>
  public enum AbilityType {
    /// <summary>
    /// This enum has no Invalid member: zero is RegularAbilityType, so an ability whose type field
    /// was never set reads as regular rather than as an error.
    /// </summary>
    [pbr::OriginalName("RegularAbilityType")] RegularAbilityType = 0,
    [pbr::OriginalName("AttachOnCastTargetAbilityType")] AttachOnCastTargetAbilityType = 1,
    [pbr::OriginalName("AttachOnHitAbilityType")] AttachOnHitAbilityType = 2,
  }

  public enum AttackTypeEnum {
    [pbr::OriginalName("InvalidAttackType")] InvalidAttackType = 0,
    [pbr::OriginalName("FireAttackType")] FireAttackType = 1,
    [pbr::OriginalName("IceAttackType")] IceAttackType = 2,
    [pbr::OriginalName("HealAttackType")] HealAttackType = 3,
    [pbr::OriginalName("PoisonAttackType")] PoisonAttackType = 4,
  }

  /// <summary>
  /// The operations are numbered from 1, which leaves zero as the unset marker. The enum only names
  /// an operation, and nothing here applies it.
  /// </summary>
  public enum BitwiseOperationEnum {
    [pbr::OriginalName("InvalidBitwiseOperation")] InvalidBitwiseOperation = 0,
    [pbr::OriginalName("EqualBitwiseOperation")] EqualBitwiseOperation = 1,
    [pbr::OriginalName("OrBitwiseOperation")] OrBitwiseOperation = 2,
    [pbr::OriginalName("AndBitwiseOperation")] AndBitwiseOperation = 3,
    [pbr::OriginalName("XorBitwiseOperation")] XorBitwiseOperation = 4,
  }

  /// <summary>*
  ///CardType specifies all possible card types.
  /// </summary>
  public enum CardType {
    [pbr::OriginalName("InvalidCardType")] InvalidCardType = 0,
    [pbr::OriginalName("MinionCardType")] MinionCardType = 1,
    [pbr::OriginalName("SpellCardType")] SpellCardType = 2,
  }

  /// <summary>
  /// A check that compares only against EnabledConfigState treats Disabled, Hidden and an unset
  /// zero alike as not enabled.
  /// </summary>
  public enum ConfigStateEnum {
    [pbr::OriginalName("InvalidConfigState")] InvalidConfigState = 0,
    [pbr::OriginalName("EnabledConfigState")] EnabledConfigState = 1,
    [pbr::OriginalName("DisabledConfigState")] DisabledConfigState = 2,
    [pbr::OriginalName("HiddenConfigState")] HiddenConfigState = 3,
  }

  public enum ArenaTypeEnum {
    [pbr::OriginalName("InvalidArena")] InvalidArena = 0,
    [pbr::OriginalName("DefaultArena")] DefaultArena = 1,
    [pbr::OriginalName("WildpyreArena")] WildpyreArena = 2,
    [pbr::OriginalName("StrangewoodArena")] StrangewoodArena = 3,
    [pbr::OriginalName("RimfrostArena")] RimfrostArena = 4,
    /// <summary>
    /// LeagueArena jumps to 10, which leaves 5 through 9 unassigned. A number in that range read
    /// from the wire is still stored as its raw value, but no member names it.
    /// </summary>
    [pbr::OriginalName("LeagueArena")] LeagueArena = 10,
  }

  public enum CompressionTypeEnum {
    [pbr::OriginalName("InvalidCompressionType")] InvalidCompressionType = 0,
    [pbr::OriginalName("ZlibCompressionType")] ZlibCompressionType = 1,
    /// <summary>
    /// The C# names here are case-normalised (QuickLzcompressionType, LzocompressionType), but the
    /// OriginalName strings keep the schema spelling. JSON output and parsing therefore use
    /// "QuickLZCompressionType" and not the C# identifier, so renaming the C# member does not
    /// change the JSON form.
    /// </summary>
    [pbr::OriginalName("QuickLZCompressionType")] QuickLzcompressionType = 2,
    [pbr::OriginalName("ZstandardCompressionType")] ZstandardCompressionType = 3,
    [pbr::OriginalName("LZOCompressionType")] LzocompressionType = 4,
    [pbr::OriginalName("LZ4CompressionType")] Lz4CompressionType = 5,
  }

  /// <summary>*
  /// ConnectionTypeEnum specifies the type of transport used.
  /// </summary>
  public enum ConnectionTypeEnum {
    /// <summary>
    /// Zero marks an unset transport, so a message that omits the field carries no usable
    /// connection type.
    /// </summary>
    [pbr::OriginalName("InvalidConnectionType")] InvalidConnectionType = 0,
    [pbr::OriginalName("TcpConnectionType")] TcpConnectionType = 1,
    [pbr::OriginalName("UdpConnectionType")] UdpConnectionType = 2,
    [pbr::OriginalName("WebSocketConnectionType")] WebSocketConnectionType = 3,
  }

  /// <summary>
  /// Currency numbers run from 0 to 27 with no gaps, 28 members in all. A value above 27 read from
  /// the wire has no named member.
  /// </summary>
  public enum CurrencyEnum {
    [pbr::OriginalName("InvalidCurrency")] InvalidCurrency = 0,
    [pbr::OriginalName("RealMoneyCurrency")] RealMoneyCurrency = 1,
    [pbr::OriginalName("GoldCurrency")] GoldCurrency = 2,
    [pbr::OriginalName("SpelldustCurrency")] SpelldustCurrency = 3,
    [pbr::OriginalName("CrystalCurrency")] CrystalCurrency = 4,
    [pbr::OriginalName("SkillpointsCurrency")] SkillpointsCurrency = 5,
    [pbr::OriginalName("ShivaraPointsCurrency")] ShivaraPointsCurrency = 6,
    [pbr::OriginalName("StrangewoodPointsCurrency")] StrangewoodPointsCurrency = 7,
    [pbr::OriginalName("RhimfrostPointsCurrency")] RhimfrostPointsCurrency = 8,
    [pbr::OriginalName("SulphurCurrency")] SulphurCurrency = 9,
    [pbr::OriginalName("ImpSpitCurrency")] ImpSpitCurrency = 10,
    [pbr::OriginalName("BasiliskEyesCurrency")] BasiliskEyesCurrency = 11,
    [pbr::OriginalName("DevilsTongueCurrency")] DevilsTongueCurrency = 12,
    [pbr::OriginalName("LavaRubyCurrency")] LavaRubyCurrency = 13,
    [pbr::OriginalName("DragonDroolCurrency")] DragonDroolCurrency = 14,
    [pbr::OriginalName("GnomeCapCurrency")] GnomeCapCurrency = 15,
    [pbr::OriginalName("RockCrystalCurrency")] RockCrystalCurrency = 16,
    [pbr::OriginalName("TrollToesCurrency")] TrollToesCurrency = 17,
    [pbr::OriginalName("VirginSnowCurrency")] VirginSnowCurrency = 18,
    [pbr::OriginalName("GiantsSnotCurrency")] GiantsSnotCurrency = 19,
    [pbr::OriginalName("WolfBloodCurrency")] WolfBloodCurrency = 20,
    [pbr::OriginalName("StormHatCurrency")] StormHatCurrency = 21,
    [pbr::OriginalName("FrogLegsCurrency")] FrogLegsCurrency = 22,
    [pbr::OriginalName("SpiderJuiceCurrency")] SpiderJuiceCurrency = 23,
    [pbr::OriginalName("ElderBarkCurrency")] ElderBarkCurrency = 24,
    [pbr::OriginalName("GreenAmberCurrency")] GreenAmberCurrency = 25,
    [pbr::OriginalName("FairyTearsCurrency")] FairyTearsCurrency = 26,
    [pbr::OriginalName("ExperienceCurrency")] ExperienceCurrency = 27,
  }

  /// <summary>
  /// Holds only None = 0, the zero member that proto3 requires first, so a field of this type reads
  /// None unless some other number arrives on the wire.
  /// </summary>
  public enum Identifiers {
    [pbr::OriginalName("None")] None = 0,
  }

  #endregion

}

#endregion Designer generated code
