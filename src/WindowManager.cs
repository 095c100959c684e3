/*
 * Tracks open window types in one static list that every caller shares; CloseWindow removes one
 * type and CloseAllWindow empties the list.
 */
using System.Collections.Generic;

public static class WindowManager
{
    private static readonly List<WindowType> openedWindows = new List<WindowType>();

    public static bool IsWindowOpened(WindowType type)
    {
        return openedWindows.Contains(type);
    }

    /// <summary>
    /// Adds the type only if it is absent, so the list never holds duplicates.
    /// </summary>
    public static void OpenWindow(WindowType type, bool isTrue, params object[] args)
    {
        if (!openedWindows.Contains(type))
        {
            openedWindows.Add(type);
        }
    }

    public static void CloseWindow(WindowType type)
    {
        openedWindows.Remove(type);
    }

    public static void CloseAllWindow(bool isTrue)
    {
        openedWindows.Clear();
    }
}
