/*
 * Exercises game startup, in-app payment, memory-warning throttling and Game Center login by
 * running frames of a host-side PlayerLoop and reading what the code prints to the console. Each
 * test calls Reset first, because the SDK singleton, the player loop, local storage, the caches
 * and the guild cache are static state shared across tests. Capture redirects console output while
 * it steps frames or calls, and the assertions then search the captured text.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using Destiny.Framework;
using Destiny.Game;
using UnityEngine;
using Xunit;

public class StartTests
{
    /// <summary>
    /// Clears every static the tests touch. Each call gets a fresh GUID-named temp folder, so pay
    /// data saved by an earlier test can never satisfy a later assertion. The gamer ID "g1" becomes
    /// the prefix of stored pay keys.
    /// </summary>
    private static void Reset()
    {
        PlayerLoop.Clear();
        SDK.Instance = null;
        LocalStorage.Folder = Path.Combine(Path.GetTempPath(), "DestinyTests", Guid.NewGuid().ToString("N"));
        LocalCache.ServerIP = "127.0.0.1";
        LocalCache.Gamer = new Gamer { GamerID = "g1", GamerName = "n", UserName = "u" };
        GuildCache.Instance.MyGuildGamer = null;
    }

    /// <summary>
    /// The condition is checked before each step, so a condition that already holds runs no step at
    /// all. The loop stops after 500 steps, which is roughly 2.5 seconds of sleeping plus the step
    /// time. The console is restored in finally, even when a step throws, and the returned text
    /// covers everything printed during the loop.
    /// </summary>
    private static string Capture(Func<string, bool> until, Action step)
    {
        TextWriter console = Console.Out;
        StringWriter log = new StringWriter();
        Console.SetOut(log);
        try
        {
            for (int i = 0; i < 500 && !until(log.ToString()); i++)
            {
                step();
                Thread.Sleep(5);
            }
        }
        finally
        {
            Console.SetOut(console);
        }
        return log.ToString();
    }

    [Fact]
    public void FirstSceneStartsTheSdkOnTheHostLoop()
    {
        Reset();
        Program.LoadFirstScene();
        Assert.NotNull(SDK.Instance);
        int frames = 0;
        // The condition is tested before every frame, so exactly Program.Frames frames run when
        // that count is at most 500.
        string log = Capture(_ => frames == Program.Frames, () => { PlayerLoop.Frame(); frames++; });
        Assert.Same(SDK.Instance, GameObject.Find("ClientListener").GetComponent<SDK>());
        // The init line must appear once, even though several frames ran.
        Assert.Single(Regex.Matches(log, "GooglePlayServiceControl Init"));
        Assert.Contains("SDK Start AdjustSDKInit end", log);
    }

    [Theory]
    [InlineData("failed", true)]
    [InlineData("success", false)]
    public async Task PayAsksTheStoreAndAReceiptTheServerFailsIsClosed(string answer, bool closed)
    {
        Reset();
        // Binding port 0 lets the OS choose a free port. The port is recorded and released, then
        // reused for the HttpListener.
        TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        LocalCache.ServerWebPort = ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();
        using HttpListener server = new HttpListener();
        server.Prefixes.Add("http://127.0.0.1:" + LocalCache.ServerWebPort + "/");
        server.Start();
        // Serves exactly one request. It replies with the theory's answer and returns "METHOD path
        // body" for the assertion below.
        Task<string> received = Task.Run(() =>
        {
            HttpListenerContext context = server.GetContext();
            string request = context.Request.HttpMethod + " " + context.Request.Url.AbsolutePath + " " + new StreamReader(context.Request.InputStream).ReadToEnd();
            using (StreamWriter writer = new StreamWriter(context.Response.OutputStream))
            {
                writer.Write(answer);
            }
            return request;
        });
        SDK sdk = new GameObject("ClientListener").AddComponent<SDK>();

        bool paid = false;
        // Frames keep running until the answer appears in the log as a whole line, which shows the
        // server reply has been handled.
        string log = Capture(l => l.Contains(answer + Environment.NewLine), () =>
        {
            // The flag makes DoPay and OnPayGoogle run only on the first step, while later steps
            // only advance frames.
            if (!paid)
            {
                paid = true;
                sdk.DoPay("1", "", "a$b$productId$d$itemName", "", 0, 0.99);
                sdk.OnPayGoogle("receipt1", "tx1", "order1");
            }
            PlayerLoop.Frame();
        });

        Assert.Contains("IAPManager BuyConsumable productId", log);
        // The key is the gamer ID, an underscore and the transaction ID, e.g. "g1" and "tx1" give
        // "g1_tx1".
        Assert.Equal("a$b$productId$d$itemName", LocalStorage.Load<string>(LocalStorageType.PayData, "g1_tx1"));
        Assert.Equal("POST /GooglePay json=receipt1", await received.WaitAsync(TimeSpan.FromSeconds(5)));
        // With "failed" the purchase must be confirmed (closed), and with "success" it must stay
        // open.
        Assert.Equal(closed, log.Contains("ConfirmPendingPurchase order1"));
    }

    [Fact]
    public void MemoryWarningFreesAtMostOnceInTenSeconds()
    {
        Reset();
        SDK sdk = new GameObject("ClientListener").AddComponent<SDK>();
        int calls = 0;
        // The two warnings arrive back to back, well inside ten seconds, so only the first may
        // log.
        string log = Capture(_ => calls == 2, () => { sdk.OnMemoryWarning(); calls++; });
        Assert.Single(Regex.Matches(log, "MemoryWarning:"));
    }

    [Fact]
    public void GameCenterHandsTheVerifiedTokenToTheLoginCallbackOnce()
    {
        Reset();
        // Instance() needs this object to exist; the last test shows a NullReferenceException
        // without it.
        new GameObject("ClientListener");
        List<string> tokens = new List<string>();
        GameCenterManager manager = GameCenterManager.Instance();

        manager.Authenticate(tokens.Add);
        manager.IOSGameGameCenterVerifySuccess("{\"puk\":\"b\",\"data\":\"a\",\"sig\":\"c\"}");
        manager.IOSGameGameCenterVerifySuccess("{\"puk\":\"e\",\"data\":\"d\",\"sig\":\"f\"}");

        // The token joins data, puk and sig with "$" in that order. The second verify is ignored.
        Assert.Equal(new[] { "a$b$c" }, tokens);
    }

    [Fact]
    public void GameCenterNeedsTheClientListenerObject()
    {
        Reset();
        Assert.Throws<NullReferenceException>(() => GameCenterManager.Instance());
    }
}
