/*
 * Accumulates per-user statistics in the user's counter maps, keyed by the enum values cast to
 * uint.
 */
using CynoNix.Spelldust.V1;
using CynoNix.Spelldust.V1.User;

namespace Spelldust.Configuration
{
	public static class UserExtension
	{
		/// <summary>
		/// Inserts newVal on the first call and adds to the stored value afterwards, so calls with
		/// 2 and then 3 leave 5.
		/// </summary>
		public static void AddStats(this User user, StatisticsEnum stat, float newVal)
		{
			if (!user.Stats.Counters.ContainsKey((uint)stat))
            {
                user.Stats.Counters.Add((uint)stat, newVal);
            }
            else
            {
                user.Stats.Counters[(uint)stat] += newVal;
            }
		}

        /// <summary>
        /// Counts one summon per call for the given card, starting at 1.
        /// </summary>
        public static void AddSummoned(this User user, CardIdentifier card)
        {
            if (!user.Stats.Summoned.ContainsKey((uint)card))
            {
                user.Stats.Summoned.Add((uint)card, 1);
            }
            else
            {
                user.Stats.Summoned[(uint)card] += 1;
            }
        }
	}
}
