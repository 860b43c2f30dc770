namespace RVO
{
	/**
	 * <summary>Defines a directed line.</summary>
	 */
	public struct Line
	{
		/// <summary>
		/// The direction of the directed line.
		/// </summary>
		public Vector2 direction;

		/// <summary>
		/// A point on the directed line.
		/// </summary>
		public Vector2 point;
	}
}
