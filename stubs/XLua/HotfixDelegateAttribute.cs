// Stand-in for the xLua runtime's HotfixDelegate attribute.
using System;

namespace XLua
{
    public class HotfixDelegateAttribute : Attribute
    {
    }
}
