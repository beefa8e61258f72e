using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using Xunit;

namespace MagicPods.Tests
{
    public class StepTableTests
    {
        // Every job runs its steps through its class's static step table, filled by the initializer
        // that the static constructor calls. A table one slot short (or an initializer that is never
        // called) fails every entry of that class. Classes whose static constructor needs Windows
        // (WinRT, WPF, Core Audio) cannot start here and are passed over.
        [Fact]
        public void EveryStepTableThatCanStartOnThisPlatformIsFilled()
        {
            var faults = new List<string>();
            Type[] types;
            try { types = typeof(PopupAudioendpointInfo).Assembly.GetTypes(); }
            catch (ReflectionTypeLoadException e) { types = e.Types.Where(t => t != null).ToArray(); }
            foreach (Type type in types)
            {
                FieldInfo[] tables;
                try
                {
                    tables = type.GetFields(BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly)
                        .Where(f => f.FieldType == typeof(IntPtr[])).ToArray();
                }
                catch (Exception) { continue; }
                if (tables.Length == 0 || type.ContainsGenericParameters || !HasSteps(type)) continue;
                try
                {
                    RuntimeHelpers.RunClassConstructor(type.TypeHandle);
                }
                catch (TypeInitializationException e) when (e.InnerException is IndexOutOfRangeException)
                {
                    faults.Add(type.FullName + ": table too short");
                    continue;
                }
                catch (Exception) { continue; }
                foreach (FieldInfo table in tables)
                {
                    if (table.GetValue(null) == null) faults.Add(type.FullName + "." + table.Name + ": never filled");
                }
            }
            Assert.Empty(faults);
        }

        // A step: static, its first three parameters ref int (next, action, target).
        private static bool HasSteps(Type type)
        {
            try
            {
                return type.GetMethods(BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly)
                    .Any(m => { ParameterInfo[] p = m.GetParameters(); return p.Length >= 3 && p.Take(3).All(x => x.ParameterType == typeof(int).MakeByRefType()); });
            }
            catch (Exception) { return true; }
        }
    }
}
