/*
 * Tests the RPC layer's request and response handling without a network. A fake connected client
 * keeps the bytes the requester sends and injects bytes as received messages through the callback
 * the RPC registered with it. Each test builds a SprotoRpc over that fake, gets a requester for
 * the game's two protocols and sends a login request. It then feeds packets back or waits, calls
 * Update, and only then checks what reached OnResponse.
 */
using System.Collections.Generic;
using GameSprotoType;
using Lannotro.Network;
using Lannotro.Network.Client;
using Xunit;

public class NetworkTests
{
    /// <summary>A connected link that keeps what the client sends and hands it what "arrives".</summary>
    class LoopbackClient : IClient
    {
        /// <summary>
        /// Each Send appends one packet in order, so the first request's bytes are always at index
        /// 0.
        /// </summary>
        public readonly List<byte[]> sent = new List<byte[]>();
        /// <summary>
        /// Null until AddPostEvent runs; Arrive depends on the RPC having registered this callback
        /// first.
        /// </summary>
        PostClientEvent mPost;

        public ClientState State { get { return ClientState.Connected; } }
        public string Host { get { return "127.0.0.1"; } }
        public int Port { get { return 0; } }
        public string Address { get { return "127.0.0.1:0"; } }
        public void Reopen() { }
        public void Close() { }
        public void Send(byte[] data) { sent.Add(data); }
        public void AddPostEvent(PostClientEvent ev) { mPost = ev; }
        public void Arrive(byte[] data) { mPost(ClientEventType.ReceievdMessage, data); }
    }

    /// <summary>A response packet as the server writes it: header {session}, then the body, 0-packed.</summary>
    static byte[] ResponsePacket(long session, Sproto.SprotoTypeBase body)
    {
        // The header carries only the session and no tag, which is the shape of a reply to an
        // earlier request.
        return Sproto.SprotoRpc.Pack(new Sproto.SprotoRpc.PackageHeader { session = session }, body);
    }

    [Fact]
    public void LoginRequestIsPackedAndItsResponseReachesTheRequester()
    {
        var client = new LoopbackClient();
        var rpc = new SprotoRpc(client, 1000, 10000, 5000, 5000);
        SprotoRpcRequester requester = rpc.GetRequester(GameProtocol.Instance, GameS2CProtocol.Instance);
        game_c2s_login.response answer = null;
        requester.OnResponse += (session, timeout, tag, response, userdata, escaped) => answer = (game_c2s_login.response)response;

        var request = new game_c2s_login.request { user_uid = "u-1", token = "tk", pubid = 7, device_id = "dev" };
        long sent = requester.Request(1002, request);

        // A second SprotoRpc over the client-to-server protocol decodes the outgoing bytes as the
        // server would, checking the tag and the session the requester assigned.
        Sproto.SprotoRpc.RpcInfo info = new Sproto.SprotoRpc(null, GameProtocol.Instance).Dispatch(client.sent[0], 0);
        var got = (game_c2s_login.request)info.requestObj;
        Assert.Equal(1002, info.tag.Value);
        Assert.Equal(sent, info.session.Value);
        Assert.Equal("u-1", got.user_uid);
        Assert.Equal("tk", got.token);
        Assert.Equal(7L, got.pubid);
        Assert.Equal("dev", got.device_id);
        // Channel was never set in the request, so it is absent after the round trip.
        Assert.False(got.HasChannel);

        var reply = new game_c2s_login.response { errno = 0, time = 1234567890123, hour_diff = -8, err_args = new List<string> { "a", "b" } };
        client.Arrive(ResponsePacket(sent, reply));
        rpc.Update();

        Assert.NotNull(answer);
        Assert.Equal(1234567890123, answer.time);
        Assert.Equal(-8L, answer.hour_diff);
        Assert.Equal(new[] { "a", "b" }, answer.err_args);
        // The reply never set this field, so it stays absent after decoding.
        Assert.False(answer.HasIs_enter_rank);
    }

    [Fact]
    public void ResponseForAnUnknownSessionIsIgnored()
    {
        var client = new LoopbackClient();
        var rpc = new SprotoRpc(client, 1000, 10000, 5000, 5000);
        SprotoRpcRequester requester = rpc.GetRequester(GameProtocol.Instance, GameS2CProtocol.Instance);
        int answers = 0;
        requester.OnResponse += (session, timeout, tag, response, userdata, escaped) => answers++;
        long sent = requester.Request(1002, new game_c2s_login.request { user_uid = "u-1" });

        // Session sent + 100 matches no pending request, so Update raises no callback.
        client.Arrive(ResponsePacket(sent + 100, new game_c2s_login.response { errno = 0 }));
        rpc.Update();
        Assert.Equal(0, answers);

        client.Arrive(ResponsePacket(sent, new game_c2s_login.response { errno = 0 }));
        // The second reply repeats a session the first has already answered, so the count stays at
        // one.
        client.Arrive(ResponsePacket(sent, new game_c2s_login.response { errno = 0 }));
        rpc.Update();
        Assert.Equal(1, answers);
    }

    [Fact]
    public void RequestTimesOutAfterItsOwnTimeout()
    {
        var client = new LoopbackClient();
        var rpc = new SprotoRpc(client, 1000, 10000, 5000, 5000);
        SprotoRpcRequester requester = rpc.GetRequester(GameProtocol.Instance, GameS2CProtocol.Instance);
        bool timedOut = false;
        requester.OnResponse += (session, timeout, tag, response, userdata, escaped) => timedOut = timeout;
        // This request gets its own 50 ms timeout, and the 200 ms sleep that follows outlasts it.
        requester.Request(1002, new game_c2s_login.request { user_uid = "u-1" }, System.TimeSpan.FromMilliseconds(50));

        System.Threading.Thread.Sleep(200);
        rpc.Update();
        Assert.True(timedOut);
    }
}
