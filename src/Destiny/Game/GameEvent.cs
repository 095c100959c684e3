/*
 * Event carrying an ordered list of arguments, appended one at a time.
 */
using System.Collections.Generic;

namespace Destiny.Game
{
    public class GameEvent
    {
        public List<object> Args = new List<object>();

        public void addArgs(object arg)
        {
            Args.Add(arg);
        }
    }
}
