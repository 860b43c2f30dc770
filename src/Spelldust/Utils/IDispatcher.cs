using System;

namespace Spelldust.Utils
{
	public interface IDispatcher
	{
		void Dispatch(Action action);
		/// <summary>
		/// The delay is in milliseconds.
		/// </summary>
		void Dispatch(Action action, long delay);
	}
}
