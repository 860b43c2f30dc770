/*
 * Defines the user-side enums for task categories, goal categories, tracked player events and
 * statistics counters. Each is a protobuf enum: its numeric value is what travels on the wire, and
 * its OriginalName attribute keeps the schema spelling used in JSON text. Every enum reserves zero
 * for an Invalid member, which is what an unset proto3 field reads as, so code should treat zero
 * as absent rather than as a real category, event or statistic. The enums are numbered
 * independently, so equal integers in two of them mean nothing.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace CynoNix.Spelldust.V1.User {

  #region Enums
  /// <summary>
  /// Task categories are numbered one to three. A value outside this range from a peer is kept as a
  /// raw integer in the enum rather than failing to parse.
  /// </summary>
  public enum TaskCategoryEnum {
    [pbr::OriginalName("InvalidTaskCategory")] InvalidTaskCategory = 0,
    [pbr::OriginalName("OnboardingTaskCategory")] OnboardingTaskCategory = 1,
    [pbr::OriginalName("DailyTaskCategory")] DailyTaskCategory = 2,
    [pbr::OriginalName("StandardTaskCategory")] StandardTaskCategory = 3,
  }

  /// <summary>
  /// A new goal category takes three, since zero is reserved and one and two are in use.
  /// </summary>
  public enum GoalCategory {
    [pbr::OriginalName("InvalidCategory")] InvalidCategory = 0,
    [pbr::OriginalName("StatsCategory")] StatsCategory = 1,
    [pbr::OriginalName("SpendCategory")] SpendCategory = 2,
  }

  /// <summary>
  /// Event numbers run without gaps from one to twenty-five, so the next free number is twenty-six.
  /// Changing an existing number would make stored or sent events read as a different event.
  /// </summary>
  public enum EventTypeEnum {
    [pbr::OriginalName("InvalidEvent")] InvalidEvent = 0,
    [pbr::OriginalName("CollectDailySalaryEvent")] CollectDailySalaryEvent = 1,
    [pbr::OriginalName("BuyInShopEvent")] BuyInShopEvent = 2,
    [pbr::OriginalName("AddFriendEvent")] AddFriendEvent = 3,
    [pbr::OriginalName("LoginEvent")] LoginEvent = 4,
    [pbr::OriginalName("ClaimExperimentEvent")] ClaimExperimentEvent = 5,
    [pbr::OriginalName("RushExperimentEvent")] RushExperimentEvent = 6,
    [pbr::OriginalName("StartExperimentEvent")] StartExperimentEvent = 7,
    [pbr::OriginalName("StartMatchEvent")] StartMatchEvent = 8,
    [pbr::OriginalName("WinMatchEvent")] WinMatchEvent = 9,
    [pbr::OriginalName("LoseMatchEvent")] LoseMatchEvent = 10,
    [pbr::OriginalName("CompleteDailyLadderEvent")] CompleteDailyLadderEvent = 11,
    [pbr::OriginalName("BuyIngredientEvent")] BuyIngredientEvent = 12,
    [pbr::OriginalName("BuyChestEvent")] BuyChestEvent = 13,
    [pbr::OriginalName("BuyRecipeEvent")] BuyRecipeEvent = 14,
    [pbr::OriginalName("BuySpelldustEvent")] BuySpelldustEvent = 15,
    [pbr::OriginalName("BuyGoldEvent")] BuyGoldEvent = 16,
    [pbr::OriginalName("CollectCurrencyEvent")] CollectCurrencyEvent = 17,
    [pbr::OriginalName("EarnGoldEvent")] EarnGoldEvent = 18,
    [pbr::OriginalName("LevelUpEvent")] LevelUpEvent = 19,
    [pbr::OriginalName("OnboardingCompletedEvent")] OnboardingCompletedEvent = 20,
    [pbr::OriginalName("PromotionEvent")] PromotionEvent = 21,
    [pbr::OriginalName("DemotionEvent")] DemotionEvent = 22,
    [pbr::OriginalName("DailyLeaderboardPosEvent")] DailyLeaderboardPosEvent = 23,
    [pbr::OriginalName("SelectSpellEvent")] SelectSpellEvent = 24,
    [pbr::OriginalName("CollectIngredientEvent")] CollectIngredientEvent = 25,
  }

  /// <summary>
  /// TotalNumberOfMatchesStatistics is declared first but holds twenty-two, the highest value, so
  /// its wire meaning follows the number, not the position. Enum.GetValues sorts by value and lists
  /// it last, and the next free number is twenty-three.
  /// </summary>
  public enum StatisticsEnum {
    [pbr::OriginalName("InvalidStatistics")] InvalidStatistics = 0,
    [pbr::OriginalName("TotalNumberOfMatchesStatistics")] TotalNumberOfMatchesStatistics = 22,
    [pbr::OriginalName("WonMatchesStatistics")] WonMatchesStatistics = 1,
    [pbr::OriginalName("LostMatchesStatistics")] LostMatchesStatistics = 2,
    [pbr::OriginalName("NumberOfChallengesStatistics")] NumberOfChallengesStatistics = 3,
    [pbr::OriginalName("WonChallengesStatistics")] WonChallengesStatistics = 4,
    [pbr::OriginalName("LostChallengesStatistics")] LostChallengesStatistics = 5,
    [pbr::OriginalName("TotalTimeInMatchStatistics")] TotalTimeInMatchStatistics = 6,
    [pbr::OriginalName("BoughtItemsStatistics")] BoughtItemsStatistics = 7,
    [pbr::OriginalName("FoundItemsStatistics")] FoundItemsStatistics = 8,
    [pbr::OriginalName("BoughtSpellsStatistics")] BoughtSpellsStatistics = 9,
    [pbr::OriginalName("FoundSpellsStatistics")] FoundSpellsStatistics = 10,
    [pbr::OriginalName("ItemsEquippedStatistics")] ItemsEquippedStatistics = 11,
    [pbr::OriginalName("ItemsConsumedStatistics")] ItemsConsumedStatistics = 12,
    [pbr::OriginalName("SpellsUpgradedStatistics")] SpellsUpgradedStatistics = 13,
    [pbr::OriginalName("StudiesStartedStatistics")] StudiesStartedStatistics = 14,
    [pbr::OriginalName("RobeEquippedStatistics")] RobeEquippedStatistics = 15,
    [pbr::OriginalName("StaffEquippedStatistics")] StaffEquippedStatistics = 16,
    [pbr::OriginalName("HatEquippedStatistics")] HatEquippedStatistics = 17,
    [pbr::OriginalName("MoustacheEquippedStatistics")] MoustacheEquippedStatistics = 18,
    [pbr::OriginalName("BeardEquippedStatistics")] BeardEquippedStatistics = 19,
    [pbr::OriginalName("HairEquippedStatistics")] HairEquippedStatistics = 20,
    [pbr::OriginalName("BangEquippedStatistics")] BangEquippedStatistics = 21,
  }

  #endregion

}

#endregion Designer generated code
