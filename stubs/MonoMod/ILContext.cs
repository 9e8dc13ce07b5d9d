/*
 * Small replacement, written for this project, of MonoMod's ILContext: only what a manipulator
 * needs to read and edit a method body, the method and its instructions as Lib.Harmony's
 * CodeInstruction list. HookEndpointManager.Modify hands it to each manipulator. Not MonoMod.
 */
using System.Collections.Generic;
using System.Reflection;
using HarmonyLib;

namespace MonoMod.Cil
{
    public class ILContext
    {
        /// <summary>Edits the body through the context it is given.</summary>
        public delegate void Manipulator(ILContext il);

        public ILContext(MethodBase method, List<CodeInstruction> instrs)
        {
            Method = method;
            Instrs = instrs;
        }

        /// <summary>The method whose body is being rewritten.</summary>
        public MethodBase Method { get; }

        /// <summary>The body's instructions; what they hold once every manipulator ran is the new body.</summary>
        public List<CodeInstruction> Instrs { get; }
    }
}
