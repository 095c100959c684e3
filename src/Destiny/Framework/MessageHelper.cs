using System;
using Destiny.Game;

namespace Destiny.Framework
{
    public static class MessageHelper
    {
        // The open windows register here to hear each server reply.
        public static Action<Message, GameEvent> Listeners;

        public static void NotifyAll(Message msg, GameEvent e)
        {
            if (Listeners != null)
            {
                Listeners(msg, e);
            }
        }
    }
}
