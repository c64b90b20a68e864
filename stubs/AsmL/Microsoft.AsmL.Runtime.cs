// Stands in for the AsmL runtime library (namespace Microsoft.AsmL.Runtime), which no package
// registry serves: only the members that the parts call, written from their callers. It keeps
// AsmL's step rule: an update shows only after the Step of the level that made it.
using System;
using System.Collections.Generic;

namespace Microsoft.AsmL.Runtime
{
    /// <summary>The signature that the AsmL compiler records on each generated member.</summary>
    [AttributeUsage(AttributeTargets.All)]
    public sealed class AsmLSignAttribute : Attribute
    {
        public string NewKind { get; set; }
        public string Modifier { get; set; }
        public string TypeSpec { get; set; }
        public string RealName { get; set; }
        public object[] ExtSpecs { get; set; }
        public object[] ImplSpecs { get; set; }
    }

    /// <summary>A state variable of a model, read and updated through its machine.</summary>
    public abstract class Variable
    {
        private readonly Machines machine;

        /// <summary>The value written by the outermost level's Step.</summary>
        internal object Value;

        protected Variable(Machines machine, object initial)
        {
            this.machine = machine;
            Value = initial;
        }

        /// <summary>The value that the code running at the current level sees.</summary>
        public object GetCurrValue() => machine.ValueOf(this);

        /// <summary>Records an update; it shows after the Step of the current level.</summary>
        public void TotalAss(object value) => machine.Update(this, value);

        /// <summary>Drops the variable's updates still held by the levels.</summary>
        public void Dispose() => machine.Forget(this);
    }

    public sealed class BaseVar : Variable
    {
        internal BaseVar(Machines machine, object initial) : base(machine, initial)
        {
        }
    }

    public sealed class ComplexVar : Variable
    {
        internal ComplexVar(Machines machine, object initial) : base(machine, initial)
        {
        }
    }

    /// <summary>A local variable of a model method, held as a cell.</summary>
    public sealed class VarCell
    {
        public readonly Variable Content;

        internal VarCell(Variable content)
        {
            Content = content;
        }
    }

    /// <summary>
    /// The nested levels of steps. Each level holds the updates made at it that its Step has not
    /// yet shown, and those it has shown to the code running inside it. Leave hands a level's net
    /// updates to the enclosing level, where they show after that level's next Step; the
    /// outermost level's Step writes them into the variables.
    /// </summary>
    public sealed class Machines
    {
        private sealed class Level
        {
            public readonly Dictionary<Variable, object> Pending = new Dictionary<Variable, object>();
            public readonly Dictionary<Variable, object> Shown = new Dictionary<Variable, object>();
        }

        private readonly List<Level> levels = new List<Level> { new Level() };

        internal Machines()
        {
        }

        public BaseVar CreateBaseVar(object initial, string location) => new BaseVar(this, initial);

        public ComplexVar CreateComplexVar(object initial, string location) => new ComplexVar(this, initial);

        public void Enter() => levels.Add(new Level());

        public void Step()
        {
            Level level = levels[levels.Count - 1];
            foreach (KeyValuePair<Variable, object> update in level.Pending)
            {
                if (levels.Count == 1)
                {
                    update.Key.Value = update.Value;
                }
                else
                {
                    level.Shown[update.Key] = update.Value;
                }
            }
            level.Pending.Clear();
        }

        public void Leave()
        {
            Level outer = levels[levels.Count - 2];
            Level level = levels[levels.Count - 1];
            levels.RemoveAt(levels.Count - 1);
            foreach (KeyValuePair<Variable, object> update in level.Shown)
            {
                outer.Pending[update.Key] = update.Value;
            }
            foreach (KeyValuePair<Variable, object> update in level.Pending)
            {
                outer.Pending[update.Key] = update.Value;
            }
        }

        internal void Update(Variable variable, object value) => levels[levels.Count - 1].Pending[variable] = value;

        internal object ValueOf(Variable variable)
        {
            for (int l = levels.Count - 1; l > 0; l--)
            {
                if (levels[l].Shown.TryGetValue(variable, out object value))
                {
                    return value;
                }
            }
            return variable.Value;
        }

        internal void Forget(Variable variable)
        {
            foreach (Level level in levels)
            {
                level.Pending.Remove(variable);
                level.Shown.Remove(variable);
            }
        }
    }

    /// <summary>The runtime's entry points: the machine and the creation of variable cells.</summary>
    public static class _GLOBAL_
    {
        public static readonly Machines machines = new Machines();

        public static VarCell CreateVarCell(object initial) => new VarCell(machines.CreateBaseVar(initial, null));
    }
}
