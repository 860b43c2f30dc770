using System;

namespace Spelldust.Utils
{
	public interface IDispatcher
	{
		void Dispatch(Action action);
		/// <summary>
		/// This interface does not fix the unit of delay. Match the implementation that is in use.
		/// </summary>
		void Dispatch(Action action, long delay);
	}
}
