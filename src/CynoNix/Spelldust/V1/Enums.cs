#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace CynoNix.Spelldust.V1 {

  #region Enums
  /// <summary>
  /// Bit flags: every member is a distinct power of two, so masks combine with | and are tested
  /// with &amp;. AllTargets is 65535 (0xFFFF, all sixteen low bits), which includes every half flag
  /// as well. The enum has no [Flags] attribute, so ToString on a combination such as 3 prints the
  /// number, not the names.
  /// </summary>
  public enum Targets {
    /// <summary>
    /// Invalid target
    /// </summary>
    [pbr::OriginalName("InvalidTarget")] InvalidTarget = 0,
    /// <summary>
    /// Summoner are level cap characters that armies are summoned to
    /// </summary>
    [pbr::OriginalName("SummonerTarget")] SummonerTarget = 1,
    /// <summary>
    /// Minion are normal army units
    /// </summary>
    [pbr::OriginalName("MinionTarget")] MinionTarget = 2,
    /// <summary>
    /// "Both Minions and summoners",
    /// </summary>
    [pbr::OriginalName("FriendlyTarget")] FriendlyTarget = 4,
    /// <summary>
    /// Wounded unit
    /// </summary>
    [pbr::OriginalName("FriendlyDamagedTarget")] FriendlyDamagedTarget = 8,
    /// <summary>
    /// Enemy unit
    /// </summary>
    [pbr::OriginalName("HostileTarget")] HostileTarget = 16,
    /// <summary>
    /// Wounded enemy
    /// </summary>
    [pbr::OriginalName("HostileDamagedTarget")] HostileDamagedTarget = 32,
    /// <summary>
    /// Caster
    /// </summary>
    [pbr::OriginalName("SelfTarget")] SelfTarget = 64,
    /// <summary>
    /// Other
    /// </summary>
    [pbr::OriginalName("CastTarget")] CastTarget = 128,
    /// <summary>
    /// Ground targetting mechanic, act like StAoE
    /// </summary>
    [pbr::OriginalName("GroundTarget")] GroundTarget = 256,
    /// <summary>
    /// Special Targetting, Buildings etc.
    /// </summary>
    [pbr::OriginalName("StationaryTarget")] StationaryTarget = 512,
    /// <summary>
    /// Hit target trigger
    /// </summary>
    [pbr::OriginalName("HitTarget")] HitTarget = 1024,
    /// <summary>
    /// Shortcut for the friendly half
    /// </summary>
    [pbr::OriginalName("FriendlyHalf")] FriendlyHalf = 4096,
    /// <summary>
    /// Shortcut for the hostile half
    /// </summary>
    [pbr::OriginalName("HostileHalf")] HostileHalf = 8192,
    /// <summary>
    /// Shortcut for within 5% of the map, aka 5% bellow the line for the Hostile half and aka 5% above the line for the Friendly half
    /// </summary>
    [pbr::OriginalName("MidHalf")] MidHalf = 16384,
    /// <summary>
    /// Any half
    /// </summary>
    [pbr::OriginalName("AnyHalf")] AnyHalf = 32768,
    /// <summary>
    /// Shortcut for any target type
    /// </summary>
    [pbr::OriginalName("AllTargets")] AllTargets = 65535,
  }

  /// <summary>
  /// These are bit flags too (1 to 64), so one ability can list several triggers, e.g. OnSpawn |
  /// OnDeath = 6. Zero means no trigger, and an unset field reads as zero.
  /// </summary>
  public enum Trigger {
    [pbr::OriginalName("InvalidTrigger")] InvalidTrigger = 0,
    [pbr::OriginalName("OnClick")] OnClick = 1,
    [pbr::OriginalName("OnSpawn")] OnSpawn = 2,
    [pbr::OriginalName("OnDeath")] OnDeath = 4,
    /// <summary>
    /// Gets triggered when this unit kills another
    /// </summary>
    [pbr::OriginalName("OnKill")] OnKill = 8,
    /// <summary>
    /// Gets triggered when a friendly unit dies
    /// </summary>
    [pbr::OriginalName("OnFriendlyDeath")] OnFriendlyDeath = 16,
    /// <summary>
    /// Gets triggered when this unit hits another unit
    /// </summary>
    [pbr::OriginalName("OnHit")] OnHit = 32,
    /// <summary>
    /// Gets triggered when anyone hits a hostile unit/building
    /// </summary>
    [pbr::OriginalName("OnHostileHit")] OnHostileHit = 64,
  }

  /// <summary>
  /// Combination of distribution for both Ground and Air in a number of available "map slots" used in army movement calculations
  /// </summary>
  public enum SizeEnum {
    /// <summary>
    /// The value is only a rank. The tile counts come from the member summaries, so NormalSize is 3
    /// but covers 8 tiles. An unset field reads as InvalidSize.
    /// </summary>
    [pbr::OriginalName("InvalidSize")] InvalidSize = 0,
    /// <summary>
    /// Covers 1 tile
    /// </summary>
    [pbr::OriginalName("TinySize")] TinySize = 1,
    /// <summary>
    /// Covers 4 tiles
    /// </summary>
    [pbr::OriginalName("SmallSize")] SmallSize = 2,
    /// <summary>
    /// Covers 8 tiles
    /// </summary>
    [pbr::OriginalName("NormalSize")] NormalSize = 3,
    /// <summary>
    /// Covers 15 tiles
    /// </summary>
    [pbr::OriginalName("MediumSize")] MediumSize = 4,
    /// <summary>
    /// Covers 21 tiles
    /// </summary>
    [pbr::OriginalName("LargeSize")] LargeSize = 5,
    /// <summary>
    /// Covers all 37 tiles
    /// </summary>
    [pbr::OriginalName("VeryLargeSize")] VeryLargeSize = 6,
    [pbr::OriginalName("HugeSize")] HugeSize = 7,
  }

  public enum SchoolTypeEnum {
    [pbr::OriginalName("InvalidSchoolType")] InvalidSchoolType = 0,
    [pbr::OriginalName("ShivaraSchoolType")] ShivaraSchoolType = 1,
    [pbr::OriginalName("RhimfrostSchoolType")] RhimfrostSchoolType = 2,
    [pbr::OriginalName("StrangewoodSchoolType")] StrangewoodSchoolType = 3,
  }

  public enum RangeEnum {
    /// <summary>
    /// The value is a rank, not a distance. Going by the summaries, 1 to 4 step by 150 (150, 300,
    /// 450, 600), but VeryLongRange (5) is 900. A distance therefore cannot be found as value ×
    /// 150.
    /// </summary>
    [pbr::OriginalName("InvalidRange")] InvalidRange = 0,
    /// <summary>
    /// 150
    /// </summary>
    [pbr::OriginalName("ShortRange")] ShortRange = 1,
    /// <summary>
    /// 300
    /// </summary>
    [pbr::OriginalName("NormalRange")] NormalRange = 2,
    /// <summary>
    /// 450
    /// </summary>
    [pbr::OriginalName("MediumRange")] MediumRange = 3,
    /// <summary>
    /// 600
    /// </summary>
    [pbr::OriginalName("LongRange")] LongRange = 4,
    /// <summary>
    /// 900
    /// </summary>
    [pbr::OriginalName("VeryLongRange")] VeryLongRange = 5,
  }

  /// <summary>
  /// Only the rank is carried here, ordered by value. No speed figures come with it.
  /// </summary>
  public enum SpeedEnum {
    [pbr::OriginalName("InvalidSpeed")] InvalidSpeed = 0,
    [pbr::OriginalName("VerySlowSpeed")] VerySlowSpeed = 1,
    [pbr::OriginalName("SlowSpeed")] SlowSpeed = 2,
    [pbr::OriginalName("AverageSpeed")] AverageSpeed = 3,
    [pbr::OriginalName("NormalSpeed")] NormalSpeed = 4,
    [pbr::OriginalName("FastSpeed")] FastSpeed = 5,
    [pbr::OriginalName("VeryFastSpeed")] VeryFastSpeed = 6,
  }

  /// <summary>
  /// Bit flags: a unit can hold several states at once, so test with &amp; rather than ==.
  /// NormalState is 0, meaning no flag is set, and an unset field also reads as this.
  /// </summary>
  public enum UnitState {
    /// <summary>
    /// no state
    /// </summary>
    [pbr::OriginalName("NormalState")] NormalState = 0,
    /// <summary>
    /// frozen
    /// </summary>
    [pbr::OriginalName("FreezeState")] FreezeState = 1,
    /// <summary>
    /// pushback
    /// </summary>
    [pbr::OriginalName("FlinchState")] FlinchState = 2,
    /// <summary>
    /// unable to attack
    /// </summary>
    [pbr::OriginalName("StealthState")] StealthState = 4,
    /// <summary>
    /// stuck casting, attack summoner only
    /// </summary>
    [pbr::OriginalName("TauntedState")] TauntedState = 8,
    /// <summary>
    /// burning
    /// </summary>
    [pbr::OriginalName("FireState")] FireState = 16,
  }

  public enum PlatformEnum {
    [pbr::OriginalName("InvalidPlatform")] InvalidPlatform = 0,
    /// <summary>
    /// The C# name is Iosplatform, but the proto name stays IOSPlatform. String lookups against the
    /// proto name must use the OriginalName.
    /// </summary>
    [pbr::OriginalName("IOSPlatform")] Iosplatform = 1,
    [pbr::OriginalName("AndroidPlatform")] AndroidPlatform = 2,
    [pbr::OriginalName("WebPlatform")] WebPlatform = 3,
    [pbr::OriginalName("EditorPlatform")] EditorPlatform = 4,
    [pbr::OriginalName("MacPlatform")] MacPlatform = 5,
    [pbr::OriginalName("WinPlatform")] WinPlatform = 6,
    [pbr::OriginalName("UnixPlatform")] UnixPlatform = 7,
  }

  /// <summary>
  /// NoSeverity (1) is a real value, distinct from InvalidSeverity (0). An unset field reads as
  /// InvalidSeverity, not as no severity.
  /// </summary>
  public enum SeverityEnum {
    [pbr::OriginalName("InvalidSeverity")] InvalidSeverity = 0,
    [pbr::OriginalName("NoSeverity")] NoSeverity = 1,
    [pbr::OriginalName("WarningSeverity")] WarningSeverity = 2,
    [pbr::OriginalName("ErrorSeverity")] ErrorSeverity = 3,
  }

  public enum WizardAvatarEnum {
    [pbr::OriginalName("InvalidAvatar")] InvalidAvatar = 0,
    [pbr::OriginalName("MaleAvatar")] MaleAvatar = 1,
    [pbr::OriginalName("FemaleAvatar")] FemaleAvatar = 2,
  }

  public enum RecipeTypeEnum {
    [pbr::OriginalName("InvalidRecipeType")] InvalidRecipeType = 0,
    [pbr::OriginalName("SpellRecipeType")] SpellRecipeType = 1,
    [pbr::OriginalName("UpgradeRecipeType")] UpgradeRecipeType = 2,
  }

  public enum RewardTypeEnum {
    [pbr::OriginalName("InvalidReward")] InvalidReward = 0,
    [pbr::OriginalName("DailyLeaderboardReward")] DailyLeaderboardReward = 1,
    [pbr::OriginalName("LeagueLevelReward")] LeagueLevelReward = 2,
  }

  public enum UnitTypeEnum {
    [pbr::OriginalName("InvalidUnitType")] InvalidUnitType = 0,
    [pbr::OriginalName("DevilUnitType")] DevilUnitType = 1,
    [pbr::OriginalName("SummonerUnitType")] SummonerUnitType = 2,
  }

  public enum RarityEnum {
    [pbr::OriginalName("InvalidRarity")] InvalidRarity = 0,
    [pbr::OriginalName("CommonRarity")] CommonRarity = 1,
    [pbr::OriginalName("RareRarity")] RareRarity = 2,
    [pbr::OriginalName("EpicRarity")] EpicRarity = 3,
    [pbr::OriginalName("PremiumRarity")] PremiumRarity = 4,
    [pbr::OriginalName("LegendaryRarity")] LegendaryRarity = 5,
  }

  public enum RegistrationStepsEnum {
    [pbr::OriginalName("InvalidRegistrationStep")] InvalidRegistrationStep = 0,
    [pbr::OriginalName("ChooseAvatarRegistrationStep")] ChooseAvatarRegistrationStep = 1,
    [pbr::OriginalName("ChooseRobeRegistrationStep")] ChooseRobeRegistrationStep = 2,
    [pbr::OriginalName("ChooseSkinToneRegistrationStep")] ChooseSkinToneRegistrationStep = 3,
    [pbr::OriginalName("ChooseHairRegistrationStep")] ChooseHairRegistrationStep = 4,
    /// <summary>
    /// The C# name is ChooseAnameRegistrationStep, while the proto name is
    /// ChooseANameRegistrationStep. Match on OriginalName when going by string.
    /// </summary>
    [pbr::OriginalName("ChooseANameRegistrationStep")] ChooseAnameRegistrationStep = 5,
  }

  /// <summary>
  /// Unlike most enums here, 0 is a usable value, so an unset field reads as StandaloneProperty.
  /// </summary>
  public enum PropertyType {
    [pbr::OriginalName("StandaloneProperty")] StandaloneProperty = 0,
    [pbr::OriginalName("ApplyProperty")] ApplyProperty = 1,
    [pbr::OriginalName("ApplyPersistentProperty")] ApplyPersistentProperty = 2,
  }

  /// <summary>
  /// The summaries on Health, AddUnitState, UnitSize and AreaOfEffect head groups. Each one
  /// describes the run of members that starts there and ends at the next such summary. The numbers
  /// are the wire values, so new identifiers go after 32 and existing ones keep their numbers.
  /// </summary>
  public enum PropertyIdentifier {
    [pbr::OriginalName("InvalidIdentifier")] InvalidIdentifier = 0,
    /// <summary>
    /// Property identifiers for scalar values
    /// </summary>
    [pbr::OriginalName("Health")] Health = 1,
    [pbr::OriginalName("GroundSpeed")] GroundSpeed = 2,
    [pbr::OriginalName("AirSpeed")] AirSpeed = 3,
    [pbr::OriginalName("GroundRange")] GroundRange = 4,
    [pbr::OriginalName("AirRange")] AirRange = 5,
    [pbr::OriginalName("GroundDamage")] GroundDamage = 6,
    [pbr::OriginalName("AirDamage")] AirDamage = 7,
    [pbr::OriginalName("GroundAttackSpeed")] GroundAttackSpeed = 8,
    [pbr::OriginalName("AirAttackSpeed")] AirAttackSpeed = 9,
    [pbr::OriginalName("GroupCount")] GroupCount = 10,
    [pbr::OriginalName("ManaBoost")] ManaBoost = 11,
    [pbr::OriginalName("Mana")] Mana = 12,
    /// <summary>
    /// Physical damage reduction, in percents
    /// </summary>
    [pbr::OriginalName("Armor")] Armor = 13,
    [pbr::OriginalName("LineOfSight")] LineOfSight = 14,
    /// <summary>
    /// UnitState identifier for boolean flags
    /// </summary>
    [pbr::OriginalName("AddUnitState")] AddUnitState = 15,
    /// <summary>
    /// Property identifiers for enumerations
    /// </summary>
    [pbr::OriginalName("UnitSize")] UnitSize = 16,
    /// <summary>
    /// Used for both attacks and control properties
    /// </summary>
    [pbr::OriginalName("Amount")] Amount = 17,
    /// <summary>
    /// Used for double damage
    /// </summary>
    [pbr::OriginalName("Currency")] Currency = 18,
    /// <summary>
    /// Used for actions
    /// </summary>
    [pbr::OriginalName("Interval")] Interval = 19,
    [pbr::OriginalName("AttackType")] AttackType = 20,
    [pbr::OriginalName("SchoolType")] SchoolType = 21,
    [pbr::OriginalName("UnitType")] UnitType = 22,
    /// <summary>
    /// Lifetime of an untargetted, free flying view
    /// </summary>
    [pbr::OriginalName("TimeToLive")] TimeToLive = 23,
    /// <summary>
    /// Opperational delay for actions (ie: unit movement)
    /// </summary>
    [pbr::OriginalName("Delay")] Delay = 24,
    /// <summary>
    /// Target type enum
    /// </summary>
    [pbr::OriginalName("Target")] Target = 25,
    /// <summary>
    /// Internal flag for actions engine calculations
    /// </summary>
    [pbr::OriginalName("CurrentHealth")] CurrentHealth = 26,
    /// <summary>
    /// Duration of unit attack animation
    /// </summary>
    [pbr::OriginalName("AttackAnimationLength")] AttackAnimationLength = 27,
    /// <summary>
    /// Property identifiers for arguments
    /// </summary>
    [pbr::OriginalName("AreaOfEffect")] AreaOfEffect = 28,
    /// <summary>
    /// Property to drive projectile arch
    /// </summary>
    [pbr::OriginalName("ArchedTrajectory")] ArchedTrajectory = 29,
    /// <summary>
    /// Crit chance configuration value to be used in damage action (in percentages)
    /// </summary>
    [pbr::OriginalName("CriticalHitChance")] CriticalHitChance = 30,
    /// <summary>
    /// Config option controling whether a wizard game should continue running while in the background
    /// </summary>
    [pbr::OriginalName("RunInBackground")] RunInBackground = 31,
    /// <summary>
    /// Used to determine if an action or a passive should respect alliances
    /// </summary>
    [pbr::OriginalName("IsFriendly")] IsFriendly = 32,
  }

  #endregion

}

#endregion Designer generated code
