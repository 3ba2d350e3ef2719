// Stand-in for Android.Runtime.GeneratedEnumAttribute of Mono.Android: marks an enum parameter that the
// binding generator made from Java int constants.
using System;

namespace Android.Runtime
{
    [AttributeUsage(AttributeTargets.Parameter | AttributeTargets.ReturnValue)]
    public sealed class GeneratedEnumAttribute : Attribute
    {
    }
}
