// Stand-in for Java.Interop.ExportAttribute of Mono.Android: marks a method for Java to call by name; the web
// view's script bridge finds such methods by their [JavascriptInterface] attribute.
using System;

namespace Java.Interop
{
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Constructor)]
    public sealed class ExportAttribute : Attribute
    {
    }
}
