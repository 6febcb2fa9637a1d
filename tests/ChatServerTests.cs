/*
 * Exercises each operation of the running chat service through the generated proxy by turning its
 * event-based async calls into awaitable tasks. Completed bridges one call to one task. The five
 * wrappers await it and return the call's result. Every test logs users in under fresh names, then
 * checks the service's answers, where null stands for a refused request.
 */
using System;
using System.ServiceModel;
using System.Threading.Tasks;
using WCFChat.ChatServerRef;
using Xunit;

namespace WCFChat.Tests
{
    // Calls the hosted service (./serve.sh) through the client's proxy, as Page.xaml.cs does.
    public class ChatServerTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test gets its own client; the port
        /// comes from CHAT_PORT, else 8080.
        /// </summary>
        readonly ChatServerClient CSC = new ChatServerClient(new BasicHttpBinding(), new EndpointAddress(
            "http://127.0.0.1:" + (Environment.GetEnvironmentVariable("CHAT_PORT") ?? "8080") + "/Chat/ChatServer.svc"));

        // The service's lists live as long as the host, so every test takes names no other run has.
        static string NewName(string name)
        {
            // The "N" format appends 32 hex digits without hyphens.
            return name + "-" + Guid.NewGuid().ToString("N");
        }

        /// <summary>
        /// Subscribes before calling, so a completion that is raised at once still reaches the
        /// handler.
        /// </summary>
        static Task<T> Completed<T>(Action<EventHandler<T>> subscribe, Action call)
        {
            var done = new TaskCompletionSource<T>();
            // Handlers pile up on the client with each call, so a later completion also reaches
            // earlier handlers; TrySetResult turns those repeat calls into no-ops once their task
            // is done.
            subscribe((sender, e) => done.TrySetResult(e));
            call();
            return done.Task;
        }

        async Task<UserIdentify> Login(string UserName)
        {
            // Reading Result rethrows any error the call completed with, so a failed request fails
            // the test rather than yielding null.
            return (await Completed<LoginCompletedEventArgs>(h => CSC.LoginCompleted += h, () => CSC.LoginAsync(UserName))).Result;
        }

        async Task<System.Collections.ObjectModel.ObservableCollection<string>> GetUserList(UserIdentify UI)
        {
            return (await Completed<GetUserListCompletedEventArgs>(h => CSC.GetUserListCompleted += h, () => CSC.GetUserListAsync(UI))).Result;
        }

        async Task<Message> SendMessage(UserIdentify Sender, string TargetName, string MessageBody)
        {
            return (await Completed<SendMessageCompletedEventArgs>(h => CSC.SendMessageCompleted += h, () => CSC.SendMessageAsync(Sender, TargetName, MessageBody))).Result;
        }

        async Task<System.Collections.ObjectModel.ObservableCollection<Message>> GetMessage(UserIdentify Receiver)
        {
            return (await Completed<GetMessageCompletedEventArgs>(h => CSC.GetMessageCompleted += h, () => CSC.GetMessageAsync(Receiver))).Result;
        }

        async Task<UserIdentify> Logoff(UserIdentify UI)
        {
            return (await Completed<LogoffCompletedEventArgs>(h => CSC.LogoffCompleted += h, () => CSC.LogoffAsync(UI))).Result;
        }

        [Fact]
        public async Task LoginGivesTheNameAnIdentityOnce()
        {
            string name = NewName("ann");
            UserIdentify UI = await Login(name);
            Assert.Equal(name, UI.UserName);
            // A name that is already online gets null on a second Login.
            Assert.Null(await Login(name));
        }

        [Fact]
        public async Task GetUserListNamesWhoIsOnlineToUsersOnline()
        {
            string ann = NewName("ann"), bob = NewName("bob");
            UserIdentify UI = await Login(ann);
            await Login(bob);
            var names = await GetUserList(UI);
            Assert.Contains(ann, names);
            Assert.Contains(bob, names);
            // An unknown name is refused with null, and so is a known name sent without the token
            // Login issued.
            Assert.Null(await GetUserList(new UserIdentify { UserName = NewName("ghost") }));
            Assert.Null(await GetUserList(new UserIdentify { UserName = ann }));
        }

        [Fact]
        public async Task SendMessageQueuesForATargetOnline()
        {
            string bob = NewName("bob");
            UserIdentify ann = await Login(NewName("ann"));
            await Login(bob);
            Message msg = await SendMessage(ann, bob, "hello");
            Assert.Equal(ann.UserName, msg.From.UserName);
            Assert.Equal(bob, msg.To.UserName);
            // The recipient's token is not passed back to the sender.
            Assert.Null(msg.To.Token);
            Assert.Equal("hello", msg.MessageBody);
            Assert.False(string.IsNullOrEmpty(msg.SentTime));
            Assert.Null(await SendMessage(ann, NewName("ghost"), "hello"));
            // An identity is the one Login gave, not just a name.
            Assert.Null(await SendMessage(new UserIdentify { UserName = ann.UserName }, bob, "hello"));
        }

        [Fact]
        public async Task GetMessageHandsTheQueueOverOnce()
        {
            UserIdentify ann = await Login(NewName("ann"));
            UserIdentify bob = await Login(NewName("bob"));
            await SendMessage(ann, bob.UserName, "one");
            await SendMessage(ann, bob.UserName, "two");
            // A fetch without bob's token gets null and must leave his queue intact for the next
            // call.
            Assert.Null(await GetMessage(new UserIdentify { UserName = bob.UserName }));
            var msgs = await GetMessage(bob);
            Assert.Equal(new[] { "one", "two" }, new[] { msgs[0].MessageBody, msgs[1].MessageBody });
            Assert.Equal(ann.UserName, msgs[0].From.UserName);
            Assert.Null(msgs[0].From.Token);
            // The first fetch emptied the queue, so a second fetch gets null.
            Assert.Null(await GetMessage(bob));
        }

        [Fact]
        public async Task LogoffTakesTheUserOffTheListAndDropsTheirMessages()
        {
            string bob = NewName("bob");
            UserIdentify ann = await Login(NewName("ann"));
            UserIdentify bobUI = await Login(bob);
            await SendMessage(ann, bob, "hello");
            // Logging off by name alone, without the token, leaves bob online.
            await Logoff(new UserIdentify { UserName = bob });
            Assert.Contains(bob, await GetUserList(ann));
            // Logoff with bob's real identity is expected to answer null while taking him off the
            // list.
            Assert.Null(await Logoff(bobUI));
            Assert.DoesNotContain(bob, await GetUserList(ann));
            Assert.Null(await GetUserList(bobUI));
            // Logging back in under the same name gives an empty queue, so the message sent before
            // logoff is gone.
            Assert.Null(await GetMessage(await Login(bob)));
        }
    }
}
