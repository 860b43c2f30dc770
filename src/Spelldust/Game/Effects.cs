namespace Spelldust.Game
{
    /// <summary>
    /// Visual effect kinds; Generic.EffectType is the only use and nothing reads it.
    /// </summary>
    public static class Effects
    {
        public enum Type
        {
            None,
        }
    }
}
