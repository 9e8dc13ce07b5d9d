/*
 * A mod's use of the hook library: an On hook on Localization.Translate that calls orig and changes
 * the result, and an IL hook on GuiUtils.SetNavigationLeft that makes it set the right neighbour;
 * it calls both hooked, leaves both with -=, and calls them again.
 */
using System;
using System.Linq;
using System.Reflection.Emit;
using MonoMod.Cil;
using UnityEngine.UI;

On.Localization.hook_Translate shout = (orig, self, word) => orig(self, word).ToUpper() + "!";
ILContext.Manipulator leftToRight = il => il.Instrs.Single(i => i.opcode == OpCodes.Stfld).operand = typeof(Selectable).GetField("selectOnRight");

Localization localization = new Localization();
localization.AddWord("greeting", "hello");

On.Localization.Translate += shout;
IL.GuiUtils.SetNavigationLeft += leftToRight;
Show("hooked");
On.Localization.Translate -= shout;
IL.GuiUtils.SetNavigationLeft -= leftToRight;
Show("unhooked");

void Show(string state)
{
    Selectable a = new Selectable();
    Selectable b = new Selectable();
    GuiUtils.SetNavigationLeft(a, b);
    Console.WriteLine($"{state}: Translate(\"greeting\") = {localization.Translate("greeting")}; SetNavigationLeft(a, b) set a's {(a.selectOnLeft == b ? "left" : a.selectOnRight == b ? "right" : "no")} neighbour");
}
