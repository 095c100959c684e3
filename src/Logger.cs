/*
 * Joins all arguments with single spaces and writes them through Debug.Log; null arguments print
 * as empty text.
 */
using UnityEngine;

public static class Logger
{
    public static void Log(params object[] args)
    {
        Debug.Log(string.Join(" ", args));
    }
}
