/*
 * A delegate type that takes one MyEnum and returns a MyEnum.
 */
namespace XLuaTest
{
    public delegate MyEnum EnumParam(MyEnum p);
}
