// Stands in for the AsmL runtime library (namespace Microsoft.AsmL), which no package registry
// serves: only the members that the parts call, written from their callers.
using System;
using System.Collections.Generic;
using System.Globalization;

namespace Microsoft.AsmL
{
    /// <summary>Thrown when a precondition or an assertion of a model does not hold.</summary>
    public class AssertionFailedException : Exception
    {
        public AssertionFailedException(string message) : base(message)
        {
        }
    }

    /// <summary>Marks a model namespace for profiling; the stand-in only carries the flag.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ProfileAttribute : Attribute
    {
        public bool Accesses { get; set; }
    }

    /// <summary>An AsmL sequence: its elements in order, indexed from 0.</summary>
    public sealed class Seq
    {
        private readonly List<object> elements = new List<object>();

        public object this[int index] => elements[index];

        /// <summary>The sequence from, from + 1, ..., to, each converted to elementType.</summary>
        public static Seq CreateFromRange(int from, int to, Type elementType)
        {
            Seq seq = new Seq();
            for (int value = from; value <= to; value++)
            {
                seq.elements.Add(Convert.ChangeType(value, elementType, CultureInfo.InvariantCulture));
            }
            return seq;
        }
    }

    /// <summary>AsmL's library functions: console input and output, conversions and operators.</summary>
    public static class _GLOBAL_
    {
        public static void WriteLine(string line) => Console.WriteLine(line);

        /// <summary>The next line of standard input, or null once the input has ended.</summary>
        public static string ReadLine() => Console.ReadLine();

        /// <summary>
        /// The first character of an answer; an empty answer gives '\0'. A null answer means the
        /// input has ended, and the model would otherwise ask again forever.
        /// </summary>
        public static char ToChar(string s)
        {
            if (s == null)
            {
                throw new System.IO.EndOfStreamException("no answer: standard input has ended");
            }
            return s.Length == 0 ? '\0' : s[0];
        }

        /// <summary>The character's code, as in ToInteger('0') = 48.</summary>
        public static int ToInteger(char c) => c;

        public static int ToInteger(double d) => checked((int)d);

        public static int ToInteger(long l) => checked((int)l);

        public static int Size(string s) => s.Length;

        public static string ToString(object value) => Convert.ToString(value, CultureInfo.InvariantCulture);

        /// <summary>AsmL's + on a string: concatenation with the text of the value.</summary>
        public static string op__43_(string s, object value) => s + ToString(value);

        /// <summary>The conversion of an Integer to a Long.</summary>
        public static long op_type_Int32_Int64(int i) => i;
    }
}
