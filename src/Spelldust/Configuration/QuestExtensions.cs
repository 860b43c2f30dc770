/*
 * A quest counts as complete when none of its goals is unfinished, so a quest with no goals is
 * complete.
 */
using CynoNix.Spelldust.V1;
using CynoNix.Spelldust.V1.User;

namespace Spelldust.Configuration
{
	public static class QuestExtensions
	{
		public static bool IsCompleted(this Quest quest)
		{
			foreach (var goal in quest.Goals)
			{
				if (!goal.Completed)
					return false;
			}

			return true;
		}
	}
}
