namespace Destiny.Game
{
    public static class NoviceManager
    {
        public static NoviceController Controller = new NoviceController();
    }
}
