using System;

namespace Destiny.Game
{
    public class Gamer
    {
        public string GamerID;

        public string GamerName;

        public string UserName;

        public int Level;

        public int Fighting;

        public DateTime CreatedTime;

        public VIPData VIPData = new VIPData();
    }
}
