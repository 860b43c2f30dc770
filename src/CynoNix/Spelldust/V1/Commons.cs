#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace CynoNix.Spelldust.V1 {

  #region Enums
  /// <summary>
  /// Values 0 to 4 are contiguous. A C# enum can hold any int, so a parsed message whose number
  /// lies outside this range keeps that number rather than failing. A switch over this type
  /// therefore needs a default branch.
  /// </summary>
  public enum OnboardingStepsEnum {
    [pbr::OriginalName("InvalidOnboardingStep")] InvalidOnboardingStep = 0,
    [pbr::OriginalName("ReceiveCurrencyOnboardingStep")] ReceiveCurrencyOnboardingStep = 1,
    [pbr::OriginalName("ReceiveCardOnboardingStep")] ReceiveCardOnboardingStep = 2,
    [pbr::OriginalName("PlayMatchOnboardingStep")] PlayMatchOnboardingStep = 3,
    /// <summary>
    /// The C# name is UionboardingStep, while the attribute keeps UIOnboardingStep. JSON reads and
    /// writes the attribute's spelling, so renaming the C# member changes neither the wire form nor
    /// the JSON form, but editing the attribute string changes the JSON form.
    /// </summary>
    [pbr::OriginalName("UIOnboardingStep")] UionboardingStep = 4,
  }

  /// <summary>
  /// Values 1 through 18 form an unbroken run. A new type can take 19 without a gap, whereas
  /// reusing a number that was already sent would make stored data read back as a different type.
  /// </summary>
  public enum ItemType {
    [pbr::OriginalName("InvalidItemType")] InvalidItemType = 0,
    [pbr::OriginalName("StaffItemType")] StaffItemType = 1,
    [pbr::OriginalName("RobeItemType")] RobeItemType = 2,
    [pbr::OriginalName("HatItemType")] HatItemType = 3,
    [pbr::OriginalName("PotionItemType")] PotionItemType = 4,
    [pbr::OriginalName("BeardItemType")] BeardItemType = 5,
    [pbr::OriginalName("MoustacheItemType")] MoustacheItemType = 6,
    [pbr::OriginalName("PetItemType")] PetItemType = 7,
    [pbr::OriginalName("SpellItemType")] SpellItemType = 8,
    [pbr::OriginalName("BangItemType")] BangItemType = 9,
    [pbr::OriginalName("HairItemType")] HairItemType = 10,
    [pbr::OriginalName("EyebrowItemType")] EyebrowItemType = 11,
    [pbr::OriginalName("IngredientItemType")] IngredientItemType = 12,
    [pbr::OriginalName("RecipeItemType")] RecipeItemType = 13,
    [pbr::OriginalName("HairColorItemType")] HairColorItemType = 14,
    [pbr::OriginalName("SkinColorItemType")] SkinColorItemType = 15,
    [pbr::OriginalName("EyesItemType")] EyesItemType = 16,
    [pbr::OriginalName("HeadHandsItemType")] HeadHandsItemType = 17,
    [pbr::OriginalName("EyelashesItemType")] EyelashesItemType = 18,
    /// <summary>
    /// At 65535 (0xFFFF) this member sits far apart from the 1 to 18 run. A lookup sized by the
    /// highest ordinary member, which would hold 19 slots, does not cover it.
    /// </summary>
    [pbr::OriginalName("AnyItemType")] AnyItemType = 65535,
  }

  /// <summary>
  /// The zero member InvalidMagnitude is what an unset field holds. A reader that sees it has
  /// received no magnitude, not a fourth kind next to 1, 2 and 3.
  /// </summary>
  public enum Magnitude {
    [pbr::OriginalName("InvalidMagnitude")] InvalidMagnitude = 0,
    [pbr::OriginalName("Additive")] Additive = 1,
    [pbr::OriginalName("Absolute")] Absolute = 2,
    [pbr::OriginalName("Percentage")] Percentage = 3,
  }

  /// <summary>
  /// Members fall into two runs, 1 to 6 and 101 to 108, with nothing in between. A value such as 50
  /// would still parse into this type but would match no named member.
  /// </summary>
  public enum NotificationsEnum {
    [pbr::OriginalName("InvalidNotification")] InvalidNotification = 0,
    /// <summary>
    /// DM Request sent by other **only on prototype**. 
    /// In the future the list will be fetched using the "get dms" with an extra type filter to differentiate 
    /// this type from actual dms.
    /// </summary>
    [pbr::OriginalName("DMRequest")] Dmrequest = 1,
    [pbr::OriginalName("FriendRequest")] FriendRequest = 2,
    [pbr::OriginalName("FriendAccept")] FriendAccept = 3,
    [pbr::OriginalName("GroupAdd")] GroupAdd = 4,
    [pbr::OriginalName("GroupJoinRequest")] GroupJoinRequest = 5,
    [pbr::OriginalName("FriendJoinGame")] FriendJoinGame = 6,
    /// <summary>
    ///Notifications do not require interaction from the user,
    /// other than eventually deleting the notification when the user side
    /// has processed the notification. We can also implement a "delete all" feature,
    /// but this will be aimed for power users.
    /// </summary>
    [pbr::OriginalName("ChallengeNotification")] ChallengeNotification = 101,
    [pbr::OriginalName("ChallengeResponseNotification")] ChallengeResponseNotification = 102,
    /// <summary>
    /// As with DMRequest at 1, the attribute keeps DMNotification while the C# name is
    /// Dmnotification. Values 1 and 103 are distinct, so the two kinds never compare equal.
    /// </summary>
    [pbr::OriginalName("DMNotification")] Dmnotification = 103,
    /// <summary>
    /// Simple line/messege that we want to highlight for the player.
    /// Such as site events, season end, etc....
    /// </summary>
    [pbr::OriginalName("LeaderboardNotification")] LeaderboardNotification = 104,
    /// <summary>
    /// You get a new task notification.
    /// </summary>
    [pbr::OriginalName("NewTaskNotification")] NewTaskNotification = 105,
    /// <summary>
    /// You got all experiment points available from a task.
    /// </summary>
    [pbr::OriginalName("TaskCompletedNotification")] TaskCompletedNotification = 106,
    /// <summary>
    /// You go a new amount of experiments converted to XP.
    /// </summary>
    [pbr::OriginalName("ExperimentCompletedNotification")] ExperimentCompletedNotification = 107,
    /// <summary>
    /// At 108 this is the last member, and 109 is the next free number in the upper run.
    /// </summary>
    [pbr::OriginalName("DailySalaryNotification")] DailySalaryNotification = 108,
  }

  /// <summary>
  /// The three named types take 1 to 3 with no gaps, and 0 marks a leaderboard type that was never
  /// set.
  /// </summary>
  public enum LeaderboardTypeEnum {
    [pbr::OriginalName("InvalidLeaderboardType")] InvalidLeaderboardType = 0,
    [pbr::OriginalName("WorldLeaderboardType")] WorldLeaderboardType = 1,
    [pbr::OriginalName("DailyLeaderboardType")] DailyLeaderboardType = 2,
    [pbr::OriginalName("LocalLeaderboardType")] LocalLeaderboardType = 3,
  }

  /// <summary>
  /// Numbers are grouped. Values 1 to 26 come first, 251 to 255 sit just below 256, families follow
  /// at multiples of 256 from 256 up to 7424, and recipes lie near one million. Integer division by
  /// 256 gives one quotient for every member of a family. For example, Robe001V003 = 4866 and 4866
  /// / 256 = 19 remainder 2, so it is the third entry of the family that starts at 4864.
  /// </summary>
  public enum ItemIdentifier {
    [pbr::OriginalName("InvalidItem")] InvalidItem = 0,
    [pbr::OriginalName("SmallChest")] SmallChest = 1,
    [pbr::OriginalName("MediumChest")] MediumChest = 2,
    [pbr::OriginalName("LargeChest")] LargeChest = 3,
    /// <summary>
    /// DailyChest (7) and DailyLeaderboard (8) are declared before Spelldust (4). Declaration order
    /// has no effect on values, because both protobuf and C# use the assigned numbers, so 4, 5 and
    /// 6 below are still Spelldust, Gold and SkillPoints.
    /// </summary>
    [pbr::OriginalName("DailyChest")] DailyChest = 7,
    [pbr::OriginalName("DailyLeaderboard")] DailyLeaderboard = 8,
    [pbr::OriginalName("Spelldust")] Spelldust = 4,
    [pbr::OriginalName("Gold")] Gold = 5,
    [pbr::OriginalName("SkillPoints")] SkillPoints = 6,
    /// <summary>
    /// Sulphur at 9 through FairyTears at 26 form an unbroken run of 18 members. Numbers 27 to 250
    /// are unassigned.
    /// </summary>
    [pbr::OriginalName("Sulphur")] Sulphur = 9,
    [pbr::OriginalName("ImpSpit")] ImpSpit = 10,
    [pbr::OriginalName("BasiliskEyes")] BasiliskEyes = 11,
    [pbr::OriginalName("DevilsTongue")] DevilsTongue = 12,
    [pbr::OriginalName("LavaRuby")] LavaRuby = 13,
    [pbr::OriginalName("DragonDrool")] DragonDrool = 14,
    [pbr::OriginalName("GnomeCap")] GnomeCap = 15,
    [pbr::OriginalName("RockCrystal")] RockCrystal = 16,
    [pbr::OriginalName("TrollToes")] TrollToes = 17,
    [pbr::OriginalName("VirginSnow")] VirginSnow = 18,
    [pbr::OriginalName("GiantsSnot")] GiantsSnot = 19,
    [pbr::OriginalName("WolfBlood")] WolfBlood = 20,
    [pbr::OriginalName("StormHat")] StormHat = 21,
    [pbr::OriginalName("FrogLegs")] FrogLegs = 22,
    [pbr::OriginalName("SpiderJuice")] SpiderJuice = 23,
    [pbr::OriginalName("ElderBark")] ElderBark = 24,
    [pbr::OriginalName("GreenAmber")] GreenAmber = 25,
    [pbr::OriginalName("FairyTears")] FairyTears = 26,
    /// <summary>
    /// These five members take 251 to 255, the last numbers below 256, so they stay clear of the
    /// family that opens at 256.
    /// </summary>
    [pbr::OriginalName("BaseStaff")] BaseStaff = 251,
    [pbr::OriginalName("BaseRobe")] BaseRobe = 252,
    [pbr::OriginalName("BaseHat")] BaseHat = 253,
    [pbr::OriginalName("MatchEndWinnerReward")] MatchEndWinnerReward = 254,
    [pbr::OriginalName("MatchEndLoserReward")] MatchEndLoserReward = 255,
    /// <summary>
    /// The Rhimfrost family runs from 256 to 270 with three staffs, three robes and nine hats, 15
    /// members in all, leaving 271 to 511 free. Strangewood at 512 and Shivara at 768 repeat this
    /// layout at offsets 0 to 14. For example, ShivaraHat1 = 768 + 6 = 774.
    /// </summary>
    [pbr::OriginalName("RhimfrostStaff1")] RhimfrostStaff1 = 256,
    [pbr::OriginalName("RhimfrostStaff2")] RhimfrostStaff2 = 257,
    [pbr::OriginalName("RhimfrostStaff3")] RhimfrostStaff3 = 258,
    [pbr::OriginalName("RhimfrostRobe1")] RhimfrostRobe1 = 259,
    [pbr::OriginalName("RhimfrostRobe2")] RhimfrostRobe2 = 260,
    [pbr::OriginalName("RhimfrostRobe3")] RhimfrostRobe3 = 261,
    [pbr::OriginalName("RhimfrostHat1")] RhimfrostHat1 = 262,
    [pbr::OriginalName("RhimfrostHat2")] RhimfrostHat2 = 263,
    [pbr::OriginalName("RhimfrostHat3")] RhimfrostHat3 = 264,
    [pbr::OriginalName("RhimfrostHat4")] RhimfrostHat4 = 265,
    [pbr::OriginalName("RhimfrostHat5")] RhimfrostHat5 = 266,
    [pbr::OriginalName("RhimfrostHat6")] RhimfrostHat6 = 267,
    [pbr::OriginalName("RhimfrostHat7")] RhimfrostHat7 = 268,
    [pbr::OriginalName("RhimfrostHat8")] RhimfrostHat8 = 269,
    [pbr::OriginalName("RhimfrostHat9")] RhimfrostHat9 = 270,
    [pbr::OriginalName("StrangewoodStaff1")] StrangewoodStaff1 = 512,
    [pbr::OriginalName("StrangewoodStaff2")] StrangewoodStaff2 = 513,
    [pbr::OriginalName("StrangewoodStaff3")] StrangewoodStaff3 = 514,
    [pbr::OriginalName("StrangewoodRobe1")] StrangewoodRobe1 = 515,
    [pbr::OriginalName("StrangewoodRobe2")] StrangewoodRobe2 = 516,
    [pbr::OriginalName("StrangewoodRobe3")] StrangewoodRobe3 = 517,
    [pbr::OriginalName("StrangewoodHat1")] StrangewoodHat1 = 518,
    [pbr::OriginalName("StrangewoodHat2")] StrangewoodHat2 = 519,
    [pbr::OriginalName("StrangewoodHat3")] StrangewoodHat3 = 520,
    [pbr::OriginalName("StrangewoodHat4")] StrangewoodHat4 = 521,
    [pbr::OriginalName("StrangewoodHat5")] StrangewoodHat5 = 522,
    [pbr::OriginalName("StrangewoodHat6")] StrangewoodHat6 = 523,
    [pbr::OriginalName("StrangewoodHat7")] StrangewoodHat7 = 524,
    [pbr::OriginalName("StrangewoodHat8")] StrangewoodHat8 = 525,
    [pbr::OriginalName("StrangewoodHat9")] StrangewoodHat9 = 526,
    [pbr::OriginalName("ShivaraStaff1")] ShivaraStaff1 = 768,
    [pbr::OriginalName("ShivaraStaff2")] ShivaraStaff2 = 769,
    [pbr::OriginalName("ShivaraStaff3")] ShivaraStaff3 = 770,
    [pbr::OriginalName("ShivaraRobe1")] ShivaraRobe1 = 771,
    [pbr::OriginalName("ShivaraRobe2")] ShivaraRobe2 = 772,
    [pbr::OriginalName("ShivaraRobe3")] ShivaraRobe3 = 773,
    [pbr::OriginalName("ShivaraHat1")] ShivaraHat1 = 774,
    [pbr::OriginalName("ShivaraHat2")] ShivaraHat2 = 775,
    [pbr::OriginalName("ShivaraHat3")] ShivaraHat3 = 776,
    [pbr::OriginalName("ShivaraHat4")] ShivaraHat4 = 777,
    [pbr::OriginalName("ShivaraHat5")] ShivaraHat5 = 778,
    [pbr::OriginalName("ShivaraHat6")] ShivaraHat6 = 779,
    [pbr::OriginalName("ShivaraHat7")] ShivaraHat7 = 780,
    [pbr::OriginalName("ShivaraHat8")] ShivaraHat8 = 781,
    [pbr::OriginalName("ShivaraHat9")] ShivaraHat9 = 782,
    /// <summary>
    /// The pets take 1024 to 1029, quotient 4 under division by 256, with 1030 to 1279 free.
    /// </summary>
    [pbr::OriginalName("Pet1")] Pet1 = 1024,
    [pbr::OriginalName("Pet2")] Pet2 = 1025,
    [pbr::OriginalName("Pet3")] Pet3 = 1026,
    [pbr::OriginalName("Pet4")] Pet4 = 1027,
    [pbr::OriginalName("Pet5")] Pet5 = 1028,
    [pbr::OriginalName("Pet6")] Pet6 = 1029,
    /// <summary>
    /// Potions share the 1280 block in groups of three: Shivara 1280 to 1282, Strangewood 1283 to
    /// 1285, Rhimfrost 1286 to 1288. This order differs from the staff, robe and hat families,
    /// where Rhimfrost comes first.
    /// </summary>
    [pbr::OriginalName("ShivaraPotion1")] ShivaraPotion1 = 1280,
    [pbr::OriginalName("ShivaraPotion2")] ShivaraPotion2 = 1281,
    [pbr::OriginalName("ShivaraPotion3")] ShivaraPotion3 = 1282,
    [pbr::OriginalName("StrangewoodPotion1")] StrangewoodPotion1 = 1283,
    [pbr::OriginalName("StrangewoodPotion2")] StrangewoodPotion2 = 1284,
    [pbr::OriginalName("StrangewoodPotion3")] StrangewoodPotion3 = 1285,
    [pbr::OriginalName("RhimfrostPotion1")] RhimfrostPotion1 = 1286,
    [pbr::OriginalName("RhimfrostPotion2")] RhimfrostPotion2 = 1287,
    [pbr::OriginalName("RhimfrostPotion3")] RhimfrostPotion3 = 1288,
    /// <summary>
    /// The names with two-digit suffixes, Beard00 through Hair03, use blocks 1536, 1792, 2048, 2304
    /// and 2560. The names with three-digit suffixes sit in separate blocks from 4096 upward, so
    /// Beard00 (1536) and Beard001 (4608) are different values.
    /// </summary>
    [pbr::OriginalName("Beard00")] Beard00 = 1536,
    [pbr::OriginalName("Beard01")] Beard01 = 1537,
    [pbr::OriginalName("Beard02")] Beard02 = 1538,
    [pbr::OriginalName("Beard03")] Beard03 = 1539,
    [pbr::OriginalName("Beard04")] Beard04 = 1540,
    [pbr::OriginalName("Beard05")] Beard05 = 1541,
    [pbr::OriginalName("Beard06")] Beard06 = 1542,
    [pbr::OriginalName("Moustache00")] Moustache00 = 1792,
    [pbr::OriginalName("Moustache01")] Moustache01 = 1793,
    [pbr::OriginalName("Moustache02")] Moustache02 = 1794,
    [pbr::OriginalName("Moustache03")] Moustache03 = 1795,
    [pbr::OriginalName("Moustache04")] Moustache04 = 1796,
    [pbr::OriginalName("Moustache05")] Moustache05 = 1797,
    [pbr::OriginalName("Bang00")] Bang00 = 2048,
    [pbr::OriginalName("Bang01")] Bang01 = 2049,
    [pbr::OriginalName("Bang02")] Bang02 = 2050,
    [pbr::OriginalName("Bang03")] Bang03 = 2051,
    [pbr::OriginalName("Eyebrows00")] Eyebrows00 = 2304,
    [pbr::OriginalName("Eyebrows01")] Eyebrows01 = 2305,
    [pbr::OriginalName("Hair00")] Hair00 = 2560,
    [pbr::OriginalName("Hair01")] Hair01 = 2561,
    [pbr::OriginalName("Hair02")] Hair02 = 2562,
    [pbr::OriginalName("Hair03")] Hair03 = 2563,
    /// <summary>
    /// Hair03 ends at 2563 and HairColor001 starts at 4096, leaving the blocks at 2816, 3072, 3328,
    /// 3584 and 3840 unassigned.
    /// </summary>
    [pbr::OriginalName("HairColor001")] HairColor001 = 4096,
    [pbr::OriginalName("HairColor002")] HairColor002 = 4097,
    [pbr::OriginalName("HairColor003")] HairColor003 = 4098,
    [pbr::OriginalName("HairColor004")] HairColor004 = 4099,
    [pbr::OriginalName("HairColor005")] HairColor005 = 4100,
    [pbr::OriginalName("HairColor006")] HairColor006 = 4101,
    [pbr::OriginalName("HairColor007")] HairColor007 = 4102,
    [pbr::OriginalName("HairColor008")] HairColor008 = 4103,
    [pbr::OriginalName("SkinColor001")] SkinColor001 = 4352,
    [pbr::OriginalName("SkinColor002")] SkinColor002 = 4353,
    [pbr::OriginalName("SkinColor003")] SkinColor003 = 4354,
    [pbr::OriginalName("SkinColor004")] SkinColor004 = 4355,
    [pbr::OriginalName("Beard001")] Beard001 = 4608,
    [pbr::OriginalName("Beard002")] Beard002 = 4609,
    [pbr::OriginalName("Beard003")] Beard003 = 4610,
    [pbr::OriginalName("Beard004")] Beard004 = 4611,
    /// <summary>
    /// Each robe family places variants v001 to v008 at offsets 0 to 7: Robe001 starts at 4864,
    /// Robe002 at 5120 and Robe003 at 5376. A variant's value is its block start plus its variant
    /// number minus one, so Robe002V005 = 5120 + 4 = 5124. The attribute keeps the lowercase v that
    /// the C# names capitalise.
    /// </summary>
    [pbr::OriginalName("Robe001v001")] Robe001V001 = 4864,
    [pbr::OriginalName("Robe001v002")] Robe001V002 = 4865,
    [pbr::OriginalName("Robe001v003")] Robe001V003 = 4866,
    [pbr::OriginalName("Robe001v004")] Robe001V004 = 4867,
    [pbr::OriginalName("Robe001v005")] Robe001V005 = 4868,
    [pbr::OriginalName("Robe001v006")] Robe001V006 = 4869,
    [pbr::OriginalName("Robe001v007")] Robe001V007 = 4870,
    [pbr::OriginalName("Robe001v008")] Robe001V008 = 4871,
    [pbr::OriginalName("Robe002v001")] Robe002V001 = 5120,
    [pbr::OriginalName("Robe002v002")] Robe002V002 = 5121,
    [pbr::OriginalName("Robe002v003")] Robe002V003 = 5122,
    [pbr::OriginalName("Robe002v004")] Robe002V004 = 5123,
    [pbr::OriginalName("Robe002v005")] Robe002V005 = 5124,
    [pbr::OriginalName("Robe002v006")] Robe002V006 = 5125,
    [pbr::OriginalName("Robe002v007")] Robe002V007 = 5126,
    [pbr::OriginalName("Robe002v008")] Robe002V008 = 5127,
    [pbr::OriginalName("Robe003v001")] Robe003V001 = 5376,
    [pbr::OriginalName("Robe003v002")] Robe003V002 = 5377,
    [pbr::OriginalName("Robe003v003")] Robe003V003 = 5378,
    [pbr::OriginalName("Robe003v004")] Robe003V004 = 5379,
    [pbr::OriginalName("Robe003v005")] Robe003V005 = 5380,
    [pbr::OriginalName("Robe003v006")] Robe003V006 = 5381,
    [pbr::OriginalName("Robe003v007")] Robe003V007 = 5382,
    [pbr::OriginalName("Robe003v008")] Robe003V008 = 5383,
    [pbr::OriginalName("Eyebrows001")] Eyebrows001 = 5632,
    [pbr::OriginalName("Eyebrows002")] Eyebrows002 = 5633,
    [pbr::OriginalName("Eyebrows003")] Eyebrows003 = 5634,
    [pbr::OriginalName("Eyebrows004")] Eyebrows004 = 5635,
    [pbr::OriginalName("Eyes001v001")] Eyes001V001 = 5888,
    [pbr::OriginalName("Eyes001v002")] Eyes001V002 = 5889,
    [pbr::OriginalName("Eyes001v003")] Eyes001V003 = 5890,
    [pbr::OriginalName("HairM001")] HairM001 = 6144,
    /// <summary>
    /// HairF001 starts at 6272, which is 6144 + 128, halfway into the block that HairM001 opens.
    /// Both hair sets therefore divide to the same quotient, 24, and split one 256-wide block into
    /// two halves of 128.
    /// </summary>
    [pbr::OriginalName("HairF001")] HairF001 = 6272,
    [pbr::OriginalName("HairF002")] HairF002 = 6273,
    /// <summary>
    /// The hats follow the robes' eight-variant pattern within the block at 6400, ending at
    /// Hat001V008 = 6407.
    /// </summary>
    [pbr::OriginalName("Hat001v001")] Hat001V001 = 6400,
    [pbr::OriginalName("Hat001v002")] Hat001V002 = 6401,
    [pbr::OriginalName("Hat001v003")] Hat001V003 = 6402,
    [pbr::OriginalName("Hat001v004")] Hat001V004 = 6403,
    [pbr::OriginalName("Hat001v005")] Hat001V005 = 6404,
    [pbr::OriginalName("Hat001v006")] Hat001V006 = 6405,
    [pbr::OriginalName("Hat001v007")] Hat001V007 = 6406,
    [pbr::OriginalName("Hat001v008")] Hat001V008 = 6407,
    /// <summary>
    /// HeadHands001 (6656) and Eyelashes001 (7424) are each the only member of their block.
    /// Moustache001 and Staff001 fill the blocks between them.
    /// </summary>
    [pbr::OriginalName("HeadHands001")] HeadHands001 = 6656,
    [pbr::OriginalName("Moustache001")] Moustache001 = 6912,
    [pbr::OriginalName("Moustache002")] Moustache002 = 6913,
    [pbr::OriginalName("Moustache003")] Moustache003 = 6914,
    [pbr::OriginalName("Staff001v001")] Staff001V001 = 7168,
    [pbr::OriginalName("Staff001v002")] Staff001V002 = 7169,
    [pbr::OriginalName("Staff001v003")] Staff001V003 = 7170,
    [pbr::OriginalName("Staff001v004")] Staff001V004 = 7171,
    [pbr::OriginalName("Eyelashes001")] Eyelashes001 = 7424,
    /// <summary>
    /// The recipes run from 999994 to 1000014, 21 consecutive values, and TimberHulkRecipe is the
    /// highest member of this enum. As a protobuf varint each recipe takes 3 bytes, compared with 2
    /// bytes for values 128 to 16383 and 1 byte below 128.
    /// </summary>
    [pbr::OriginalName("FireflashRecipe")] FireflashRecipe = 999994,
    [pbr::OriginalName("DevilPackRecipe")] DevilPackRecipe = 999995,
    [pbr::OriginalName("StoneTrollRecipe")] StoneTrollRecipe = 999996,
    [pbr::OriginalName("FrostblastRecipe")] FrostblastRecipe = 999997,
    [pbr::OriginalName("SatyrHealerRecipe")] SatyrHealerRecipe = 999998,
    [pbr::OriginalName("GrowRecipe")] GrowRecipe = 999999,
    [pbr::OriginalName("OutburstRecipe")] OutburstRecipe = 1000000,
    [pbr::OriginalName("TargetRecipe")] TargetRecipe = 1000001,
    [pbr::OriginalName("FirepukerRecipe")] FirepukerRecipe = 1000002,
    [pbr::OriginalName("ExplosiveEyeRecipe")] ExplosiveEyeRecipe = 1000003,
    [pbr::OriginalName("DemonRecipe")] DemonRecipe = 1000004,
    [pbr::OriginalName("GnomesRecipe")] GnomesRecipe = 1000005,
    [pbr::OriginalName("WinterstormRecipe")] WinterstormRecipe = 1000006,
    [pbr::OriginalName("EarthshakeRecipe")] EarthshakeRecipe = 1000007,
    [pbr::OriginalName("GolemRecipe")] GolemRecipe = 1000008,
    [pbr::OriginalName("GiantRecipe")] GiantRecipe = 1000009,
    [pbr::OriginalName("HealRecipe")] HealRecipe = 1000010,
    [pbr::OriginalName("ConelingRecipe")] ConelingRecipe = 1000011,
    [pbr::OriginalName("RootRecipe")] RootRecipe = 1000012,
    [pbr::OriginalName("BarkTrollRecipe")] BarkTrollRecipe = 1000013,
    [pbr::OriginalName("TimberHulkRecipe")] TimberHulkRecipe = 1000014,
  }

  /// <summary>
  /// Only the zero member is named. A nonzero number still parses and is kept as a bare integer
  /// cast to this enum, but it matches no name, so JSON output shows it as a number.
  /// </summary>
  public enum ItemUpgradeIdentifier {
    [pbr::OriginalName("InvalidItemUpgrade")] InvalidItemUpgrade = 0,
  }

  #endregion

}

#endregion Designer generated code
