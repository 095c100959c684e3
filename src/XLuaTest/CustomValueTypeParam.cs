/*
 * A delegate type that takes one MyStruct and returns a MyStruct.
 */
namespace XLuaTest
{
    public delegate MyStruct CustomValueTypeParam(MyStruct p);
}
