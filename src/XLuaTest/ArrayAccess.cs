/*
 * A delegate type that takes any System.Array and returns nothing.
 */
namespace XLuaTest
{
    public delegate void ArrayAccess(System.Array arr);
}
