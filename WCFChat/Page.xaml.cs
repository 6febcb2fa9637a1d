/*
 * Provides a chat page that logs a user in and out through an asynchronous service proxy, then
 * polls for incoming messages and the online user list while logged in. Each request starts on CSC
 * and its reply arrives in a matching Completed handler, which updates the controls. The identity
 * returned by login is kept in UI and passed to every later call. A storyboard with no animations
 * serves as the polling timer: it is started only after a successful login and stopped on logoff.
 */
using System;
using System.Windows;
using System.Windows.Browser;
using System.Windows.Controls;
using System.ServiceModel;
using WCFChat.ChatServerRef;
using System.Windows.Shapes;
using System.Windows.Media.Animation;

namespace WCFChat
{
    public partial class Page : UserControl
    {
        public ChatServerClient CSC;
        Storyboard Refresher;
        /// <summary>
        /// Decides whether the button logs in or logs off. It changes only when a reply arrives, so
        /// clicking again before then sends the same request again.
        /// </summary>
        bool IsOnLine;
        /// <summary>
        /// Identity from the server. It is null while offline, and every poll, list request and
        /// send passes it.
        /// </summary>
        public UserIdentify UI;
        public Page()
        {
            InitializeComponent();

            CSC = new ChatServerClient(new BasicHttpBinding(), new EndpointAddress("http://192.168.1.102/Chat/ChatServer.svc"));
            CSC.LoginCompleted += CSC_LoginCompleted;
            CSC.LogoffCompleted += CSC_LogoffCompleted;
            CSC.GetUserListCompleted += CSC_GetUserListCompleted;
            CSC.SendMessageCompleted += CSC_SendMessageCompleted;
            CSC.GetMessageCompleted += CSC_GetMessageCompleted;

            // A storyboard with no children does nothing except raise Completed, which makes it
            // act as a timer.
            Refresher = new Storyboard();
            Refresher.Stop();
            Refresher.Completed += LetusRefresh;
            Refresher.Duration = new Duration(new TimeSpan(0, 0, 0, 1));
            // AutoReverse plays the one-second duration forward and back, so Completed fires about
            // every two seconds.
            Refresher.AutoReverse = true;
        }
        private void B_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            if (!IsOnLine)
            {
                CSC.LoginAsync(Text_UserName.Text);
            }
            else
            {
                CSC.LogoffAsync(UI);
            }
        }

        private void CSC_LoginCompleted(object sender, LoginCompletedEventArgs e)
        {
            // A failed call or a null identity (the server refused the name) leaves the name box
            // editable for another try.
            if (e.Error != null || e.Result == null)
            {
                Btn_Login.Content = "Failed";
                IsOnLine = false;
                Text_UserName.IsReadOnly = false;
                UI = null;
            }
            else
            {
                Text_UserName.IsReadOnly = true;
                Btn_Login.Content = "LogOff";
                IsOnLine = true;
                UI = e.Result;
                // Fetches the user list at once, so it fills before the first timer tick.
                RefreshNameList();
                Refresher.Begin();
            }
        }

        /// <summary>
        /// The service returns null on a successful logoff; a failed call or a non-null result is
        /// treated as failure and leaves the user online.
        /// </summary>
        private void CSC_LogoffCompleted(object sender, LogoffCompletedEventArgs e)
        {
            if (e.Error == null && e.Result == null)
            {
                Btn_Login.Content = "Login";
                IsOnLine = false;
                Text_UserName.IsReadOnly = false;
                UI = null;
                // Stopping the storyboard ends the poll loop, since LetusRefresh runs only when a
                // cycle completes.
                Refresher.Stop();
            }
            else
            {
                Btn_Login.Content = "Failed";
            }
        }

        private void CSC_GetUserListCompleted(object sender, GetUserListCompletedEventArgs e)
        {
            if (e.Error == null && e.Result != null)
            {
                // Rebuilds the list from scratch on each reply. The send target kept in
                // Btn_Send.Tag survives even if that user has left.
                List_UserList.Items.Clear();
                foreach (var item in e.Result)
                {
                    ListBoxItem li = new ListBoxItem();
                    li.Content = item;
                    List_UserList.Items.Add(li);
                }
            }
        }

        private void CSC_SendMessageCompleted(object sender, SendMessageCompletedEventArgs e)
        {
            if (e.Error != null || e.Result == null)
            {
                OutputLine("Error Sending Msg!");
            }
            else
            {
                // The sent time is printed on its own line, above the message text.
                OutputLine(e.Result.SentTime);
                OutputLine(string.Format("I said to {0}: {1}", e.Result.To.UserName, e.Result.MessageBody));
            }
        }


        private void CSC_GetMessageCompleted(object sender, GetMessageCompletedEventArgs e)
        {
            if (e.Error == null && e.Result != null)
            {
                // A successful poll with no new messages adds nothing to the output.
                if (e.Result.Count != 0)
                {
                    foreach (var item in e.Result)
                    {
                        OutputLine(item.SentTime);
                        OutputLine(string.Format("{0} said to me: {1}",item.From.UserName, item.MessageBody));
                    }
                }
            }
        }

        private void RefreshNameList()
        {
            CSC.GetUserListAsync(UI);
        }


        private void SendMsg(object sender, System.Windows.RoutedEventArgs e)
        {
            // Tag stays null until a user is picked in the list, so sending before that does
            // nothing.
            if (Btn_Send.Tag != null)
            {
                CSC.SendMessageAsync(UI, Btn_Send.Tag.ToString(), Text_MsgBody.Text);
            }
        }

        private void OutputLine(string Line)
        {
            Text_Messages.Text += "\n" + Line;
            // A zero-length selection at the last character moves the caret to the end of the
            // appended text.
            Text_Messages.Select(Text_Messages.Text.Length - 1, 0);
        }

        /// <summary>
        /// Runs on each timer cycle. It starts both polls without waiting for their replies, then
        /// restarts the storyboard so polling continues until logoff.
        /// </summary>
        void LetusRefresh(object sender, EventArgs e)
        {
            CSC.GetMessageAsync(UI);
            CSC.GetUserListAsync(UI);
            Refresher.Begin();
        }


        private void List_UserList_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (e.AddedItems.Count > 0)
            {
                // If several items are added at once, the last one becomes the target. SendMsg
                // reads the name back from Tag.
                Btn_Send.Tag = (e.AddedItems[e.AddedItems.Count - 1] as ListBoxItem).Content.ToString();
                Btn_Send.Content = "To " + Btn_Send.Tag.ToString();
            }
        }
    }
}
