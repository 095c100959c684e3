/// <summary>
/// Sends a request by passing the request type, cast to int, and its arguments straight to
/// GameServer.Receive.
/// </summary>
public static class ClientHelper
{
    public static void SendRequest(ClientListener listener, GameRequestType type, params object[] args)
    {
        GameServer.Receive((int)type, args);
    }
}
