/*
 * Exposes four static events; adding a manipulator to one rewrites the IL of the same-named static
 * GuiUtils method that takes two Selectable arguments, and removing it undoes that registration.
 * Each accessor resolves the target method by reflection at the moment it runs, with nothing
 * cached, and passes it with the manipulator to HookEndpointManager.
 */
using MonoMod.Cil;
using UnityEngine.UI;
using MonoMod.RuntimeDetour.HookGen;
using System.Reflection;

namespace IL
{
    /// <summary>
    /// Declared inside namespace IL, so the global:: prefix below is what reaches the game's own
    /// GuiUtils rather than this class.
    /// </summary>
    public static class GuiUtils
    {
        /// <summary>
        /// To detach, pass the same manipulator instance that was added, since removal is keyed on
        /// that delegate.
        /// </summary>
        public static event ILContext.Manipulator SetNavigationLeft
        {
            add
            {
                // Combining Public and NonPublic with Static finds the method whatever its access
                // level, and the exact (Selectable, Selectable) signature picks that overload if
                // others exist.
                HookEndpointManager.Modify<On.GuiUtils.hook_SetNavigationLeft>(typeof(global::GuiUtils).GetMethod("SetNavigationLeft",
                    BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Public, null, new System.Type[] { typeof(Selectable), typeof(Selectable) }, null), value);
            }
            remove
            {
                // The lookup repeats the add accessor's arguments exactly, so both resolve to the
                // same MethodInfo.
                HookEndpointManager.Unmodify<On.GuiUtils.hook_SetNavigationLeft>(typeof(global::GuiUtils).GetMethod("SetNavigationLeft",
                    BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Public, null, new System.Type[] { typeof(Selectable), typeof(Selectable) }, null), value);
            }
        }
        /// <summary>
        /// Same pattern as SetNavigationLeft, aimed at SetNavigationRight.
        /// </summary>
        public static event ILContext.Manipulator SetNavigationRight
        {
            add
            {
                HookEndpointManager.Modify<On.GuiUtils.hook_SetNavigationRight>(typeof(global::GuiUtils).GetMethod("SetNavigationRight",
                    BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Public, null, new System.Type[] { typeof(Selectable), typeof(Selectable) }, null), value);
            }
            remove
            {
                HookEndpointManager.Unmodify<On.GuiUtils.hook_SetNavigationRight>(typeof(global::GuiUtils).GetMethod("SetNavigationRight",
                    BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Public, null, new System.Type[] { typeof(Selectable), typeof(Selectable) }, null), value);
            }
        }
        /// <summary>
        /// Same pattern, aimed at SetNavigationUp.
        /// </summary>
        public static event ILContext.Manipulator SetNavigationUp
        {
            add
            {
                HookEndpointManager.Modify<On.GuiUtils.hook_SetNavigationUp>(typeof(global::GuiUtils).GetMethod("SetNavigationUp",
                    BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Public, null, new System.Type[] { typeof(Selectable), typeof(Selectable) }, null), value);
            }
            remove
            {
                HookEndpointManager.Unmodify<On.GuiUtils.hook_SetNavigationUp>(typeof(global::GuiUtils).GetMethod("SetNavigationUp",
                    BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Public, null, new System.Type[] { typeof(Selectable), typeof(Selectable) }, null), value);
            }
        }
        /// <summary>
        /// Same pattern, aimed at SetNavigationDown; each event's generic argument is the On hook
        /// delegate type matching its method name.
        /// </summary>
        public static event ILContext.Manipulator SetNavigationDown
        {
            add
            {
                HookEndpointManager.Modify<On.GuiUtils.hook_SetNavigationDown>(typeof(global::GuiUtils).GetMethod("SetNavigationDown",
                    BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Public, null, new System.Type[] { typeof(Selectable), typeof(Selectable) }, null), value);
            }
            remove
            {
                HookEndpointManager.Unmodify<On.GuiUtils.hook_SetNavigationDown>(typeof(global::GuiUtils).GetMethod("SetNavigationDown",
                    BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Public, null, new System.Type[] { typeof(Selectable), typeof(Selectable) }, null), value);
            }
        }
    }
}
