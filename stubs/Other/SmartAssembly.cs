// Stand-in for the SmartAssembly obfuscator's attributes (no registry serves them): empty markers.
using System;

namespace SmartAssembly.Attributes
{
    [AttributeUsage(AttributeTargets.All)]
    public sealed class DoNotObfuscateTypeAttribute : Attribute { }
}
