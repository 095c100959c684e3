/*
 * A delegate type that takes one decimal and returns a decimal.
 */
namespace XLuaTest
{
    public delegate decimal DecimalParam(decimal p);
}
