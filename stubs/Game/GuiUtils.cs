/*
 * Stand-in for the game's GuiUtils: only the four navigation methods that IL.GuiUtils targets,
 * each recording b as a's neighbour on that side. Not the game's code.
 */
using System.Runtime.CompilerServices;
using UnityEngine.UI;

public static class GuiUtils
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void SetNavigationLeft(Selectable a, Selectable b)
    {
        a.selectOnLeft = b;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void SetNavigationRight(Selectable a, Selectable b)
    {
        a.selectOnRight = b;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void SetNavigationUp(Selectable a, Selectable b)
    {
        a.selectOnUp = b;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void SetNavigationDown(Selectable a, Selectable b)
    {
        a.selectOnDown = b;
    }
}
