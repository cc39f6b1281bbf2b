// Stand-in for the Micro Focus COBOL run-time (MicroFocus.COBOL.Info): the attributes that the
// generated programs carry. Only the members that the programs in src/ use.
using System;

namespace MicroFocus.COBOL.Info
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method)]
    public sealed class CallableAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class CharsetAttribute : Attribute
    {
        public CharsetAttribute(string charset)
        {
            Charset = charset;
        }

        public string Charset { get; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class SettingsAttribute : Attribute
    {
        public SettingsAttribute(int value1, int value2, int value3)
        {
        }
    }
}
