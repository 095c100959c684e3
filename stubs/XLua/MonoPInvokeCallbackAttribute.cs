// Stand-in for the xLua runtime's MonoPInvokeCallback attribute (a marker here).
using System;

namespace XLua
{
    public class MonoPInvokeCallbackAttribute : Attribute
    {
        public MonoPInvokeCallbackAttribute(Type type)
        {
        }
    }
}
