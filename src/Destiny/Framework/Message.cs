/*
 * A message body made of typed lists of bools, ints, strings, byte arrays and dates, each started
 * empty so callers can add to it without null checks.
 */
using System;
using System.Collections.Generic;

namespace Destiny.Framework
{
    public class Message
    {
        public List<bool> Bool = new List<bool>();

        public List<int> Int = new List<int>();

        public List<string> Str = new List<string>();

        public List<byte[]> Obj = new List<byte[]>();

        public List<DateTime> Dat = new List<DateTime>();
    }
}
