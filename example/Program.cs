// The start: spawns the image objects, ticks FixedUpdate and carries the sync.
using Evvavo.Public;
using Evvavo.Types.EvvavoImage_a04929dca29d4babbbd1fb979d93af47;
using OutlineLibrary;
using Unity.Netcode;
using UnityEngine;

/// <summary>
/// Builds one object holding a sprite renderer, the image, a descriptor and the sync behaviour. It
/// registers the sync and three more components in the descriptor under fixed names, then sets the
/// server role before calling OnNetworkSpawn by hand, and wraps the object.
/// </summary>
public static class Program
{
    public static EvvavoImageWrapper Create(bool isServer)
    {
        var gameObject = new GameObject();
        gameObject.AddComponent<SpriteRenderer>();
        gameObject.AddComponent<EvvavoImage>();
        var descriptor = gameObject.AddComponent<EvvavoObjectDescriptor>();
        var sync = gameObject.AddComponent<NetworkEvvavoImage>();
        descriptor.Components.Add(new("EvvavoImageSync_0", sync));
        descriptor.Components.Add(new("NetworkObject_0", gameObject.AddComponent<NetworkObject>()));
        descriptor.Components.Add(new("OutlineSpriteRenderer_0", gameObject.AddComponent<OutlineSpriteRenderer>()));
        descriptor.Components.Add(new("OutlineHighligher_0", gameObject.AddComponent<OutlineHighligher>()));
        sync.IsServer = isServer;
        sync.OnNetworkSpawn();
        return new EvvavoImageWrapper(gameObject);
    }

    public static void Main(string[] args)
    {
        var server = Create(true);
        var client = Create(false);
        // Each argument goes to the server as a string, and the server object's FixedUpdate
        // methods run. Then the server's sync value is copied to the client by hand in place of
        // network traffic.
        foreach (var arg in args)
        {
            server.SortingOrder = arg;
            server.EvvavoObjectDescriptor.gameObject.SendMessage("FixedUpdate");
            client.EvvavoImageSync_0.SortingOrder.Value = server.EvvavoImageSync_0.SortingOrder.Value;
            Console.WriteLine($"{arg}: server {server.SortingOrder}, client {client.SortingOrder}");
        }
    }
}
