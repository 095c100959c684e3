/*
 * A delegate type that takes one int and returns an int.
 */
namespace XLuaTest
{
    public delegate int IntParam(int p);
}
