/*
 * An enum with no named members, whose default value is zero.
 */
namespace XLuaTest
{
    public enum MyEnum
    {
    }
}
