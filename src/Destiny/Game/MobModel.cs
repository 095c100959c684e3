namespace Destiny.Game
{
    public class MobModel
    {
        public int mobID;

        public string unitTag;
    }
}
