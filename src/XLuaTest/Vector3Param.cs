/*
 * A delegate type that takes one UnityEngine.Vector3 and returns one.
 */
namespace XLuaTest
{
    public delegate UnityEngine.Vector3 Vector3Param(UnityEngine.Vector3 p);
}
