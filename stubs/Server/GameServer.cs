// Stand-in for the game server: it keeps each request the client sends and answers none.
using System.Collections.Generic;

public static class GameServer
{
    public static readonly List<KeyValuePair<int, object[]>> Requests = new List<KeyValuePair<int, object[]>>();

    public static void Receive(int type, object[] args)
    {
        Requests.Add(new KeyValuePair<int, object[]>(type, args));
    }
}
