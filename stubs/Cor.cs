// Stand-in for the J# runtime (com.ms.vjsharp.cor): the metadata attributes that the
// decompiled code carries. They record Java facts only and change nothing at run time.
namespace com.ms.vjsharp.cor
{
    using System;

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public sealed class JavaFlagsAttribute : Attribute
    {
        public JavaFlagsAttribute(int flags) { }
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public sealed class JavaThrownExceptionsAttribute : Attribute
    {
        public JavaThrownExceptionsAttribute(string exceptions) { }
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public sealed class JavaInterfacesAttribute : Attribute
    {
        public JavaInterfacesAttribute(string interfaces) { }
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public sealed class JavaInterfaceAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public sealed class InnerAttributeAttribute : Attribute
    {
    }
}
