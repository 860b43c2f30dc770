using CynoNix.Spelldust.V1;

namespace Spelldust.Game
{
    /// <summary>
    /// AddUnitState flags the generated UnitState lacks. CantAct is its freeze and flinch, which
    /// block abilities (Unit.cs); the others have no counterpart there and take the bits above
    /// UnitState's last flag (FireState = 16).
    /// </summary>
    public enum UnitStateFlags : uint
    {
        CantAct = UnitState.FreezeState | UnitState.FlinchState,
        Dead = 1u << 5,
        Stunned = 1u << 6,
        Silenced = 1u << 7,
        Deafened = 1u << 8,
    }
}
