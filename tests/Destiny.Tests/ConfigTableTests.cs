/*
 * Round-trip tests for the game's table loader. For each save/load pair on SourceLoader_Custom,
 * the first test saves a fully filled row and a row with null lists, loads the bytes back, and
 * walks both results with Compare, collecting the path of every mismatch. Fill gives each member a
 * different value through the shared seed counter, so a field that is written to or read from the
 * wrong place shows up as a fault. The second test checks that a load does not change what the
 * next save writes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Destiny.Game;
using Xunit;

public class ConfigTableTests
{
    /// <summary>
    /// Counter that grows on every Fill call, including nested ones, so no two members or rows get
    /// the same value. Each test gets a new instance, so it starts at zero.
    /// </summary>
    private int seed;

    // Fills every settable member with its own value; withNullLists leaves the lists null.
    private object Fill(Type type, bool withNullLists)
    {
        seed++;
        // With seed 5, an int becomes 5, a float 5.5, a double 5.25, a bool false and a string
        // "名5".
        if (type == typeof(int)) return seed;
        if (type == typeof(float)) return seed + 0.5f;
        if (type == typeof(double)) return seed + 0.25;
        if (type == typeof(bool)) return seed % 2 == 0;
        if (type == typeof(string)) return "名" + seed;
        if (type.IsEnum) return Enum.ToObject(type, seed);
        // Any generic type is taken to be a list with a parameterless constructor. Its two
        // elements are always filled with lists present, so only top-level lists of the second row
        // are null.
        if (type.IsGenericType)
        {
            if (withNullLists) return null;
            IList list = (IList)Activator.CreateInstance(type);
            list.Add(Fill(type.GetGenericArguments()[0], false));
            list.Add(Fill(type.GetGenericArguments()[0], false));
            return list;
        }
        // Every other type is built with its parameterless constructor, and each writable property
        // is filled recursively.
        object item = Activator.CreateInstance(type);
        foreach (PropertyInfo p in type.GetProperties().Where(p => p.CanWrite))
            p.SetValue(item, Fill(p.PropertyType, withNullLists));
        return item;
    }

    private static void Compare(string path, object expected, object actual, List<string> faults)
    {
        // A pair of nulls is a fault on purpose: a list saved as null must load back as an empty
        // list, not as null.
        if (expected == null && actual == null) { faults.Add(path + " null"); return; }
        if (expected is IList || actual is IList)
        {
            // A null expected list counts as empty, so a saved null list that loads as an empty
            // list passes.
            IList e = (IList)expected ?? new object[0], a = actual as IList;
            if (a == null || a.Count != e.Count) { faults.Add(path + ".Count"); return; }
            for (int i = 0; i < e.Count; i++) Compare(path + "[" + i + "]", e[i], a[i], faults);
        }
        else if (!expected.GetType().IsEnum && expected.GetType().Assembly == typeof(SourceLoader_Custom).Assembly)
        {
            foreach (PropertyInfo p in expected.GetType().GetProperties().Where(p => p.CanWrite))
                Compare(path + "." + p.Name, p.GetValue(expected), p.GetValue(actual), faults);
        }
        else if (!expected.Equals(actual)) faults.Add(path);
    }

    [Fact]
    public void EveryTableLoadsBackWhatWasSaved_NullListsAsEmpty()
    {
        SourceLoader_Custom loader = new SourceLoader_Custom();
        List<string> faults = new List<string>();
        int kinds = 0;
        foreach (MethodInfo save in typeof(SourceLoader_Custom).GetMethods().Where(m => m.Name.StartsWith("SaveSource_")))
        {
            // A save method whose name has no matching Load method is skipped and not counted.
            MethodInfo load = typeof(SourceLoader_Custom).GetMethod(save.Name.Replace("Save", "Load"));
            if (load == null) continue;
            Type listType = save.GetParameters()[0].ParameterType, rowType = listType.GetGenericArguments()[0];
            IList rows = (IList)Activator.CreateInstance(listType);
            // One full row, and one whose lists are null, which tests the null-to-empty rule
            // above.
            rows.Add(Fill(rowType, false));
            rows.Add(Fill(rowType, true));
            byte[] bytes = (byte[])save.Invoke(loader, new object[] { rows });
            Compare(rowType.Name, rows, load.Invoke(loader, new object[] { bytes }), faults);
            kinds++;
        }
        Assert.Empty(faults);
        // The table count is fixed, so adding or removing a save/load pair means updating this
        // number.
        Assert.Equal(71, kinds);
    }

    [Fact]
    public void SaveAfterLoadStartsFromTheBeginning()
    {
        SourceLoader_Custom loader = new SourceLoader_Custom();
        List<CopySource> rows = new List<CopySource> { (CopySource)Fill(typeof(CopySource), false) };
        byte[] first = loader.SaveSource_CopySource(rows);
        // The load sits between the two saves, so any position or state it leaves behind in the
        // loader would change the second byte array.
        loader.LoadSource_CopySource(first);
        Assert.Equal(first, loader.SaveSource_CopySource(rows));
    }
}
