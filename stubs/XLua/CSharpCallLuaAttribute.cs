// Stand-in for the xLua runtime's CSharpCallLua attribute.
using System;

namespace XLua
{
    public class CSharpCallLuaAttribute : Attribute
    {
    }
}
