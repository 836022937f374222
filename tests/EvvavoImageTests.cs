/*
 * Builds objects through Program.Create and checks that the wrapper keeps the last valid sorting
 * order. It also checks that the sync passes the server's order to a client until that client
 * despawns.
 */
using UnityEngine;
using Xunit;

public class EvvavoImageTests
{
    [Fact]
    public void WrapperSetsValidatedSortingOrder()
    {
        var wrapper = Program.Create(true);
        wrapper.SortingOrder = "4";
        // A value that cannot be read as a number is expected to leave the order at 4.
        wrapper.SortingOrder = "abc";
        Assert.Equal(4, wrapper.SortingOrder);
        Assert.Equal(4, wrapper.EvvavoObjectDescriptor.GetComponent<SpriteRenderer>().sortingOrder);
    }

    [Fact]
    public void SyncCarriesServerOrderToClientUntilDespawn()
    {
        var server = Program.Create(true);
        var client = Program.Create(false);
        var clientSync = client.EvvavoImageSync_0;
        server.EvvavoImage_d7a101f7.SortingOrder = 7;
        server.EvvavoObjectDescriptor.gameObject.SendMessage("FixedUpdate");
        clientSync.SortingOrder.Value = server.EvvavoImageSync_0.SortingOrder.Value;
        Assert.Equal(7, client.SortingOrder);

        client.SortingOrder = 3;
        client.EvvavoObjectDescriptor.gameObject.SendMessage("FixedUpdate");
        Assert.Equal(7, clientSync.SortingOrder.Value);

        // After despawn the client must ignore sync changes until it spawns again.
        clientSync.OnNetworkDespawn();
        clientSync.SortingOrder.Value = 9;
        Assert.Equal(3, client.SortingOrder);
        clientSync.OnNetworkSpawn();
        Assert.Equal(9, client.SortingOrder);
    }
}
