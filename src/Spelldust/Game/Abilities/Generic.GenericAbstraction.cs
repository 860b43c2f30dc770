/*
 * An interface nested in Generic whose one method, Init, receives the Generic.
 */
namespace Spelldust.Game.Abilities
{
    public partial class Generic
    {
        public interface GenericAbstraction
        {
            void Init(Generic generic);
        }
    }
}
