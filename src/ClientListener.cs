using UnityEngine;

// The network MonoBehaviour on the scene's "ClientListener" object.
public class ClientListener : MonoBehaviour
{
    private static ClientListener instance;

    public static ClientListener getInstance()
    {
        return instance;
    }

    void Awake()
    {
        instance = this;
    }
}
