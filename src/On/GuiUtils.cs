/*
 * Delegate types for the game's static GuiUtils.SetNavigationLeft/Right/Up/Down(Selectable,
 * Selectable). IL.GuiUtils names the hook_ types as the generic argument of its Modify and
 * Unmodify calls; no event is declared here.
 */
namespace On {
    /// <summary>
    /// Shares the game type's simple name, so the game's class is written as global::GuiUtils.
    /// </summary>
    public static class GuiUtils {
        /// <summary>
        /// The targets are static, so the hook_ delegates take orig and the two Selectables, and no
        /// self.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)] public delegate void hook_SetNavigationDown(global::On.GuiUtils.orig_SetNavigationDown orig, global::UnityEngine.UI.Selectable a, global::UnityEngine.UI.Selectable b);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)] public delegate void hook_SetNavigationLeft(global::On.GuiUtils.orig_SetNavigationLeft orig, global::UnityEngine.UI.Selectable a, global::UnityEngine.UI.Selectable b);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)] public delegate void hook_SetNavigationRight(global::On.GuiUtils.orig_SetNavigationRight orig, global::UnityEngine.UI.Selectable a, global::UnityEngine.UI.Selectable b);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)] public delegate void hook_SetNavigationUp(global::On.GuiUtils.orig_SetNavigationUp orig, global::UnityEngine.UI.Selectable a, global::UnityEngine.UI.Selectable b);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)] public delegate void orig_SetNavigationDown(global::UnityEngine.UI.Selectable a, global::UnityEngine.UI.Selectable b);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)] public delegate void orig_SetNavigationLeft(global::UnityEngine.UI.Selectable a, global::UnityEngine.UI.Selectable b);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)] public delegate void orig_SetNavigationRight(global::UnityEngine.UI.Selectable a, global::UnityEngine.UI.Selectable b);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)] public delegate void orig_SetNavigationUp(global::UnityEngine.UI.Selectable a, global::UnityEngine.UI.Selectable b);
    }
}
